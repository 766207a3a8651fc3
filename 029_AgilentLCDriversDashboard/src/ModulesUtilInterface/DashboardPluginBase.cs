/*
 * Hosts one instrument module inside the dashboard by wrapping its configuration, status and
 * command business objects and a status view model, and exposing them through the host's plugin
 * interfaces. The constructor builds a service provider, creates the business objects from the
 * derived class's BOService, deserializes the initial configuration, creates the view model and
 * wires events. After that, the host pushes configuration and status XML through IDashboardPlugIn,
 * and each call is marshalled onto the dispatcher captured at construction. Changes to status
 * properties raise runtime and post-run events and recompute IsControlAllowed. Commands, requests
 * and driver storage calls go back to the container through small adapter services.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Threading;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface.Properties;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using Agilent.Shared.CustomEnterpriseLogging;
using Control = System.Windows.Forms.Control;
using Help = System.Windows.Forms.Help;
using HelpNavigator = System.Windows.Forms.HelpNavigator;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using ResourceDictionary = System.Windows.ResourceDictionary;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Derived classes supply the BO service, the status view model, the view resources, the
    /// runtime event arguments, the post-run check, the help file name and the manual-control rule,
    /// and this base class wires them together in its constructor.
    /// </summary>
    public abstract class DashboardPluginBase : NotifyPropertyChangedImpl,
                                                IRCStatusDashboardPlugIn,
                                                IRCStatusDashboardPlugInShowStatus,
                                                IDashboardPlugInPreferredPosition,
                                                IRCStatusDashboardPlugInPreferredPosition,
                                                ISetErrorMethod,
                                                IDashboardPlugIn,
                                                IRCDeviceStatusBarInformation,
                                                IRCStatusDashboardPlugInHelp,
                                                IPlugInAccess
    {
        private readonly IGenericStatusBO m_statusBo;
        private readonly IGenericCommandBO m_commandBo;
        private readonly IGenericConfigBO m_configBo;
        /// <summary>
        /// Created by the field initializer, so it already exists when the constructor hands it to
        /// OnAddServices and to the config BO factory.
        /// </summary>
        private readonly ServiceProvider m_serviceProvider = new ServiceProvider();
        private readonly IPlugInProvider m_myContainer;
        private readonly IStatusViewModelBase m_statusViewModel;
        private readonly ControlCommandService m_controlCommandService;

        /// <summary>
        /// Every Safe* method compares the current dispatcher with this one, so the plugin must be
        /// constructed on the UI thread that should own all view model updates.
        /// </summary>
        private readonly Dispatcher m_uiDispatcher;

        protected DashboardPluginBase(string xmlconfigsetting, IPlugInProvider myContainer)
        {
            m_uiDispatcher = Dispatcher.CurrentDispatcher;

            m_myContainer = myContainer;
            // The handler calls the abstract UpdateIsManualControlAllowed, so a mode change from
            // the container recomputes IsControlAllowed.
            m_myContainer.ManualControlModeChangedEvent += (s, e) => UpdateIsManualControlAllowed();

            // Runs before any business object is created, so the services registered here are
            // visible to the config BO factory. This is a virtual call from the base constructor,
            // so an override runs before the derived constructor body and can rely only on derived
            // field initializers.
            OnAddServices(m_serviceProvider);

            // The config BO must exist and hold the deserialized configuration before the status
            // BO is created from it and the command BO from its Config.
            m_configBo = ((IConfigBOService)BOService).Create(m_serviceProvider);

            m_configBo.DeserializeCurrentConfig(xmlconfigsetting);
            m_statusBo = ((IStatusBOService)BOService).Create(m_configBo);
            m_commandBo = ((ICommandBOService)BOService).Create(m_configBo.Config);

            // The command service receives delegates that forward commands and requests to the
            // container. It is registered so that view code can resolve it through
            // IControlCommandService.
            m_controlCommandService = new ControlCommandService(ConfigBo, PluginDirectControl, PluginRequestResponse);
            m_serviceProvider.Add(typeof(IControlCommandService), m_controlCommandService);

            var driverRequestService = new MyDriverRequestService(DoDriverRequest);
            m_serviceProvider.Add(typeof(IDriverRequestService), driverRequestService);
            // A change in access rights can change whether manual control is permitted, so it
            // triggers the same recompute as a change of mode or connection state.
            driverRequestService.AccessRightsChangedEvent += (s, e) => UpdateIsManualControlAllowed();

            // Every status BO property change goes through OnStatusPropertyChanged, which decides
            // which events to raise.
            m_statusBo.Status.PropertyChanged += Status_PropertyChanged;

            // The view model is created only after all three BOs exist, because
            // CreateStatusViewModel receives them and Init receives this fully wired plugin.
            m_statusViewModel = CreateStatusViewModel(ConfigBo, StatusBo);
            m_statusViewModel.Init(this);

            ((StatusBarInformationBase)m_statusViewModel.StatusBarInformation).StatusChangedEvent += (e, s) =>
                {
                    // Re-raises the view model's status bar change as the plugin's own event, with
                    // the plugin as sender, which is what host subscribers see.
                    if (m_statusChangedEvent != null)
                    {
                        m_statusChangedEvent(this, new EventArgs());
                    }
                };
            // Same forwarding for header changes, exposed through
            // IRCStatusDashboardPlugIn.HeaderInformationChangedEvent.
            m_statusViewModel.HeaderInformation.HeaderInformationChangedEvent += (e, s) =>
            {
                if (m_headerChangedEvent != null)
                {
                    m_headerChangedEvent(this, new EventArgs());
                }
            };

            // Pushes the initial status into the view model, then computes the initial
            // IsControlAllowed, so the host sees consistent values before any update arrives.
            m_statusViewModel.UpdateStatus(m_statusBo);

            UpdateIsManualControlAllowed();
        }

        /// <summary>
        /// Failures are logged and swallowed, so a configuration update from the host never throws.
        /// If deserialization fails, the view model's UpdateConfiguration is skipped and the view
        /// model is not told about a new configuration.
        /// </summary>
        private void UpdateConfiguration(string configXml)
        {
            try
            {
                m_configBo.DeserializeCurrentConfig(configXml);

                m_statusViewModel.UpdateConfiguration(m_configBo);
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                CustomLogger.AddDebugLog(
                    "Failed to deserialize statusXml. Might be caused by temporarily inconsistent config and status due to config changed",
                    LoggingPriorities.DebugLevel);
            }
        }

        /// <summary>
        /// Unlike the configuration path there is no try/catch, so a deserialization or view model
        /// exception propagates to the caller, including through Dispatcher.Invoke from another
        /// thread.
        /// </summary>
        private void UpdateStatus(string statusXml)
        {
            StatusBo.DeserializeCurrentStatus(statusXml);
            m_statusViewModel.UpdateStatus(StatusBo);
        }

        /// <summary>
        /// The parameter is the same instance as m_serviceProvider. An override that still needs
        /// the storage service has to call this base implementation.
        /// </summary>
        protected virtual void OnAddServices(ServiceProvider provider)
        {
            m_serviceProvider.Add(typeof(IDriverStorageService), new MyDriverStorageService(m_myContainer));
        }

        protected abstract IStatusViewModelBase CreateStatusViewModel(IGenericConfigBO configBo, IGenericStatusBO statusBo);

        protected abstract IBOService BOService { get; }

        protected abstract ResourceDictionary PluginView { get; }

        /// <summary>
        /// Passes this plugin as the source, so the container can route the command to the right
        /// device.
        /// </summary>
        private void PluginDirectControl(string xmlCommand)
        {
            m_myContainer.ExecuteCommand(this, xmlCommand);
        }

        /// <summary>
        /// Responses to these requests come back asynchronously through
        /// IDashboardPlugIn.ReturnedRequestResponse.
        /// </summary>
        private void PluginRequestResponse(string xmlRequest)
        {
            m_myContainer.RequestInformation(this, xmlRequest);
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnStatusPropertyChanged(sender, e);
        }

        /// <summary>
        /// Maps status property names to updates. Runtime names raise RuntimeChangedEvent,
        /// post-time names raise PostRuntimeChangedEvent, and RunState raises both. Connection and
        /// acquisition changes recompute IsControlAllowed, and any other name is ignored. Overrides
        /// should call base to keep this behavior.
        /// </summary>
        protected virtual void OnStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Runtime":
                case "MethodRuntime":
                    UpdateRuntime();
                    break;

                case "Posttime":
                case "MethodPosttime":
                    UpdatePostRuntime();
                    break;

                case "RunState":
                    UpdateRuntime();
                    UpdatePostRuntime();
                    break;

                case "NotifyOnAccessRightsChanged":
                    UpdateAccessRights();
                    break;
                case "ConnectionState":
                    UpdateIsManualControlAllowed();
                    break;
                case "IsAcquisitionJobExecuting":
                    UpdateIsManualControlAllowed();
                    break;
            }
        }

        /// <summary>
        /// Default priority of 10 that derived classes may override.
        /// </summary>
        protected virtual int RuntimeDeciderPriority => 10;

        public IStatusViewModelBase StatusViewModel
        {
            get
            { 
                return m_statusViewModel;
            }
        }

        protected IPlugInProvider MyContainer
        {
            get 
            { 
                return m_myContainer; 
            }
        }

        public IGenericConfigBO ConfigBo
        {
            get 
            { 
                return m_configBo; 
            }
        }

        public IGenericStatusBO StatusBo
        {
            get 
            { 
                return m_statusBo; 
            }
        }

        public IGenericCommandBO CommandBo
        {
            get { return m_commandBo; }
        }

        protected IServiceProvider ServiceProvider => m_serviceProvider;

        public IControlCommandService ControlCommandService
        {
            get
            {
                return m_controlCommandService;
            }
        }

        private int m_deviceNumber;

        private ResourceDictionary m_pluginView;

        public IRCDeviceHeaderInformation DeviceHeaderInformation
        {
            get
            {
                return m_statusViewModel.HeaderInformation;
            }
        }

        /// <summary>
        /// Raises PropertyChanged("DeviceNumber") only when the value actually changes, so
        /// assigning the same number twice notifies once.
        /// </summary>
        int IRCStatusDashboardPlugIn.DeviceNumber
        {
            get 
            { 
                return m_deviceNumber;
            }
            set
            {
                if (m_deviceNumber != value)
                {
                    m_deviceNumber = value;
                    OnPropertyChanged("DeviceNumber");
                }
            }
        }

        /// <summary>
        /// Reads the abstract PluginView lazily and caches it. If PluginView returns null, the
        /// cache stays empty and the next read calls PluginView again.
        /// </summary>
        object IRCStatusDashboardPlugIn.PluginResourceDictionary
        {
            get 
            {
                if (m_pluginView == null)
                {
                    m_pluginView = PluginView;
                }
                return m_pluginView; 
            }
        }

        IRCDeviceHeaderInformation IRCStatusDashboardPlugIn.DeviceHeaderInformation
        {
            get { return DeviceHeaderInformation; }
        }

        /// <summary>
        /// Explicit backing delegate, so the constructor's lambda can raise the interface event
        /// directly.
        /// </summary>
        private EventHandler<EventArgs> m_headerChangedEvent;
        event EventHandler<EventArgs> IRCStatusDashboardPlugIn.HeaderInformationChangedEvent
        {
            add { m_headerChangedEvent += value; }
            remove { m_headerChangedEvent -= value; }
        }

        IRCDeviceStatusBarInformation IRCStatusDashboardPlugIn.StatusBarInformation
        {
            get { return m_statusViewModel.StatusBarInformation; }
        }

        private EventHandler<EventArgs> m_statusChangedEvent;
        event EventHandler<EventArgs> IRCStatusDashboardPlugIn.StatusBarInformationChangedEvent
        {
            add { m_statusChangedEvent += value; }
            remove { m_statusChangedEvent -= value; }
        }

        private EventHandler<LCRuntimeChangedEventArgs> m_runtimeChangedEventHandler;
        public event EventHandler<LCRuntimeChangedEventArgs> RuntimeChangedEvent
        {
            add { m_runtimeChangedEventHandler += value; }
            remove { m_runtimeChangedEventHandler -= value; }
        }

        /// <summary>
        /// Raises the event whenever a handler is attached, with no state check, unlike
        /// OnPostRuntimeChanged.
        /// </summary>
        protected virtual void OnRuntimeChanged(LCRuntimeChangedEventArgs eventArgs)
        {
            if (m_runtimeChangedEventHandler != null)
            {
                m_runtimeChangedEventHandler(this, eventArgs);
            }
        }

        private void UpdateRuntime()
        {
            OnRuntimeChanged(GetRuntimeEventArgs());
        }

        protected abstract LCRuntimeChangedEventArgs GetRuntimeEventArgs();

        private void UpdatePostRuntime()
        {
            OnPostRuntimeChanged(GetPostRuntimeEventArgs());
        }

        protected abstract LCRuntimeChangedEventArgs GetPostRuntimeEventArgs();

        /// <summary>
        /// Resolves the request service through the provider and casts it to
        /// MyDriverRequestService. If the registered service is another type, the cast yields null
        /// and nothing happens.
        /// </summary>
        private void UpdateAccessRights()
        {
            var driverRequestService = ServiceProvider.GetService(typeof(IDriverRequestService)) as MyDriverRequestService;
            if (driverRequestService != null)
            {
                driverRequestService.UpdateAccessRights();
            }
        }

        /// <summary>
        /// Signature the driver request service uses to fetch dashboard requests for a set of
        /// identifiers.
        /// </summary>
        public delegate IDashboardDriverRequest[] MyDriverRequestDelegate(string[] identifiers);

        #region Event PostRuntimeChanged

        private EventHandler<LCRuntimeChangedEventArgs> m_PostRuntimeChangedEventHandler;
        public event EventHandler<LCRuntimeChangedEventArgs> PostRuntimeChangedEvent
        {
            add { m_PostRuntimeChangedEventHandler += value; }
            remove { m_PostRuntimeChangedEventHandler -= value; }
        }

        /// <summary>
        /// Raises only if a handler exists and IsDeviceInPostRun returns true. UpdatePostRuntime
        /// still calls GetPostRuntimeEventArgs first, so the arguments are built even when nothing
        /// is raised.
        /// </summary>
        public virtual void OnPostRuntimeChanged(LCRuntimeChangedEventArgs eventArgs)
        {
            if (m_PostRuntimeChangedEventHandler != null && IsDeviceInPostRun())
            {
                m_PostRuntimeChangedEventHandler(this, eventArgs);
            }
        }

        protected abstract bool IsDeviceInPostRun();

        #endregion

        /// <summary>
        /// Backs MyDriverRequestService by delegating to the container's DriverRequest.
        /// </summary>
        private IDashboardDriverRequest[] DoDriverRequest(string[] identifiers)
        {
            return MyContainer.DriverRequest(identifiers);
        }

        /// <summary>
        /// Serializes the status BO on every read, so each access reflects the latest deserialized
        /// status.
        /// </summary>
        public string StatusXml
        {
            get 
            {
                return StatusBo.SerializeCurrentStatus();
            }
        }

        /// <summary>
        /// Empty implementation with no effect.
        /// </summary>
        public void Set()
        {
        }

        void IDashboardPlugIn.ReturnedRequestResponse(string response)
        {
            SafeReturnedRequestResponse(response);
        }

        private delegate void ReturnedRequestResponseDelegate(string response);
        /// <summary>
        /// If called on the UI dispatcher, passes the response to the command service and logs any
        /// exception with its message and stack trace. Otherwise it re-invokes itself synchronously
        /// on the UI dispatcher, where it then takes the first branch. Dispatcher.CurrentDispatcher
        /// on a worker thread returns that thread's own dispatcher, so the comparison is false
        /// there.
        /// </summary>
        private void SafeReturnedRequestResponse(string response)
        {
            if (Dispatcher.CurrentDispatcher == m_uiDispatcher)
            {
                try
                {
                    m_controlCommandService.SetResponse(response);
                }
                catch (Exception ex)
                {
                    var exceptionMessage = $"Exception in ReturnedRequestResponseSafe. Message: {ex.Message}";
                    exceptionMessage += Environment.NewLine;
                    exceptionMessage += $"StackTrace: {ex.StackTrace}:";
                    CustomLogger.AddErrorLog(exceptionMessage, LoggingPriorities.ImportantInformation);
                }
            }
            else
            {
                m_uiDispatcher.Invoke(new ReturnedRequestResponseDelegate(SafeReturnedRequestResponse), response);
            }
        }

        System.IServiceProvider IPlugInAccess.ServiceProvider
        {
            get
            {
                return ServiceProvider;
            }
        }

        void IDashboardPlugIn.UpdateConfiguration(string configXml)
        {
            SafeUpdateConfiguration(configXml);
        }

        private delegate void UpdateConfigurationDelegate(string configXml);
        /// <summary>
        /// Same marshalling pattern for configuration updates. The caller blocks until
        /// UpdateConfiguration has run on the UI thread.
        /// </summary>
        private void SafeUpdateConfiguration(string configXml)
        {
            if (Dispatcher.CurrentDispatcher == m_uiDispatcher)
            {
                UpdateConfiguration(configXml);
            }
            else
            {
                m_uiDispatcher.Invoke(new UpdateConfigurationDelegate(SafeUpdateConfiguration), configXml);
            }
        }

        void IDashboardPlugIn.UpdateStatus(string statusXml)
        {
            SafeUpdateStatus(statusXml);
        }

        private delegate void UpdateStatusDelegate(string xmlStatus);
        /// <summary>
        /// Same marshalling pattern for status updates. Exceptions from UpdateStatus are not caught
        /// here and reach the caller.
        /// </summary>
        private void SafeUpdateStatus(string statusXml)
        {
            if (Dispatcher.CurrentDispatcher == m_uiDispatcher)
            {
                UpdateStatus(statusXml);
            }
            else
            {
                m_uiDispatcher.Invoke(new UpdateStatusDelegate(SafeUpdateStatus), statusXml);
            }
        }

        private int m_column;
        /// <summary>
        /// Plain storage for the preferred grid position, with no change notification.
        /// </summary>
        public int Column
        {
            get
            {
                return m_column; 
            }
            set
            {
                m_column = value;
            }
        }

        private int m_row;
        public int Row
        {
            get
            {
                return m_row;
            }
            set
            {
                m_row = value;
            }
        }

        #region IRCDeviceStatusBarInformation

        /// <summary>
        /// All status bar members delegate to the view model's StatusBarInformation, so the plugin
        /// itself can serve as that information object.
        /// </summary>
        IRCEMFInformation IRCDeviceStatusBarInformation.EMFInformation
        {
            get { return StatusViewModel.StatusBarInformation.EMFInformation; }
        }

        string IRCDeviceStatusBarInformation.AdditionalText
        {
            get { return StatusViewModel.StatusBarInformation.AdditionalText; }
        }

        string IRCDeviceStatusBarInformation.AdditionalTextToolTip
        {
            get { return StatusViewModel.StatusBarInformation.AdditionalTextToolTip; }
        }

        IRCBasicStateInfos IRCDeviceStatusBarInformation.DeviceStateInfos
        {
            get { return StatusViewModel.StatusBarInformation.DeviceStateInfos; }
        }

        IRCBasicStates IRCDeviceStatusBarInformation.DeviceStates
        {
            get { return StatusViewModel.StatusBarInformation.DeviceStates; }
        }

        #endregion

        void IRCStatusDashboardPlugInHelp.ShowHelp()
        {
            ShowHelp();
        }


        /// <summary>
        /// Shows an error box and writes a debug log when the derived class gives no file name, and
        /// does the same when any step throws. The parent window comes from the main window handle
        /// of the current process.
        /// </summary>
        private void ShowHelp()
        {
            var helpFileName = string.Empty;
            var helpLink = string.Empty;
            try
            {
                GetHelpInformation(ConfigBo.Config, out helpFileName, out helpLink);

                if (string.IsNullOrEmpty(helpFileName))
                {
                    MessageBox.Show(
                        Resources.FailedToOpenHelpFile,
                        Resources.FailedToOpenHelpFile,
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);
                    CustomLogger.AddDebugLog(
                        "Failed to open help file. No help file name provided", LoggingPriorities.DebugLevel);
                    return;
                }

                var process = Process.GetCurrentProcess();
                var parent = Control.FromHandle(process.MainWindowHandle);

                if (!string.IsNullOrEmpty(helpLink))
                {
                    Help.ShowHelp(parent, helpFileName, HelpNavigator.Topic, helpLink);
                }
                else
                {
                    Help.ShowHelp(parent, helpFileName);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(
                    Resources.FailedToOpenHelpFile,
                    Resources.FailedToOpenHelpFile,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                CustomLogger.AddDebugLog(
                    $"Exception during open help file. HelpFileName:{helpFileName}, helpLink:{helpLink}", LoggingPriorities.DebugLevel);
                CustomLogger.AddExceptionLog(exc);
            }
        }

        /// <summary>
        /// Resolves a localized help file next to this assembly. Example: "ModuleEnu.chm" under a
        /// German UI culture (ThreeLetterWindowsLanguageName "DEU") becomes "ModuleDEU.chm". If
        /// that file exists in the assembly folder its full path is used, otherwise the folder
        /// combined with the original name.
        /// </summary>
        private void GetHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            OnGetEnuHelpInformation(configuration, out helpFileName, out helpLink);

            var assemblyFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Replace is case-sensitive and replaces every occurrence of "Enu". A null file name
            // from the derived class throws here, and ShowHelp catches that exception.
            var helpFileNameForLanguage = helpFileName.Replace("Enu", CultureInfo.CurrentUICulture.ThreeLetterWindowsLanguageName);
            var otherLanguageHelpFileName = Path.Combine(assemblyFolder, helpFileNameForLanguage);
            helpFileName = File.Exists(otherLanguageHelpFileName) ? otherLanguageHelpFileName : Path.Combine(assemblyFolder, helpFileName);
        }

        protected abstract void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink);

        #region IRCStatusDashboardPlugInShowStatus
        /// <summary>
        /// If a plugin is capable of controlling instrument, it should implement this interface and notify host
        /// whenever the state of whether IsControlAllowed changes.
        /// </summary>
        public event EventHandler<EventArgs> IsControlAllowedChangedEvent
        {
            add { m_isControlAllowedChangedEvent += value; }
            remove { m_isControlAllowedChangedEvent -= value; }
        }
        private EventHandler<EventArgs> m_isControlAllowedChangedEvent;
        /// <summary>
        /// The setter raises IsControlAllowedChangedEvent only when the value changes, so repeated
        /// recomputes with the same result stay silent.
        /// </summary>
        public bool IsControlAllowed
        {
            get { return m_isControlAllowed; }
            set
            {
                if (m_isControlAllowed != value)
                {
                    m_isControlAllowed = value;
                    if (m_isControlAllowedChangedEvent != null)
                    {
                        m_isControlAllowedChangedEvent(this, EventArgs.Empty);
                    }
                }
            }
        }
        private bool m_isControlAllowed;

        /// <summary>
        /// Derived classes gather the connection state, the mode and the acquisition flag,
        /// typically pass them to GetIsManualControlAllowed, and assign IsControlAllowed.
        /// </summary>
        protected abstract void UpdateIsManualControlAllowed();

        /// <summary>
        /// Startup and disconnecting always deny control. Otherwise NoControl allows control,
        /// DisableControl denies it, and ControlOnlyWhileNoAcquisition allows it only while no
        /// acquisition job runs. For example, a connected device in that mode with a job executing
        /// gets false, and any unlisted mode also gets false.
        /// </summary>
        protected static bool GetIsManualControlAllowed(EDeviceConnectionStates connectionState,
                                                        ManualControlMode manualControlMode,
                                                        bool isAcquisitionJobExecuting)
        {
            if (connectionState == EDeviceConnectionStates.eStartUp ||
                connectionState == EDeviceConnectionStates.eDisconnecting)
            {
                return false;
            }

            switch (manualControlMode)
            {
                case ManualControlMode.NoControl:
                    return true;

                case ManualControlMode.ControlOnlyWhileNoAcquisition:
                    return !isAcquisitionJobExecuting;

                case ManualControlMode.DisableControl:
                    return false;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Adapts the dashboard's request delegate to the RapidControl DriverRequestService, which
        /// handles access rights, and re-exposes its access rights event and queries.
        /// </summary>
        public class MyDriverRequestService : IDriverRequestService
        {
            private readonly DriverRequestService m_rcBaseDriverRequestService;
            private readonly MyDriverRequestDelegate m_driverRequestdelegate;
            public MyDriverRequestService(MyDriverRequestDelegate driverRequestdelegate)
            {
                m_driverRequestdelegate = driverRequestdelegate;
                // The base service calls back into RCBaseDriverRequestDelegate whenever it needs
                // request values, so the delegate must be set first.
                m_rcBaseDriverRequestService = new DriverRequestService(RCBaseDriverRequestDelegate);
                m_rcBaseDriverRequestService.AccessRightsChangedEvent += mRCBaseDriverRequestService_AccessRightsChangedEvent;
            }

            /// <summary>
            /// Re-raises with this adapter as sender and fresh arguments that copy the old and new
            /// rights.
            /// </summary>
            void mRCBaseDriverRequestService_AccessRightsChangedEvent(object sender, DeviceAccessRightsChangedEventArgs e)
            {
                if (AccessRightsChangedEvent != null)
                {
                    AccessRightsChangedEvent(this,
                                             new DeviceAccessRightsChangedEventArgs(e.OldAccessRights,
                                                                                    e.NewAccessRights));
                }
            }

            /// <summary>
            /// Converts the dashboard requests. Only boolean requests are kept and others are
            /// dropped, so three results with two booleans yield a two-element array. A null result
            /// gives an empty array.
            /// </summary>
            private IRCDriverRequest[] RCBaseDriverRequestDelegate(string[] identifiers)
            {
                var driverRequests = m_driverRequestdelegate(identifiers);
                var requestList = new List<IRCDriverRequestBoolean>();
                if (driverRequests != null)
                {
                    foreach (var driverRequest in driverRequests)
                    {
                        if (driverRequest is IDashboardDriverRequestBoolean)
                        {
                            // MapRequestResult throws for an unmapped result, and that exception
                            // escapes this conversion.
                            requestList.Add(new RCDriverRequestBoolean(driverRequest.Identifier, MapRequestResult(driverRequest.Result), ((IDashboardDriverRequestBoolean)driverRequest).Value));
                        }
                    }
                }
                return requestList.ToArray();
            }

            /// <summary>
            /// Translates the three known dashboard return values one to one. Any other value
            /// raises ArgumentException that names the value.
            /// </summary>
            private static EDriverRequestReturnValue MapRequestResult(DashboardDriverRequestReturnValue dashboardDriverRequestReturnValue)
            {
                switch (dashboardDriverRequestReturnValue)
                {
                    case DashboardDriverRequestReturnValue.DriverOfflineError:
                        return EDriverRequestReturnValue.DriverOfflineError;
                    case DashboardDriverRequestReturnValue.TimeoutError:
                        return EDriverRequestReturnValue.TimeoutError;
                    case DashboardDriverRequestReturnValue.Succeeded:
                        return EDriverRequestReturnValue.Succeeded;
                    default:
                        throw new ArgumentException(string.Format("Unknown enum {0} received", dashboardDriverRequestReturnValue));
                }
            }

            #region IDriverRequestService

            public event EventHandler<DeviceAccessRightsChangedEventArgs> AccessRightsChangedEvent;

            public IDeviceAccessRights GetAccessRights()
            {
                return ((IDriverRequestService)m_rcBaseDriverRequestService).GetAccessRights();
            }

            public void UpdateAccessRights()
            {
                m_rcBaseDriverRequestService.UpdateAccessRights();
            }

            #endregion IDriverRequestService

            /// <summary>
            /// Mutable value holder that carries one converted boolean request back to the
            /// RapidControl service.
            /// </summary>
            private class RCDriverRequestBoolean : IRCDriverRequestBoolean
            {
                private string m_identifier;
                private EDriverRequestReturnValue m_returnValue;
                private bool m_value;

                public RCDriverRequestBoolean(string identifier, EDriverRequestReturnValue returnValue, bool bValue)
                {
                    m_identifier = identifier;
                    m_returnValue = returnValue;
                    m_value = bValue;
                }

                #region IRCDriverRequest
                public string Identifier
                {
                    get { return m_identifier; }
                    set { m_identifier = value; }
                }

                public EDriverRequestReturnValue ReturnValue
                {
                    get
                    {
                        return m_returnValue;
                    }
                    set
                    {
                        m_returnValue = value;
                    }
                }
                #endregion

                #region IDriverRequestBoolean

                public bool RequestValue
                {
                    get { return m_value; }
                    set { m_value = value; }
                }

                #endregion
            }
        }
        /// <summary>
        /// Forwards driver data request, store and unlock calls to the dashboard container,
        /// converting mode and scope through MappingHelper. The cookie returned by Request is what
        /// Store and Unlock pass back.
        /// </summary>
        public class MyDriverStorageService : IDriverStorageService
        {
            private readonly IPlugInProvider m_dashboardContainer;
            public MyDriverStorageService(IPlugInProvider dashboardContainer)
            {
                m_dashboardContainer = dashboardContainer;
            }

            #region IDriverStorageService

            void IDriverStorageService.Request(string id, DriverDataMode mode, DriverDataScope scope, out int cookie, out string data)
            {
                m_dashboardContainer.RequestDriverData(id, MappingHelper.MapMode(mode), MappingHelper.MapScope(scope), out cookie, out data);
            }

            void IDriverStorageService.Store(string id, string data, int cookie, DriverDataMode mode, DriverDataScope scope)
            {
                m_dashboardContainer.StoreDriverData(id, data, cookie, MappingHelper.MapMode(mode), MappingHelper.MapScope(scope));
            }

            void IDriverStorageService.Unlock(string id, int cookie, DriverDataMode mode, DriverDataScope scope)
            {
                m_dashboardContainer.UnlockDriverData(id, cookie, MappingHelper.MapMode(mode), MappingHelper.MapScope(scope));
            }
            #endregion
        }
    }
}
