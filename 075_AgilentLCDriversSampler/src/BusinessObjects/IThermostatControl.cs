/*
 * Method part for thermostat control: a not-ready temperature mode, a control enum, and a
 * temperature with its Specified flag, unit, format string and input mask.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IThermostatControl : IMethodPart
    {
        NotReadyTemperatureModeEnum NotReadyTemperatureMode { get; set; }
        ThermostatControlEnum ThermostatControl { get; set; }
        double ThermostatTemperature { get; set; }
        bool ThermostatTemperatureSpecified { get; }
        string ThermostatTemperature_Unit { get; }
        string ThermostatTemperature_FormatString { get; }
        string ThermostatTemperature_InputMask { get; }
    }
}
