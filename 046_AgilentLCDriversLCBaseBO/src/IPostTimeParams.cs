using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Modes of the post time
	/// </summary>
	public enum PostTimeModeEnum
	{
		/// <summary>
		/// PostTime_Off is the zero value, so an unset mode means no post time.
		/// </summary>
		PostTime_Off,
		PostTime_Set,
		// Names the module access code uses for these modes.
		Off = PostTime_Off, LikeSolvent = PostTime_Off, On = PostTime_Set, Fixed = PostTime_Set,
		// Names the method migration uses for these modes (off, or the post time given).
		PostTimeModeOff = PostTime_Off, NoPostTime = PostTime_Off, POSTTIME_OFF = PostTime_Off, PostTimeOff = PostTime_Off, POSTTIMEMODE_OFF = PostTime_Off, PostTimeModeOpt = PostTime_Off,
		PostTimeModeOn = PostTime_Set, PostTimeUseInputs = PostTime_Set, POSTTIME_TIMED = PostTime_Set, PostTimeOn = PostTime_Set, POSTTIMEMODE_GIVEN = PostTime_Set, PostTimeModeExt = PostTime_Set, TimeValue = PostTime_Set, Time = PostTime_Set, Set = PostTime_Set, ByTime = PostTime_Set, Manual = PostTime_Set, FixedTime = PostTime_Set
	}

	/// <summary>
	/// Interface for post time method parameters
	/// </summary>
	public interface IPostTimeParams : IMethodPart
	{
		/// <summary>
		/// The mode that a pretreatment run should use
		/// </summary>
		PostTimeModeEnum PostTimeMode
		{
			get;
			set;
		}

		/// <summary>
		/// The post time value in minutes (double.NaN if undefined)
		/// </summary>
		double PostTimeValue
		{
			// Check PostTimeValueSpecified before use, since NaN marks an undefined value and NaN
			// compares unequal to everything, itself included.
			get;
			set;
		}

		/// <summary>
		/// Indicates that the post time value was defined
		/// </summary>
		bool PostTimeValueSpecified
		{
			get;
		}

		#region unit notation for values (postTime, methodpostTime)

		/// <summary>
		/// the unit string for value 'PostTimeValue'
		/// </summary>
		string PostTimeValue_Unit
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "d" for value 'PostTimeValue'
		/// </summary>
		string PostTimeValue_FormatString
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "dd" for value 'PostTimeValue'
		/// </summary>
		string PostTimeValue_InputMask
		{
			get;
		}

		#endregion

	}
}
