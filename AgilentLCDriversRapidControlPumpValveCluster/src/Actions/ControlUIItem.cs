using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Provides the control UI item for the pump valve cluster.
    /// </summary>
    public class ControlUIItem : ControlUIBaseItem
    {
        /// <summary>
        /// Each call builds a new dialog instance.
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            return new ControlUI();
        }
    }
}
