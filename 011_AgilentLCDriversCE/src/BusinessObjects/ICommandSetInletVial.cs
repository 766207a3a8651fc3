using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating setting inlet vial command.
	/// </summary>
	public interface ICommandSetInletVial : ICommand
	{
		//----------------------------------
		//   VialNumber
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the number of vial to be inlet vial.
		/// </summary>
		int VialNumber { get; set; }
	}
}
