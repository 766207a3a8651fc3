using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Agilent.LCDrivers.Dad.ModuleAccess
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resource1()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    var manager = new ResourceManager("Agilent.LCDrivers.Dad.ModuleAccess.Resource1", typeof(Resource1).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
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

        internal static string DadDeviceSettings2FW
        {
            get
            {
                return ResourceManager.GetString("DadDeviceSettings2FW", resourceCulture);
            }
        }

        internal static string DadMethod2FW
        {
            get
            {
                return ResourceManager.GetString("DadMethod2FW", resourceCulture);
            }
        }

        internal static string String_CassetteNotDetectedError
        {
            get
            {
                return ResourceManager.GetString("String_CassetteNotDetectedError", resourceCulture);
            }
        }

        internal static string String_ConfigurationChanged
        {
            get
            {
                return ResourceManager.GetString("String_ConfigurationChanged", resourceCulture);
            }
        }

        internal static string String_methodDownloadFailedPeakwidth
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedPeakwidth", resourceCulture);
            }
        }

        internal static string String_methodDownloadFailedSlit
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedSlit", resourceCulture);
            }
        }

        internal static string String_methodDownloadFailedSpectraFrom
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedSpectraFrom", resourceCulture);
            }
        }

        internal static string String_methodDownloadFailedSpectraStep
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedSpectraStep", resourceCulture);
            }
        }

        internal static string String_methodDownloadFailedSpectraTo
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedSpectraTo", resourceCulture);
            }
        }

        internal static string String_methodDownloadFailedUseSignal
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedUseSignal", resourceCulture);
            }
        }

        internal static string String_ProtocolError
        {
            get
            {
                return ResourceManager.GetString("String_ProtocolError", resourceCulture);
            }
        }

        internal static string String_SwitchLampFailed
        {
            get
            {
                return ResourceManager.GetString("String_SwitchLampFailed", resourceCulture);
            }
        }
    }
}
