namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// The enumeration of switches to enable or disable current lower limit alarm.
	/// </summary>
	/// <remarks>Note, there are no capitalized friendly interface forms of the enumeration values.
	/// This may be added if ever desired using the DescriptionAttribute.</remarks>
	public enum CurrentLowerLimitAlarmModeEnum
	{
		/// <summary>
		/// Current lower limit alarm is switched off. 
		/// </summary>
 		Off = 0,

 		/// <summary>
		/// Current lower limit is set to a certain value. 
		/// </summary>
		LimitSet = 1,

		// Names the module access and the method migration use.
		On = LimitSet, CurrentLowerLimitAlarmModeOff = Off, CurrentLowerLimitAlarmModeOn = LimitSet
	}
}
