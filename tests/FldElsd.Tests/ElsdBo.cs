/*
 * Creates each light scattering detector business object for module type G4218A through
 * Services.Service, the same factory the driver uses. The tests therefore work on objects set up
 * as the driver sets them up. Method and command objects are built from configBO.Config, while
 * status and device settings take the whole configuration object.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;

namespace FldElsd.Tests
{
    /// <summary>The light scattering detector's business objects as the driver creates them: through Services.Service.</summary>
    internal static class ElsdBo
    {
        public const string ModuleType = "G4218A";

        public static ElsdConfigBO Config()
        {
            return (ElsdConfigBO)((IConfigBOService)Services.Service).Create(null, ModuleType);
        }

        public static ElsdMethodBO Method(ElsdConfigBO configBO)
        {
            return (ElsdMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        public static ElsdStatusBO Status(ElsdConfigBO configBO)
        {
            return (ElsdStatusBO)((IStatusBOService)Services.Service).Create(configBO);
        }

        public static ElsdDeviceSettingsBO DeviceSettings(ElsdConfigBO configBO)
        {
            return (ElsdDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
        }

        public static ElsdCommandsBO Command(ElsdConfigBO configBO)
        {
            return (ElsdCommandsBO)((ICommandBOService)Services.Service).Create(configBO.Config);
        }
    }
}
