using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Resources;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    /// <summary>
    /// Groups the purge-on and purge-off actions under one container entry. It is neither a
    /// check-style item nor one that needs status updates.
    /// </summary>
    public class CapNanoPurgeContainerItem : ContainerItemBase
    {
        #region Constructor

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Get sub item type list
        /// </summary>
        /// <returns>Sub item type list</returns>
        protected override List<Type> GetSubTypeList()
        {
            List<Type> typeList = new List<Type>();

            // The on item is added before the off item, and the base class gets the sub-items in
            // this list order.
            typeList.Add(typeof(SwitchCapNanoPurgeOnItem));
            typeList.Add(typeof(SwitchCapNanoPurgeOffItem));

            return typeList;
        }

        #endregion

        #region IContainerItemBase Members

        /// <summary>
        /// Container item description
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_CapNanoPurgeContainerDescription; }
        }

        /// <summary>
        /// Container item check style
        /// </summary>
        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        /// <summary>
        /// Container item status update
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        }

        /// <summary>
        /// Container item name
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_Item_CapNanoPurgeContainerName; }
        }

        #endregion
    }
}
