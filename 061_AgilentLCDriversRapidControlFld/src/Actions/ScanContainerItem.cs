/*
 * Groups the scan start and scan abort actions under one container entry by handing the base class
 * the item types it should hold.
 */
using Agilent.LCDrivers.RapidControl.Fld.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.RapidControl.Fld.Actions
{
    public class ScanContainerItem : ContainerItemBase
    {
        #region ContainerItemBase implementation

        /// <summary>
        /// Only one of the two can be enabled at a time: Take3DScanActionItem is disabled while
        /// IsScanRunning is set, and AbortScanActionItem is disabled while it is not.
        /// </summary>
        protected override List<Type> GetSubTypeList()
        {
            List<Type> subTypes = new List<Type>();

            subTypes.Add(typeof(Take3DScanActionItem));
            subTypes.Add(typeof(AbortScanActionItem));

            return subTypes;
        }

        #endregion

        #region ItemBase implementation
        public override string Description
        {
            get { return DriverResources.String_Item_ScanContainerDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_ScanContainerName; }
        }


        /// <summary>
        /// The container sends no command itself, so no status refresh is requested.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        }

        #endregion ItemBase implementation
    }
}
