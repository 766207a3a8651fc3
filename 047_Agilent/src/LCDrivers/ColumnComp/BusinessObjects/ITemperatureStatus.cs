/*
 * Exposes actual and set temperature with the control mode as read-write values, plus read-only
 * unit, format-string and input-mask text that callers use to show and edit each temperature.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Temperature of one heat exchanger as the module reports it.
    /// </summary>
    public interface ITemperatureStatus : IStatusPart
    {
        double ActualTemperature { get; set; }
        TemperatureControlModeStatusEnum TemperatureControlMode { get; set; }
        double SetTemperature { get; set; }
        /// <summary>
        /// Only a getter is exposed, so callers cannot mark the set temperature as present or
        /// absent through this interface.
        /// </summary>
        bool SetTemperatureSpecified { get; }
        string ActualTemperature_Unit { get; }
        string ActualTemperature_FormatString { get; }
        string ActualTemperature_InputMask { get; }
        string SetTemperature_Unit { get; }
        string SetTemperature_FormatString { get; }
        string SetTemperature_InputMask { get; }
    }
}
