namespace TelnoZo.UsbDevices.GSMs.Texts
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelnoZo.UsbDevices.GSMs.Texts.Messages", typeof(Messages).Assembly);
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
        ///   Looks up a localized string similar to Factory Settings.
        /// </summary>
        internal static string FactoryCaption
        {
            get
            {
                return ResourceManager.GetString("FactoryCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This will restore factory settings. Continue?.
        /// </summary>
        internal static string FactoryMessage
        {
            get
            {
                return ResourceManager.GetString("FactoryMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone number {0} contains one or more invalid characters. It should be formed of numbers only. Leading zeroes are automatically trimmed..
        /// </summary>
        internal static string InvalidPhoneFormat
        {
            get
            {
                return ResourceManager.GetString("InvalidPhoneFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phone number {0} has invalid length. It should be up to 10 numbers long..
        /// </summary>
        internal static string InvalidPhoneLength
        {
            get
            {
                return ResourceManager.GetString("InvalidPhoneLength", resourceCulture);
            }
        }

        internal static string InvalidPhonesCount
        {
            get
            {
                return ResourceManager.GetString("InvalidPhonesCount", resourceCulture);
            }
        }

        internal static string InvalidPwdEmpty
        {
            get
            {
                return ResourceManager.GetString("InvalidPwdEmpty", resourceCulture);
            }
        }

        internal static string InvalidPwdFormat
        {
            get
            {
                return ResourceManager.GetString("InvalidPwdFormat", resourceCulture);
            }
        }

        internal static string InvalidPwdLength
        {
            get
            {
                return ResourceManager.GetString("InvalidPwdLength", resourceCulture);
            }
        }

        internal static string PhonesRead
        {
            get
            {
                return ResourceManager.GetString("PhonesRead", resourceCulture);
            }
        }

        internal static string PhonesWritten
        {
            get
            {
                return ResourceManager.GetString("PhonesWritten", resourceCulture);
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
