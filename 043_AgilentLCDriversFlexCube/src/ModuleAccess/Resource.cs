using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Agilent.LCDrivers.FlexCube.ModuleAccess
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
                    var manager = new ResourceManager("Agilent.LCDrivers.FlexCube.ModuleAccess.Resource", typeof(Resource).Assembly);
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

        internal static string FlexCubeDeviceSettings2FW
        {
            get
            {
                return ResourceManager.GetString("FlexCubeDeviceSettings2FW", resourceCulture);
            }
        }

        internal static string FlexCubeFW2Config
        {
            get
            {
                return ResourceManager.GetString("FlexCubeFW2Config", resourceCulture);
            }
        }

        internal static string FlexCubeMethod2FW
        {
            get
            {
                return ResourceManager.GetString("FlexCubeMethod2FW", resourceCulture);
            }
        }

        internal static string String_ConfigurationChanged
        {
            get
            {
                return ResourceManager.GetString("String_ConfigurationChanged", resourceCulture);
            }
        }

        internal static string String_DownloadDeviceSettingsOccupyError
        {
            get
            {
                return ResourceManager.GetString("String_DownloadDeviceSettingsOccupyError", resourceCulture);
            }
        }

        internal static string String_ProtocolError
        {
            get
            {
                return ResourceManager.GetString("String_ProtocolError", resourceCulture);
            }
        }

        internal static string String_Pump
        {
            get
            {
                return ResourceManager.GetString("String_Pump", resourceCulture);
            }
        }

        internal static string String_ValveLeft
        {
            get
            {
                return ResourceManager.GetString("String_ValveLeft", resourceCulture);
            }
        }

        internal static string String_ValveRight
        {
            get
            {
                return ResourceManager.GetString("String_ValveRight", resourceCulture);
            }
        }
    }
}
