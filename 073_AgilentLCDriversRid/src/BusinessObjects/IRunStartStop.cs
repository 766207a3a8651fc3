using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// RunStartStopGen
    /// </summary>
    public interface IRunStartStop : IDiagPart
    {
        #region Public interface
        /// <summary>
        /// Gets or sets the field Refractive Index Signal.
        /// </summary>
        /// <value>The RISignal.</value>
        double RISignal
        {
            get;
            set;
        }
        /// <summary>
        /// Gets RISignal in IQuantity property.
        /// </summary>
        string RISignal_Unit
        {
            get;
        }
        /// <summary>
        /// Gets RISignal in IQuantity property.
        /// </summary>
        string RISignal_FormatString
        {
            get;
        }
        /// <summary>
        /// Gets RISignal in IQuantity property.
        /// </summary>
        string RISignal_InputMask
        {
            get;
        }
        #endregion
    }
}
