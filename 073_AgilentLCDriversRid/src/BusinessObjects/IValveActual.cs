using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Valve
    /// </summary>
    public interface IValveActual : IStatusPart
    {
        #region Public interface

        /// <summary>
        /// Gets or sets the field Valve's current state.
        /// </summary>
        /// <value>The IsValveOpen.</value>
        bool IsValveOpen
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the field Time the Valve has been At Purge.
        /// </summary>
        /// <value>The ValveOpenTime.</value>
        double ValveOpenTime
        {
            // Elapsed time at purge, meaningful while the valve is open.
            get;
            set;
        }


        /// <summary>
        /// Gets ValveOpenTime in IElapsedTimeValue property.
        /// </summary>
        string ValveOpenTime_Unit
        {
            get;
        }
        /// <summary>
        /// Gets ValveOpenTime in IElapsedTimeValue property.
        /// </summary>
        string ValveOpenTime_FormatString
        {
            get;
        }
        /// <summary>
        /// Gets ValveOpenTime in IElapsedTimeValue property.
        /// </summary>
        string ValveOpenTime_InputMask
        {
            get;
        }

        #endregion
    }
}
