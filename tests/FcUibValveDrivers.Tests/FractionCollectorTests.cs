using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace FcUibValveDrivers.Tests
{
    /// <summary>The fraction collector driver (part 063) through its RapidControl interfaces.</summary>
    public class FractionCollectorTests
    {
        private static ServiceProvider CreateServices()
        {
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(IWellPlateService), new WellPlateService(storage));
            return provider;
        }

        private static FractionCollectorConfigBO Config(string host, string serial)
        {
            var configBO = (FractionCollectorConfigBO)((IConfigBOService)Services.Service).Create(CreateServices(), "G1364C");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        private static FractionCollectorConfigBO ConfigBO(string xml)
        {
            FractionCollectorConfigBO configBO = Config("unused", "unused");
            configBO.DeserializeCurrentConfig(xml);
            return configBO;
        }

        private static FractionCollectorMethodBO Method(FractionCollectorConfigBO configBO)
        {
            return (FractionCollectorMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndTakesTheCollectionModeAndNeedleFromTheAutoConfiguration()
        {
            var configIF = Driver.FractionCollector.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);
            Assert.Equal("G1364C", ConfigBO(xml).Config.ModuleType);
            Assert.Equal(new[] { 108900 }, slots);

            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-fc</Hostname></ConnectionInfo>" +
                "<DisplayName>FC</DisplayName><SerialNumber>DE64000009</SerialNumber><ModuleType>G1364C</ModuleType><FirmwareRevision>A.06.10</FirmwareRevision>" +
                "<QueryResults>VOWP 1</QueryResults><QueryResults>VCAP 0</QueryResults><QueryResults>DRSF 1</QueryResults><QueryResults>OTSU 2.5</QueryResults>" +
                "</MainModuleConfigResult></AutoConfigResult>";
            var autoConfigIF = Driver.FractionCollector.Create<IRCConfigIFAutoCFGBase>("ConfigIF");
            autoConfigIF.SetAutoConfigSettings(autoConfig);
            autoConfigIF.GetConfigSettings(out xml);

            FractionCollectorConfig config = ConfigBO(xml).Config;
            Assert.Equal("DE64000009", config.SerialNumber);
            Assert.Equal(CollectionModeEnum.SingleShot, config.CollectionMode);
            Assert.Equal(NeedleMovementEnum.CONTACTCONTROL, config.NeedleMovement);
        }
    }
}
