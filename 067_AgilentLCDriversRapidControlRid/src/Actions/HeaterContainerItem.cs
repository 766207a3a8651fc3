using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.Rid.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Rid.Actions
{
    /// <summary>
    /// Provide on and off buttons for heater
    /// </summary>
    public class HeaterContainerItem : ContainerItemBase
    {
        /// <summary>
        /// Classes to appear in the context menu
        /// </summary>
        /// <returns></returns>
        protected override List<System.Type> GetSubTypeList()
        {
            // Order here sets menu order: the on action is listed before the off action.
            List<Type> SubItems = new List<Type>();
            SubItems.Add(typeof(SwitchHeaterOnItem));
            SubItems.Add(typeof(SwitchHeaterOffItem));
            return SubItems;
        }

        /// <summary>
        /// Text that appears at the top of the context menu for the item
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_HeaterContainerDescription; }
        }

        /// <summary>
        /// Can user toggle item in the user interface.
        /// </summary>
        public override bool IsCheckStyleItem
        {
            // A plain menu entry, not a toggle, because the heater state is shown by which sub
            // item is enabled.
            get { return false; }
        }

        /// <summary>
        /// Is status update validation required before executing the action
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            // The container sends no command itself, so it needs no status check; the sub items
            // each require one.
            get { return false; }
        }

        /// <summary>
        /// Name of the item displayed in the user interface
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_Item_HeaterContainerName; }
        }
    }
}
