using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Capabilities contract of the detector: the device capabilities of the module types it
    /// describes.
    /// </summary>
    public interface IElsdDeviceCapabilitiesType : ICapabilities
    {
    }
}
