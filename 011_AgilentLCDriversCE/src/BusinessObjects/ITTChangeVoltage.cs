/*
 * Timetable entry whose only member is a get-only voltage part.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface ITTChangeVoltage : ITimetableEntry
	{
		IVoltage Voltage { get; }
	} 
}
