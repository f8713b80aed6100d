namespace TelnoZo.UsbDevices.SCMI.Texts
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
                    // We need to set assembly to know from where to get the resources.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelnoZo.UsbDevices.SCMI.Texts.Messages", typeof(Messages).Assembly);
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
        ///   Looks up a localized string similar to This is not an SCMI language file..
        /// </summary>
        internal static string InvalidFileFormat
        {
            get
            {
                return ResourceManager.GetString("InvalidFileFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OFF.
        /// </summary>
        internal static string IsOFF
        {
            get
            {
                return ResourceManager.GetString("IsOFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ON.
        /// </summary>
        internal static string IsON
        {
            get
            {
                return ResourceManager.GetString("IsON", resourceCulture);
            }
        }

        internal static string LangsWriting
        {
            get
            {
                return ResourceManager.GetString("LangsWriting", resourceCulture);
            }
        }

        internal static string LangsWritten
        {
            get
            {
                return ResourceManager.GetString("LangsWritten", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Limiting Relay.
        /// </summary>
        internal static string LimitingRelay
        {
            get
            {
                return ResourceManager.GetString("LimitingRelay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Oil Recovery.
        /// </summary>
        internal static string OilRecovery
        {
            get
            {
                return ResourceManager.GetString("OilRecovery", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reg PT.
        /// </summary>
        internal static string RegPT
        {
            get
            {
                return ResourceManager.GetString("RegPT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reg Tx.
        /// </summary>
        internal static string RegTx
        {
            get
            {
                return ResourceManager.GetString("RegTx", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reg Tx A.
        /// </summary>
        internal static string RegTxA
        {
            get
            {
                return ResourceManager.GetString("RegTxA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reg Tx U.
        /// </summary>
        internal static string RegTxU
        {
            get
            {
                return ResourceManager.GetString("RegTxU", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please select language..
        /// </summary>
        internal static string SelectLanguage
        {
            get
            {
                return ResourceManager.GetString("SelectLanguage", resourceCulture);
            }
        }

        internal static string SettingsRead
        {
            get
            {
                return ResourceManager.GetString("SettingsRead", resourceCulture);
            }
        }

        internal static string SettingsWritten
        {
            get
            {
                return ResourceManager.GetString("SettingsWritten", resourceCulture);
            }
        }
    }
}
