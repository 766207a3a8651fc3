using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// A timed valve position change. Position applies only when PositionSpecified is true; for
    /// Increase or Decrease the step moves relative to the current position.
    /// </summary>
    public interface ITTChangePosition : ITimetableEntry
    {
        #region Properties

        /// <summary>
        /// Gets or sets the PositionSwitchMode.
        /// </summary>
        SwitchPositionEnum PositionSwitchMode { set; get; }

        /// <summary>
        /// Gets or sets the Position.
        /// </summary>
        int Position { set; get; }

        /// <summary>
        /// Gets if Position is Specified
        /// </summary>
        bool PositionSpecified { get; }
        #endregion Properties
    }
}
