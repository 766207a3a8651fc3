/*
 * Wires the UID module into the dashboard command sink. The base action list is passed through
 * unchanged. The two factory overrides return UID subclasses, whose CreateDeviceAction builds the
 * UID control-UI item and the UID method-UI item.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;


namespace Agilent.LCDrivers.Dashboard.UID
{
   public class UIDDeviceActions : PlugInCommandSink
   {
       /// <summary>
       /// Returns the base list as it is, so this adds no actions.
       /// </summary>
       protected override List<MenuItemModel> GetDeviceActions()
       {
         return base.GetDeviceActions();
       }

        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
       {
           return new ShowUidControlUi();
       }

        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
       {
           return new ShowUidMethodUi();
       }

   }

    /// <summary>
    /// This method action only chooses which item is created; the rest of its behaviour comes from
    /// the base class.
    /// </summary>
    public class ShowUidMethodUi : ShowMethodDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new RapidControl.UID.ShowUIDMethodUIInternallyItem();
        }
    }

    public class ShowUidControlUi : ShowControlUIDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new RapidControl.UID.Actions.ControlUIItem();
        }
    }

}
