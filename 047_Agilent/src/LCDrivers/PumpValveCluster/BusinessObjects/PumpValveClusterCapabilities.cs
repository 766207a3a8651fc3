/*
 * Capabilities root for the pump valve cluster; when the base asks for its device capability
 * object, it receives a PumpValveClusterDeviceCapabilityType built with this root.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class PumpValveClusterCapabilities : LCCapabilitiesBaseType
    {
        internal PumpValveClusterCapabilities(IBOService service)
            : base(service)
        {
        }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new PumpValveClusterDeviceCapabilityType(this);
        }
    }
}
