namespace TelnoZo.UsbDevices.Common
{
    ///<summary>
    ///Interface for device settings which allow check for unsaved changes and a change save.
    ///</summary>
    public interface ISaving
    {
        ///<summary>
        ///Determines whether there are unsaved changes.
        ///</summary>
        bool HasUnsavedChanges { get;}

        ///<summary>
        ///Save intermediate changes to the settings class.
        ///</summary>
        void SaveChanges();
    }
}
