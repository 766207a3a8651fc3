using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;
using Services = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services;

namespace FlexCubePrepPumpDrivers.Tests
{
    public class PrepPumpClusterConfigurationTests
    {
        /// <summary>The services the cluster's pump part asks for, on a storage of its own.</summary>
        internal static ServiceProvider CreateServices()
        {
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
            return provider;
        }

        internal static PrepPumpClusterConfig Read(string xml)
        {
            var configBO = (PrepPumpClusterConfigBO)((IConfigBOService)Services.Service).Create(CreateServices());
            configBO.DeserializeCurrentConfig(xml);
            return configBO.Config;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndItsLicenceKeySlot()
        {
            var configIF = Driver.PrepPumpCluster.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);

            PrepPumpClusterConfig config = Read(xml);
            Assert.Equal("PrepPumpCluster", config.ModuleType);
            Assert.Equal(new[] { 1200 }, slots);
        }
    }
}
