/*
 * Declares the temperature control of one heat exchanger in a method: its mode, its set point and
 * an optional not-ready limit. The unit, format string and input mask describe how Temperature is
 * shown and entered.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Temperature control of one heat exchanger in the method.
    /// </summary>
    public interface IColumnCompTemperatureControl : IMethodPart
    {
        TemperatureControlModeEnum TemperatureControlMode { get; set; }
        double Temperature { get; set; }
        bool TemperatureSpecified { get; }
        IColumnCompNotReadyLimit NotReadyLimit { get; }
        bool NotReadyLimitSpecified { get; }
        string Temperature_Unit { get; }
        string Temperature_FormatString { get; }
        string Temperature_InputMask { get; }
    }
}
