/*
 * Device description for the prep pump cluster that refreshes its sub-module list whenever the
 * configuration is set or updated. After the base handling, it casts the config to the cluster
 * type and replaces the previous descriptions with one per pump sub-config.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    public class PumpValveClusterDeviceDescription : LCDeviceDescription
    {
        protected override void OnSetConfiguration(IConfiguration config)
        {
            base.OnSetConfiguration(config);
            UpdateConfigInformation((IPrepPumpClusterConfig)config);
        }
        
        protected override void OnUpdateConfiguration(IConfiguration config)
        {
            base.OnUpdateConfiguration(config);
            UpdateConfigInformation((IPrepPumpClusterConfig)config);
        }

        private void UpdateConfigInformation(IPrepPumpClusterConfig config)
        {
            var configuration = config;
            SubModuleDescriptions.SetDescriptions(SubModuleViewModel.GetSubModuleDescriptions(configuration.PumpSubConfigs.PumpSubConfig));
        }
    }
}
