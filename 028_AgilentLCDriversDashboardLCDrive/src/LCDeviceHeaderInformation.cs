using System;
using System.Linq;
using System.Windows;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    /// <summary>
    /// Representation of Device header information 
    /// </summary>
    public class LCDeviceHeaderInformation: DeviceHeaderInformation
    {
        /// <summary>
        /// Constructs a LCDeviceHeaderInformation Object.
        /// </summary>
        /// <param name="deviceDescription">DeviceDescription object</param>
        public LCDeviceHeaderInformation(DeviceDescription deviceDescription)
            : base(deviceDescription)
        {
        }

        /// <summary>
        /// Called when configuration is changed.
        /// </summary>
        /// <param name="configuration">Configuration object</param>
        protected override void OnSetConfiguration(IConfiguration configuration)
        {
            // The base handler runs first, then the LC-specific fields are filled in on top of it.
            base.OnSetConfiguration(configuration);

            // The cast throws InvalidCastException for a configuration that is not an
            // ILCConfiguration.
            UpdateConfigInformation((ILCConfiguration)configuration);
        }

        /// <summary>
        /// Called when configuration is changed.
        /// </summary>
        /// <param name="lcConfig">Configuration object</param>
        protected override void OnUpdateConfiguration(IConfiguration lcConfig)
        {
            base.OnUpdateConfiguration(lcConfig);

            UpdateConfigInformation((ILCConfiguration)lcConfig);
        }

        /// <summary>
        /// Updates the information from configuration.
        /// </summary>
        /// <param name="configuration">Configuration Object</param>
        private void UpdateConfigInformation(ILCConfiguration configuration)
        {
            // The instrument name shown in the header is the connection address, not a descriptive
            // name.
            this.InstrumentName = configuration.ConnectionInfo.Address;
        }

        /// <summary>
        /// Called when a configuration status is available (in real mode).
        /// </summary>
        /// <param name="lcStatus">Status object</param>
        public void Update(LCStatusBaseType lcStatus)
        {
            // An empty or null firmware version from the status keeps the previously known
            // revision instead of clearing it.
            if (!String.IsNullOrEmpty(lcStatus.FirmwareVersion))
            {
                this.ModuleDescription.FirmwareRevision = lcStatus.FirmwareVersion;
            }

            // Error and not-ready texts are always overwritten, so a null or empty status value
            // clears them.
            this.ErrorText = lcStatus.ErrorText;
            this.NotReadyText = lcStatus.NotReadyText;
        }

        /// <summary>
        /// Called when a configuration status is available (in real mode).
        /// </summary>
        /// <param name="lcStatus">Status object</param>
        protected virtual void OnUpdate(ILCStatus lcStatus)
        {
        }


    }
}
