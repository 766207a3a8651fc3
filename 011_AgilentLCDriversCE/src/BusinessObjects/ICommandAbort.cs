using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating abort command.
	/// </summary>
	public interface ICommandAbort : ICommand
	{
	}
}
