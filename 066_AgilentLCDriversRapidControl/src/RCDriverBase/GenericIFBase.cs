/*
 * Turns a subclass-supplied list of item types into generic items that share one config business
 * object, one status business object and one service provider. Construction registers the driver
 * storage service. The first SetConfigSettings call then builds the config object from XML,
 * derives the status object, registers the request and resource services and creates the items.
 * Later calls only reload the config. Status XML raised by items is applied to the status object
 * when it differs from the last one applied. SetInterfaceAccessProvider must come before the first
 * SetConfigSettings for the resources service to be registered.
 */
using System;
using System.Collections.Generic;

using Agilent.RapidControl.Types;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.ResourceInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public abstract class GenericIFBase : RCComponentIFBase, IRCGenericIF, IRCGenericIFCommonEvents, IRCDriverDataEventsIF
    {
        #region fields

        /// <summary>
        /// Module type handed to the config service's Create on the first SetConfigSettings call.
        /// </summary>
        private readonly string m_initialModuleType;

        /// <summary>
        /// Stays null until the first SetConfigSettings; that null check is what separates
        /// first-time setup from a plain reload.
        /// </summary>
        private IGenericLCConfigBO m_configBO;
        
        private IGenericLCStatusBO m_statusBO;

        /// <summary>
        /// Parent provider for every item; each GenericItem wraps it in its own child provider and
        /// adds its per-item services there.
        /// </summary>
        private readonly ServiceProvider m_serviceProvider = new ServiceProvider();
        
        /// <summary>
        /// Keyed by item ID; a duplicate ID makes Add throw while items are built.
        /// </summary>
        private readonly Dictionary<string, GenericItem> m_itemDictionary = new Dictionary<string, GenericItem>();
        
        /// <summary>
        /// Created in OnAddServices; the driver data event accessors below forward straight to it.
        /// </summary>
        private DriverStorageService m_driverStorage;
        
        private IRCInterfaceAccessProvider m_interfaceAccess;

        #endregion /fields


        #region protected properties

        /// <summary>
        /// The returned object is cast to both IConfigBOService and IStatusBOService in
        /// SetConfigSettings, so it must implement both.
        /// </summary>
        protected abstract IBOService BOService { get; }

        protected IGenericLCConfigBO ConfigBO
        {
            get { return m_configBO; }
        }

        protected IGenericLCStatusBO StatusBO
        {
            get { return m_statusBO; }
        }

        protected Dictionary<string, GenericItem> ItemDictionary
        {
            get { return m_itemDictionary; }
        }

        #endregion /protected properties


        #region protected methods

        /// <summary>
        /// OnAddServices is virtual and runs here, before any derived constructor body has
        /// executed.
        /// </summary>
        protected GenericIFBase(string moduleType)
        {
            m_initialModuleType = moduleType;
            OnAddServices(m_serviceProvider);
        }

        protected abstract List<Type> OnGetItemTypeList();
        
        /// <summary>
        /// Wrapper choice depends on base kind and IsStatusUpdateRequired; for example, an
        /// ActionItemBase type that requires status updates becomes a GenericActionItemWithStatus.
        /// It passes ConfigBO and StatusBO, so it must run after both exist.
        /// </summary>
        protected virtual void InitItems()
        {
            m_itemDictionary.Clear();
            
            List<Type> typeList = OnGetItemTypeList();

            foreach (var controlType in typeList)
            {
                GenericItem genItem = null;
                // Each type needs a public parameterless constructor and must derive from
                // ItemBase, or this line throws.
                var controlItem = (ItemBase)Activator.CreateInstance(controlType);
                
                if (controlItem is ActionItemBase)
                {
                    if (controlItem.IsStatusUpdateRequired)
                        genItem = new GenericActionItemWithStatus(
                            m_serviceProvider, controlItem as ActionItemBase, ConfigBO, StatusBO);
                    else
                        genItem = new GenericActionItem(
                            m_serviceProvider, controlItem as ActionItemBase, ConfigBO, StatusBO);
                }
                else if (controlItem is UIItemBase)
                {
                    if (controlItem.IsStatusUpdateRequired)
                        genItem = new GenericUIItemWithStatus(
                            m_serviceProvider, controlItem as UIItemBase, ConfigBO, StatusBO);
                    else
                        genItem = new GenericUIItem(
                            m_serviceProvider, controlItem as UIItemBase, ConfigBO, StatusBO);
                }
                else if (controlItem is ContainerItemBase)
                {
                    if (controlItem.IsStatusUpdateRequired)
                        genItem = new GenericContainerItemWithStatus(
                            m_serviceProvider, controlItem as ContainerItemBase, ConfigBO, StatusBO);
                    else
                        genItem = new GenericContainerItem(
                            m_serviceProvider, controlItem as ContainerItemBase, ConfigBO, StatusBO);
                }

                // This subscription is what carries status XML from the WithStatus wrappers into
                // the shared status object.
                genItem.StatusChanged += new Action<string>(genItem_StatusChanged);
                m_itemDictionary.Add(genItem.ID, genItem);
            }
        }

        /// <summary>
        /// Last status XML handed to the status object; starts empty.
        /// </summary>
        private string m_lastStatus = string.Empty;

        /// <summary>
        /// Applies incoming status only when it differs from the last applied string, using ordinal
        /// equality. If the same XML arrives twice in a row, the second copy is not deserialized
        /// again.
        /// </summary>
        private void genItem_StatusChanged(string obj)
        {
            if (m_lastStatus != obj)
            {
                StatusBO.DeserializeCurrentStatus(obj);
                m_lastStatus = obj;
            }
        }

        /// <summary>
        /// Overrides that skip the base call leave m_driverStorage null, and the RequestDriverData,
        /// StoreDriverData and UnlockDriverData accessors would then throw.
        /// </summary>
        protected virtual void OnAddServices(ServiceProvider provider)
        {
            m_driverStorage = new DriverStorageService();
            m_serviceProvider.Add(typeof(IDriverStorageService), m_driverStorage);
        }

        #endregion /protected methods


        #region public IRCGenericIF

        /// <summary>
        /// Copies the current items into a new array, in dictionary enumeration order; it is empty
        /// before the first SetConfigSettings.
        /// </summary>
        public void GetAllItems(out IRCGenericItemBase[] genericItems)
        {
            List<IRCGenericItemBase> itemList = new List<IRCGenericItemBase>();

            foreach (IRCGenericItemBase item in m_itemDictionary.Values)
            {
                itemList.Add(item);
            }

            genericItems = itemList.ToArray();
        }

        public void GetItem(string identifier, out IRCGenericItemBase genericItem)
        {
            // An unknown identifier throws KeyNotFoundException.
            genericItem = m_itemDictionary[identifier];
        }

        /// <summary>
        /// Hook run once, after the first configuration has built all items.
        /// </summary>
        protected virtual void OnFirstSetConfigSettings() { }

        public void SetConfigSettings(string xmlConfig)
        {
            if (m_configBO == null)
            {
                // The module type given at construction selects which config object the service
                // creates.
                m_configBO = (IGenericLCConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider, m_initialModuleType);
                m_configBO.DeserializeCurrentConfig(xmlConfig);

                m_statusBO = (IGenericLCStatusBO)((IStatusBOService)BOService).Create(m_configBO);

                m_statusBO.Status.PropertyChanged += Status_PropertyChanged;

                // Item code reaches DoDriverRequest, and from there the DriverRequest subscribers,
                // through this service.
                m_serviceProvider.Add(typeof(IDriverRequestService),
                                     new DriverRequestService(new DriverRequestDelegate(DoDriverRequest)));

                // Only the access provider set before this first call is considered; a later
                // SetInterfaceAccessProvider does not add the resources service.
                if (m_interfaceAccess is IRCResourcesProvider)
                {
                    m_serviceProvider.Add(typeof(IApplicationResourcesService),
                        new ApplicationResourcesService((IRCResourcesProvider)m_interfaceAccess));
                }

                InitItems();

                OnFirstSetConfigSettings();
            }
            else
            {
                // Suspending stops the reload from raising object-changed events while it runs;
                // the finally block resumes them even when deserialization throws.
                m_configBO.Config.SuspendObjectChangedEvents();
                try
                {
                    m_configBO.DeserializeCurrentConfig(xmlConfig);
                }
                finally
                {
                    m_configBO.Config.ResumeObjectChangedEvents();
                }
            }
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "NotifyOnAccessRightsChanged":
                    // The request service registered in SetConfigSettings does the refresh.
                    UpdateAccessRights();
                    break;
            }
        }

        private void UpdateAccessRights()
        {
            var service = m_serviceProvider.GetService(typeof(IDriverRequestService)) as DriverRequestService;

            service.UpdateAccessRights();
        }

        #region IRCDriverDataEventsIF

        public event RequestDriverDataEventHandler RequestDriverData
        {
            add { m_driverStorage.RequestDriverData += value; }
            remove { m_driverStorage.RequestDriverData -= value; }
        }

        public event StoreDriverDataEventHandler StoreDriverData
        {
            add { m_driverStorage.StoreDriverData += value; }
            remove { m_driverStorage.StoreDriverData -= value; }
        }

        public event UnlockDriverDataEventHandler UnlockDriverData
        {
            add { m_driverStorage.UnlockDriverData += value; }
            remove { m_driverStorage.UnlockDriverData -= value; }
        }
        #endregion /IRCDriverDataEventsIF

        #region IRCGenericIFCommonEvents

        public void SetInterfaceAccessProvider(IRCInterfaceAccessProvider interfaceAccess)
        {
            m_interfaceAccess = interfaceAccess;
        }

        /// <summary>
        /// Returns null when nobody subscribed. With several handlers, each gets the same ref
        /// array, and the caller receives whatever the last handler leaves in it.
        /// </summary>
        private IRCDriverRequest[] DoDriverRequest(string[] identifiers)
        {
            if (m_driverRequestHandler != null)
            {
                IRCDriverRequest[] objects = null;

                m_driverRequestHandler(identifiers, ref objects);

                return objects;
            }

            return null;
        }

        private DriverRequestEventHandler m_driverRequestHandler;

        event DriverRequestEventHandler IRCGenericIFCommonEvents.DriverRequest
        {
            add { m_driverRequestHandler += value; }
            remove { m_driverRequestHandler -= value; }
        }

        /// <summary>
        /// Subscriptions to LogEntry are accepted and discarded, so this event never fires.
        /// </summary>
        event LogEntryEventHandler IRCGenericIFCommonEvents.LogEntry
        {
            add { }
            remove { }
        }

        #endregion
        #endregion /public IRCGenericIF

    }
}
