using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating vial refilling command.
	/// </summary>
	public interface ICommandRefillVial : ICommand
	{
		//----------------------------------
		//   VialNumber
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the number of vial to be refilled.
		/// </summary>
		int VialNumber { get; set; }

		//----------------------------------
		//   Level
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the level of vial to be refilled.
		/// </summary>
		double Level { get; set; }

		//----------------------------------
		//   Level_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Level.
		/// </summary>
		string Level_Unit {get;}

		//----------------------------------
		//   Level_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of Level.
		/// </summary>
		string Level_FormatString { get; }

		//----------------------------------
		//   Level_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of Level.
		/// </summary>
		string Level_InputMask { get; }

	}
}
