/*
 * Configuration part for a thermostat: type, serial number and revision, plus a read-only module
 * identifier.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IThermostatConfigType : IConfigPart
    {
        string Type { get; set; }
        string SerialNumber { get; set; }
        string Revision { get; set; }
        string ModuleIdentifier { get; }
    }
}
