/*
 * Method UI action that the command sink creates through CreateShowMethodUIDeviceAction. It only
 * supplies a ShowPumpValveClusterMethodUIInternallyItem and leaves everything else to its base
 * class.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.PumpValveCluster;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    public class ShowTCCMethodUi : ShowMethodDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new ShowPumpValveClusterMethodUIInternallyItem();
        }
    }
}
