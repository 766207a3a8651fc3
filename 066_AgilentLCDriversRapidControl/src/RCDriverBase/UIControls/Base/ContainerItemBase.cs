using System.Collections.Generic;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    /// <summary>
    /// Provides a common base class for all types of ContainerTreeItems, 
    /// i.e. tree items which can contain other tree items as their children.
    /// </summary>
    public abstract class ContainerItemBase : ItemBase
    {
        /// <summary>
        /// Gets all types of ActionTreeItems, i.e. tree items which can
        /// be executed by the user, e.g. "Prime, "Start Flow", etc.
        /// </summary>
        /// <value>The list of all types of ActionTreeItems.</value>
        public List<System.Type> SubTypes
        {
            // A new list is built on every read, so changing the returned list does not change the
            // item's subtypes.
            get { return (GetSubTypeList()); }
        }

        /// <summary>
        /// Override this method to get a list of all collected types of ActionTreeItems.
        /// </summary>
        /// <returns></returns>
        protected abstract List<System.Type> GetSubTypeList();
    }
}
