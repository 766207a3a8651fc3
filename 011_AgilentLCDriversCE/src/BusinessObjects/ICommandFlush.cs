using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating cassette flush gas command.
	/// </summary>
	public interface ICommandFlush : ICommand
	{
		//----------------------------------
		//   Duration
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the duration of the action.
		/// </summary>
		double Duration { get; set; }

		//----------------------------------
		//   Duration_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Duration.
		/// </summary>
		string Duration_Unit {get;}

		//----------------------------------
		//   Duration_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of Duration.
		/// </summary>
		string Duration_FormatString { get; }

		//----------------------------------
		//   Duration_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of Duration.
		/// </summary>
		string Duration_InputMask { get; }
	}
}
