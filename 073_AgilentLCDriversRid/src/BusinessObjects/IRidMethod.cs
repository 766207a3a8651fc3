using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// RidMethodGen (Async)
    /// </summary>
    public interface IRidMethod : ILCMethod
    {
        #region Public interface

        /// <summary>
        /// Gets or sets the field Delay.
        /// </summary>
        /// <value>The Delay.</value>
        double Delay
        {
            // Delay is a time value; its unit and formats come from the Delay_ members below.
            get;
            set;
        }

        /// <summary>
        /// Gets the field Analog Output.
        /// </summary>
        /// <value>The AnalogOutput.</value>
        IAnalogOutput AnalogOutput
        {
            get;
        }

        /// <summary>
        /// Gets or sets the field Peakwidth.
        /// </summary>
        /// <value>The Peakwidth.</value>
        int Peakwidth
        {
            // Starting peakwidth; timetable entries can change it during the run.
            get;
            set;
        }

        /// <summary>
        /// Gets the field Optical Unit Temperature.
        /// </summary>
        /// <value>The OpticalUnitTemperature.</value>
        ITemperatureControl OpticalUnitTemperature
        {
            get;
        }

        /// <summary>
        /// Gets or sets the field Polarity.
        /// </summary>
        /// <value>The Polarity.</value>
        int Polarity
        {
            // Held as an int here; ITTChangePolarity uses the same type for timetable changes.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the field Auto Zero During Analysis.
        /// </summary>
        /// <value>The AutoZeroDuringAnalysis.</value>
        bool AutoZeroDuringAnalysis
        {
            // Turns automatic zeroing on or off during analysis.
            get;
            set;
        }

        /// <summary>
        /// Gets the field Auto Purge During Analysis.
        /// </summary>
        /// <value>The AutoPurgeDuringAnalysis.</value>
        IAutoPurgeDuringAnalysis AutoPurgeDuringAnalysis
        {
            // Purge settings are a separate method part.
            get;
        }

        /// <summary>
        /// Gets or sets the field Auto Recycle After Analysis.
        /// </summary>
        /// <value>The AutoRecycleAfterAnalysis.</value>
        bool AutoRecycleAfterAnalysis
        {
            // Turns automatic recycling on or off after the analysis.
            get;
            set;
        }

        /// <summary>
        /// Gets Delay in ITimeValue property.
        /// </summary>
        string Delay_Unit
        {
            // Display metadata for Delay.
            get;
        }
        /// <summary>
        /// Gets Delay in ITimeValue property.
        /// </summary>
        string Delay_FormatString
        {
            get;
        }
        /// <summary>
        /// Gets Delay in ITimeValue property.
        /// </summary>
        string Delay_InputMask
        {
            get;
        }

        #endregion
    }
}
