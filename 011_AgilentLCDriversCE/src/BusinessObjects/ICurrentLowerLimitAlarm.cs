/*
 * Describes a method part for a lower current limit alarm. It holds a settable mode and a settable
 * limit value, get-only unit, format string and input mask strings for that value, and a get-only
 * Specified flag.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface ICurrentLowerLimitAlarm : IMethodPart
	{
		CurrentLowerLimitAlarmModeEnum CurrentLowerLimitAlarmMode { get; set; }
		double CurrentLowerLimitValue { get; set; }
		bool CurrentLowerLimitValueSpecified { get; }
		string CurrentLowerLimitValue_Unit { get; }
		string CurrentLowerLimitValue_FormatString { get; }
		string CurrentLowerLimitValue_InputMask { get; }
	} 
}
