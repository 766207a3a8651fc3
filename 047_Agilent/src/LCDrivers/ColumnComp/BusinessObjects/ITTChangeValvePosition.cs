using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Timetable entry that switches the column valve.
    /// </summary>
    public interface ITTChangeValvePosition : ITimetableEntry
    {
        ValvePositionTTEnum ColumnValvePosition { get; set; }
    }
}
