using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// CommandSwitchHeater
    /// </summary>
    public interface ICommandSwitchHeater : ICommand
    {
        #region Public interface

        /// <summary>
        /// Gets or sets the field Switch the heater on/off.
        /// </summary>
        /// <value>The SwitchOn.</value>
        bool SwitchOn
        {
            // True switches the heater on, false switches it off.
            get;
            set;
        }

        #endregion
    }
}
