/*
 * Gathers seven action item types under one container item, returning them from GetSubTypeList in
 * a fixed order, and takes its name and description from the driver resources.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.CE.Resources;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    public class ReplenishContainerItem : RCDriverBase.UIControls.Base.ContainerItemBase
    {
        #region Protected functions

        /// <summary>
        /// Gets the set of the sub-types for this group item
        /// </summary>
        protected override List<System.Type> GetSubTypeList()
        {
            // A new list is built on each call, so a caller that changes the returned list does
            // not affect later calls.
            List<System.Type> typeList = new List<System.Type>();

            // The order of these Add calls is the order in which the types are returned.
            typeList.Add(typeof(ChangeBottlesItem));
            typeList.Add(typeof(CleanTubesItem));
            typeList.Add(typeof(RefillVialItem));
            typeList.Add(typeof(FillVialItem));
            typeList.Add(typeof(EmptyVialActionItem));
            typeList.Add(typeof(SetReplenishItem));
            typeList.Add(typeof(UnloadReplenishItem));
            return typeList;
        }

        #endregion


        public override string Description
        {
            get { return DriverResources.String_Item_ReplenishContainerDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override bool IsStatusUpdateRequired
        {
            // Returns false, unlike RefillVialItem, EmptyVialActionItem and UnloadReplenishItem,
            // which each return true.
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_ReplenishContainerName; }
        }


    }
}
