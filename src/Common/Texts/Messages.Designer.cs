namespace TelnoZo.UsbDevices.Common.Texts
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelnoZo.UsbDevices.Common.Texts.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The device did not answer in time.
        /// </summary>
        internal static string CommTimeout
        {
            get
            {
                return ResourceManager.GetString("CommTimeout", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error
        /// </summary>
        internal static string ErrCaption
        {
            get
            {
                return ResourceManager.GetString("ErrCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to An unexpected error occurred.
        /// </summary>
        internal static string ErrDefaultInfo
        {
            get
            {
                return ResourceManager.GetString("ErrDefaultInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Details:
        /// </summary>
        internal static string ErrDetails
        {
            get
            {
                return ResourceManager.GetString("ErrDetails", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A packet can carry at most 32 data bytes.
        /// </summary>
        internal static string MsgLenExceeded
        {
            get
            {
                return ResourceManager.GetString("MsgLenExceeded", resourceCulture);
            }
        }
    }
}
