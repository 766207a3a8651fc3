namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CommandPrepPurgeOnOffType
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandPrepPurgingOnOffParametersType : ICommand
    {
        /// <summary>
        /// Gets or sets a value indicating whether the prep purge is on.
        /// </summary>
        /// <value><c>true</c> if prep purge is on; otherwise, <c>false</c>.</value>
        bool PurgeOn { get; set; }
    }
}
