using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// ValveDevice Capabilities.
    /// </summary>
    public sealed class ValveDeviceCapabilities : LCCapabilitiesBaseType
    {
        internal ValveDeviceCapabilities(IBOService service)
            : base(service)
        {
        }

        /// <summary>
        /// Create the capability that is specified
        /// </summary>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability() { return new ValveDeviceCapabilityType(this); }
    }
}
