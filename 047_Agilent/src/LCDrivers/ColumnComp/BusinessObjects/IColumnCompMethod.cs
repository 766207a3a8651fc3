/*
 * Extends the common LC method with valve position, temperature correction, door-open readiness,
 * and left and right temperature controls. LeftTemperatureControl is the only member of these that
 * has no Specified flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Method of a single column compartment.
    /// </summary>
    public interface IColumnCompMethod : ILCMethod
    {
        ValvePositionEnum ColumnValvePosition { get; set; }
        bool ColumnValvePositionSpecified { get; }
        ITemperatureCorrection TemperatureCorrection { get; }
        bool TemperatureCorrectionSpecified { get; }
        IColumnCompTemperatureControl LeftTemperatureControl { get; }
        IColumnCompTemperatureControl RightTemperatureControl { get; }
        bool RightTemperatureControlSpecified { get; }
        bool ReadyWhenFrontDoorOpen { get; set; }
        bool ReadyWhenFrontDoorOpenSpecified { get; }
    }
}
