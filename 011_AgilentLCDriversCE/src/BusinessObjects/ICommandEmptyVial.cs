using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating empty vial command.
	/// </summary>
	public interface ICommandEmptyVial : ICommand
	{
		//----------------------------------
		//   VialNumber
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the number of vial to be empty.
		/// If the instruction does not indicate vial number, then it should apply to the inlet vial.
		/// Vial 0 means default vial.
		/// If both vial number and position are 0, the action applies to the inlet vial. 
		/// </summary>
		int VialNumber { get; set; }
	}
}
