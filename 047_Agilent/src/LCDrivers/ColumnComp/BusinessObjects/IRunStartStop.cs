/*
 * Declares diagnostic data for a run start or stop: the left and right temperatures, each with
 * display unit, format and mask, and the valve position. Only RightTemperature has a Specified
 * flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Temperatures and valve position at a run start or stop.
    /// </summary>
    public interface IRunStartStop : IDiagPart
    {
        double LeftTemperature { get; set; }
        double RightTemperature { get; set; }
        bool RightTemperatureSpecified { get; }
        IValvePositionDiag ValvePosition { get; }
        string LeftTemperature_Unit { get; }
        string LeftTemperature_FormatString { get; }
        string LeftTemperature_InputMask { get; }
        string RightTemperature_Unit { get; }
        string RightTemperature_FormatString { get; }
        string RightTemperature_InputMask { get; }
    }
}
