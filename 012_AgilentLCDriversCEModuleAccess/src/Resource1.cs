using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Agilent.LCDrivers.CE.ModuleAccess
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
                    var manager = new ResourceManager("Agilent.LCDrivers.CE.ModuleAccess.Resource1", typeof(Resource1).Assembly);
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

        internal static string CEDeviceSettings2FW
        {
            get
            {
                return ResourceManager.GetString("CEDeviceSettings2FW", resourceCulture);
            }
        }

        internal static string CEMethod2FW
        {
            get
            {
                return ResourceManager.GetString("CEMethod2FW", resourceCulture);
            }
        }

        internal static string String_ConfigurationChanged
        {
            get
            {
                return ResourceManager.GetString("String_ConfigurationChanged", resourceCulture);
            }
        }

        internal static string String_DownloadProgramDuringRunError
        {
            get
            {
                return ResourceManager.GetString("String_DownloadProgramDuringRunError", resourceCulture);
            }
        }

        internal static string String_InvalidInjectionLocation
        {
            get
            {
                return ResourceManager.GetString("String_InvalidInjectionLocation", resourceCulture);
            }
        }

        internal static string String_MissingVialAbortRun
        {
            get
            {
                return ResourceManager.GetString("String_MissingVialAbortRun", resourceCulture);
            }
        }

        internal static string String_ProtocolError
        {
            get
            {
                return ResourceManager.GetString("String_ProtocolError", resourceCulture);
            }
        }

        internal static string String_RunState
        {
            get
            {
                return ResourceManager.GetString("String_RunState", resourceCulture);
            }
        }

        internal static string String_StartErrorUnavailableInjectionVial
        {
            get
            {
                return ResourceManager.GetString("String_StartErrorUnavailableInjectionVial", resourceCulture);
            }
        }

        internal static string String_StartErrorUnavailableVial
        {
            get
            {
                return ResourceManager.GetString("String_StartErrorUnavailableVial", resourceCulture);
            }
        }

        internal static string String_StartErrorUndefinedSystemVial
        {
            get
            {
                return ResourceManager.GetString("String_StartErrorUndefinedSystemVial", resourceCulture);
            }
        }

        internal static string String_StartErrorUndefinedUserVial
        {
            get
            {
                return ResourceManager.GetString("String_StartErrorUndefinedUserVial", resourceCulture);
            }
        }
    }
}
