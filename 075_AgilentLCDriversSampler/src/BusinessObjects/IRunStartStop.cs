/*
 * Diagnostic part with one temperature, its read-only Specified flag, and the unit, format string
 * and input mask used to display it.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IRunStartStop : IDiagPart
    {
        double Temperature { get; set; }
        bool TemperatureSpecified { get; }
        string Temperature_Unit { get; }
        string Temperature_FormatString { get; }
        string Temperature_InputMask { get; }
    }
}
