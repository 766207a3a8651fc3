/*
 * Groups the three power switch actions (on, off, standby) under one container entry whose name
 * and description come from the driver's resource strings. ContainerItemBase receives the child
 * action types through GetSubTypeList, and the container itself neither shows a check mark nor
 * needs status updates.
 */
namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    using System;
    using System.Collections.Generic;

    using Agilent.LCDrivers.ApplicationCustomization;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
    using Agilent.LCDrivers.RapidControl.Resources;

    public class PowerContainerItem : ContainerItemBase
    {
        #region Class Overrides

        /// <summary>
        /// Returns a list of types represnting subitems
        /// </summary>
        /// <returns></returns>
        protected override List<Type> GetSubTypeList()
        {
            // A new list is built on every call, so callers cannot alter a shared instance.
            List<Type> retVal = new List<Type>();

            // Types are added in the order On, Off, Standby; a new power action joins this
            // container only when its type is added here.
            retVal.Add(typeof(SwitchPowerOnItem));
            retVal.Add(typeof(SwitchPowerOffItem));
            retVal.Add(typeof(SwitchPowerStandbyItem));

            return retVal;
        }

        #endregion

        #region Implemented Properties

        public override string Description
        {
            get { return DriverResources.String_Item_PowerContainerDescription; }
        } // Description

        public override bool IsCheckStyleItem
        {
            get { return false; }
        } // IsCheckStyleItem

        /// <summary>
        /// Only the child switch items poll status (they return true here), since their enabled
        /// state follows PumpPower and the connection.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        } // IsStatusUpdateRequired

        public override string Name
        {
            get { return DriverResources.String_Item_PowerContainerName; }
        } // Name

        #endregion

    } // PowerContainerItem
}
