using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	/// <summary>
	/// Provides methods, properties and events of the SwitchPositionType ICommand.
	/// </summary>
	public interface ICommandSwitchPositionType : ICommand
    {
        /// <summary>
        /// Gets or sets the Valve Position.
        /// </summary>
        int Position { get; set; }
    }
}
