using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating get vial to front command.
	/// </summary>
	public interface ICommandGetVialToFront : ICommand
	{
		//----------------------------------
		//   VialNumber
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the number of vial going to be get.
		/// </summary>
		int VialNumber { get; set; }
	}
}
