namespace TelnoZo.UsbDevices.SCMI
{
    ///<summary>
    ///Regulation type.
    ///</summary>
    public enum ERegType
    {
        Attenuation,

        CompMaxSpeed,

        Dhw
    }

    ///<summary>
    ///Regulation activation scheme.
    ///</summary>
    public enum ERegActivation
    {
        /// <summary>
        /// The values are explicit and even (0, 2, 4), so Off, Daily and Weekly must keep exactly
        /// these numbers.
        /// </summary>
        Off = 0,

        Daily = 2,

        Weekly = 4
    }
}
