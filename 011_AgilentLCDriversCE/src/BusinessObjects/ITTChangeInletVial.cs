/*
 * Timetable entry whose only member is a get-only inlet vial.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface ITTChangeInletVial : ITimetableEntry
	{
		IVial InletVial { get; }
	} 
}
