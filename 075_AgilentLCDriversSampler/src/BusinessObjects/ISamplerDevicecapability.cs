/*
 * Sampler capability that combines the LC device and pretreatment-enabled capabilities, with
 * sampler-specific features grouped in one read-only part.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISamplerDeviceCapability : ILCDeviceCapability, ILCPretreatmentEnabledDeviceCapabilitiy
    {
        ISupportedSamplerCapabilities SupportedSamplerCapabilities { get; }
    }
}
