/*
 * Builds a tree of wrapper items from a container's declared sub-item types and passes status
 * changes up the tree. At construction each type in the wrapped container's SubTypes is created
 * through its parameterless constructor and wrapped in the action, UI or container wrapper that
 * matches its kind, with a status-aware variant chosen when IsStatusUpdateRequired is set. Nested
 * containers build their own children the same way, so the whole tree exists once the outer
 * constructor returns. Every child's StatusChanged event is re-raised by its parent through
 * FireStatusChanged, so a change deep in the tree reaches the root.
 */
namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    using System;
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
    using Agilent.RapidControl.GenericInterfaces;

    public class GenericContainerItem : GenericItem, IRCGenericItemContainer
    {
        /// <summary>
        /// Filled once during construction and never replaced; its order follows the order of
        /// Item.SubTypes.
        /// </summary>
        private readonly List<GenericItem> m_subItemList = new List<GenericItem>();

        /// <summary>
        /// Returns the live list rather than a copy, so a caller that adds or removes entries
        /// changes the children this container reports.
        /// </summary>
        public List<GenericItem> SubItems
        {
            get
            {
                return m_subItemList;
            }
        }

        /// <summary>
        /// Hides the base property and narrows it to ContainerItemBase; the cast holds because the
        /// constructor only accepts a ContainerItemBase.
        /// </summary>
        protected new ContainerItemBase Item
        {
            get
            {
                return (ContainerItemBase)base.Item;
            }
        }

        ////<summary>
        ////ctor
        ////</summary>
        ////<param name="serviceProvider">Stores the serviceProvider</param>
        ////<param name="item">Stores the RapidControl generic item.</param>
        ////<param name="configBO">Stores the configBO</param>
        ////<param name="statusBO">Stores the statusBO</param>
        public GenericContainerItem(ServiceProvider serviceProvider, ContainerItemBase item, IGenericLCConfigBO configBO,
            IGenericLCStatusBO statusBO)
            : base(serviceProvider, item, configBO, statusBO)
        {
            // Runs after the base constructor and reads Item, ServiceProvider, ConfigBO and
            // StatusBO, so the sub items share this container's services and business objects.
            InitSubItems();
        }

        ////<summary>
        ////Creates the sub items based on the sub types of the container item.
        ////</summary>
        private void InitSubItems()
        {
            m_subItemList.Clear();
            // The type tests run in order, action then UI then container, so for any type the
            // first test that matches decides which wrapper it gets.
            foreach (Type type in Item.SubTypes)
            {
                GenericItem genItem = null;
                ItemBase item = (ItemBase)Activator.CreateInstance(type);
                if (item is ActionItemBase)
                {
                    if (item.IsStatusUpdateRequired)
                    {
                        genItem = new GenericActionItemWithStatus(ServiceProvider, (ActionItemBase)item, ConfigBO,
                            StatusBO);
                    }
                    else
                    {
                        genItem = new GenericActionItem(ServiceProvider, (ActionItemBase)item, ConfigBO, StatusBO);
                    }
                }
                else if (item is UIItemBase)
                {
                    if (item.IsStatusUpdateRequired)
                    {
                        genItem = new GenericUIItemWithStatus(ServiceProvider, (UIItemBase)item, ConfigBO, StatusBO);
                    }
                    else
                    {
                        genItem = new GenericUIItem(ServiceProvider, (UIItemBase)item, ConfigBO, StatusBO);
                    }
                }
                else if (item is ContainerItemBase)
                {
                    if (item.IsStatusUpdateRequired)
                    {
                        genItem = new GenericContainerItemWithStatus(ServiceProvider, (ContainerItemBase)item,
                            ConfigBO, StatusBO);
                    }
                    else
                    {
                        genItem = new GenericContainerItem(ServiceProvider, (ContainerItemBase)item, ConfigBO,
                            StatusBO);
                    }
                }

                // Subscribing here makes this container re-raise each child's status message
                // unchanged, which is how notifications bubble up through nested containers.
                genItem.StatusChanged += genItem_StatusChanged;
                m_subItemList.Add(genItem);
            }
        }

        private void genItem_StatusChanged(string obj)
        {
            FireStatusChanged(obj);
        }


        #region IRCGenericItemContainer Members


        IRCGenericItemBase[] IRCGenericItemContainer.ChildItems
        {
            get
            {
                // ToArray builds a new array on each call, so callers of the interface get a
                // snapshot and cannot change the internal list.
                return m_subItemList.ToArray();
            }
        }

        #endregion
    }
}
