/*
 * Device capability contract exposing one read-only, detector-specific capability part, described
 * by ISupportedElsdCapabilities.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public interface IElsdDeviceCapabilityType : IDeviceCapability
    {
        ISupportedElsdCapabilities SupporteElsdCapabilities
        {
            get;
        }
    }
}
