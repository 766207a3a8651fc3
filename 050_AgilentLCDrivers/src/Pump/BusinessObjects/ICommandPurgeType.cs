namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CommandPurgeType
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandPurgeType : ICommand
    {
        /// <summary>
        /// Gets or sets a value indicating whether the purge is on.
        /// </summary>
        /// <value><c>true</c> if purge is on; otherwise, <c>false</c>.</value>
        bool PurgeOn { get; set; }
    }
}
