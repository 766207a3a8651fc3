/*
 * Groups the thermostat on and off actions under one container item. GetSubTypeList gives the base
 * class the two child types, and this class supplies only the container's name, description and
 * display flags.
 */
using Agilent.LCDrivers.RapidControl.ColumnComp.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.RapidControl.ColumnComp.Actions
{
    public class ThermostatContainerItem : ContainerItemBase
    {
        protected override List<Type> GetSubTypeList()
        {
            // Lists the on item before the off item.
            return new List<Type> { typeof(SwitchThermostatOnItem), typeof(SwitchThermostatOffItem) };
        }

        #region IUITaskSubItem
        public override string Description
        {
            get
            {
                return DriverResources.String_Item_ThermoststatContainerDescription;
            }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override bool IsStatusUpdateRequired
        {
            // The container reads no device state itself, unlike its two children, which request
            // status updates.
            get { return false; }
        }

        public override string Name
        {
            get
            {
                return DriverResources.String_Item_ThermoststatContainerName;
            }
        }

        #endregion
    }
}
