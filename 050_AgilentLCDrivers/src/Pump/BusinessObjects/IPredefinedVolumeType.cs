/*
 * Capability entry naming a predefined volume by identifier, with a resource string, the read-only
 * volume, its Specified flag and a display unit.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public interface IPredefinedVolumeType : IDeviceCapabilitiesPart
    {
        string PredefinedVolumeIdentifier { get; set; }

        string PredefinedVolumeIdentifierResourceString { get; }

        double PredefinedVolume { get; }

        bool PredefinedVolumeSpecified { get; }

        UnitEnum DisplayUnit { get; }
    }
}
