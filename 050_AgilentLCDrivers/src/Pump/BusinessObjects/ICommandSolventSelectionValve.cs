namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CommandSolventSelectionValve
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandSolventSelectionValve : ICommand
    {
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>The channel.</value>
        ChannelType Channel { get; set; }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>The position.</value>
        SelectedSolventChannelEnum Position { get; set; }
    }
}
