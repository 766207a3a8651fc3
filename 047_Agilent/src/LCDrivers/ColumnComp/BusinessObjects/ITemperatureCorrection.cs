/*
 * Holds two values, Linear and Offset. Each has a read-only unit, format string and input mask
 * that describe how the value is shown and entered.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Linear correction of the temperature set point.
    /// </summary>
    public interface ITemperatureCorrection : IMethodPart
    {
        double Linear { get; set; }
        double Offset { get; set; }
        string Linear_Unit { get; }
        string Linear_FormatString { get; }
        string Linear_InputMask { get; }
        string Offset_Unit { get; }
        string Offset_FormatString { get; }
        string Offset_InputMask { get; }
    }
}
