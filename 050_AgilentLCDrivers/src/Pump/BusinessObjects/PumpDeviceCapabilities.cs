/*
 * Provides the pump-specific capability root, which builds its device capability as a pump
 * capability bound to itself whenever the base class requests one.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class PumpDeviceCapabilities : LCCapabilitiesBaseType
    {
        internal PumpDeviceCapabilities(IBOService service)
            : base(service)
        {
        }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new PumpDeviceCapabilityType(this);
        }
    }
}
