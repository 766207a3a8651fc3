using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.Properties;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    /// <summary>
    /// This class contains all information that is necessary to execute a method on a module.
    /// </summary>
    public class LCDeviceDescription : DeviceDescription
    {
        #region overrides of DeviceDescription
        /// <summary>
        /// This function is executed when the configuration has been set.
        /// </summary>
        /// <param name="config"></param>
        protected override void OnSetConfiguration(IConfiguration config)
        {
            base.OnSetConfiguration(config);
            // The cast requires an ILCConfiguration and throws for any other configuration type.
            this.UpdateConfigInformation((ILCConfiguration)config);
        }

        /// <summary>
        /// Action/Function when configuration has changed
        /// </summary>
        /// <param name="config">new configuration object</param>
        protected override void OnUpdateConfiguration(IConfiguration config)
        {
            base.OnUpdateConfiguration(config);
            this.UpdateConfigInformation((ILCConfiguration)config);
        }

        /// <summary>
        /// update device information 
        /// </summary>
        /// <param name="config">configuration object</param>
        private void UpdateConfigInformation(ILCConfiguration config)
        {
            this.FirmwareRevision = config.FirmwareRevision;

            // The hosted-module entry exists only while that revision is specified. Removing it
            // otherwise stops a stale value from staying after a reconfiguration.
            if (config.FirmwareRevisionOfHostedModuleSpecified)
            {
                this.AdditionalDescriptions[Resources.FirmwareVersionModules] = config.FirmwareRevisionOfHostedModule;
            }
            else
            {
                this.AdditionalDescriptions.Remove(Resources.FirmwareVersionModules);
            }

            // The address is copied into the existing ConnectionInfo object, so that object must
            // already exist.
            this.ConnectionInfo.Address = config.ConnectionInfo.Address;
        }
        #endregion overrides of DeviceDescription
    }
}
