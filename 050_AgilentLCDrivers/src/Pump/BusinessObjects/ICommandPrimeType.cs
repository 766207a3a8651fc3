namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface PrimeType
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandPrimeType : ICommand
    {
        /// <summary>
        /// Gets or sets a value indicating whether [prime on].
        /// </summary>
        /// <value><c>true</c> if [prime on]; otherwise, <c>false</c>.</value>
        bool PrimeOn { get; set; }
    }
}
