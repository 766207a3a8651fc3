using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace FlexCubePrepPumpDrivers.Tests
{
    public class FlexCubeConfigurationTests
    {
        internal static FlexCubeConfig Read(string xml)
        {
            var configBO = (FlexCubeConfigBO)((IConfigBOService)Services.Service).Create(null, "G4227A");
            configBO.DeserializeCurrentConfig(xml);
            return configBO.Config;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndTheLicenceKeySlotOfItsSeries()
        {
            var configIF = Driver.FlexCube.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);

            FlexCubeConfig config = Read(xml);
            Assert.Equal("G4227A", config.ModuleType);
            Assert.True(config.IsPumpInstalled);
            Assert.Equal(new[] { 108900 }, slots);
        }
    }
}
