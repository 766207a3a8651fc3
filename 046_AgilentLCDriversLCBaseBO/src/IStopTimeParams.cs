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
		StopTime_AsCE = StopTime_NoLimit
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
