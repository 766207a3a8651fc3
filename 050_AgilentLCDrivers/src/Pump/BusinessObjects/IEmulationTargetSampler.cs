namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IEmulationTargetSampler
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IConfigPart" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits" />
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    /// <seealso cref="System.ComponentModel.IDataErrorInfo" />
    public interface IEmulationTargetSampler : IConfigPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault
    {
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        string Type { get; set; }

        /// <summary>
        /// Gets or sets the syringe.
        /// </summary>
        /// <value>The syringe.</value>
        double Syringe { get; set; }

        /// <summary>
        /// Gets or sets the seat.
        /// </summary>
        /// <value>The seat.</value>
        double Seat { get; set; }

        /// <summary>
        /// Gets the syringe format string.
        /// </summary>
        /// <value>The syringe format string.</value>
        string Syringe_FormatString { get; }

        /// <summary>
        /// Gets the syringe input mask.
        /// </summary>
        /// <value>The syringe input mask.</value>
        string Syringe_InputMask { get; }

        /// <summary>
        /// Gets the syringe unit.
        /// </summary>
        /// <value>The syringe unit.</value>
        string Syringe_Unit { get; }

        /// <summary>
        /// Gets the seat format string.
        /// </summary>
        /// <value>The seat format string.</value>
        string Seat_FormatString { get; }

        /// <summary>
        /// Gets the seat input mask.
        /// </summary>
        /// <value>The seat input mask.</value>
        string Seat_InputMask { get; }

        /// <summary>
        /// Gets the seat unit.
        /// </summary>
        /// <value>The seat unit.</value>
        string Seat_Unit { get; }
    }
}
