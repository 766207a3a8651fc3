/*
 * Creates one device description per pump sub-module config, filling in the module ID, firmware
 * revision, serial number and vendor from that sub-config.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dashboard.PrepPumpCluster.Properties;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    internal class SubModuleViewModel : DeviceDescription
    {
        internal static IEnumerable<DeviceDescription> GetSubModuleDescriptions(IEnumerable<IPumpSubConfigType> pumpSubConfigs)
        {
            var viewModels = new List<DeviceDescription>();
            // The descriptions are collected into a list immediately, so each call yields new
            // instances.
            foreach (var pumpSubConfig in pumpSubConfigs)
            {
                var vm = new SubModuleViewModel();
                vm.Configure(pumpSubConfig);
                viewModels.Add(vm);
            }

            return viewModels;
        }

        internal void Configure(ISubConfigBase subModuleConfig)
        {
            ModuleID = subModuleConfig.ModuleDisplayType;
            FirmwareRevision = subModuleConfig.FirmwareRevision;
            // The hosted-module firmware entry is added or overwritten when it is specified and
            // removed otherwise, so calling Configure again never leaves a stale value.
            if (subModuleConfig.FirmwareRevisionOfHostedModuleSpecified)
            {
                AdditionalDescriptions[Resources.FirmwareVersionModules] = subModuleConfig.FirmwareRevisionOfHostedModule;
            }
            else
            {
                AdditionalDescriptions.Remove(Resources.FirmwareVersionModules);
            }
            SerialNumber = subModuleConfig.SerialNumber;
            // Vendor is a constant string and is not read from the config.
            Vendor = "Agilent";
        }
    }
}
