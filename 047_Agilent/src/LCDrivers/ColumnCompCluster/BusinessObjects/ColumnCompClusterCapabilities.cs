using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Business Object for device capabilities.
    /// This class aggregates the various parts that make up the configuration of a device capability.
    /// <para/>
    /// This class is normally created by the capability editor, the compare methods and instrument configurations. Do not create instances of CapabilitiesType. Use CapabilitiesContext.Create() instead.<para/>
    /// It is extensible, you may add new properties with your device specific types.<para/>
    /// <para/>
    /// <example>
    /// Content: Device Capabilities<br/>
    /// |_ Device Capability<br/>
    /// </example>
    /// </summary>
    public sealed class ColumnCompClusterCapabilities : LCCapabilitiesBaseType
    {
        /// <summary>
        /// Instances are created inside this assembly only.
        /// </summary>
        internal ColumnCompClusterCapabilities(IBOService service) : base(service) { }

        /// <inheritdoc/>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            // Each capabilities object makes the cluster-specific device capability, which ties
            // its parts to this root.
            return new ColumnCompClusterDeviceCapabilityType(this);
        }
    }
}
