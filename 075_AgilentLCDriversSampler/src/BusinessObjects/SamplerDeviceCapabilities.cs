/*
 * Sampler capability root whose factory override makes the base class create sampler-specific
 * device capability entries.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// The complete device capability file
    /// </summary>
    public sealed class SamplerDeviceCapabilities : LCCapabilitiesBaseType
    {
        internal SamplerDeviceCapabilities(IBOService service)
            :base(service)
        {

        }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            // The cast throws InvalidCastException if Root is not a SamplerDeviceCapabilities.
            return new SamplerDeviceCapabilityType((SamplerDeviceCapabilities)Root);
        }
    }
}
