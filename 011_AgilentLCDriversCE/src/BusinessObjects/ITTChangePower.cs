/*
 * Timetable entry whose only member is a get-only power part.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface ITTChangePower : ITimetableEntry
	{
		IPower Power { get; }
	} 
}
