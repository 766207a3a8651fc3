namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CommandFastCompositionChangeType
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandFastCompositionChangeType : ICommand
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is Fast Composition Change on.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is Fast Composition Change on; otherwise, <c>false</c>.
        /// </value>
        bool FastCompositionChangeOn { get; set; }
    }
}
