/*
 * Capabilities root for the column compartment cluster. Its OnCreateDeviceCapability override
 * supplies a ColumnCompClusterDeviceCapabilityType bound to this root.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class ColumnCompClusterCapabilities : LCCapabilitiesBaseType
    {
        internal ColumnCompClusterCapabilities(IBOService service)
            : base(service)
        {
        }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new ColumnCompClusterDeviceCapabilityType(this);
        }
    }
}
