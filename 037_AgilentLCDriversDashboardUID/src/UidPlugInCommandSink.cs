/*
 * Supplies the device actions that open the control and method user interfaces. The command sink
 * overrides two factory methods to return the two action types. Each action type in turn creates
 * its item: ControlUIItem for control and ShowUIDMethodUIInternallyItem for method.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

namespace Agilent.LCDrivers.Dashboard.UID
{
    using global::Agilent.LCDrivers.RapidControl.UID;
    using global::Agilent.LCDrivers.RapidControl.UID.Actions;

    using global::Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

    class UidPlugInCommandSink : PlugInCommandSink
    {
        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            return new ShowVwdControlUi();
        }

        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
        {
            return new ShowVwdMethodUi();
        }
    }

    public class ShowVwdMethodUi : ShowMethodDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new ShowUIDMethodUIInternallyItem();
        }
    }

    public class ShowVwdControlUi : ShowControlUIDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new ControlUIItem();
        }
    }
}
