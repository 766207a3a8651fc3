/*
 * Extends the generic LC device description so that setting or updating the configuration also
 * rebuilds the submodule list. Both paths run the base handling first, then build one description
 * for the pump and one per valve. Each path casts the configuration to IPumpValveClusterConfig,
 * and any other configuration type throws InvalidCastException.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
  public class PumpValveClusterDeviceDescription : LCDriversModulesUtil.LCDeviceDescription
  {
    protected override void OnSetConfiguration(IConfiguration config)
    {
      base.OnSetConfiguration(config);
      UpdateConfigInformation((IPumpValveClusterConfig)config);
    }

    protected override void OnUpdateConfiguration(IConfiguration config)
    {
      base.OnUpdateConfiguration(config);
      UpdateConfigInformation((IPumpValveClusterConfig)config);
    }

    private void UpdateConfigInformation(IPumpValveClusterConfig config)
    {
      IPumpValveClusterConfig pvcConfig = config;
      SubModuleDescriptions.SetDescriptions(SubModuleViewModel.GetSubModuleDescriptions(pvcConfig.PumpConfig, pvcConfig.ValveConfigs));
    }
  }
}
