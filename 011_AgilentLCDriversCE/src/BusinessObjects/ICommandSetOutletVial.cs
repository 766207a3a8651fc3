using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating setting outlet vial command.
	/// </summary>
	public interface ICommandSetOutletVial : ICommand
	{
		//----------------------------------
		//   VialNumber
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the number of vial to be outlet vial.
		/// </summary>
		int VialNumber { get; set; }
	}
}
