using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    /// <summary>
    /// The container for items to move the needle
    /// </summary>
    public class MoveNeedleContainerItem : ContainerItemBase
    {
        #region ContainerItemBase implementation

        /// <summary>
        /// Function to handle the Item
        /// </summary>
        /// <returns></returns>
        protected override List<System.Type> GetSubTypeList()
        {
            // The list order sets the order of the sub-items: home, uppermost, delay sensor,
            // transport.
            List<System.Type> retList = new List<Type>();

            retList.Add(typeof(MoveNeedleHomeItem));
            retList.Add(typeof(MoveNeedleUppermostPositionItem));
            retList.Add(typeof(MoveNeedleDelaySensorItem));
            retList.Add(typeof(MoveNeedleTransportPositionItem));

            return retList;
        }

        /// <summary>
        /// Returns Description of the control -|Tag|-
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_MoveNeedleContainerDescription; }
        }

        /// <summary>
        /// Returns false as not a Check Style Item -|Tag|-
        /// </summary>
        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        /// <summary>
        /// Returns false as no update required -|Tag|-
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            // The container itself needs no status updates, since each sub-item tracks its own
            // enabled state.
            get { return false; }
        }

        /// <summary>
        /// Returns Name of the control -|Tag|-
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_Item_MoveNeedleContainerName; }
        }

        #endregion //#endregion ContainerItemBase implementation
    }
}
