namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Interface EntryType
    /// </summary>
    public interface IEntryType
    {
        /// <summary>
        /// Gets the time [min].
        /// </summary>
        /// <value>The time in [min].</value>
        double Time { get; }

        /// <summary>
        /// Gets the percentage b.
        /// </summary>
        /// <value>The percentage b.</value>
        double Percentage_B { get; }

        /// <summary>
        /// Gets the percentage c.
        /// </summary>
        /// <value>The percentage c.</value>
        double Percentage_C { get; }

        /// <summary>
        /// Gets the percentage d.
        /// </summary>
        /// <value>The percentage d.</value>
        double Percentage_D { get; }
    }
}
