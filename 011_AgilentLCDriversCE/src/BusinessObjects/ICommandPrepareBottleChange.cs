using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating prepare bottle change command.
	/// </summary>
	public interface ICommandPrepareBottleChange : ICommand
	{
	}
}
