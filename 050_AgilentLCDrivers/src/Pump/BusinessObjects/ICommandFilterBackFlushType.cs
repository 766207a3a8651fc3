namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CommandFilterBackFlushType
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandFilterBackFlushType : ICommand
    {
        /// <summary>
        /// Gets or sets a value indicating whether [filter back flush on].
        /// </summary>
        /// <value><c>true</c> if [filter back flush on]; otherwise, <c>false</c>.</value>
        bool FilterBackFlushOn { get; set; }
    }
}
