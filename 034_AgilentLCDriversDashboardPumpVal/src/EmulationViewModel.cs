/*
 * Gives the shared pump emulation view model the cluster-specific ways to read the emulation
 * setting from configuration and the emulation type from status.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using IPumpStatus = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.IPumpStatus;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
  internal class EmulationViewModel : Pump.EmulationBaseViewModel
  {
    protected override bool IsEmulationEnabledInConfig(ILCConfiguration config)
    {
      IPumpSubConfig pumpConfig = ((IPumpValveClusterConfig)config).PumpConfig;
      // An emulation flag that is not specified counts as disabled, even if its value is true.
      return (pumpConfig.IsEmulationModeEnabledSpecified && pumpConfig.IsEmulationModeEnabled);
    }

    protected override IStatusEmulationType GetEmulationType(ILCStatus status)
    {
      // Returns null when the status carries no emulation type.
      if (((IPumpStatus)status).EmulationSpecified)
      {
        return ((IPumpStatus)status).Emulation;
      }
      return null;
    }
  }
}
