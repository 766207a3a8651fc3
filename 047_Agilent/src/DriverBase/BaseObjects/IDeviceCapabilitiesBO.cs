/*
 * Contract for a device-capabilities object: a method taking a module type, the full capability
 * set, and a single current capability.
 */
using Agilent.DriverBase.BaseTypes;

namespace Agilent.DriverBase.BaseObjects
{
    public interface IDeviceCapabilitiesBO
    {
        void InitializeCurrentDeviceCapabilities(string moduleType);

        CapabilitiesBaseType DeviceCapabilities { get; }

        DeviceCapabilityBaseType Current { get; }
    }
}
