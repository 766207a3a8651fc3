using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating setting replenish vial command.
	/// </summary>
	public interface ICommandSetReplenishVial : ICommand
	{
		//----------------------------------
		//   VialNumber
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the number of vial to be used for CE replenishment.
		/// </summary>
		int VialNumber { get; set; }
	}
}
