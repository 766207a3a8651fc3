namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IFastCompositionChange
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IConfigPart" />
    public interface IFastCompositionChange : IConfigPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault
    {
        /// <summary>
        /// Gets or sets a value indicating whether [fast composition change enabled].
        /// </summary>
        /// <value><c>true</c> if [fast composition change enabled]; otherwise, <c>false</c>.</value>
        bool FastCompositionChangeEnabled { get; set; }

        /// <summary>
        /// Gets or sets the flush time for the fast composition change.
        /// </summary>
        /// <value>The flush time.</value>
        double FlushTime { get; set; }

        /// <summary>
        /// Gets the flush time for the fast composition change format string.
        /// </summary>
        /// <value>The flush time format string.</value>
        string FlushTime_FormatString { get; }

        /// <summary>
        /// Gets the flush time for the fast composition change input mask.
        /// </summary>
        /// <value>The flush time input mask.</value>
        string FlushTime_InputMask { get; }

        /// <summary>
        /// Gets the flush time for the fast composition change unit.
        /// </summary>
        /// <value>The flush time unit.</value>
        string FlushTime_Unit { get; }

        /// <summary>
        /// Gets or sets the conditioning time for the fast composition change.
        /// </summary>
        /// <value>The conditioning time.</value>
        double CondTime { get; set; }

        /// <summary>
        /// Gets the conditioning time for the fast composition change format string.
        /// </summary>
        /// <value>The conditioning time format string.</value>
        string CondTime_FormatString { get; }

        /// <summary>
        /// Gets the conditioning time for the fast composition change input mask.
        /// </summary>
        /// <value>The conditioning time input mask.</value>
        string CondTime_InputMask { get; }

        /// <summary>
        /// Gets the conditioning time for the fast composition change unit.
        /// </summary>
        /// <value>The conditioning time unit.</value>
        string CondTime_Unit { get; }
    }
}
