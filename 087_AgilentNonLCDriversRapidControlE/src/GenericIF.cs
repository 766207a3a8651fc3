/*
 * Implements the generic item and driver data event interfaces with no behaviour. The event
 * accessors discard handlers, item lookups return nothing, and configuration XML is ignored.
 */
using System.Collections.Generic;

using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    #region Events added to the standard software template for configuration settings and status bits handling
    public class GenericIF : IRCGenericIF, IRCDriverDataEventsIF
    {
        //IRCdriverDataEventsIF interface implementation

        public event Agilent.RapidControl.DriverStorageInterfaces.RequestDriverDataEventHandler RequestDriverData
        {
            // The handler is not stored, so subscribers to RequestDriverData are never called.
            add { }
            remove { }
        }

        public event Agilent.RapidControl.DriverStorageInterfaces.StoreDriverDataEventHandler StoreDriverData
        {
            add { }
            remove { }
        }

        public event Agilent.RapidControl.DriverStorageInterfaces.UnlockDriverDataEventHandler UnlockDriverData
        {
            add { }
            remove { }
        }

        public void GetAllItems(out IRCGenericItemBase[] genericItems)
        {
            // Nothing is added, so callers always get a zero-length array rather than null.
            List<IRCGenericItemBase> itemsList = new List<IRCGenericItemBase>();
            
            genericItems = itemsList.ToArray();
        }

        public void GetItem(string identifier, out IRCGenericItemBase genericItem)
        {
            // Returns null for every identifier, so callers must handle a missing item.
            genericItem = null;
        }

        //IRCGenericIf interface implementation
        public void SetConfigSettings(string xmlConfig)
        {
            // nothing to do
        }

    }
    #endregion
}
