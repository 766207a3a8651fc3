/*
 * Base menu item that opens ShowMethodUIInternally as a modal panel for one module's method. It is
 * enabled only while the device is online and access rights and acquisition state allow it.
 * Derived classes supply the editor through CreateMethodUI. GetControl wires the editor's
 * driver-data events to the storage service, passes the config and access mode, embeds the editor
 * in a new panel, and requests the device's current method. The reply arrives in SetResponse,
 * which marshals to the UI thread and hands the method XML to the panel's SetMethod.
 */
using System;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.UI.MethodInterfaces;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls
{
    public abstract class ShowMethodUIInternallyItem : UIItemBase, IResponseRequester
    {
        /// <summary>
        /// Editor created by the most recent GetControl call; it is also the control used for
        /// thread marshalling.
        /// </summary>
        private MethodUIBase mMethodUI;
        /// <summary>
        /// Panel returned by the most recent GetControl call; it receives the device method in
        /// ReturnedRequestResponse.
        /// </summary>
        private ShowMethodUIInternally m_methodDialog;
        /// <summary>
        /// Storage service looked up in Initialize. If it is null, the driver-data handlers only
        /// log a warning.
        /// </summary>
        private IDriverStorageService mDriverDataService;

        // for delegate
        private delegate void ReturnedRequestResponseDelagate(CommonResponse_ReturnMethodType cmd);

        /// <summary>
        /// Must not return null: GetControl calls SetConfigSettings on the result without a check.
        /// </summary>
        protected abstract MethodUIBase CreateMethodUI();

        /// <summary>
        /// Checks run in order. Base disabled, no command service or not online each give false
        /// before access rights are considered.
        /// </summary>
        protected override bool IsEnabled()
        {
            bool baseIsEnabled = base.IsEnabled();
            if (!baseIsEnabled)
                return false;

            if (this.CommandService == null)
                return false;

            if (this.StatusBO.Status.ConnectionState != DeviceConnectionStates.eOnline)
                return false;

            // A running acquisition disables the item in StatusDependent mode.
            bool statusIsEnabled = !StatusBO.Status.IsAcquisitionJobExecuting;

            // Note the initial test here will fail because this method can be called directly from
            // Initialize when the DriverRequestService is not assigned.
            if (DriverRequestService != null)
            {
                // AlwaysEnabled only overrides the acquisition check, because the offline case has
                // already returned false.
                switch (DriverRequestService.GetAccessRights().ManualControlMode)
                {
                    case ManualControlModeEnum.AlwaysEnabled:
                        return true;

                    case ManualControlModeEnum.NeverEnabled:
                        return false;

                    case ManualControlModeEnum.StatusDependent:
                    default:
                        return statusIsEnabled;
                }
            }
            else
            {
                return statusIsEnabled;
            }
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO,
                                        IServiceProvider serviceProvider)
        {
            // Removes the handler from the previous status object before re-initialising, so a
            // repeated Initialize does not leave two subscriptions.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            mDriverDataService =
                (IDriverStorageService)this.ServiceProvider.GetService(typeof(IDriverStorageService));

            DriverRequestService.AccessRightsChangedEvent += new EventHandler<DeviceAccessRightsChangedEventArgs>(DriverRequestService_AccessRightsChangedEvent);
            // Computes the initial state once the services are assigned.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
        }

        private void DriverRequestService_AccessRightsChangedEvent(object sender, DeviceAccessRightsChangedEventArgs e)
        {
            UpdateEnabledState();
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reacts only to the two status properties that IsEnabled reads.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting")
            {
                UpdateEnabledState();
            }
        }

        /// <summary>
        /// Each call creates a fresh editor and panel and replaces the stored references.
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            // Create the UI from the factory
            mMethodUI = CreateMethodUI();
            // Wire up events
            if (mMethodUI != null)
            {
                mMethodUI.RequestDriverData +=
                    new RequestDriverDataEventHandler(ShowMethodUIInternallyItem_RequestDriverData);

                mMethodUI.StoreDriverData +=
                    new StoreDriverDataEventHandler(ShowMethodUIInternallyItem_StoreDriverData);

                mMethodUI.UnlockDriverData +=
                            new UnlockDriverDataEventHandler(ShowMethodUIInternallyItem_UnlockDriverData);
            }

            // Editors that consume interface access receive the application's resource provider.
            if (mMethodUI is IRCInterfaceAccessConsumer)
            {
                if (this.ApplicationResourcesService != null)
                {
                    IRCInterfaceAccessConsumer resourceConsumer = (IRCInterfaceAccessConsumer)mMethodUI;
                    IRCInterfaceAccessProvider resProvider =
                        this.ApplicationResourcesService.GetResourceProvider() as IRCInterfaceAccessProvider;

                    if (this.ApplicationResourcesService != null)
                    {
                        resourceConsumer.SetInterfaceAccessProvider(resProvider);
                    }
                }
            }

            // establish current config in Method UI
            mMethodUI.SetConfigSettings(this.ConfigBO.SerializeCurrentConfig());

            m_methodDialog = new ShowMethodUIInternally();
            m_methodDialog.AddMethodUI(mMethodUI);

            // The panel starts read-only when method editing is not allowed. SetMethod later
            // applies this to the editor.
            IDeviceAccessRights deviceAccessRights = DriverRequestService.GetAccessRights();
            m_methodDialog.SetAccessMode(!deviceAccessRights.IsMethodEditingAllowed);

            // get Method from Module
            CommonRequest_GetMethodType cmd = new CommonRequest_GetMethodType(this.ConfigBO.Config);
            // The panel is returned before the reply arrives, so it shows the editor locked until
            // SetMethod runs.
            this.CommandService.RequestResponse(cmd, this);

            return m_methodDialog;
        }

        public override EUIMode Mode
        {
            get
            {
                // OK / Cancel buttons returned by the UI assure modal behavior
                return EUIMode.Modal;
            }
        }

        public override bool CanClose()
        {
            return true;
        }

        public override string Caption 
        {
            // Built as the resource prefix followed by the module display type and the serial
            // number in parentheses.
            get { return LCDrivers.RapidControl.UIControls.UIControlsResources.String_MethodOf + ConfigBO.Config.ModuleDisplayType + " (" + ConfigBO.Config.SerialNumber + ")"; } 
        }

        public override string Name
        {
            get { return LCDrivers.RapidControl.UIControls.UIControlsResources.String_ShowMethodName; }
        }

        public override string Description
        {
            get { return LCDrivers.RapidControl.UIControls.UIControlsResources.String_ShowMethodDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }



        #region IResponseRequester Methods

        /// <summary>
        /// The item only issues GetMethodType requests, so every response is cast to
        /// CommonResponse_ReturnMethodType.
        /// </summary>
        void IResponseRequester.SetResponse(Agilent.DriverBase.DriverBaseBO.IResponse response)
        {
            ReturnedRequestResponse((CommonResponse_ReturnMethodType)response);
        }

        private void ReturnedRequestResponse(CommonResponse_ReturnMethodType cmd)
        {
            if (mMethodUI != null)
            {
                if (mMethodUI.InvokeRequired)
                {
                    // Re-invokes itself through the editor control on the UI thread and then does
                    // no further work on the calling thread.
                    mMethodUI.Invoke(new ReturnedRequestResponseDelagate(ReturnedRequestResponse), new Object[] { cmd });
                }
                else
                {
                    m_methodDialog.SetMethod(cmd.Method);
                }
            }
        }
        #endregion

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }


        #region IRCDriverDataEventsIF Members

        /// <summary>
        /// If no storage service is available, the editor receives an empty string and cookie -1.
        /// </summary>
        void ShowMethodUIInternallyItem_RequestDriverData(string ID, IRCDriverDataOptions options,
                                                         ref IRCDriverData data, ref Int32 cookie)
        {
            string driverData = string.Empty;
            int cookie2 = -1;

            if (mDriverDataService != null)
            {
                mDriverDataService.Request(ID,
                                           MapMode(options.Mode),
                                           MapScope(options.Scope),
                                           out cookie2, out driverData);
            }
            else
            {
                CustomLogger.AddDebugLog(
                    "Error: Method UI raised RequestDriverData, but the generic UIItem does not have a DriverDataService",
                    LoggingPriorities.Warning);
            }

            data.DriverData = driverData;
            cookie = cookie2;
        }

        /// <summary>
        /// Saves the editor's data under the lock cookie from a previous request, with the same
        /// mode and scope mapping.
        /// </summary>
        void ShowMethodUIInternallyItem_StoreDriverData(string ID, IRCDriverDataOptions options,
                                                       IRCDriverData data, Int32 cookie)
        {
            if (mDriverDataService != null)
            {
                mDriverDataService.Store(ID, data.DriverData, cookie, MapMode(options.Mode), MapScope(options.Scope));
            }
            else
            {
                CustomLogger.AddDebugLog(
                    "Error: Method UI raised StoreDriverData, but the generic UIItem does not have a DriverDataService",
                    LoggingPriorities.Warning);
            }
        }

        /// <summary>
        /// Releases the lock identified by the cookie. Without a storage service only a warning is
        /// logged.
        /// </summary>
        void ShowMethodUIInternallyItem_UnlockDriverData(string ID, IRCDriverDataOptions options, Int32 cookie)
        {
            if (mDriverDataService != null)
            {
                mDriverDataService.Unlock(ID, cookie, MapMode(options.Mode), MapScope(options.Scope));
            }
            else
            {
                CustomLogger.AddDebugLog(
                    "Error: Method UI raised UnlockDriverData, but the generic UIItem does not have a DriverDataService",
                    LoggingPriorities.Warning);
            }
        }

        /// <summary>
        /// Unmapped values throw ArgumentException, which propagates to the editor that raised the
        /// event.
        /// </summary>
        private static DriverDataMode MapMode(EDriverDataMode eDriverDataMode)
        {
            switch (eDriverDataMode)
            {
                case EDriverDataMode.Read:
                    return DriverDataMode.Read;

                case EDriverDataMode.ReadWrite:
                    return DriverDataMode.ReadWrite;

                default:
                    // Should never get here as all valid values are handled by
                    // switch/case.  If we do get here, we'll throw since we don't know
                    // what mode is being requested, just in case it's not a valid value.
                    throw new ArgumentException("Unknown DriverDataMode received");
            }
        }

        private static DriverDataScope MapScope(EDriverDataScope eDriverDataScope)
        {
            switch (eDriverDataScope)
            {
                case EDriverDataScope.Global:
                    return DriverDataScope.Global;

                case EDriverDataScope.InstrumentLocal:
                    return DriverDataScope.InstrumentLocal;

                case EDriverDataScope.UserLocal:
                    return DriverDataScope.UserLocal;

                default:
                    // Should never get here as all valid values are handled by
                    // switch/case.  If we do get here, we'll throw since we don't know
                    // what scope is being requested, just in case it's not a valid value.
                    throw new ArgumentException("Unknown DriverDataScope received");
            }
        }

        #endregion
    }
}
