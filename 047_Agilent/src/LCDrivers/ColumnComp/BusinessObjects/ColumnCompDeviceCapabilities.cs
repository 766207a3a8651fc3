/*
 * Ties the column compartment's capabilities root to its device-capability type: when the base
 * class asks for a device capability, it gets a new ColumnCompDeviceCapabilityType bound to this
 * root.
 */
using Agilent.LCDrivers.LCBaseBO;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    #region Column Compartment Device Capabilities [ Devices Capabilities ]
    public sealed class ColumnCompDeviceCapabilities : LCCapabilitiesBaseType
    {
        internal ColumnCompDeviceCapabilities(IBOService service)
            : base(service)
        {
        }
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new ColumnCompDeviceCapabilityType(this);
        }
    }
    #endregion
}
