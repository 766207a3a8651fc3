namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CommandConditioningType
    /// </summary>
    /// <seealso cref="ICommand" />
    public interface ICommandConditioningType : ICommand
    {
        /// <summary>
        /// Gets or sets a value indicating whether [conditioning on].
        /// </summary>
        /// <value><c>true</c> if [conditioning on]; otherwise, <c>false</c>.</value>
        bool ConditioningOn { get; set; }
    }
}
