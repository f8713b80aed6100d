using System;

namespace TelnoZo.UsbDevices.GSMs
{
    /// <summary>
    /// Enum with state after reset.
    /// </summary>
    public enum EAfterReset
    {
        /// <summary>
        /// Off, On and LastState take the implicit values 0, 1 and 2.
        /// </summary>
        Off,
        On,
        LastState
    }

    /// <summary>
    /// Enum with ir coding.
    /// </summary>
    public enum EDeviceIrCoding
    {
        ///<summary>
        ///Nordic protocol.
        ///</summary>
        Nordic,

        ///<summary>
        ///Bellavex protocol.
        ///</summary>
        Bellavex,

        ///<summary>
        ///Controller is from another manufacturer - protocol unknown.
        ///</summary>
        Unknown = 255
    }
}
