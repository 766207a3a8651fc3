/*
 * Wraps an ItemBase so the host can use it through the generic item interfaces. Each wrapper
 * builds a child service provider holding a ControlCommandService, whose callbacks raise the
 * wrapper's DirectControl and RequestResponse events. The wrapper then initializes the item with
 * the shared config and status objects. Changes from the item are re-raised as Changed. The UI and
 * action subclasses expose item behaviour and translate its enums into the interface enums. The
 * WithStatus variants forward SetDeviceStatus into StatusChanged, which GenericIFBase turns into a
 * status update.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using EUIMode = Agilent.RapidControl.GenericInterfaces.EUIMode;
using EItemCheckState = Agilent.RapidControl.GenericInterfaces.EItemCheckState;
using ObjectChangedEventHandler = Agilent.RapidControl.GenericInterfaces.ObjectChangedEventHandler;
using CloseEventHandler = Agilent.RapidControl.GenericInterfaces.CloseEventHandler;


namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    #region GenericItem

    public abstract class GenericItem : IRCGenericItem, IRCGenericIFCommonControl
    {
        #region fields
        
        /// <summary>
        /// Typed as ItemBase here; the subclasses hide Item with a narrower type cast from this
        /// field.
        /// </summary>
        private readonly ItemBase m_item;
        
        private readonly ControlCommandService m_controlCommandService;
        
        private readonly IGenericLCStatusBO m_statusBO;
        
        private readonly IGenericLCConfigBO m_configBO;
        
        private readonly ServiceProvider m_serviceProvider;
        #endregion /fields


        #region protected properties
        
        public ItemBase Item
        {
            get { return m_item; }
        }
        
        protected IGenericLCStatusBO StatusBO
        {
            get { return m_statusBO; }
        }
        
        protected IGenericLCConfigBO ConfigBO
        {
            get { return m_configBO; }
        }
        
        protected ServiceProvider ServiceProvider
        {
            get { return m_serviceProvider; }
        }
        #endregion /protected properties

        #region public methods

        /// <summary>
        /// Order matters here. Changed is subscribed and the control command service is registered
        /// before Initialize, so the item can resolve that service and report changes while it
        /// initializes.
        /// </summary>
        protected GenericItem(ServiceProvider serviceProvider,
            ItemBase item, IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO)
        {
            m_item = item;
            m_statusBO = statusBO;
            m_configBO = configBO;
            Item.Changed += new UIControls.Base.ObjectChangedEventHandler(Item_Changed);

            // Child of the shared provider, so services added here stay private to this item.
            m_serviceProvider = new ServiceProvider(serviceProvider);
            // Gives the command service this wrapper's event raisers, letting item commands and
            // requests reach the host through DirectControl and RequestResponse.
            m_controlCommandService = new ControlCommandService(configBO, OnDirectControl, OnRequestResponse);
            m_serviceProvider.Add(typeof(IControlCommandService), m_controlCommandService);

            Item.Initialize(ConfigBO, StatusBO, m_serviceProvider);
        }
        
        private void Item_Changed()
        {
            FireChanged();
        }

        #endregion /public methods
        
        #region StatusCommand

        private Action<string> statusChanged;

        public event Action<string> StatusChanged
        {
            add { statusChanged += value; }
            remove { statusChanged -= value; }
        }

        /// <summary>
        /// Does nothing when no subscriber is attached; the status-capable subclasses call this
        /// from SetDeviceStatus.
        /// </summary>
        protected void FireStatusChanged(string xmlStatus)
        {
            if (statusChanged != null)
            {
                statusChanged(xmlStatus);
            }
        }
        #endregion /StatusCommand
        
        #region DirectControl
        
        /// <summary>
        /// Invoked by the ControlCommandService; with no DirectControl subscriber, the command XML
        /// is dropped.
        /// </summary>
        private void OnDirectControl(string commandXml)
        {
            if(directControl != null)
            {
                directControl(commandXml);
            }
        }
        
        private void OnRequestResponse(string requestXml)
        {
            if(requestResponse != null)
            {
                requestResponse(requestXml);
            }
        }
        
        private DirectControlEventHandler directControl;
       
        public event DirectControlEventHandler DirectControl
        {
            add { directControl += value; }
            remove { directControl -= value; }
        }
        
        private RequestResponseEventHandler requestResponse;
        
        public event RequestResponseEventHandler RequestResponse
        {
            add { requestResponse += value; }
            remove { requestResponse -= value; }
        }
        #endregion /IRCGenericIFCommonControlEvents
        
        #region DriverRequest
        
        private DriverRequestEventHandler driverRequest;
        
        public event DriverRequestEventHandler DriverRequest
        {
            add { driverRequest += value; }
            remove { driverRequest -= value; }
        }
        
        /// <summary>
        /// Returns null when no handler is attached; otherwise it returns the array the handlers
        /// leave in the ref parameter.
        /// </summary>
        public IRCDriverRequest[] FireDriverRequest(string[] ids)
        {
            if (driverRequest != null)
            {
                IRCDriverRequest[] objects = null;

                driverRequest(ids, ref objects);

                return objects;
            }

            return null;
        }
        #endregion /DriverRequest

        #region LogEntry
        
        private LogEntryEventHandler logEntry;
        
        public event LogEntryEventHandler LogEntry
        {
            add { logEntry += value; }
            remove { logEntry -= value; }
        }
        
        public void FireLogEntry(string localizedEntry, string enEntry)
        {
            if (logEntry != null)
            {
                logEntry(localizedEntry, enEntry);
            }
        }
        #endregion /LogEntry

        #region RequestResponse
        
        /// <summary>
        /// The host hands the answer to an earlier RequestResponse back here, and it goes on to the
        /// command service that issued the request.
        /// </summary>
        public void ReturnedRequestResponse(string xmlResponse)
        {
            m_controlCommandService.SetResponse(xmlResponse);
        }
        #endregion /RequestResponse

        #region public IRCGenericItemBase
        
        public string Description
        {
            get { return Item.Description; }
        }
        
        public bool Enabled
        {
            get { return Item.Enabled; }
        }
        
        public string ID
        {
            get { return Item.ID; }
        }
        
        public bool IsCheckStyleItem
        {
            get { return Item.IsCheckStyleItem; }
        }
        
        public string Name
        {
            get { return Item.Name; }
        }
        
        /// <summary>
        /// Raised whenever the wrapped item reports Changed.
        /// </summary>
        public event ObjectChangedEventHandler Changed;
        
        protected void FireChanged()
        {
            if (Changed != null)
            {
                Changed();
            }
        }
        #endregion /public IRCGenericItemBase
    }
    #endregion /GenericItem

    #region GenericUIItem

    public class GenericUIItem : GenericItem, IRCGenericItemUI
    {
        /// <summary>
        /// The cast always holds because the constructor only accepts a UIItemBase.
        /// </summary>
        protected UIItemBase Item
        {
            get { return (UIItemBase)base.Item; }
        }
        public GenericUIItem(ServiceProvider serviceProvider,
            UIItemBase item, IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO)
            : base(serviceProvider, item, configBO, statusBO)
        {
        }
        #region public methods

        public bool CanClose()
        {
            return Item.CanClose();
        }
        
        public string Caption
        {
            get
            {
                return Item.Caption;
            }
        }
        
        /// <summary>
        /// Only the most recently created control is tracked; a second CreateControl replaces the
        /// reference.
        /// </summary>
        private ActionUIBase m_currentActionUI;
        
        /// <summary>
        /// A control that is not an ActionUIBase yields null. Otherwise the wrapper listens to its
        /// Close event and handle destruction before returning it.
        /// </summary>
        public IRCIFBase CreateControl()
        {
            m_currentActionUI = Item.CreateControl() as ActionUIBase;
            
            if (m_currentActionUI != null)
            {
                m_currentActionUI.Close += new UIControls.Base.CloseEventHandler(m_CurrentActionUI_Close);
                m_currentActionUI.HandleDestroyed += new EventHandler(m_CurrentActionUI_HandleDestroyed);
            }
            
            return m_currentActionUI;
        }
        
        /// <summary>
        /// Disposes the tracked control once its window handle is destroyed, and stops tracking it.
        /// </summary>
        void m_CurrentActionUI_HandleDestroyed(object sender, EventArgs e)
        {
            if(m_currentActionUI != null)
            {
                // Cleared first: disposing destroys the handle, which raises this event again.
                ActionUIBase actionUI = m_currentActionUI;
                m_currentActionUI = null;
                actionUI.Dispose();
            }
        }

        /// <summary>
        /// Relays the control's close request to the host's Close subscribers.
        /// </summary>
        void m_CurrentActionUI_Close()
        {
            if (Close != null)
            {
                Close();
            }
        }
        
        /// <summary>
        /// Maps the item's mode to the interface enum; any other value throws.
        /// </summary>
        public EUIMode Mode
        {
            get
            {
                switch (Item.Mode)
                {
                    case UIControls.Base.EUIMode.Modal:
                        return EUIMode.Modal;

                    case UIControls.Base.EUIMode.NonModal:
                        return EUIMode.NonModal;

                    default:
                        throw new Exception("unknown enum value in Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EUIMode");
                }
            }
        }
        
        public event CloseEventHandler Close;
        #endregion /public methods
    }

    #endregion
    #region GenericUIItemWithStatus

    /// <summary>
    /// Adds IRCGenericItemStatus, so device status can be pushed in and reach the status object.
    /// </summary>
    public class GenericUIItemWithStatus : GenericUIItem, IRCGenericItemStatus
    {
        public GenericUIItemWithStatus(ServiceProvider serviceProvider,
            UIItemBase item, IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO)
            : base(serviceProvider, item, configBO, statusBO)
        {
        }
        
        /// <summary>
        /// Status XML becomes a StatusChanged event; GenericIFBase deserializes it only if it
        /// differs from the last status applied.
        /// </summary>
        public void SetDeviceStatus(string xmlStatus)
        {
            FireStatusChanged(xmlStatus);
        }
    }

    #endregion
    #region GenericActionItem

    public class GenericActionItem : GenericItem, IRCGenericItemAction
    {
        /// <summary>
        /// The cast always holds because the constructor only accepts an ActionItemBase.
        /// </summary>
        protected ActionItemBase Item
        {
            get { return (ActionItemBase)base.Item; }
        }
        public GenericActionItem(ServiceProvider serviceProvider, ActionItemBase item, IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO)
            : base(serviceProvider, item, configBO, statusBO)
        {
        }
        #region public methods
        
        /// <summary>
        /// Translates the item's three check states into the interface enum; any other value
        /// throws.
        /// </summary>
        public EItemCheckState CheckState
        {
            get
            {
                switch (Item.CheckState)
                {
                    case UIControls.Base.EItemCheckState.Checked:
                        return EItemCheckState.Checked;

                    case UIControls.Base.EItemCheckState.Intermediate:
                        return EItemCheckState.Intermediate;

                    case UIControls.Base.EItemCheckState.Unchecked:
                        return EItemCheckState.Unchecked;

                    default:
                        throw new Exception("unknown enum value in Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EItemCheckState");
                }
            }
        }
        public void Execute()
        {
            Item.Execute();  
        }
        #endregion /public methods
    }
    #endregion
    #region GenericActionItemWithStatus

    /// <summary>
    /// Action variant that also accepts device status from the host.
    /// </summary>
    public class GenericActionItemWithStatus : GenericActionItem, IRCGenericItemStatus
    {
        public GenericActionItemWithStatus(ServiceProvider serviceProvider,
            ActionItemBase item, IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO)
            : base(serviceProvider, item, configBO, statusBO)
        {
        }
        
        /// <summary>
        /// Same path as the UI variant: the XML goes to StatusChanged and on to the shared status
        /// object.
        /// </summary>
        public void SetDeviceStatus(string xmlStatus)
        {
            FireStatusChanged(xmlStatus);          
        }
    }
    #endregion
}
