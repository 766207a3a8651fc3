/*
 * Root of the CE device capabilities: it creates the CE-specific device capability and passes
 * itself in as that capability's root.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;



namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class CEDeviceCapabilities : LCCapabilitiesBaseType
    {
        internal CEDeviceCapabilities(IBOService service)
            : base(service)
        { }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new CEDeviceCapabilityType(this);
        }
    }
}
