using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Agilent.LCDrivers.Fld.ModuleAccess
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resource
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resource()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    var manager = new ResourceManager("Agilent.LCDrivers.Fld.ModuleAccess.Resource", typeof(Resource).Assembly);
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

        internal static string FldDeviceSettings2FW
        {
            get
            {
                return ResourceManager.GetString("FldDeviceSettings2FW", resourceCulture);
            }
        }

        internal static string FldMethod2FW
        {
            get
            {
                return ResourceManager.GetString("FldMethod2FW", resourceCulture);
            }
        }

        internal static string String_ConfigurationChanged
        {
            get
            {
                return ResourceManager.GetString("String_ConfigurationChanged", resourceCulture);
            }
        }

        internal static string String_ProtocolError
        {
            get
            {
                return ResourceManager.GetString("String_ProtocolError", resourceCulture);
            }
        }

        internal static string String_methodDownloadFailedMultiWavelengthMode
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedMultiWavelengthMode", resourceCulture);
            }
        }

        internal static string String_methodDownloadFailedPeakwidth
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedPeakwidth", resourceCulture);
            }
        }

        internal static string String_methodDownloadFailedUseEmissionSignal
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedUseEmissionSignal", resourceCulture);
            }
        }

        internal static string String_methodDownloadFailedUseExcitationSignal
        {
            get
            {
                return ResourceManager.GetString("String_methodDownloadFailedUseExcitationSignal", resourceCulture);
            }
        }
    }
}
