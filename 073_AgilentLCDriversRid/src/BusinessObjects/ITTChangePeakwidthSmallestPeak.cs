using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Change Peak Width to Smallest Peak
    /// </summary>
    public interface ITTChangePeakwidthSmallestPeak : ITimetableEntry
    {
        #region Public interface

        /// <summary>
        /// Gets or sets the field Peakwidth.
        /// </summary>
        /// <value>The Peakwidth.</value>
        int Peakwidth
        {
            // Set from the timetable item, within the LowerLimit and UpperLimit peakwidth range.
            get;
            set;
        }

        #endregion
    }
}
