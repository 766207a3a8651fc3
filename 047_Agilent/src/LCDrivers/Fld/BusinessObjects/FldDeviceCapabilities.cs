using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Class managing Fld BusinessObjects(BO) for overall device capabilities
    /// </summary>
    public sealed class FldDeviceCapabilities : LCCapabilitiesBaseType
    {
        #region Business object (BO) methods

        /// <summary>
        /// Constructor
        /// </summary>
        internal FldDeviceCapabilities(IBOService service)
            : base(service)
        {
        }

        /// <summary>
        /// Create the underlying device capability object
        /// </summary>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            // The capabilities root passes itself in, so every nested capability object shares
            // this root.
            return new FldDeviceCapabilityType(this);
        }

        #endregion
    }
}
