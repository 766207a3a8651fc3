using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating unload outlet command.
	/// </summary>
	public interface ICommandUnloadOutlet : ICommand
	{
	}
}
