using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Timetable of an LC method, which may hold external contact entries beside the base entries.
	/// </summary>
	public interface ILCTimetable : ITimetable
	{
	}
}
