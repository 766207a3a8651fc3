/*
 * A UI item that builds a device's method dialog and connects it to the driver's services. A
 * derived class supplies the editor through CreateMethodUI. GetControl routes the editor's
 * driver-data events to the storage service, passes it config and interface access, wraps it in
 * ShowMethodUIInternally and requests the device's method. ReturnedRequestResponse then hands that
 * method to SetMethod. IsEnabled gates the item on connection, acquisition state and access
 * rights, and UpdateEnabledState refreshes it whenever one of those changes.
 */
using System;
using System.ComponentModel;

using RequestResponseIF = Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO;

using LCBaseBO = Agilent.LCDrivers.LCBaseBO;


using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.RapidControl.UI.MethodInterfaces;
using RapidControlIF = Agilent.RapidControl;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls
{
    ///<summary>
    ///Item class for a method dialog. Should be instantiated by the device specific driver items.
    ///</summary>
    public abstract class ShowMethodUIInternallyItem : UIItemBase, RequestResponseIF.IResponseRequester
    {
        /// <summary>
        /// Replaced by a new editor on each GetControl call.
        /// </summary>
        MethodUIBase mMethodUI;
        /// <summary>
        /// Dialog from the latest GetControl; it receives the device method in
        /// ReturnedRequestResponse.
        /// </summary>
        ShowMethodUIInternally m_methodDialog;
        /// <summary>
        /// Fetched in Initialize. When null, the three driver-data handlers only log and forward
        /// nothing.
        /// </summary>
        IDriverStorageService mDriverDataService;

        protected abstract MethodUIBase CreateMethodUI();

        /// <summary>
        /// Base state, command service and online connection must all hold first. Then access
        /// rights decide. AlwaysEnabled gives true even during acquisition, NeverEnabled gives
        /// false, and any other mode, or a missing DriverRequestService, follows the idle state.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (base.IsEnabled() == false)
                return false;

            if (this.CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.Online)
                return false;

            bool idle = !StatusBO.Status.IsAcquisitionJobExecuting;
            if (DriverRequestService != null)
            {
                switch (DriverRequestService.GetAccessRights().ManualControlMode)
                {
                    case ManualControlModeEnum.AlwaysEnabled:
                        return true;
                    case ManualControlModeEnum.NeverEnabled:
                        return false;
                    case ManualControlModeEnum.AutomaticOnlyDependingOnDeviceState:
                    default:
                        return idle;
                }
            }
            return idle;
        }

        ///<summary>
        ///See base class documentation.
        ///</summary>
        public override void Initialize(LCBaseBO.IGenericLCConfigBO configBO, LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Unhooks from the current status object before base.Initialize runs, so repeated
            // Initialize calls do not leave a duplicate or stale subscription.
            if (this.StatusBO != null)
                this.StatusBO.Status.PropertyChanged -= Status_PropertyChanged;

            base.Initialize(configBO, statusBO, serviceProvider);

            mDriverDataService = (IDriverStorageService)ServiceProvider.GetService(typeof(IDriverStorageService));

            DriverRequestService.AccessRightsChangedEvent += new EventHandler<DeviceAccessRightsChangedEventArgs>(DriverRequestService_AccessRightsChangedEvent);
            // Sets the initial enabled state before change notifications start arriving.
            UpdateEnabledState();
            this.StatusBO.Status.PropertyChanged += Status_PropertyChanged;
        }

        void DriverRequestService_AccessRightsChangedEvent(object sender, DeviceAccessRightsChangedEventArgs e)
        {
            UpdateEnabledState();
        }

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the two status properties that IsEnabled reads trigger a refresh.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting")
                UpdateEnabledState();
        }

        /// <summary>
        /// Returns the dialog with OK and Apply disabled. They unlock once the GetMethodType reply
        /// requested below reaches SetMethod.
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            mMethodUI = CreateMethodUI();

            // The editor's read, store and unlock requests for driver data go to the handlers
            // below. These casts, and the IRCUIMethodBase cast further down, throw
            // InvalidCastException for an editor that lacks those interfaces.
            if (mMethodUI != null)
            {
                ((IRCDriverDataEventsIF)mMethodUI).RequestDriverData += new RequestDriverDataEventHandler(ShowMethodUIInternallyItem_RequestDriverData);
                ((IRCDriverDataEventsIF)mMethodUI).StoreDriverData += new StoreDriverDataEventHandler(ShowMethodUIInternallyItem_StoreDriverData);
                ((IRCDriverDataEventsIF)mMethodUI).UnlockDriverData += new UnlockDriverDataEventHandler(ShowMethodUIInternallyItem_UnlockDriverData);
            }

            // Passes the application's interface access provider only to editors that consume it.
            if (mMethodUI is IRCInterfaceAccessConsumer && this.ApplicationResourcesService != null)
            {
                IRCInterfaceAccessConsumer method = (IRCInterfaceAccessConsumer)mMethodUI;
                IRCInterfaceAccessProvider provider = this.ApplicationResourcesService.GetResourceProvider() as IRCInterfaceAccessProvider;
                if (this.ApplicationResourcesService != null)
                    method.SetInterfaceAccessProvider(provider);
            }

            ((IRCUIMethodBase)mMethodUI).SetConfigSettings(ConfigBO.SerializeCurrentConfig());

            // Config is already set on the editor here, so AddMethodUI reads settings from a
            // configured editor.
            m_methodDialog = new ShowMethodUIInternally();
            m_methodDialog.AddMethodUI(mMethodUI);
            IDeviceAccessRights deviceAccessRights = DriverRequestService.GetAccessRights();
            // Read-only when the current access rights forbid method editing; the rights are read
            // once, at creation.
            m_methodDialog.SetAccessMode(deviceAccessRights.IsMethodEditingAllowed == false);

            // The reply is sent to this item, not the dialog, and is handled in SetResponse below.
            CommandService.RequestResponse(new LCBaseBO.CommonRequest_GetMethodType(this.ConfigBO.Config), this);

            return m_methodDialog;
        }

        ///<summary>
        ///Returns EUIMode.Modal.
        ///</summary>
        public override Base.EUIMode Mode
        {
            get { return Base.EUIMode.Modal; }
        }

        ///<summary>
        ///Returns always True.
        ///</summary>
        /// <returns>True</returns>
        public override bool CanClose()
        {
            return true;
        }

        ///<summary>
        ///See base class documentation.
        ///</summary>
        public override string Caption
        {
            get 
            {
                // Produces the method-of prefix followed directly by the module type, then the
                // serial number in parentheses, with no separator after the prefix.
                return String.Format("{0}{1} ({2})", UIControlsResources.String_MethodOf, ConfigBO.Config.ModuleDisplayType, ConfigBO.Config.SerialNumber);
            }
        }

        ///<summary>
        ///Returns the localized name of the method dialog.
        ///</summary>
        public override string Name
        {
            get { return UIControlsResources.String_ShowMethodName; }
        }

        ///<summary>
        ///See base class documentation.
        ///</summary>
        public override string Description
        {
            get { return UIControlsResources.String_ShowMethodDescription; }
        }

        ///<summary>
        ///Here always returning false.
        ///</summary>
        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        ///<summary>
        ///Here always returning True.
        ///</summary>
        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }


        #region IResponseRequester Members

        /// <summary>
        /// This item requests only GetMethodType, so every response is cast to its reply type; any
        /// other type would throw.
        /// </summary>
        void RequestResponseIF.IResponseRequester.SetResponse(RequestResponseIF.IResponse response)
        {
            ReturnedRequestResponse((LCBaseBO.CommonResponse_ReturnMethodType)response);
        }

        delegate void ReturnedRequestResponseDelagate(LCBaseBO.CommonResponse_ReturnMethodType cmd);

        /// <summary>
        /// Marshals onto the editor's thread, then loads the device method into the dialog. Ignored
        /// when no editor was created.
        /// </summary>
        private void ReturnedRequestResponse(LCBaseBO.CommonResponse_ReturnMethodType cmd)
        {
            if (mMethodUI != null)
            {
                if (mMethodUI.InvokeRequired == true)
                {
                    mMethodUI.Invoke(new ReturnedRequestResponseDelagate(ReturnedRequestResponse), new Object[] { cmd });
                    return;
                }

                m_methodDialog.SetMethod(cmd.Method);
            }
        }

        #endregion

        #region IDriverData Events

        /// <summary>
        /// Without a storage service it logs and returns an empty string with cookie -1. Otherwise
        /// it returns the service's data and cookie; Store and Unlock forward whatever cookie the
        /// editor supplies.
        /// </summary>
        private void ShowMethodUIInternallyItem_RequestDriverData(string ID, IRCDriverDataOptions options, ref IRCDriverData data, ref int cookie)
        {
            string driverData = string.Empty;
            int cookieTemp = -1;
            if (mDriverDataService != null)
            {
                mDriverDataService.Request(ID, MapMode(options.Mode), MapScope(options.Scope), out cookieTemp, out driverData);
            }
            else
            {
                CustomLogger.AddDebugLog("Error: Method UI raised RequestDriverData, but the generic UIItem does not have a DriverDataService", LoggingPriorities.High);
            }

            data.DriverData = driverData;
            cookie = cookieTemp;
        }

        private void ShowMethodUIInternallyItem_StoreDriverData(string ID, IRCDriverDataOptions options, IRCDriverData data, int cookie)
        {
            if (mDriverDataService != null)
            {
                mDriverDataService.Store(ID, data.DriverData, cookie, MapMode(options.Mode), MapScope(options.Scope));
            }
            else
            {
                CustomLogger.AddDebugLog("Error: Method UI raised StoreDriverData, but the generic UIItem does not have a DriverDataService", LoggingPriorities.High);
            }
        }

        private void ShowMethodUIInternallyItem_UnlockDriverData(string ID, IRCDriverDataOptions options, int cookie)
        {
            if (mDriverDataService != null)
            {
                mDriverDataService.Unlock(ID, cookie, MapMode(options.Mode), MapScope(options.Scope));
            }
            else
            {
                CustomLogger.AddDebugLog("Error: Method UI raised UnlockDriverData, but the generic UIItem does not have a DriverDataService", LoggingPriorities.High);
            }
        }

        /// <summary>
        /// Maps the two modes one to one. Any other value throws ArgumentException into the editor
        /// that raised the event.
        /// </summary>
        private static DriverDataMode MapMode(EDriverDataMode eDriverDataMode)
        {
            switch (eDriverDataMode)
            {
                case EDriverDataMode.ReadOnly:
                    return DriverDataMode.ReadOnly;
                case EDriverDataMode.ReadWrite:
                    return DriverDataMode.ReadWrite;
                default:
                    throw new ArgumentException("Unknown DriverDataMode received");
            }
        }

        /// <summary>
        /// Same mapping for the three scopes; any other value throws ArgumentException.
        /// </summary>
        private static DriverDataScope MapScope(EDriverDataScope eDriverDataScope)
        {
            switch (eDriverDataScope)
            {
                case EDriverDataScope.Global:
                    return DriverDataScope.Global;
                case EDriverDataScope.Instrument:
                    return DriverDataScope.Instrument;
                case EDriverDataScope.Acquisition:
                    return DriverDataScope.Acquisition;
                default:
                    throw new ArgumentException("Unknown DriverDataScope received");
            }
        }

        #endregion
    }
}
