using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	/// <summary>
	/// Provides methods, properties and events of the PreviousPositionType ICommand.
	/// </summary>
	public interface ICommandPreviousPositionType : ICommand
    {
    }
}
