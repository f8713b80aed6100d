namespace TelnoZo.UsbDevices.SCMI
{
    ///<summary>
    ///Regulation type.
    ///</summary>
    public enum ERegType
    {
        /// <summary>
        /// RegisterView uses this to choose the value column header, its limits and its number format.
        /// </summary>
        Attenuation,

        CompMaxSpeed,

        Dhw
    }

    ///<summary>
    ///Regulation activation scheme.
    /// Values are not consecutive. RegisterView.Activation shows any value other than these three as
    /// Off.
    ///</summary>
    public enum ERegActivation
    {
        /// <summary>
        /// The values are explicit and even (0, 2, 4), so Off, Daily and Weekly must keep exactly
        /// these numbers.
        /// </summary>
        Off = 0,

        Daily = 2,

        Weekly = 4,

        /// <summary>
        /// Working days only. RegisterView never shows it, and SCMI03 writes it as it writes Off.
        /// </summary>
        Weekdays = 6
    }
}
