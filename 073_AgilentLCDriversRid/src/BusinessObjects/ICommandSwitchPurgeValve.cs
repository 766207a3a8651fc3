using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Switch The Purge Valve
    /// </summary>
    public interface ICommandSwitchPurgeValve : ICommand
    {
        #region Public interface

        /// <summary>
        /// Gets or sets the field Valve position during analysis.
        /// </summary>
        /// <value>The SwitchMode.</value>
        ValveSwitchModeEnum SwitchMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the field PurgeTime.
        /// </summary>
        /// <value>The PurgeTime.</value>
        double PurgeTime
        {
            get;
            set;
        }

        /// <summary>
        /// False means no purge time has been set.
        /// </summary>
        bool PurgeTimeSpecified { get; }

        #endregion
    }
}
