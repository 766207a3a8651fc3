namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CommandCapNanoPurgeType
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandCapNanoPurgeType : ICommand
    {
        /// <summary>
        /// Gets or sets a value indicating whether [cap nano purge on].
        /// </summary>
        /// <value><c>true</c> if [cap nano purge on]; otherwise, <c>false</c>.</value>
        bool CapNanoPurgeOn { get; set; }
    }
}
