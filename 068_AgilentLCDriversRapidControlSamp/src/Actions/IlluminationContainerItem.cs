/*
 * Groups the two illumination switch items under one explorer bar container, taking its name and
 * description from the driver resource strings. It needs no status updates and is not check-style,
 * so it holds no state of its own; whether a command can run is decided in each child item.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    /// <summary>
    /// Provides an explorer bar container item that can contain illumination switching commands.
    /// </summary>
    public class IlluminationContainerItem : ContainerItemBase
    {
        /// <summary>
        /// Lists the child item types in order, the switch-on item first and the switch-off item
        /// second.
        /// </summary>
        protected override List<Type> GetSubTypeList()
        {
            return new List<Type> {typeof (SwitchIlluminationOnItem), typeof (SwitchIlluminationOffItem)};
        }

        public override string Description
        {
            get { return DriverResources.String_Item_IlluminationContainerDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_IlluminationContainerName; }
        }
    }
}
