/*
 * Capabilities root for the Vwd driver; its factory override makes the base build a
 * VwdDeviceCapabilityType bound to this same root.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public sealed class VwdDeviceCapabilities : LCCapabilitiesBaseType
    {
        internal VwdDeviceCapabilities(IBOService service) : base(service) { }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new VwdDeviceCapabilityType((VwdDeviceCapabilities)Root);
        }
    }
}
