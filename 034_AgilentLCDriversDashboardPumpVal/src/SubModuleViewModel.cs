/*
 * Builds the submodule descriptions of the cluster. The pump comes first, followed by one
 * description per valve in enumeration order. Configure copies the module ID, firmware revision
 * and serial number from a subconfiguration and sets a fixed vendor name.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
  internal class SubModuleViewModel : DeviceDescription
  {
    internal static IEnumerable<DeviceDescription> GetSubModuleDescriptions(IPumpSubConfig iPumpSubConfig, IEnumerable<IValveSubConfig> valveConfigs)
    {
      List<DeviceDescription> returnList = new List<DeviceDescription>();

      SubModuleViewModel pump = new SubModuleViewModel();
      pump.Configure(iPumpSubConfig);
      returnList.Add(pump);

      // An empty valve sequence yields a list holding only the pump.
      foreach (var valve in valveConfigs)
      {
        SubModuleViewModel valveModule = new SubModuleViewModel();
        valveModule.Configure(valve);
        returnList.Add(valveModule);
      }
      return returnList;
    }

    internal void Configure(ISubConfigBase subModuleConfig)
    {
      ModuleID = subModuleConfig.ModuleDisplayType;
      FirmwareRevision = subModuleConfig.FirmwareRevision;

      // The hosted-module firmware entry is added only when the configuration specifies it.
      if (subModuleConfig.FirmwareRevisionOfHostedModuleSpecified)
      {
        AdditionalDescriptions[Properties.Resources.FirmwareVersionModules] = subModuleConfig.FirmwareRevisionOfHostedModule;
      }
      else
      {
        // Removing the entry otherwise means a reconfigured module drops a value left from an
        // earlier configuration instead of showing it.
        AdditionalDescriptions.Remove(Properties.Resources.FirmwareVersionModules);
      }

      SerialNumber = subModuleConfig.SerialNumber;
      Vendor = "Agilent";
    }
  }
}
