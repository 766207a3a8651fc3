/*
 * Generic interface for the "G1390B" module. It supplies the UID business-object service to the
 * base class and registers ControlUIItem as its item type.
 */
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UID.Actions;

namespace Agilent.LCDrivers.RapidControl.UID
{
    public class GenericIF : GenericIFBase
    {
        public GenericIF()
            : base("G1390B")
        {
        }

        protected override IBOService BOService
        {
            get
            {
                return Agilent.LCDrivers.UID.BusinessObjects.Services.Service;
            }
        }
        protected override List<System.Type> OnGetItemTypeList()
        {
            // A new list is built on each call, holding the single type ControlUIItem.
            List<System.Type> itemTypes = new List<System.Type>();
            itemTypes.Add(typeof(ControlUIItem));

            return itemTypes;
        }// GetItemTypeList
    }
}
