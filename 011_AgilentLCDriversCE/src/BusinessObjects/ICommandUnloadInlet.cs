using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating unload inlet command.
	/// </summary>
	public interface ICommandUnloadInlet : ICommand
	{
	}
}
