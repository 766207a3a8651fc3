/*
 * Groups the UV lamp on and off actions under one container item, with its name and description
 * taken from driver resources. The container itself asks for no status updates.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Dad.Resources;

namespace Agilent.LCDrivers.RapidControl.Dad.Actions
{
    public class UVLampContainerItem : ContainerItemBase
    {
        protected override  List<Type> GetSubTypeList()
        {
            // The list order puts the on item before the off item.
            List<Type> subtypes = new List<Type>();
            subtypes.Add(typeof(SwitchUVLampOnItem));
            subtypes.Add(typeof(SwitchUVLampOffItem));
            return subtypes;
        }

        #region IDriverItem Members
        public override string Description
        {
            get { return DriverResources.String_Item_UVLampContainerDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override bool IsStatusUpdateRequired
        {
            // Each sub-item returns true here itself, since each reacts to lamp, connection and
            // acquisition changes.
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_UVLampContainerName; }
        }
        #endregion
    }
}
