/*
 * Capability part that states park support and the minimum firmware version string needed for
 * park.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISupportedMobileFeatures : IDeviceCapabilitiesPart
    {
        bool IsParkSupported { get; }
        string ParkMinimumFwVersion { get; }
    }
}
