/*
 * Groups the switch actions that start and stop extended purging under one container entry, with
 * name and description taken from the driver's resource strings. ContainerItemBase receives the
 * two child types through GetSubTypeList.
 */
namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    using System;
    using System.Collections.Generic;

    using Agilent.LCDrivers.ApplicationCustomization;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
    using Agilent.LCDrivers.RapidControl.Resources;

    public class PurgeContainerItem : ContainerItemBase
    {
        #region Class Overrides

        /// <summary>
        /// Returns a list of types represnting subitems
        /// </summary>
        /// <returns></returns>
        protected override List<Type> GetSubTypeList()
        {
            List<Type> retVal = new List<Type>();

            // On comes before Off; the prep purge valve item is not part of this list.
            retVal.Add(typeof(SwitchPurgeOnItem));
            retVal.Add(typeof(SwitchPurgeOffItem));

            return retVal;
        }

        #endregion


        #region Implemented Properties

        public override string Description
        {
            get { return DriverResources.String_Item_PurgeContainerDescription; }
        } // Description

        public override bool IsCheckStyleItem
        {
            get { return false; }
        } // IsCheckStyleItem

        /// <summary>
        /// The container is static; only its child items track IsExtendedPurgingExecuting and the
        /// connection to enable themselves.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        } // IsStatusUpdateRequired

        public override string Name
        {
            get { return DriverResources.String_Item_PurgeContainerName; }
        } // Name

        #endregion

    } // PurgeContainerItem
}
