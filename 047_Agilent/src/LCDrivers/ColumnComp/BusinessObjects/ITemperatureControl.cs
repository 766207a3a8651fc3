/*
 * Declares the mode and set point of a timetable temperature change, together with the unit,
 * format string and input mask of Temperature. It has no not-ready limit, which sets it apart from
 * IColumnCompTemperatureControl.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Temperature control of a timetable entry.
    /// </summary>
    public interface ITemperatureControl : IMethodPart
    {
        TemperatureControlModeEnum TemperatureControlMode { get; set; }
        double Temperature { get; set; }
        bool TemperatureSpecified { get; }
        string Temperature_Unit { get; }
        string Temperature_FormatString { get; }
        string Temperature_InputMask { get; }
    }
}
