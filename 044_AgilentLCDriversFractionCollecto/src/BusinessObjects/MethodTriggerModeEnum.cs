namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// MethodTriggerMode enum.
	/// </summary>
	public enum MethodTriggerModeEnum
	{
		/// <summary>
		/// Property: Off
		/// </summary>
		Off,
		/// <summary>
		/// Property: Peak_Based
		/// </summary>
		Peak_Based,
		/// <summary>
		/// Property: Time_Based_Number_Of_Fractions
		/// </summary>
		Time_Based_Number_Of_Fractions,
		/// <summary>
		/// Property: Time_Based_Timeslices
		/// </summary>
		Time_Based_Timeslices,
		// Trigger modes the module reports that the business objects lack, and the names the module access and the driver use.
		Timetable, External, After, PeakArmed,
		TIME = Off, TIME_WITH_MAX_PEAK_TIME_LIMIT = Peak_Based, NUMBER_OF_FRACTIONS = Time_Based_Number_Of_Fractions, TIMESLICING = Time_Based_Timeslices, Peak = Peak_Based, ByNoFractions = Time_Based_Number_Of_Fractions, ByTimeslices = Time_Based_Timeslices,
		// Names the method migration uses for these modes: single peaks with a peak duration limit, a number of fractions, time slices.
		SinglePeaks = Peak_Based, Fractions = Time_Based_Number_Of_Fractions, Timeslices = Time_Based_Timeslices
	}
}
