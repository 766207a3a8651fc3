/*
 * Timetable entry whose only member is a get-only outlet vial.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface ITTChangeOutletVial : ITimetableEntry
	{
		IVial OutletVial { get; }
	} 
}
