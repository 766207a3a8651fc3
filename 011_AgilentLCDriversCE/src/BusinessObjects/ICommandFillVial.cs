using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating fill vial command.
	/// </summary>
	public interface ICommandFillVial : ICommand
	{
		//----------------------------------
		//   VialNumber
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the number of vial to fill.
		/// If the instruction does not indicate which vial to fill, then it should default to the vial
		/// specified by Position of ActionParameter.
		/// Vial 0 means default vial.
		/// If both vial number and position are 0, the action applies to the inlet vial. 
		/// </summary>
		int VialNumber { get; set; }

		//----------------------------------
		//   Level
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the level of vial to be filled.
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
