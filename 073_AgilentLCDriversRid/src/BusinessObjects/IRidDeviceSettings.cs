using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// RidDeviceSettingsGen (Async)
    /// </summary>
    public interface IRidDeviceSettings : ILCDeviceSettings
    {
        #region Public interface

        /// <summary>
        /// Gets or sets the field Turn On Heater.
        /// </summary>
        /// <value>The AtPowerOn_TurnOnHeater.</value>
        bool AtPowerOn_TurnOnHeater
        {
            // Controls whether the heater turns on when the device is powered on.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the field Select the channel associated with the RI Optional Output for recording.
        /// </summary>
        /// <value>The Output1.</value>
        AnalogOutputRangeEnum Output1
        {
            // Chooses what the optional output records, using the analog output range values.
            get;
            set;
        }

        #endregion
    }
}
