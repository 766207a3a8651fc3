namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CommandSwitchType
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandSwitchType : ICommand
    {
        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        PumpSwitchType State { get; set; }
    }
}
