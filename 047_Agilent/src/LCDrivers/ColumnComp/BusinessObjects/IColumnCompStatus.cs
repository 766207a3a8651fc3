/*
 * Declares the status a column compartment reports: thermostat state, left and right temperatures,
 * valve position, door state, column tags and valve tag information.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Status of a single column compartment.
    /// </summary>
    public interface IColumnCompStatus : ILCStatus
    {
        bool ThermostatOn { get; set; }
        ITemperatureStatus LeftTemperature { get; }
        ITemperatureStatus RightTemperature { get; }
        bool RightTemperatureSpecified { get; }
        ColumnValvePositionStateEnum ColumnSwitchingValvePosition { get; set; }
        bool ColumnSwitchingValvePositionSpecified { get; }
        string LeftColumnTagId { get; set; }
        /// <summary>
        /// Unlike the other Specified flags, the two tag ID flags can be set as well as read.
        /// </summary>
        bool LeftColumnTagIdSpecified { get; set; }
        string RightColumnTagId { get; set; }
        bool RightColumnTagIdSpecified { get; set; }
        IIdTag LeftColumnTag { get; }
        bool LeftColumnTagSpecified { get; }
        IIdTag RightColumnTag { get; }
        bool RightColumnTagSpecified { get; }
        bool IsFrontDoorOpen { get; set; }
        bool IsFrontDoorOpenSpecified { get; }
        ILCValveTagInfo ValveTagInfo { get; }
        bool ValveTagInfoSpecified { get; }
    }
}
