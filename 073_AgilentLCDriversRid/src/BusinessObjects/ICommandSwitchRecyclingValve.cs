using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Switch The Recycle Valve
    /// </summary>
    public interface ICommandSwitchRecyclingValve : ICommand
    {
        #region Public interface

        /// <summary>
        /// Gets or sets the field Valve position during analysis.
        /// </summary>
        /// <value>The SwitchModeEnum.</value>
        ValveSwitchModeEnum SwitchMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the field RecycleTime.
        /// </summary>
        /// <value>The RecycleTime.</value>
        double RecycleTime
        {
            get;
            set;
        }

        /// <summary>
        /// False means no recycle time has been set.
        /// </summary>
        bool RecycleTimeSpecified { get; }

        #endregion
    }
}
