using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	/// <summary>
	/// Provides methods, properties and events of the NextPositionType ICommand.
	/// </summary>
	public interface ICommandNextPositionType : ICommand
    {
    }
}
