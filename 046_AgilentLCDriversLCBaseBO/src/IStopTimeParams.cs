using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Modes of the stop time
	/// </summary>
	public enum StopTimeModeEnum
	{
		/// <summary>
		/// StopTime_NoLimit is the zero value, so an unset mode has no stop time.
		/// </summary>
		StopTime_NoLimit,
		StopTime_Set,
		// Names the module access code uses for these modes.
		Off = StopTime_NoLimit, LikeCurrent = StopTime_NoLimit, On = StopTime_Set, Infinity = StopTime_NoLimit, Fixed = StopTime_Set,
		// The name the diode array detector uses for the stop time that follows the CE instrument.
		StopTime_AsCE = StopTime_NoLimit,
		// Names the method migration uses for these modes (no own limit, as the pump or the longest module, or the stop time given).
		StopTimeModeOff = StopTime_NoLimit, StopTimeNoLimit = StopTime_NoLimit, STOPTIME_AUTO = StopTime_NoLimit, StopWithLongestTime = StopTime_NoLimit, AsPump = StopTime_NoLimit, None = StopTime_NoLimit, STOPMODE_AS_PUMP = StopTime_NoLimit, StopTimeModeOpt = StopTime_NoLimit,
		StopTimeModeOn = StopTime_Set, StopTimeUseInputs = StopTime_Set, STOPTIME_TIMED = StopTime_Set, StopAtTimeValue = StopTime_Set, ByTime = StopTime_Set, System = StopTime_Set, STOPMODE_GIVEN = StopTime_Set, StopTimeModeExt = StopTime_Set, Time = StopTime_Set, Set = StopTime_Set, TimeValue = StopTime_Set, Manual = StopTime_Set, SpecifyNewStopTime = StopTime_Set, FixedTime = StopTime_Set,
		// Name the fraction collector driver uses for the stop time given.
		SetValue = StopTime_Set
	}

	/// <summary>
	/// Interface of stop time method parameters
	/// </summary>

	public interface IStopTimeParams : IMethodPart
	{
		/// <summary>
		/// The mode that a pretreatment run should use
		/// </summary>
		StopTimeModeEnum StopTimeMode
		{
			get;
			set;
		}

		/// <summary>
		/// The pretreatment value in minutes (double.NaN if undefined)
		/// </summary>
		double StopTimeValue
		{
			// Check StopTimeValueSpecified first; NaN marks undefined and never compares equal.
			get;
			set;
		}

		/// <summary>
		/// Indicates that the runtime value was defined
		/// </summary>
		bool StopTimeValueSpecified
		{
			get;
		}

		#region unit notation for values (pretreatmentRuntime, methodRuntime)

		/// <summary>
		/// the unit string for value 'StopTimeValue'
		/// </summary>
		string StopTimeValue_Unit
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "d" for value 'StopTimeValue'
		/// </summary>
		string StopTimeValue_FormatString
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "dd" for value 'StopTimeValue'
		/// </summary>
		string StopTimeValue_InputMask
		{
			get;
		}

		#endregion
	}

}
