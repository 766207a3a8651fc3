/*
 * Control UI action that the command sink creates through CreateShowControlUIDeviceAction. It only
 * supplies a ControlUIItem and leaves everything else to ShowControlUIDeviceAction.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    public class ShowTCCControlUi : ShowControlUIDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new ControlUIItem();
        }
    }
}
