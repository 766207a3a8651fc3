using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Timetable entry that changes the right temperature.
    /// </summary>
    public interface ITTChangeRightTemperature : ITimetableEntry
    {
        ITemperatureControl TemperatureControl { get; }
    }
}
