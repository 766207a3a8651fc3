namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CommandCapNanoPurgeChannelType
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandCapNanoPurgeChannelType : ICommand
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ICommandCapNanoPurgeChannelType"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets the flow.
        /// </summary>
        /// <value>The flow.</value>
        double Flow { get; set; }

        /// <summary>
        /// Gets or sets the flow display value.
        /// </summary>
        /// <value>The flow display value.</value>
        double Flow_DisplayValue { get; set; }

        /// <summary>
        /// Gets the flow format string.
        /// </summary>
        /// <value>The flow format string.</value>
        string Flow_FormatString { get; }

        /// <summary>
        /// Gets the flow input mask.
        /// </summary>
        /// <value>The flow input mask.</value>
        string Flow_InputMask { get; }

        /// <summary>
        /// Gets the flow unit.
        /// </summary>
        /// <value>The flow unit.</value>
        string Flow_Unit { get; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        double Duration { get; set; }

        /// <summary>
        /// Gets the duration format string.
        /// </summary>
        /// <value>The duration format string.</value>
        string Duration_FormatString { get; }

        /// <summary>
        /// Gets the duration input mask.
        /// </summary>
        /// <value>The duration input mask.</value>
        string Duration_InputMask { get; }

        /// <summary>
        /// Gets the duration unit.
        /// </summary>
        /// <value>The duration unit.</value>
        string Duration_Unit { get; }
    }
}
