using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating unload replenish command.
	/// </summary>
	public interface ICommandUnloadReplenish : ICommand
	{
	}
}
