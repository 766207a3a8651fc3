using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// TemperatureControlGen
    /// </summary>
    public interface ITemperatureControl : IMethodPart
    {
        #region Public interface

        /// <summary>
        /// Gets or sets the field Mode of operation of the optical unit temperature control.
        /// </summary>
        /// <value>The TemperatureControlMode.</value>
        RidTemperatureControlModeEnum TemperatureControlMode
        {
            // With NotControlled, the Temperature setpoint is not applied.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the field Set point for the temperature of the optical unit.
        /// </summary>
        /// <value>The Temperature.</value>
        double Temperature
        {
            get;
            set;
        }

        /// <summary>
        /// False means no setpoint has been stored.
        /// </summary>
        bool TemperatureSpecified { get; }


        /// <summary>
        /// Gets Temperature in IAbsoluteTemperatureWithLimits property.
        /// </summary>
        string Temperature_Unit
        {
            // Display metadata for Temperature.
            get;
        }
        /// <summary>
        /// Gets Temperature in IAbsoluteTemperatureWithLimits property.
        /// </summary>
        string Temperature_FormatString
        {
            get;
        }
        /// <summary>
        /// Gets Temperature in IAbsoluteTemperatureWithLimits property.
        /// </summary>
        string Temperature_InputMask
        {
            get;
        }

        #endregion
    }
}
