using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Change the diode polarity.
    /// </summary>
    public interface ITTChangePolarity : ITimetableEntry
    {
        #region Public interface

        /// <summary>
        /// Gets or sets the field Diode polarity.
        /// </summary>
        /// <value>The Polarity.</value>
        int Polarity
        {
            get;
            set;
        }

        #endregion
    }
}
