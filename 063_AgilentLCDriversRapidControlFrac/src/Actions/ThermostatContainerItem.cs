/*
 * Groups the thermostat on and off action items under one parent entry by passing their types to
 * the base class through GetSubTypeList. The parent reports no check style and no status
 * dependence, so each child decides its own enabled state.
 */
using System;
using System.Collections.Generic;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    public class ThermostatContainerItem : ContainerItemBase
    {
        protected override List<Type> GetSubTypeList()
        {
            // The on item is listed before the off item, and each child is enabled only in the
            // opposite thermostat state.
            return new List<Type>() { typeof(SwitchThermostatOnItem), typeof(SwitchThermostatOffItem) };
        }

        public override string Description
        {
            get
            {
                return Resources.DriverResources.String_Item_ThermoststatContainerDescription;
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
                return Resources.DriverResources.String_Item_ThermoststatContainerName;
            }
        }
    }
}
