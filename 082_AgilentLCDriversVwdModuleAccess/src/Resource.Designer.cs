namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resource
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Vwd.ModuleAccess.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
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
        ///   Looks up a localized string similar to Configuration property %PROPERTY% changed from %OLD_VALUE% to %NEW_VALUE%..
        /// </summary>
        internal static string String_ConfigurationChanged
        {
            get
            {
                return ResourceManager.GetString("String_ConfigurationChanged", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method download failed. Could not acquire refence spectrum..
        /// </summary>
        internal static string String_methodDownloadFailedAcquireRawReference
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedAcquireRawReference", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method download failed. Could not acquire signal spectrum..
        /// </summary>
        internal static string String_methodDownloadFailedAcquireRawSignal
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedAcquireRawSignal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method download failed. Peakwidth not in range (%VALUE%)..
        /// </summary>
        internal static string String_methodDownloadFailedPeakwidth
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedPeakwidth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method download failed. This Scantype (%VALUE%) is not supported in this instrument..
        /// </summary>
        internal static string String_methodDownloadFailedScanType
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedScanType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method download failed. WavelengthFrom not in range (%VALUE%)..
        /// </summary>
        internal static string String_methodDownloadFailedWavelengthFrom
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedWavelengthFrom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method download failed. WavelengthStep not valid (%VALUE%)..
        /// </summary>
        internal static string String_methodDownloadFailedWavelengthStep
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedWavelengthStep", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method download failed. WavelengthTo not in range (%VALUE%)..
        /// </summary>
        internal static string String_methodDownloadFailedWavelengthTo
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedWavelengthTo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Protocol error..
        /// </summary>
        internal static string String_ProtocolError
        {
            get
            {
                return ResourceManager.GetString("String_ProtocolError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed to switch the lamp..
        /// </summary>
        internal static string String_SwitchLampFailed
        {
            get
            {
                return ResourceManager.GetString("String_SwitchLampFailed", resourceCulture);
            }
        }

        internal static string VwdDeviceSettings2FW
        {
            get
            {
                return ResourceManager.GetString("VwdDeviceSettings2FW", resourceCulture);
            }
        }

        internal static string VwdMethod2FW
        {
            get
            {
                return ResourceManager.GetString("VwdMethod2FW", resourceCulture);
            }
        }
    }
}
