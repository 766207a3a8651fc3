using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    /// <summary>
    /// Function to handle the AL Control Panel
    /// </summary>
    public class ControlUIItem : ControlUIBaseItem
    {
        //----------------------------------------------------------------------
        // ControlUIBaseItem implementation
        #region ControlUIBaseItem implementation

        /// <summary>
        /// Returns the control that shall be displayed
        /// </summary>
        /// <returns></returns>
        protected override ActionUIBase GetControl()
        {
            // Each call builds a new control panel instance, so no UI state is kept on this item
            // between openings.
            return new ControlUI();
        }

        #endregion //#region ControlUIBaseItem implementation
    }
}
