using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// base class for a container item that is implemented by the driver
    /// </summary>
    public class GenericContainerItem : GenericItem, IRCGenericItemContainer
    {
        //---Properties-------------------------------------------------------------------------

        /// <summary>
        /// sub item list with other generic items owned by this container item
        /// </summary>
        public List<GenericItem> SubItems
        {
            // The list is returned directly, so callers adding or removing items here bypass the
            // StatusChanged registration done in InitSubItems.
            get { return m_subItemList; }
        }

        /// <summary>
        /// item (action or UI) that is rendered by this generic wrapper
        /// </summary>
        protected new ContainerItemBase Item
        {
            // Safe cast because the constructor only accepts a ContainerItemBase.
            get { return (ContainerItemBase)base.Item; }
        }

        //---Constructors-------------------------------------------------------------------------

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="serviceProvider">access to configuration settings and shared service</param>
        /// <param name="item">action or UI element to wrap or null</param>
        /// <param name="configBO">driver configuration</param>
        /// <param name="statusBO">instrument status</param>
        public GenericContainerItem(ServiceProvider serviceProvider, ContainerItemBase item, IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO)
            : base(serviceProvider, item, configBO, statusBO)
        {
            // Runs during construction, so nested containers build their whole subtree recursively
            // before this constructor returns.
            InitSubItems();
        }

        //---Methods------------------------------------------------------------------------------

        /// <summary>
        /// Instantiate model items of all sub items
        /// </summary>
        private void InitSubItems()
        {
            m_subItemList.Clear();

            GenericItem gi;
            // Each sub type is instantiated with its parameterless constructor; a type without one
            // makes Activator throw and aborts building the whole tree.
            foreach (Type subType in Item.SubTypes)
            {
                gi = null;

                // The cast throws if a listed sub type does not derive from ItemBase.
                ItemBase subItem = (ItemBase)Activator.CreateInstance(subType);

                // Order matters only if one item type matches several bases; the first matching
                // branch decides the wrapper.
                if (subItem is ActionItemBase)
                {
                    if (subItem.IsStatusUpdateRequired)
                        // ActionItem with status
                        gi = new GenericActionItemWithStatus(ServiceProvider, subItem as ActionItemBase, ConfigBO, StatusBO);
                    else
                        // normal ActionItem
                        gi = new GenericActionItem(ServiceProvider, subItem as ActionItemBase, ConfigBO, StatusBO);
                }
                else if (subItem is UIItemBase)
                {
                    if (subItem.IsStatusUpdateRequired)
                        // UIItem with status
                        gi = new GenericUIItemWithStatus(ServiceProvider, subItem as UIItemBase, ConfigBO, StatusBO);
                    else
                        // normal UIItem
                        gi = new GenericUIItem(ServiceProvider, subItem as UIItemBase, ConfigBO, StatusBO);
                }
                else if (subItem is ContainerItemBase)
                {
                    // The status-capable wrapper is chosen so that SetDeviceStatus can be routed
                    // to this subtree.
                    if (subItem.IsStatusUpdateRequired)
                    {
                        // ContainerItem with status
                        gi = new GenericContainerItemWithStatus(ServiceProvider, subItem as ContainerItemBase, ConfigBO, StatusBO);
                    }
                    else // normal ContainerItem
                    {
                        // A sub type matching none of the three bases leaves gi null, and the
                        // event registration below then throws.
                        gi = new GenericContainerItem(ServiceProvider, subItem as ContainerItemBase, ConfigBO, StatusBO);
                    }
                }

                // register for status changes of the item to get updates
                gi.StatusChanged += genItem_StatusChanged;

                // add item to sub item list
                m_subItemList.Add(gi);
            }
        }


        /// <summary>
        /// Item changed. Notify the environment.
        /// </summary>
        /// <param name="obj"></param>
        void genItem_StatusChanged(string obj)
        {
            // re-throw status event
            FireStatusChanged(obj);
        }

        #region IRCGenericItemContainer Members

        /// <summary>
        /// IRCGenericItemContainer interface
        /// contained child elements
        /// </summary>
        IRCGenericItemBase[] IRCGenericItemContainer.ChildItems
        {
            // A fresh array on each call, so callers cannot change the sub item list through it.
            get { return m_subItemList.ToArray(); }
        }

        #endregion

        private readonly List<GenericItem> m_subItemList = new List<GenericItem>();
    }
}
