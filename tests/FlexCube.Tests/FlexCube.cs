using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Xunit;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlexCube.Tests
{
    /// <summary>
    /// The FlexCube business objects as the FlexCube driver creates them: through the services of
    /// the part's Services.Service factory.
    /// </summary>
    internal static class FlexCube
    {
        public const string ModuleType = "G4227A";

        public static FlexCubeConfigBO CreateConfigBO()
        {
            return (FlexCubeConfigBO)((IConfigBOService)Services.Service).Create(null, ModuleType);
        }

        public static FlexCubeMethodBO CreateMethodBO(FlexCubeConfigBO configBO)
        {
            return (FlexCubeMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        public static FlexCubeStatusBO CreateStatusBO(FlexCubeConfigBO configBO)
        {
            return (FlexCubeStatusBO)((IStatusBOService)Services.Service).Create(configBO);
        }

        public static FlexCubeDeviceSettingsBO CreateDeviceSettingsBO(FlexCubeConfigBO configBO)
        {
            return (FlexCubeDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
        }

        public static FlexCubeDiagBO CreateDiagBO(FlexCubeConfigBO configBO)
        {
            return (FlexCubeDiagBO)((IDiagBOService)Services.Service).Create(configBO);
        }

        public static FlexCubeCommandBO CreateCommandBO(FlexCubeConfigBO configBO)
        {
            return (FlexCubeCommandBO)((ICommandBOService)Services.Service).Create(configBO.Config);
        }
    }
}
