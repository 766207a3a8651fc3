using System;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Rid.Actions
{
    /// <summary>
    /// Action to open the device control window.
    /// </summary>
    public class ControlUIItem : ControlUIBaseItem
    {
        /// <summary>
        /// Get an instance of the control for the control item
        /// </summary>
        /// <returns>An instance of an object derived from ActionUIBase</returns>
        protected override ActionUIBase GetControl()
        {
            // A new ControlUI is created on every call, so each open of the window gets a fresh
            // control rather than a shared instance.
            return new ControlUI();
        }
    }
}
