/*
 * Capabilities root for the prep pump cluster. Its factory override makes the base type build a
 * PrepPumpClusterDeviceCapabilityType bound to this instance.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class PrepPumpClusterCapabilities : LCCapabilitiesBaseType
    {
        internal PrepPumpClusterCapabilities(IBOService service)
            : base(service)
        {
        }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new PrepPumpClusterDeviceCapabilityType(this);
        }
    }
}
