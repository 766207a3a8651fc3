/*
 * Defines six container items, each grouping related action items under one heading: cassette,
 * high voltage, outlet lifter, inlet lifter, pressure and tray. Each class overrides
 * GetSubTypeList to return the item types it holds. Each class takes its Name and Description from
 * the driver's resource strings. All six report false for both IsCheckStyleItem and
 * IsStatusUpdateRequired, so they differ only in their child types and texts.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    /// <summary>
    /// This class represents a container for a number of items that deal with setting up the cassettes, eg capillaries, voltage bottles, inlet/outlet pressure
    /// </summary>
    public class CassetteContainerItem : ContainerItemBase
    {
        /// <summary>
        /// A new list is built on each call, so a caller that changes the returned list does not
        /// affect later calls. The cassette container holds only ChangeCassetteItem.
        /// </summary>
        protected override List<Type> GetSubTypeList()
        {
            List<Type> decendents = new List<Type>();
            decendents.Add(typeof(ChangeCassetteItem));
            return decendents;
        }

        /// <summary>
        /// The text is read from the resource class on every access rather than stored in the item.
        /// </summary>
        public override string Description
        {
            get
            {
                return CE.Resources.DriverResources.String_Item_CassetteContainerDescription;
            }
        }

        /// <summary>
        /// False here, as in every container in this file; only the listed child items carry their
        /// own behaviour.
        /// </summary>
        public override bool IsCheckStyleItem
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// False for every container here, so status changes need not refresh the container itself.
        /// </summary>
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
                return CE.Resources.DriverResources.String_Item_CassetteContainerName;
            }
        }
    }

    /// <summary>
    /// This class represents a container for a number of items used to control the high voltage supply
    /// </summary>
    public class HVSystemContainerItem : ContainerItemBase
    {
        /// <summary>
        /// Holds only ApplyVoltageItem, with the same fresh-list-per-call pattern as the other
        /// containers.
        /// </summary>
        protected override List<Type> GetSubTypeList()
        {
            List<Type> decendents = new List<Type>();
            decendents.Add(typeof(ApplyVoltageItem));
            return decendents;
        }

        public override string Description
        {
            get
            {
                return CE.Resources.DriverResources.String_Item_HVSystemContainerDescription;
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
                return CE.Resources.DriverResources.String_Item_HVSystemContainerName;
            }
        }
    }

    /// <summary>
    /// This class represents a container for a number of items used to control the outlet lifter (load/unload/set)
    /// </summary>
    public class OutletLifterContainerItem : ContainerItemBase
    {
        /// <summary>
        /// Two items, SetOutletItem then UnloadOutletItem; the returned list keeps the order of the
        /// Add calls.
        /// </summary>
        protected override List<Type> GetSubTypeList()
        {
            List<Type> decendents = new List<Type>();
            decendents.Add(typeof(SetOutletItem));
            decendents.Add(typeof(UnloadOutletItem));
            return decendents;
        }

        public override string Description
        {
            get
            {
                return CE.Resources.DriverResources.String_Item_OutletLifterContainerDescription;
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
                return CE.Resources.DriverResources.String_Item_OutletLifterContainerName;
            }
        }
    }

    /// <summary>
    /// This class represents a container for a number of items used to control the inlet lifter (load/unload/set)
    /// </summary>
    public class InletLifterContainerItem : ContainerItemBase
    {
        /// <summary>
        /// Mirrors the outlet container: SetInletItem then UnloadInletItem, in Add order.
        /// </summary>
        protected override List<Type> GetSubTypeList()
        {
            List<Type> decendents = new List<Type>();
            decendents.Add(typeof(SetInletItem));
            decendents.Add(typeof(UnloadInletItem));
            return decendents;
        }

        public override string Description
        {
            get
            {
                // Uses Resources without the CE qualifier that the other containers write,
                // resolved through the enclosing namespace.
                return Resources.DriverResources.String_Item_InletLifterContainerDescription;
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
                return Resources.DriverResources.String_Item_InletLifterContainerName;
            }
        }
    }

    /// <summary>
    /// This class represents a container for a number of items used to control the pressure
    /// </summary>
    public class PressureContainerItem : ContainerItemBase
    {
        /// <summary>
        /// Three items in this order: ApplyPressureItem, ApplyHighPressureItem, FlushItem. Adding a
        /// pressure action here is enough to list it under this container.
        /// </summary>
        protected override List<Type> GetSubTypeList()
        {
            List<Type> decendents = new List<Type>();
            decendents.Add(typeof(ApplyPressureItem));
            decendents.Add(typeof(ApplyHighPressureItem));
            decendents.Add(typeof(FlushItem));
            return decendents;
        }

        public override string Description
        {
            get
            {
                return CE.Resources.DriverResources.String_Item_PressureContainerDescription;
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
                return CE.Resources.DriverResources.String_Item_PressureContainerName;
            }
        }
    }

    /// <summary>
    /// This class represents a container for a number of items used to control the MCT Stack Tray
    /// </summary>
    public class TrayContainerItem : ContainerItemBase
    {
        /// <summary>
        /// Holds only GetVialToFrontItem.
        /// </summary>
        protected override List<Type> GetSubTypeList()
        {
            List<Type> decendents = new List<Type>();
            decendents.Add(typeof(GetVialToFrontItem));
            return decendents;
        }

        public override string Description
        {
            get
            {
                return CE.Resources.DriverResources.String_Item_TrayContainerDescription;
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

        /// <summary>
        /// Name and Description come from separate resource strings, so changing one does not
        /// change the other.
        /// </summary>
        public override string Name
        {
            get
            {
                return CE.Resources.DriverResources.String_Item_TrayContainerName;
            }
        }
    }
}
