using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// RidDeviceCapabilityGen (Async)
    /// </summary>
    public interface IRidDeviceCapability : ILCDeviceCapability
    {
        #region Public interface

        /// <summary>
        /// Gets the field Supported Rid Capabilities.
        /// </summary>
        /// <value>The SupportedRidCapabilities.</value>
        ISupportedRidCapabilities SupportedRidCapabilities
        {
            // Groups the detector-specific capability flags.
            get;
        }

        #endregion
    }
}
