using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Timetable entry that changes the left temperature.
    /// </summary>
    public interface ITTChangeLeftTemperature : ITimetableEntry
    {
        ITemperatureControl TemperatureControl { get; }
    }
}
