/*
 * Adds a dialog item that shows and edits the sampler's pretreatment. GetControl creates a
 * pretreatment editor and wires its driver-data request, store and unlock events to handlers that
 * forward to the driver storage service. It hands the editor the serialized configuration and
 * wraps it in a dialog, setting the dialog's access mode from the method-editing right. It then
 * asks the sampler for its current pretreatment type. The reply arrives through
 * IResponseRequester.SetResponse, is moved to the UI thread and is written into the dialog. The
 * enabled state is recomputed on connection, acquisition and access-rights changes.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.DataInterfaces;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.RapidControl.Sampler;
using Agilent.LCDrivers.RapidControl.Sampler.Actions;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using System.ComponentModel;
using Agilent.RapidControl.DriverStorageInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls
{
    [Item(Category = EUIItemCategory.Dialogs, UICategory = "Sampler")]
    public class ShowPretreatmentUIItem : UIItemBase, IResponseRequester
    {
        #region Private types

        /// <summary>
        /// Signature used to re-run ReturnedRequestResponse on the editor's UI thread.
        /// </summary>
        private delegate void ReturnedRequestResponseDelagate(SamplerResponse_ReturnPretreatmentType cmd);

        #endregion

        #region Private Fields
        /// <summary>
        /// The editor and dialog are set in GetControl, and the storage service in Initialize; the
        /// response and storage handlers test them for null.
        /// </summary>
        private PretreatmentUI m_pretreatmentUI;
        private ShowPretreatmentUI m_pretreatmentDialog;
        private IDriverStorageService m_driverDataService;
        #endregion

        #region Protected methods

        /// <summary>
        /// Unlike the action items, this reads the manual control mode from DriverRequestService at
        /// each call. If that service is absent, it falls back to the acquisition check alone.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (base.IsEnabled() == false)
            {
                return false;
            }

            if (CommandService == null)
            {
                return false;
            }

            // special enabling logic from status
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Ready)
            {
                return false;
            }

            // Holds true when no acquisition job is executing; this is the value returned for the
            // default mode and when there is no request service.
            bool isAcquisitionJobRunning = !StatusBO.Status.IsAcquisitionJobExecuting;

            if (DriverRequestService != null)
            {
                // special enabling logic from RequestedState
                switch (DriverRequestService.GetAccessRights().ManualControlMode)
                {
                    case ManualControlModeEnum.Allowed:
                        {
                            return true;
                        }
                    case ManualControlModeEnum.NotAllowed:
                        {
                            return false;
                        }
                    default:
                        {
                            return isAcquisitionJobRunning;
                        }
                }

            }
            // Reached only when DriverRequestService is null.
            return isAcquisitionJobRunning;
        }

        #endregion

        #region IUIItem Members

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
            }

            // initialize configBO, StatusBO and ServiceProvider
            base.Initialize(configBO, statusBO, serviceProvider);

            // GetService may return null; the storage handlers then log a debug message instead of
            // forwarding.
            m_driverDataService = (IDriverStorageService)ServiceProvider.GetService(typeof(IDriverStorageService));
            // Access-rights changes can alter the manual control mode read in IsEnabled, so they
            // also trigger a recompute.
            DriverRequestService.AccessRightsChangedEvent += DriverRequestService_AccessRightsChangedEvent;

            // update enabled state
            UpdateEnabledState();

            // Add PropertyChanged handler manually, since we're not derived of ActionItemBase
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged += Status_PropertyChanged;
            }
        }

        void DriverRequestService_AccessRightsChangedEvent(object sender, DeviceAccessRightsChangedEventArgs e)
        {
            UpdateEnabledState();
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((e.PropertyName == "ConnectionState") || (e.PropertyName == "IsAcquisitionJobExecuting"))
            {
                UpdateEnabledState();
            }
        }

        /// <summary>
        /// Protected factory, so the editor instance is created in one place before GetControl
        /// wires its events.
        /// </summary>
        protected PretreatmentUI CreatePretreatmentUI()
        {
            return new PretreatmentUI();
        }

        /// <summary>
        /// Every call creates a new editor and dialog and replaces the fields, so responses and
        /// storage events act on the most recently built pair.
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            m_pretreatmentUI = CreatePretreatmentUI();
            m_pretreatmentUI.RequestDriverData += new Agilent.RapidControl.DriverStorageInterfaces.RequestDriverDataEventHandler(ShowPretreatmentUIInternallyItem_RequestDriverData);
            m_pretreatmentUI.StoreDriverData += new Agilent.RapidControl.DriverStorageInterfaces.StoreDriverDataEventHandler(ShowPretreatmentUIInternallyItem_StoreDriverData);
            m_pretreatmentUI.UnlockDriverData += new Agilent.RapidControl.DriverStorageInterfaces.UnlockDriverDataEventHandler(ShowPretreatmentUIInternallyItem_UnlockDriverData);
            // The interface access provider is handed over only when the editor is a consumer and
            // a resource service exists.
            if ((m_pretreatmentUI as IRCInterfaceAccessConsumer) != null && ApplicationResourcesService != null)
            {               
                IRCInterfaceAccessConsumer irccIfAccess = (IRCInterfaceAccessConsumer)m_pretreatmentUI;
                // The as-cast yields null when the resource provider lacks the interface, and that
                // null is passed on.
                IRCInterfaceAccessProvider ircpIfAccess = (IRCInterfaceAccessProvider)(ApplicationResourcesService.GetResourceProvider() as IRCInterfaceAccessProvider);
                irccIfAccess.SetInterfaceAccessProvider(ircpIfAccess);
            }
            m_pretreatmentUI.SetConfigSettings(ConfigBO.SerializeCurrentConfig());

            m_pretreatmentDialog = new ShowPretreatmentUI();
            m_pretreatmentDialog.AddPretreatmetUI(m_pretreatmentUI);
            IDeviceAccessRights rights = DriverRequestService.GetAccessRights();
            // The flag passed is true when method editing is not allowed.
            m_pretreatmentDialog.SetAccessMode(!rights.IsMethodEditingAllowed);

            // ask HS for current pretreatment type
            CommandService.RequestResponse(new SamplerRequest_GetPretreatmentType((SamplerConfig)ConfigBO.Config), this);

            // Returned before the sampler replies; ReturnedRequestResponse fills in the
            // pretreatment later.
            return m_pretreatmentDialog;
        }

        #endregion

        #region IUIItem Members

        public override EUIMode Mode
        {
            get { return EUIMode.Object; }
        }

        public override bool CanClose()
        {
            return true;
        }

        public override string Caption
        {
            // Joins the prefix resource directly to the module display type, then appends the
            // serial number in parentheses; for example, a serial of 123 ends the caption with "
            // (123)".
            get { return string.Format("{0}{1} ({2})", DriverResources.String_PretreatmentOf, ConfigBO.Config.ModuleDisplayType, ConfigBO.Config.SerialNumber); }
        }

        public override string Name
        {
            get { return DriverResources.String_ShowPretreatmentName; }
        }

        public override string Description
        {
            get { return DriverResources.String_ShowPretreatmentDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
        #endregion

        #region IResponseListener Members

        void IResponseRequester.SetResponse(IResponse response)
        {   
            // The cast assumes the reply is a SamplerResponse_ReturnPretreatmentType, the only
            // request this item sends; any other response type throws InvalidCastException.
            ReturnedRequestResponse((SamplerResponse_ReturnPretreatmentType)response);
        }

        #endregion

        #region deal with responses
        /// <summary>
        /// A reply that arrives before GetControl has built the editor is dropped.
        /// </summary>
        void ReturnedRequestResponse(SamplerResponse_ReturnPretreatmentType cmd)
        {
            if (m_pretreatmentUI != null)
            {
                if (m_pretreatmentUI.InvokeRequired)
                {
                    // Invoke runs this method again on the UI thread and waits for it; that second
                    // call performs the update, so this call returns immediately.
                    m_pretreatmentUI.Invoke(new ReturnedRequestResponseDelagate(ReturnedRequestResponse), new object[] { cmd });
                    return;
                }
                // Writes to the dialog rather than the editor; both are assigned together in
                // GetControl.
                m_pretreatmentDialog.SetPretreatment(cmd.Pretreatment);
            }
        }
        #endregion

        #region data storage events


        /// <summary>
        /// Fills the caller's data and cookie from the storage service. When there is no service,
        /// it returns an empty string and a cookie of -1 after logging.
        /// </summary>
        private void ShowPretreatmentUIInternallyItem_RequestDriverData(string id, IRCDriverDataOptions options, ref IRCDriverData data, ref int cookie)
        {
        string driverdata = string.Empty;
        int driverCookie = -1;
            if (m_driverDataService != null)
            {
                m_driverDataService.Request(id, MapMode(options.Mode), MapScope(options.Scope), out driverCookie, out driverdata);
        }
            else
            {
                CustomLogger.AddDebugLog("Error: Pretreatment UI raised RequestDriverData, but the generic UIItem does not have a DriverDataService", LoggingPriorities.BestPractice);
            }
        // Only the DriverData property is set, so the caller's data must already refer to an
        // object.
        data.DriverData = driverdata;
        cookie = driverCookie;
        }

        /// <summary>
        /// Passes back the cookie the editor received from an earlier request, along with the
        /// mapped mode and scope.
        /// </summary>
        private void ShowPretreatmentUIInternallyItem_StoreDriverData(string id, IRCDriverDataOptions options, IRCDriverData data, int cookie)
        {
            if (m_driverDataService != null)
            {
                m_driverDataService.Store(id, data.DriverData, cookie, MapMode(options.Mode), MapScope(options.Scope));
            }
            else
            {
                CustomLogger.AddDebugLog("Error: Pretreatment UI raised StoreDriverData, but the generic UIItem does not have a DriverDataService", LoggingPriorities.BestPractice);
            }
        }

        /// <summary>
        /// Releases the lock identified by the cookie from the matching request.
        /// </summary>
        private void ShowPretreatmentUIInternallyItem_UnlockDriverData(string id, IRCDriverDataOptions options, int cookie)
        {
            if (m_driverDataService != null)
            {
                m_driverDataService.Unlock(id, cookie, MapMode(options.Mode), MapScope(options.Scope));
            }
            else
            {
                CustomLogger.AddDebugLog("Error: Pretreatment UI raised UnlockDriverData, but the generic UIItem does not have a DriverDataService", LoggingPriorities.BestPractice);
            }
        }

        /// <summary>
        /// Maps Sequence and Method by name. Any other value throws ArgumentException, which leaves
        /// the storage handler before the service is called.
        /// </summary>
        private static DriverDataMode MapMode(Agilent.RapidControl.DataInterfaces.EDriverDataMode eDriverDataMode)
        {
            switch (eDriverDataMode)
            {
                case Agilent.RapidControl.DataInterfaces.EDriverDataMode.Sequence:
                    return Agilent.DriverBase.DriverBaseBO.DriverDataMode.Sequence;
                case Agilent.RapidControl.DataInterfaces.EDriverDataMode.Method:
                    return Agilent.DriverBase.DriverBaseBO.DriverDataMode.Method;
                default:
                    throw new ArgumentException("Unknown DriverDataMode received");
            }
        }
        /// <summary>
        /// Renames the scopes: Overwrite becomes StoreCharts, PerUser becomes StorePerUser and
        /// Instance becomes StoreInstances. Unknown values throw ArgumentException.
        /// </summary>
        private static DriverDataScope MapScope(Agilent.RapidControl.DataInterfaces.EDriverDataScope eDriverDataScope)
        {
            switch (eDriverDataScope)
            {
                case Agilent.RapidControl.DataInterfaces.EDriverDataScope.Overwrite:
                    return Agilent.DriverBase.DriverBaseBO.DriverDataScope.StoreCharts;
                case Agilent.RapidControl.DataInterfaces.EDriverDataScope.PerUser:
                    return Agilent.DriverBase.DriverBaseBO.DriverDataScope.StorePerUser;
                case Agilent.RapidControl.DataInterfaces.EDriverDataScope.Instance:
                    return Agilent.DriverBase.DriverBaseBO.DriverDataScope.StoreInstances;
                default:
                    throw new ArgumentException("Unknown DriverDataScope received");
            }
        }
        #endregion
    }
}
