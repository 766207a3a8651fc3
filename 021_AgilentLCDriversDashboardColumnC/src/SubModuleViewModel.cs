/*
 * Turns sub-module configurations into dashboard device descriptions, one for each configuration,
 * in enumeration order.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
  internal class SubModuleViewModel : DeviceDescription
  {
    /// <summary>
    /// An empty sequence yields an empty list, and a null sequence throws when the foreach starts.
    /// </summary>
    internal static IEnumerable<DeviceDescription> GetSubModuleDescriptions(IEnumerable<ISubModuleConfig> subModuleConfigs)
    {
      var subModuleConfigList = new List<DeviceDescription>();
      foreach( var subModuleConfig in subModuleConfigs )
      {
        var subModuleViewModel = new SubModuleViewModel();

        subModuleViewModel.Configure(subModuleConfig);

        subModuleConfigList.Add(subModuleViewModel);
      }

      return subModuleConfigList;
    }

    internal void Configure(ISubModuleConfig subModuleConfig)
    {
      // ModuleID is filled from the display type, while Vendor is always the fixed text "Agilent".
      ModuleID = subModuleConfig.ModuleDisplayType;
      FirmwareRevision = subModuleConfig.FirmwareRevision;
      SerialNumber = subModuleConfig.SerialNumber;
      Vendor = "Agilent";
    }
  } // End Class SubModuleViewModel
} // End Namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
