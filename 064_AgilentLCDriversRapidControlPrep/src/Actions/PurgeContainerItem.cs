using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster.Actions
{
    /// <summary>
    /// The item class for Container item with Purge
    /// </summary>
    public class PurgeContainerItem : ContainerItemBase
    {
        #region Override_Properties

        /// <summary>
        /// Gets the subitem list for this container item.
        /// </summary>
        /// <returns></returns>
        protected override List<Type> GetSubTypeList()
        {
            // The order of this list sets the order of the sub-items: purge on first, then purge
            // off.
            return new List<Type> { typeof(SwitchPurgeOnItem), typeof(SwitchPurgeOffItem) };
        }

        /// <summary>
        /// Gets the description of an item.
        /// </summary>
        public override string Description
        {
            // Comes from the localized driver resources, so it follows the UI language.
            get { return DriverResources.String_Item_PurgeContainerDescription; }
        }

        /// <summary>
        /// Gets value indicating whether an ActionItem specifies a closed check box.
        /// </summary>
        public override bool IsCheckStyleItem
        {
            // False because this is a grouping item, not an action the user switches with a check
            // box.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether an ActionItem should reflect updated status.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            // The container holds no state of its own, so status updates are left to its
            // sub-items.
            get { return false; }
        }

        /// <summary>
        /// Gets the name of the item.
        /// </summary>
        public override string Name
        {
            // Localized display name of the purge group.
            get { return DriverResources.String_Item_PurgeContainerName; }
        }

        #endregion        
    }
}
