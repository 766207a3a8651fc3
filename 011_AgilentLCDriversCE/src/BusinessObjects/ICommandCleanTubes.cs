using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating clean tubes command.
	/// </summary>
	public interface ICommandCleanTubes : ICommand
	{
		//----------------------------------
		//   VialNumber
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the number of vial to clean tubes in.
		/// If the instruction does not indicate vial number, then it should apply to the vial specified
		/// by Position of ActionParameters.
		/// Vial 0 means default vial.
		/// If both vial number and position are 0, the action applies to the inlet vial. 
		/// </summary>
		int VialNumber { get; set; }
	}
}
