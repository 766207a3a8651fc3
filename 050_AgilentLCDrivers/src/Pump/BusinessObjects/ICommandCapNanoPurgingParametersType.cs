namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CommandCapNanoPurgingParametersType
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandCapNanoPurgingParametersType : ICommand
    {
        /// <summary>
        /// Gets the channel a1.
        /// </summary>
        /// <value>The channel a1.</value>
        CommandCapNanoPurgeChannelType ChannelA1 { get; }

        /// <summary>
        /// Gets the channel a2.
        /// </summary>
        /// <value>The channel a2.</value>
        CommandCapNanoPurgeChannelType ChannelA2 { get; }

        /// <summary>
        /// Gets the channel b1.
        /// </summary>
        /// <value>The channel b1.</value>
        CommandCapNanoPurgeChannelType ChannelB1 { get; }

        /// <summary>
        /// Gets the channel b2.
        /// </summary>
        /// <value>The channel b2.</value>
        CommandCapNanoPurgeChannelType ChannelB2 { get; }

        /// <summary>
        /// Gets the pump.
        /// </summary>
        /// <value>The pump.</value>
        CommandCapNanoPurgeChannelType Pump { get; }
    }
}
