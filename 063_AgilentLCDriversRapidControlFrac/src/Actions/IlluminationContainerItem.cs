/*
 * Groups the illumination on and off action items under one parent entry by handing their types to
 * the base class through GetSubTypeList. The parent itself reports no check style and no status
 * dependence, so enabling is left to each child item.
 */
using System;
using System.Collections.Generic;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    public class IlluminationContainerItem : ContainerItemBase
    {
        protected override List<Type> GetSubTypeList()
        {
            // The on item comes first and the off item second, and each child enables itself only
            // in the opposite lamp state.
            return new List<Type>() { typeof(SwitchIlluminationOnItem), typeof(SwitchIlluminationOffItem) };
        }

        public override string Description
        {
            get
            {
                return Resources.DriverResources.String_Item_IlluminationContainerDescription;
            }
        }

        public override bool IsCheckStyleItem
        {
            get
            {
                return false;
            }
        }

        public override bool IsStatusUpdateRequired
        {
            get
            {
                return false;
            }
        }

        public override string Name
        {
            get
            {
                return Resources.DriverResources.String_Item_IlluminationContainerName;
            }
        }
    }
}
