/*
 * Presents a group of sub-module accessors to callers as a single LC module. It keeps paired
 * software-side and device-side configuration, method, status and diag objects, and folds the
 * sub-module states into cluster states and status texts. InitializeDevice and UpdateConfig both
 * end in CheckConfigAndTryGoOnline. That method uploads and downloads configuration, compares
 * software against device configuration, and moves the internal connection state to online or
 * offline. Outgoing events are queued on one ordered async helper, so subscribers receive them in
 * the order they were raised. While suspended, config, method and diag notifications are recorded
 * and replayed on resume. Derived classes must call Init before anything walks SubModules, and
 * they supply the method, config and device-settings translations.
 */
namespace Agilent.LCDrivers.Common.ModuleAccess
{
    #region Using
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Threading;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LabDeviceToolkit.Common;
    using Agilent.LabDeviceToolkit.IO;
    using Agilent.LabDeviceToolkit.IO.AgilentLC;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.Shared.CustomEnterpriseLogging;

    using LCBaseBO = Agilent.LCDrivers.LCBaseBO;

    #endregion

    public abstract partial class ClusterModuleAccessBase : IGenericModuleAccess, IModuleStateEvents, IDisposable
    {

        #region Analysis disable once FieldCanBeMadeReadOnly.Local

        // state info
        private bool m_bInitializedForRun;
        /// <summary>
        /// Set by InitializeDeviceForRun and returned unchanged by IsPreviewRun.
        /// </summary>
        private bool m_bPreview;
        /// <summary>
        /// When true, IsDeviceRunComplete sends every sub-module to standby once all of them report
        /// the run complete.
        /// </summary>
        private bool m_bShutdownRun;
        /// <summary>
        /// Set in InitializeDeviceForPreSequencePhase and cleared in IsPostSequencePhaseComplete.
        /// OnRunEnd uses it to choose Paused (sequence still running) or Idle for the acquisition
        /// job.
        /// </summary>
        private bool m_sequenceIsRunning;
        /// <summary>
        /// Guards OnAcquisitionJobStart and OnAcquisitionJobEnd so each fires once per job, whether
        /// the job was opened by a sequence or by a single non-preview run.
        /// </summary>
        private bool m_acquisitionJobIsRunning;

        // signal buffer
        private ISignalBuffer m_signalBuffer;

        // generic config stuff
        private readonly object m_deviceConfigSync = new object();
        /// <summary>
        /// The device copy holds what was uploaded from the hardware side. The software copy holds
        /// what the host downloaded through UpdateConfig. CompareConfigurations checks the two
        /// against each other.
        /// </summary>
        private readonly IGenericLCConfigBO m_deviceConfigBO;
        /// <summary>
        /// Also supplies CurrentDeviceCapability and is the config that the software, master and
        /// setpoint methods are updated against in OnSoftwareConfigurationChanged.
        /// </summary>
        private readonly IGenericLCConfigBO m_softwareConfigBO;
        /// <summary>
        /// Recreated in InitializeDevice to run DeviceConfigurationChangeDetected, and disposed and
        /// set to null in TerminateDevice.
        /// </summary>
        private AsyncExecutionHelper m_configChangeDetectedAsyncHelper;

        // generic method stuff
        private readonly IGenericLCMethodBO m_deviceMethodBO;
        private readonly IGenericLCMethodBO m_softwareMethodBO;
        /// <summary>
        /// Receives a copy of the first method downloaded after InitializeDeviceForRun.
        /// CopyDeviceMethodToSoftwareMethodAndFireEvents compares it with the software method to
        /// decide whether to clear MethodChangeExpected.
        /// </summary>
        private readonly IGenericLCMethodBO m_masterMethodBO;
        /// <summary>
        /// Created on first use by the UpdateMethod command or the DownloadMethod request, and also
        /// updated whenever the software configuration changes.
        /// </summary>
        private IGenericLCMethodBO m_setpointMethodBO;
        /// <summary>
        /// Runs PrivateUploadMethodAndFireEvents. It is null before InitializeDevice and after
        /// TerminateDevice, so every wrapper in the method region checks for null and does nothing
        /// in that case.
        /// </summary>
        private AsyncExecutionHelper m_methodUploader;
        /// <summary>
        /// Runs PrivateUploadConfig. It has the same null lifetime as the method uploader, so
        /// UploadConfig does nothing before initialization.
        /// </summary>
        private AsyncExecutionHelper m_configUploader;
        /// <summary>
        /// True from InitializeDeviceForRun until the next DownloadMethod, which stores that method
        /// as the master method and resets the flag.
        /// </summary>
        private bool m_masterMethodDownloadPending;
        /// <summary>
        /// Keeps timetable entry IDs and references consistent between the method that was
        /// downloaded and the method that is later uploaded.
        /// </summary>
        private readonly ObjectIDRestauration m_timeTableObjectIDRestauration = new ObjectIDRestauration();
        /// <summary>
        /// Single queue used for every outgoing event. ExecuteFunctionAsync executes each item, so
        /// events keep their enqueue order.
        /// </summary>
        private AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject> m_asyncExecutionHelperWithGuaranteedOrder;
        /// <summary>
        /// Serializes concurrent DownloadMethod calls, including the master-method capture and the
        /// equality check.
        /// </summary>
        private readonly object m_downloadSync = new object();

        // generic device settings stuff
        private readonly IGenericDeviceSettingsBO m_deviceSettingsBO;

        // generic status stuff
        private readonly IGenericLCStatusBO m_deviceStatusBO;
        /// <summary>
        /// Returned by GetDeviceStatus. It is refreshed from the device status only while the
        /// software and device configs are consistent.
        /// </summary>
        private readonly IGenericLCStatusBO m_softwareStatusBO;

        // generic diag stuff
        private readonly IGenericLCDiagBO m_deviceDiagBO;
        /// <summary>
        /// Receives copies of the device diag while the module is online. This is the object handed
        /// to DiagChanged subscribers.
        /// </summary>
        private IGenericLCDiagBO m_softwareDiagBO;
        /// <summary>
        /// Set by the device diag ObjectChanged handler and consumed and reset by
        /// OnPotentialDeviceDiagChanged.
        /// </summary>
        private bool m_deviceDiagHasChanged;

        // generic events stuff
        private readonly List<int> m_subscribedDeviceEvents = new List<int>();

        // submodules
        private LCBaseBO.ILCConfiguration[] m_subConfigs;
        /// <summary>
        /// Element order matters: PrivateDownloadMethod pairs GetSubModuleMethods results with
        /// sub-modules by index, and PrivateUploadMethod builds sub-methods in this same order.
        /// </summary>
        private IGenericModuleAccess[] m_subModules;

        // suspend/resume
        private bool m_suspended;
        /// <summary>
        /// One flag per notification kind. Each is set only when the notification happens while
        /// suspended and a subscriber exists, and OnResume replays and clears them.
        /// </summary>
        private bool m_diagChangedDuringSuspend;
        private bool m_methodChangedDuringSuspend;
        private bool m_configChangedDuringSuspend;

        // offline description list
        private readonly List<string> m_offlineDescriptions = new List<string>();
        /// <summary>
        /// Set under the list lock when the list content changes. FireStateInfoChangedIfNecessary
        /// clears it after queuing a StateInfo event.
        /// </summary>
        private bool m_offlineDescriptionsChanged;

        // timer
        private const int WAIT_FOR_UPDATECONFIG_TIMEOUT = 60000; // time in milliseconds
        /// <summary>
        /// Created disabled (due time Infinite). StartWaitingOnUpdateConfig arms it for 60000 ms.
        /// If it fires while still in eOnlineUpdateConfigExpected, the callback terminates the
        /// device with a missed-update-config reason.
        /// </summary>
        private readonly Timer m_timer;

        // internal state
        private readonly InternalState m_internalState;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Every business object comes from config.Service cast to the matching service interface.
        /// Both config BOs start as copies of the passed config, so software and device configs are
        /// equal right after construction.
        /// </summary>
        protected ClusterModuleAccessBase(IConfiguration config)
        {
            StaticAppLogger.Init();
            // Created first because later steps and event handlers may enqueue work through it.
            m_asyncExecutionHelperWithGuaranteedOrder = new AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject>(ExecuteFunctionAsync, "ClusterModuleAccessAsyncHelper");
            // create config BOs and method BOs
            var configBoService = (IConfigBOService)config.Service;
            m_softwareConfigBO = (IGenericLCConfigBO)configBoService.Create(config.ServiceProvider, config.ModuleType);
            m_softwareConfigBO.Config.CopyFrom(config);
            m_deviceConfigBO = (IGenericLCConfigBO)configBoService.Create(config.ServiceProvider, config.ModuleType);
            m_deviceConfigBO.Config.CopyFrom(config);
            var methodBoService = (IMethodBOService)config.Service;
            // The device method is bound to the device config, while the software and master
            // methods are bound to the software config.
            m_deviceMethodBO = (IGenericLCMethodBO)methodBoService.Create(m_deviceConfigBO.Config);
            m_softwareMethodBO = (IGenericLCMethodBO)methodBoService.Create(m_softwareConfigBO.Config);
            m_masterMethodBO = (IGenericLCMethodBO)methodBoService.Create(m_softwareConfigBO.Config);

            // create status BOs
            var statusBoService = (IStatusBOService)config.Service;
            m_deviceStatusBO = (IGenericLCStatusBO)statusBoService.Create(m_deviceConfigBO);
            m_softwareStatusBO = (IGenericLCStatusBO)statusBoService.Create(m_softwareConfigBO);

            // create device settings BO
            var devicesettingsBoService = (IDeviceSettingsBOService)config.Service;
            m_deviceSettingsBO = devicesettingsBoService.Create(m_deviceConfigBO);

            // create diag BOs
            var diagBoService = (IDiagBOService)config.Service;
            m_deviceDiagBO = (IGenericLCDiagBO)diagBoService.Create(m_deviceConfigBO);
            m_softwareDiagBO = (IGenericLCDiagBO)diagBoService.Create(m_softwareConfigBO);
            // Only the device diag is observed. Changes merely set a flag, and copying to the
            // software diag happens later in OnPotentialDeviceDiagChanged.
            m_deviceDiagBO.Diag.ObjectChanged += Diag_ObjectChanged;

            // create internal state
            m_internalState = new InternalState(this);

            // create timer
            m_timer = new Timer(param =>
                {
                    // The timer has expired, so we have not received a config at initializing time
                    if (m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnlineUpdateConfigExpected)
                    {
                        (this as IGenericModuleAccess).TerminateDevice(new string[] { ModuleAccessResources.String_MissedExpectedUpdateConfigCall });
                    }
                }, null, Timeout.Infinite, WAIT_FOR_UPDATECONFIG_TIMEOUT);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Must be called by the derived class before InitializeDevice, Dispose or any member that
        /// enumerates SubModules, because those loops dereference the array set here.
        /// </summary>
        protected void Init(LCBaseBO.ILCConfiguration[] subConfigs, IGenericModuleAccess[] subModules, ISignalBuffer signalBuffer)
        {
            m_subConfigs = subConfigs;
            m_subModules = subModules;
            m_signalBuffer = signalBuffer;
            // Subscribes only LogModuleEvent and the five state events. MethodChanged and
            // ConfigChanged of sub-modules are attached later in InitializeDevice.
            this.ConnectSubModuleEvents();
        }

        #endregion

        #region Dispose pattern methods

        /// <summary>
        /// Passes false, so no managed members are touched on the finalizer thread.
        /// </summary>
        ~ClusterModuleAccessBase()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// With disposing true: unsubscribes from sub-modules, disposes those that implement
        /// IDisposable, then disposes the ordered queue and sets it to null so a second Dispose
        /// skips it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DisconnectSubModuleEvents();
                foreach (var sub in this.SubModules)
                {
                    if (sub is IDisposable)
                    {
                        var disposable = (IDisposable)sub;
                        disposable.Dispose();
                    }
                }
                if (m_asyncExecutionHelperWithGuaranteedOrder != null)
                {
                    m_asyncExecutionHelperWithGuaranteedOrder.Dispose();
                }
                m_asyncExecutionHelperWithGuaranteedOrder = null;
            }
        }

        /// <summary>
        /// Queue callback: invokes the delegate stored in the helper object with the payload stored
        /// next to it.
        /// </summary>
        private void ExecuteFunctionAsync(AsyncExecutionHelperObject executionHelperObject)
        {
            executionHelperObject.Function(executionHelperObject.Object);
        }

        protected AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject> AsyncExecutionHelperWithGuaranteedOrder
        {
            get
            {
                return m_asyncExecutionHelperWithGuaranteedOrder;
            }
        }

        #endregion

        #region IGenericModuleAccess Members

        #region IDeviceDiagEvents Members

        public event EventHandler<DiagChangedEventArgs> DiagChanged;

        #endregion

        #region IModuleEvents Members

        public event EventHandler<LogModuleEventEventArgs> LogModuleEvent;
        /// <summary>
        /// Add and remove ignore the handler, so subscribers to this event are never called.
        /// </summary>
        public event EventHandler<ComponentDataEventArgs> ModuleEvent
        {
            add
            {
                // not implemented anymore
            }
            remove
            {
                // not implemented anymore
            }
        }
        /// <summary>
        /// Raises synchronously on the caller's thread, unlike the state and change events, which
        /// go through the ordered queue.
        /// </summary>
        protected void FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum eventType, string strEventText, string strEventLocalizedText, bool abortRun, bool abortSequence)
        {
            if (this.LogModuleEvent != null)
            {
                this.LogModuleEvent(this, new LogModuleEventEventArgs(eventType, strEventText, strEventLocalizedText, abortRun, abortSequence));
            }
        }

        #endregion

        #region IModuleStateEvent members

        public event EventHandler<StateInfoEventArgs> StateInfoChangedEvent;
        #endregion

        #region ISuspendable Members

        void IGenericModuleAccess.Suspend()
        {
            this.OnSuspend();
        }

        /// <summary>
        /// Suspension is a single flag, not a counter, so a second Suspend without Resume throws.
        /// </summary>
        protected virtual void OnSuspend()
        {
            if (m_suspended)
            {
                throw new InvalidOperationException("Already suspended. Call Resume first.");
            }
            m_suspended = true;
        }

        void IGenericModuleAccess.Resume()
        {
            this.OnResume();
        }

        /// <summary>
        /// Clears m_suspended before replaying, so the On...Changed calls enqueue their events
        /// instead of setting the flags again. The replay order is config, method, then diag.
        /// </summary>
        protected virtual void OnResume()
        {
            if (!m_suspended)
            {
                throw new InvalidOperationException("Not suspended. Call Suspend first.");
            }
            m_suspended = false;
            if (m_configChangedDuringSuspend)
            {
                this.OnConfigChanged();
            }
            // Each flag is reset after its replay decision, so a notification recorded during this
            // suspension is delivered at most once.
            m_configChangedDuringSuspend = false;
            if (m_methodChangedDuringSuspend)
            {
                this.OnMethodChanged();
            }
            m_methodChangedDuringSuspend = false;
            if (m_diagChangedDuringSuspend)
            {
                this.OnDiagChanged();
            }
            m_diagChangedDuringSuspend = false;
        }

        protected bool IsSuspended
        {
            get
            {
                return m_suspended;
            }
        }

        #endregion

        #endregion

        #region Events of submodules

        /// <summary>
        /// Each sub-module is cast to IModuleStateEvents, so a sub-module that does not implement
        /// that interface makes this throw InvalidCastException.
        /// </summary>
        private void ConnectSubModuleEvents()
        {
            foreach (var mod in this.SubModules)
            {
                // LogModuleEventEvent
                mod.LogModuleEvent += mod_LogModuleEvent;
                // connect to state change events events
                var modStateEvents = (IModuleStateEvents)mod;
                modStateEvents.ConnectionStateChangedEvent += modStateEvents_ConnectionStateChangedEvent;
                modStateEvents.ErrorStateChangedEvent += modStateEvents_ErrorStateChangedEvent;
                modStateEvents.ReadyStateChangedEvent += modStateEvents_ReadyStateChangedEvent;
                modStateEvents.RunStateChangedEvent += modStateEvents_RunStateChangedEvent;
                modStateEvents.StateInfoChangedEvent += modStateEvents_StateInfoChangedEvent;
            }
        }

        /// <summary>
        /// Mirror of ConnectSubModuleEvents, called from Dispose so sub-modules no longer reference
        /// this instance's handlers.
        /// </summary>
        private void DisconnectSubModuleEvents()
        {
            foreach (var mod in this.SubModules)
            {
                // LogModuleEventEvent
                mod.LogModuleEvent -= mod_LogModuleEvent;
                // disconnect state change events events
                var modStateEvents = (IModuleStateEvents)mod;
                modStateEvents.ConnectionStateChangedEvent -= modStateEvents_ConnectionStateChangedEvent;
                modStateEvents.ErrorStateChangedEvent -= modStateEvents_ErrorStateChangedEvent;
                modStateEvents.ReadyStateChangedEvent -= modStateEvents_ReadyStateChangedEvent;
                modStateEvents.RunStateChangedEvent -= modStateEvents_RunStateChangedEvent;
                modStateEvents.StateInfoChangedEvent -= modStateEvents_StateInfoChangedEvent;
            }
        }

        /// <summary>
        /// Attached in InitializeDevice. Any sub-module method change schedules an asynchronous
        /// re-upload of the consolidated cluster method.
        /// </summary>
        private void mod_MethodChanged(object sender, MethodChangedEventArgs e)
        {
            this.MethodUploadRequired();
        }

        /// <summary>
        /// Forwards the sub-module's arguments unchanged but with this cluster as sender.
        /// </summary>
        private void mod_LogModuleEvent(object sender, LogModuleEventEventArgs e)
        {
            if (this.LogModuleEvent != null)
            {
                this.LogModuleEvent(this, e);
            }
        }

        /// <summary>
        /// Run, ready and error changes all trigger a full recomputation of the three cluster
        /// states, which raises events only for states that actually changed.
        /// </summary>
        private void modStateEvents_RunStateChangedEvent(object sender, StateChangedEventArgs<DeviceRunStates> e)
        {
            m_internalState.UpdateRunErrorAndReadyState();
        }

        private void modStateEvents_ReadyStateChangedEvent(object sender, StateChangedEventArgs<DeviceReadyStates> e)
        {
            m_internalState.UpdateRunErrorAndReadyState();
        }

        private void modStateEvents_ErrorStateChangedEvent(object sender, StateChangedEventArgs<DeviceErrorStates> e)
        {
            m_internalState.UpdateRunErrorAndReadyState();
        }

        /// <summary>
        /// Connection changes go through UpdateConnectionState, which also recomputes run, error
        /// and ready states at its end.
        /// </summary>
        private void modStateEvents_ConnectionStateChangedEvent(object sender, StateChangedEventArgs<DeviceConnectionStates> e)
        {
            m_internalState.UpdateConnectionState();
        }

        /// <summary>
        /// Queue payloads arrive as object, so the type check also guards against a mismatched
        /// payload.
        /// </summary>
        private void PrivateFireStateInfoChanged(object stateInfoEventArgs)
        {
            if (StateInfoChangedEvent != null && stateInfoEventArgs is StateInfoEventArgs)
            {
                StateInfoChangedEvent(this, stateInfoEventArgs as StateInfoEventArgs);
            }
        }

        /// <summary>
        /// The sub-module's arguments are discarded. A new snapshot of the aggregated not-ready,
        /// error and offline lists is built when the event is queued.
        /// </summary>
        private void modStateEvents_StateInfoChangedEvent(object sender, StateInfoEventArgs e)
        {
            if (StateInfoChangedEvent != null)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(new StateInfoEventArgs(this.NotReadyDescriptionList, this.ErrorDescriptionsList, this.OfflineDescriptionList), this.PrivateFireStateInfoChanged));
            }
        }

        #endregion

        #region other methods/properties

        protected LCBaseBO.ILCConfiguration[] SubConfigs
        {
            get
            {
                return m_subConfigs;
            }
        }

        protected IGenericModuleAccess[] SubModules
        {
            get
            {
                return m_subModules;
            }
        }

        /// <summary>
        /// The typed foreach casts each sub-module to IModuleIdent and throws if one does not
        /// implement it.
        /// </summary>
        protected LC1100Module[] SubModuleIdents
        {
            get
            {
                var idents = new List<LC1100Module>();
                foreach (IModuleIdent sub in this.SubModules)
                {
                    idents.Add(sub.ModuleIdent);
                }
                return idents.ToArray();
            }
        }

        /// <summary>
        /// Derived from the internal state. For example, eGoingOnline is reported as eOffline and
        /// eOnlineUpdateConfigExpected as eOnline.
        /// </summary>
        public DeviceConnectionStates ConnectionState
        {
            get { return m_internalState.ConnectionState; }
        }

        public DeviceErrorStates ErrorState
        {
            get { return m_internalState.ErrorState; }
        }

        public DeviceReadyStates ReadyState
        {
            get { return m_internalState.ReadyState; }
        }

        public DeviceRunStates RunState
        {
            get { return m_internalState.RunState; }
        }

        protected LCBaseBO.ILCConfiguration DeviceConfig
        {
            get
            {
                return m_deviceConfigBO.Config;
            }
        }

        protected LCBaseBO.ILCConfiguration SoftwareConfig
        {
            get
            {
                return m_softwareConfigBO.Config;
            }
        }

        protected LCBaseBO.ILCStatus DeviceStatus
        {
            get
            {
                return m_deviceStatusBO.Status;
            }
        }

        protected LCBaseBO.ILCMethod DeviceMethod
        {
            get
            {
                return m_deviceMethodBO.Method;
            }
        }

        /// <summary>
        /// Read from the software config, not the device config.
        /// </summary>
        protected LCBaseBO.ILCDeviceCapability CurrentDeviceCapability
        {
            get
            {
                return m_softwareConfigBO.Config.DeviceCapability;
            }
        }

        protected LCBaseBO.ILCDiag DeviceDiag
        {
            get
            {
                return m_deviceDiagBO.Diag;
            }
        }

        protected LCBaseBO.ILCMethod MasterMethod
        {
            get
            {
                return m_masterMethodBO.Method;
            }
        }

        #region methods for overwrite in derived classes

        /// <summary>
        /// Receives a clone of the device method with an empty timetable and the sub-modules'
        /// device methods in SubModules order. It must fill the clone, which then becomes the new
        /// device method.
        /// </summary>
        protected abstract void OnUploadMethod(LCBaseBO.LCMethodBaseType method, IEnumerable<LCBaseBO.ILCMethod> subDeviceMethods);

        /// <summary>
        /// Must return exactly one method per sub-module, in SubModules order.
        /// PrivateDownloadMethod throws on a count mismatch and pairs by index.
        /// </summary>
        protected abstract List<LCBaseBO.ILCMethod> GetSubModuleMethods(LCBaseBO.ILCMethod method);

        /// <summary>
        /// The result count must equal the number of sub-modules. UpdateConfig then matches entries
        /// to sub-modules by module type and serial number, not by position.
        /// </summary>
        protected abstract List<LCBaseBO.ILCConfiguration> GetSubModuleConfigs(LCBaseBO.ILCConfiguration config);

        protected abstract void DownloadDeviceSettings(LCBaseBO.ILCDeviceSettings deviceSettings);

        /// <summary>
        /// ProcessRequest ignores the return value and copies whatever is placed in the out
        /// parameter.
        /// </summary>
        protected abstract bool UploadDeviceSettings(out LCBaseBO.ILCDeviceSettings deviceSettings);

        /// <summary>
        /// Priority: any eUnknown wins, then any eOffline, otherwise eOnline. For example {Online,
        /// Offline, Unknown} gives eUnknown, and an empty sub-module array gives eOnline.
        /// </summary>
        protected virtual DeviceConnectionStates OnGetConnectionState()
        {
            foreach (var m in SubModules)
            {
                if (m.ConnectionState == DeviceConnectionStates.eUnknown)
                {
                    return DeviceConnectionStates.eUnknown;
                }
            }
            foreach (var m in SubModules)
            {
                if (m.ConnectionState == DeviceConnectionStates.eOffline)
                {
                    return DeviceConnectionStates.eOffline;
                }
            }
            return DeviceConnectionStates.eOnline;
        }

        /// <summary>
        /// Priority from highest: Unknown, Injecting, Run, Postrun, Prerun, Standby, then Idle. For
        /// example {Idle, Postrun, Run} gives eRRun, {Standby, Prerun} gives eRPrerun, and an empty
        /// array gives eRIdle.
        /// </summary>
        protected virtual DeviceRunStates OnGetRunState()
        {
            foreach (var m in SubModules)
            {
                if (m.RunState == DeviceRunStates.eUnknown)
                {
                    return DeviceRunStates.eUnknown;
                }
            }
            foreach (var m in SubModules)
            {
                if (m.RunState == DeviceRunStates.eRInjecting)
                {
                    return DeviceRunStates.eRInjecting;
                }
            }
            foreach (var m in SubModules)
            {
                if (m.RunState == DeviceRunStates.eRRun)
                {
                    return DeviceRunStates.eRRun;
                }
            }
            foreach (var m in SubModules)
            {
                if (m.RunState == DeviceRunStates.eRPostrun)
                {
                    return DeviceRunStates.eRPostrun;
                }
            }
            foreach (var m in SubModules)
            {
                if (m.RunState == DeviceRunStates.eRPrerun)
                {
                    return DeviceRunStates.eRPrerun;
                }
            }
            foreach (var m in SubModules)
            {
                if (m.RunState == DeviceRunStates.eRStandby)
                {
                    return DeviceRunStates.eRStandby;
                }
            }

            return DeviceRunStates.eRIdle;
        }
        /// <summary>
        /// Priority: any eUnknown, then any eNotReady, otherwise eReady. An empty array yields
        /// eReady.
        /// </summary>
        protected virtual DeviceReadyStates OnGetReadyState()
        {
            foreach (var m in SubModules)
            {
                if (m.ReadyState == DeviceReadyStates.eUnknown)
                {
                    return DeviceReadyStates.eUnknown;
                }
            }
            foreach (var m in SubModules)
            {
                if (m.ReadyState == DeviceReadyStates.eNotReady)
                {
                    return DeviceReadyStates.eNotReady;
                }
            }
            return DeviceReadyStates.eReady;
        }

        /// <summary>
        /// Priority: any eUnknown, then any eError, otherwise eNoError. An empty array yields
        /// eNoError.
        /// </summary>
        protected virtual DeviceErrorStates OnGetErrorState()
        {
            foreach (var m in SubModules)
            {
                if (m.ErrorState == DeviceErrorStates.eUnknown)
                {
                    return DeviceErrorStates.eUnknown;
                }
            }
            foreach (var m in SubModules)
            {
                if (m.ErrorState == DeviceErrorStates.eError)
                {
                    return DeviceErrorStates.eError;
                }
            }
            return DeviceErrorStates.eNoError;
        }


        #endregion

        #region strange stuff

        /// <summary>
        /// Raised through the ordered queue by OnConfigChanged with the device config as payload.
        /// </summary>
        public event EventHandler<ConfigChangedEventArgs> ConfigChanged;

        /// <summary>
        /// Attached in InitializeDevice. It merges the sub-module's new config into the device
        /// config and then runs the full change detection synchronously on the thread that raised
        /// the sub-module event.
        /// </summary>
        private void mod_ConfigChanged(object sender, ConfigChangedEventArgs e)
        {
            this.OnMergeSubConfig(sender as IGenericModuleAccess, e.NewConfig);
            CustomLogger.AddDebugLog(string.Format(@"[{0}:{1}] new DeviceConfig after merge: {2}", DeviceConfig.ModuleType, DeviceConfig.SerialNumber, DeviceConfig.Serialize()), LoggingPriorities.Diagnostics);
            this.DeviceConfigurationChangeDetected();
        }

        /// <summary>
        /// The default leaves DeviceConfig unchanged, so the following comparison works on whatever
        /// the device config already held.
        /// </summary>
        protected virtual void OnMergeSubConfig(IGenericModuleAccess subModule, IConfiguration newConfig)
        {
            // default: do nothing
        }

        /// <summary>
        /// Uploads into a clone so the old device config can still be compared. CheckForChanges
        /// must run before CopyFrom, otherwise both sides would already be equal and no change
        /// would ever be reported.
        /// </summary>
        private void PrivateUploadConfig()
        {
            // make a temporary clone of device config
            var tempCopyOfDeviceConfig = (LCBaseBO.ILCConfiguration)DeviceConfig.CreateTemporaryClone();
            // upload the config
            this.OnUploadDeviceConfig(tempCopyOfDeviceConfig);
            // check if device config has changed, update the device config if necessary
            bool newConfigBOValue = ObjectChangedHelper.CheckForChanges(tempCopyOfDeviceConfig, DeviceConfig);
            DeviceConfig.CopyFrom(tempCopyOfDeviceConfig);
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Newly uploaded device config: {1}", DeviceConfig.ModuleType, DeviceConfig.Serialize()), LoggingPriorities.Diagnostics);
            // fire ConfigChanged event if config has changed
            if (newConfigBOValue)
            {
                // Only on an actual difference, which updates the device method against the new
                // device config.
                this.OnDeviceConfigurationChanged();
            }
        }

        /// <summary>
        /// Steps by context. InitializeDevice: upload, build the initial download config, download,
        /// upload again. DownloadConfig: skip the first upload, build the online config, download,
        /// upload. DeviceConfigChangeDetected: upload only, no download. Method uploads stay locked
        /// throughout and the finally block waits for the pending upload.
        /// </summary>
        protected void CheckConfigAndTryGoOnline(TryGoOnlineContext context)
        {
            OnLockUploaders();
            try
            {
                if (context != TryGoOnlineContext.DownloadConfig)
                {
                    // For DownloadConfig the software config was just replaced, so the device side
                    // is read only after the new config is downloaded.
                    UploadConfig();
                }

                if (context != TryGoOnlineContext.DeviceConfigChangeDetected)
                {
                    // no download config available; so create and download it
                    // get default values for the new configuration
                    LCBaseBO.ILCConfiguration newConfig;
                    if (context == TryGoOnlineContext.InitializeDevice)
                    {
                        newConfig = this.OnCreateInitialDownloadConfig(SoftwareConfig, DeviceConfig);
                    }
                    else
                    {
                        newConfig = this.OnCreateOnlineDownloadConfig(SoftwareConfig, DeviceConfig);
                    }
                    this.OnDownloadConfig(newConfig);
                    this.UploadConfig();
                }

                // check if the device supports the configuration
                string configDifferences;
                // Compares the software config against the device config. configDifferences
                // carries the audit text used in the offline message.
                var compareResult = this.CompareConfigurations(SoftwareConfig, DeviceConfig, out configDifferences);

                // at least one module offline
                if (compareResult == CompareConfigResultEnum.GoOnline)
                {
                    // A plain GoOnline is downgraded to GoOffline if any sub-module is offline.
                    // Resolve results are not downgraded here.
                    foreach (var subModule in this.SubModules)
                    {
                        if (subModule.ConnectionState == DeviceConnectionStates.eOffline)
                        {
                            compareResult = CompareConfigResultEnum.GoOffline;
                            break;
                        }
                    }
                }

                // re-upload due to device side default rules
                this.OnUploadConfigDependentDeviceInfo();
                // stop waiting on update config notification
                this.StopWaitingOnUpdateConfig();

                // The outer string.Format receives an already formatted string, so braces in the
                // module type or result text would be read as format items.
                CustomLogger.AddDebugLog(string.Format(string.Format(CultureInfo.InvariantCulture, "Module:[{0}] used compareResult is {1}", DeviceConfig.ModuleType, compareResult)), LoggingPriorities.Diagnostics);

                // Every result except GoOffline takes the online path, including both resolve
                // variants.
                if (compareResult != CompareConfigResultEnum.GoOffline)
                {
                    // compatible
                    if (m_internalState.InternalConnectionState != InternalDeviceConnectionStatesEnum.eOnline)
                    {
                        // eGoingOnline is still reported as offline to callers. The assignment
                        // raises the connection-change event, and the public state becomes online
                        // only at the eOnline assignment below.
                        m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eGoingOnline;
                        this.OnEnterOnlineState();
                    }
                    // A resolve result means OnCompareAndAdaptConfigurations adapted a copy of the
                    // software config, so ConfigChanged subscribers are told to pick up the
                    // config.
                    if ((compareResult == CompareConfigResultEnum.ResolveWithOptionalUpdateConfig) ||
                        (compareResult == CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig))
                    {
                        // the software had to be adapted
                        if (compareResult == CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig)
                        {
                            // Sets eOnlineUpdateConfigExpected and arms the timer.
                            // IsSoftwareAndDeviceConfigConsistent stays false, so GetDeviceStatus
                            // does not publish consolidated status on this path.
                            this.StartWaitingOnUpdateConfig();
                        }
                        else // ResolveWithOptionalUpdateConfig
                        {
                            // An optional update means the adapted difference is acceptable as is,
                            // so the configs count as consistent.
                            m_internalState.IsSoftwareAndDeviceConfigConsistent = true;
                        }
                        this.OnConfigChanged();
                    }
                    else
                    {
                        m_internalState.IsSoftwareAndDeviceConfigConsistent = true;
                    }
                    // After a device-side change detection the software method and status are left
                    // untouched; the other two contexts reset them from the device side.
                    if (context != TryGoOnlineContext.DeviceConfigChangeDetected)
                    {
                        this.OnUpdateSoftwareConfigDependentBOs();
                    }
                    // Clears the descriptions set by SetOfflineState or the Initializing entry,
                    // which queues a StateInfo event if a subscriber exists.
                    this.ClearOfflineDescriptionList();
                    m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOnline;
                    CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "CheckConfigAndTryGoOnline GoOnline succeeded: Module:[{0}]", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
                }
                else
                {
                    // incompatible
                    // setup property "IsConsistent"
                    m_internalState.IsSoftwareAndDeviceConfigConsistent = false;
                    // OnExitOnlineState is called only when the public state is currently online,
                    // so repeated failures do not call it twice.
                    if (ConnectionState == DeviceConnectionStates.eOnline)
                    {
                        this.OnExitOnlineState();
                    }
                    // set state Offline and log event
                    string prefix = string.Format("{0} - ", DeviceConfig.ModuleType);
                    // The localized text adds a newline before the differences, while the
                    // non-localized text keeps them on the same line. The short message is the
                    // full localized one.
                    string localizedMessage = prefix + ModuleAccessResources.String_ConfigMismatch + ":" + Environment.NewLine + configDifferences;
                    string nonLocalizedMessage = prefix + "Config mismatch: " + configDifferences;
                    string localizedShortMessage = localizedMessage;
                    this.SetOfflineState(localizedShortMessage, nonLocalizedMessage, localizedMessage);
                }
            }
            finally
            {
                OnUnlockUploaders();
            }
        }

        /// <summary>
        /// The default downloads a clone of the software config as is. Overrides can merge device
        /// values from deviceConfig.
        /// </summary>
        protected virtual LCBaseBO.ILCConfiguration OnCreateInitialDownloadConfig(LCBaseBO.ILCConfiguration softwareConfig,
                                                   LCBaseBO.ILCConfiguration deviceConfig)
        {
            return (LCBaseBO.ILCConfiguration)softwareConfig.CreateTemporaryClone();
        }

        /// <summary>
        /// Used for the DownloadConfig context. The default behaves the same as the initial
        /// variant.
        /// </summary>
        protected virtual LCBaseBO.ILCConfiguration OnCreateOnlineDownloadConfig(LCBaseBO.ILCConfiguration softwareConfig,
                                                   LCBaseBO.ILCConfiguration deviceConfig)
        {
            return (LCBaseBO.ILCConfiguration)softwareConfig.CreateTemporaryClone();
        }


        /// <summary>
        /// Replaces the software method with the device method (raising MethodChanged on
        /// difference) and resets the software status to defaults.
        /// </summary>
        protected virtual void OnUpdateSoftwareConfigDependentBOs()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: OnUpdateSoftwareConfigDependentBOs", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
            this.CopyDeviceMethodToSoftwareMethodAndFireEvents();
            m_softwareStatusBO.SetDefaults();
        }

        /// <summary>
        /// Queue callback for ConfigChanged. The subscriber check is repeated because subscribers
        /// can change between enqueue and dispatch.
        /// </summary>
        private void PrivateFireConfigChange(object newConfig)
        {
            if (ConfigChanged != null && newConfig is IConfiguration)
            {
                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Fire ConfigChangedEvent", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
                ConfigChanged(this, new ConfigChangedEventArgs(newConfig as IConfiguration));
            }
        }

        /// <summary>
        /// Without subscribers nothing happens, not even the suspend flag, so a subscriber added
        /// later receives no replay of earlier changes.
        /// </summary>
        protected virtual void OnConfigChanged()
        {
            if (ConfigChanged != null)
            {
                if (!m_suspended)
                {
                    AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(DeviceConfig, this.PrivateFireConfigChange));
                }
                else
                {
                    CustomLogger.AddDebugLog(string.Format("Module:[{0}]: ConfigChanged while suspended", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
                    m_configChangedDuringSuspend = true;
                }
            }
        }

        /// <summary>
        /// Switches the internal state (raising a connection event if it changes) and starts the
        /// 60000 ms timeout.
        /// </summary>
        private void StartWaitingOnUpdateConfig()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: StartWaitingOnUpdateConfig", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
            m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOnlineUpdateConfigExpected;
            m_timer.Change(WAIT_FOR_UPDATECONFIG_TIMEOUT, WAIT_FOR_UPDATECONFIG_TIMEOUT);
        }

        private void StopWaitingOnUpdateConfig()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: StopWaitingOnUpdateConfig", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
            // An Infinite due time stops the timer, so the terminate callback does not run while
            // the period is ignored.
            m_timer.Change(Timeout.Infinite, WAIT_FOR_UPDATECONFIG_TIMEOUT);
        }

        /// <summary>
        /// The default re-uploads the consolidated method synchronously, since device-side default
        /// rules may have changed it after the config download.
        /// </summary>
        protected virtual void OnUploadConfigDependentDeviceInfo()
        {
            this.PrivateUploadMethod();
        }

        protected virtual void OnEnterOnlineState()
        {
        }

        protected virtual void OnExitOnlineState()
        {
        }

        /// <summary>
        /// Paired with OnUnlockUploaders in the finally block of CheckConfigAndTryGoOnline, so
        /// asynchronous method uploads cannot interleave with the config steps.
        /// </summary>
        protected virtual void OnLockUploaders()
        {
            this.LockMethodUpload();
        }

        /// <summary>
        /// Unlock(true) waits for any upload requested while locked, so the caller returns with a
        /// current device method.
        /// </summary>
        protected virtual void OnUnlockUploaders()
        {
            this.UnlockMethodUploadAndWaitForUploadCompletion();
        }
        protected virtual void OnUploadDeviceConfig(LCBaseBO.ILCConfiguration config)
        {
            // The upload from the device:
            //      for firmware version info (fill revision and build numbers into config object)...when using instrument state packets
            //    for other information (e.g. exact module type)...when using instrument computability packages
            //      (fill the appropriate properties of the config object)
            // The default version just copies the software config into the config object, i.e. no actual upload takes place
            //    ( but maybe the actual firmware version did change..)
            config.CopyFrom(SoftwareConfig);
        }

        /// <summary>
        /// Joins audit entry texts with newlines and adds no trailing separator. For example,
        /// entries "A" and "B" give "A" + NewLine + "B", and an empty audit gives an empty string.
        /// </summary>
        private static string GetConfigurationDifferences(IAuditTrail audit)
        {
            var differences = string.Empty;
            foreach (var entry in audit.Entries)
            {
                if (!string.IsNullOrEmpty(differences))
                {
                    differences += Environment.NewLine;
                }
                differences += entry.AuditTrailText;
            }
            return differences;
        }

        // get list with configuration comparison differences and apply module type construction version when needed
        private CompareConfigResultEnum CompareConfigurations(LCBaseBO.ILCConfiguration conf1, LCBaseBO.ILCConfiguration conf2, out string formatedConfigDifference)
        {
            formatedConfigDifference = string.Empty;
            // Holds the most severe result registered during adaptation, starting at GoOnline.
            var resolveContext = new ConfigComparisonContext();
            // Works on fresh BO copies, so adaptation can modify conf1 without touching
            // SoftwareConfig or DeviceConfig.
            var configBoService = (IConfigBOService)conf1.Service;
            var boConf1 = (IGenericLCConfigBO)configBoService.Create(conf1.ServiceProvider, conf1.ModuleType);
            boConf1.Config.CopyFrom(conf1);
            var boConf2 = (IGenericLCConfigBO)configBoService.Create(conf2.ServiceProvider, conf2.ModuleType);
            boConf2.Config.CopyFrom(conf2);

            // Adaptation runs before the audit, so fields it aligned no longer count as
            // differences.
            OnCompareAndAdaptConfigurations(resolveContext, boConf1.Config, boConf2.Config);

            bool bComparisonFailed = false;
            IAuditTrail audit;

            // Once adaptation registered GoOffline, no audit is built and configDifferences stays
            // empty.
            if (resolveContext.Result != CompareConfigResultEnum.GoOffline)
            {
                audit = boConf1.CreateAuditTrail(boConf1, boConf2);
                formatedConfigDifference = GetConfigurationDifferences(audit);
                if (!string.IsNullOrEmpty(formatedConfigDifference))
                {
                    CustomLogger.AddDebugLog(string.Format("Module:[{0}]: OnCompareAndAdaptConfigurations did not adapt the difference {1}", DeviceConfig.ModuleType, formatedConfigDifference), LoggingPriorities.Diagnostics);
                    bComparisonFailed = true;
                }
            }

            // Any difference left after adaptation forces GoOffline. For example, a firmware-only
            // mismatch is copied over, the context becomes ResolveWithOptionalUpdateConfig, the
            // audit is empty, and that resolve result is returned.
            CompareConfigResultEnum result = bComparisonFailed ? CompareConfigResultEnum.GoOffline : resolveContext.Result;
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: CompareConfigurations returns {1}", DeviceConfig.ModuleType, result), LoggingPriorities.Diagnostics);
            return result;
        }

        /// <summary>
        /// The base adaptation aligns only the firmware revision: conf1 takes conf2's value and
        /// registers an optional update. Non-LC or null configs are left alone.
        /// </summary>
        protected virtual void OnCompareAndAdaptConfigurations(IConfigComparisonContext context, IConfiguration conf1, IConfiguration conf2)
        {
            if (conf1 != null && conf2 != null && conf1 is LCBaseBO.ILCConfiguration && conf2 is LCBaseBO.ILCConfiguration)
            {
                var lcConf1 = (LCBaseBO.ILCConfiguration)conf1;
                var lcConf2 = (LCBaseBO.ILCConfiguration)conf2;

                if (lcConf1.FirmwareRevision != lcConf2.FirmwareRevision)
                {
                    // firmware mismatch
                    lcConf1.FirmwareRevision = lcConf2.FirmwareRevision;
                    context.RegisterSingleResult(CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
                }
            }
        }

        /// <summary>
        /// The default only logs the serialized config and sends nothing to sub-modules.
        /// </summary>
        protected virtual void OnDownloadConfig(IConfiguration config)
        {
            CustomLogger.AddDebugLog(string.Format(@"Cluster Module:[{0}]: OnDownloadConfig with config: {1}", DeviceConfig.ModuleType, config.Serialize()), LoggingPriorities.Diagnostics);
        }


        /// <summary>
        /// Re-resolves the software method against the new software config, updates the master and,
        /// if created, the setpoint method, and resets software status and diag to defaults.
        /// </summary>
        protected virtual void OnSoftwareConfigurationChanged()
        {
            var invalidValues = new List<BOValidationError>();
            this.m_softwareMethodBO.Method.UpdateConfigurationAndResolve(this.m_softwareConfigBO.Config, invalidValues);
            this.m_masterMethodBO.Method.UpdateConfiguration(this.m_softwareConfigBO.Config);
            if (m_setpointMethodBO != null)
            {
                this.m_setpointMethodBO.Method.UpdateConfiguration(this.m_softwareConfigBO.Config);
            }
            this.m_softwareStatusBO.SetDefaults();
            this.m_softwareDiagBO.SetDefaults();
        }

        /// <summary>
        /// Keeps the device method consistent with the new device config after an upload detected a
        /// change.
        /// </summary>
        protected virtual void OnDeviceConfigurationChanged()
        {
            CustomLogger.AddDebugLog("OnDeviceConfigurationChanged called", LoggingPriorities.Diagnostics);
            this.DeviceMethod.UpdateConfiguration(this.DeviceConfig);
        }

        /// <summary>
        /// Holds the same lock as InitializeDevice and UpdateConfig, so config checks never
        /// overlap. Exceptions are logged and turned into the offline state instead of propagating
        /// to the event source.
        /// </summary>
        private void DeviceConfigurationChangeDetected()
        {
            try
            {
                lock (m_deviceConfigSync)
                {
                    this.CheckConfigAndTryGoOnline(TryGoOnlineContext.DeviceConfigChangeDetected);
                }
            }
            catch (Exception ex)
            {
                CustomLogger.AddDebugLog("Exception during InitializeDevice", LoggingPriorities.Critical);
                CustomLogger.AddExceptionLog(ex);
                string nonLocalizedMessage = "Initialization of module " + DeviceConfig.ModuleType + " failed (see driver logfile for details).";
                string localizedMessage = string.Format(CultureInfo.InvariantCulture, ModuleAccessResources.String_InitializeDeviceFailed, DeviceConfig.ModuleType);
                this.SetOfflineState(localizedMessage, nonLocalizedMessage, localizedMessage);
            }
        }

        /// <summary>
        /// Order: mark offline, attach sub-module change events, initialize sub-modules, recreate
        /// the three helpers, connect, check firmware, build the initial error-method state, then
        /// try to go online. An early return leaves the internal state at eOffline.
        /// </summary>
        public void InitializeDevice()
        {
            try
            {
                lock (m_deviceConfigSync)
                {
                    // Starting from eOffline makes the later transition to eGoingOnline or eOnline
                    // raise the connection events.
                    m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOffline;
                    m_internalState.IsSoftwareAndDeviceConfigConsistent = false;
                    // This entry stays visible in OfflineDescriptionList until going online clears
                    // it or a failure replaces it.
                    this.UpdateOfflineDescriptionList(new string[] { ModuleAccessResources.String_Initializing });
                    foreach (var sub in this.SubModules)
                    {
                        // Detached again in OnTerminateDevice.
                        sub.MethodChanged += mod_MethodChanged;
                        sub.ConfigChanged += mod_ConfigChanged;
                    }
                    foreach (var mod in this.SubModules)
                    {
                        // Sub-modules are initialized before the uploaders exist. Upload requests
                        // they trigger meanwhile reach the null checks and do nothing.
                        mod.InitializeDevice();
                    }
                    // create method uploader
                    if (m_methodUploader != null)
                    {
                        // Previous helpers are disposed before replacement, so repeated
                        // initialization does not keep old helpers alive.
                        m_methodUploader.Dispose();
                    }
                    m_methodUploader = new AsyncExecutionHelper(this.PrivateUploadMethodAndFireEvents);
                    // create config uploader
                    if (m_configUploader != null)
                    {
                        m_configUploader.Dispose();
                    }
                    m_configUploader = new AsyncExecutionHelper(this.PrivateUploadConfig);

                    // create config callback uploader
                    if (m_configChangeDetectedAsyncHelper != null)
                    {
                        m_configChangeDetectedAsyncHelper.Dispose();
                    }
                    m_configChangeDetectedAsyncHelper = new AsyncExecutionHelper(this.DeviceConfigurationChangeDetected);

                    // A derived connect failure ends initialization here, before firmware and
                    // config checks.
                    if (!OnConnectDevice())
                    {
                        return;
                    }
                    // On a mismatch CheckFirmwareVersions already set the offline state and raised
                    // the log event.
                    if (!this.CheckFirmwareVersions())
                    {
                        return;
                    }
                    // create consolidated initial state
                    this.CreateConsolidatedInitialErrorMethodState();
                    // Runs inside the config lock with the uploaders now created, so the initial
                    // upload and download steps actually execute.
                    this.CheckConfigAndTryGoOnline(TryGoOnlineContext.InitializeDevice);
                }
            }
            catch (Exception ex)
            {
                CustomLogger.AddDebugLog("Exception during InitializeDevice", LoggingPriorities.Critical);
                CustomLogger.AddExceptionLog(ex);
                string nonLocalizedMessage = "Initialization of module " + DeviceConfig.ModuleType + " failed (see driver logfile for details).";
                string localizedMessage = string.Format(CultureInfo.InvariantCulture, ModuleAccessResources.String_InitializeDeviceFailed, DeviceConfig.ModuleType);
                this.SetOfflineState(localizedMessage, nonLocalizedMessage, localizedMessage);
            }
        }

        /// <summary>
        /// The default reports success without any connection work.
        /// </summary>
        protected virtual bool OnConnectDevice()
        {
            return true;
        }

        protected virtual void OnDisconnectDevice()
        {
            // Default: do nothing
        }

        /// <summary>
        /// An empty map accepts everything. Each sub-module whose type is in the map is compared
        /// without build numbers, and the first mismatch sets offline and returns false. Invalid
        /// version strings throw, which InitializeDevice turns into an offline state.
        /// </summary>
        private bool CheckFirmwareVersions()
        {
            var deviceCapVersion = GetModuleToMinFWVersionMap();
            if (deviceCapVersion.Count > 0)
            {
                foreach (IGenericModuleAccess sub in this.SubModules)
                {
                    string type = sub.GetDeviceConfig().ModuleType;
                    if ((deviceCapVersion.ContainsKey(type)))
                    {
                        // Version string required for this module type, taken from
                        // GetModuleToMinFWVersionMap.
                        string fwversion = deviceCapVersion[type];
                        //version building with 3 arguments only, i.e. add default for build numbers
                        LCBaseBO.FirmwareVersionType currentFW =
                            new FirmwareVersionType(((LCBaseBO.ILCConfiguration)sub.GetDeviceConfig()).FirmwareRevision);
                        LCBaseBO.FirmwareVersionType deviceCapFW = new FirmwareVersionType(fwversion);

                        if (!deviceCapFW.IsValid)
                        {
                            throw new Exception("MinimumRequiredFirmwareRevision in DeviceCapability has an invalid format");
                        }
                        if (!currentFW.IsValid)
                        {
                            throw new Exception(string.Format("Current FirmwareRevision and/or Build from Module {0}:{1} has an invalid format", type, sub.GetDeviceConfig().SerialNumber));
                        }
                        //version check done without the build numbers, BOTH OLD AND NEW VERSION NUMBER !!!
                        if (!currentFW.Check(deviceCapFW, false))
                        {
                            string nonLocalizedMessage = string.Format(ModuleAccessResources.String_ClusterFWVersionMismatchDetail, type, sub.GetDeviceConfig().SerialNumber, deviceCapFW, currentFW);
                            string debugMessage = string.Format("Firmware version mismatch on Module {0}:{1} (Required revision is {2}, current revision is {3}).", type, sub.GetDeviceConfig().SerialNumber, deviceCapFW, currentFW);
                            CustomLogger.AddDebugLog(debugMessage, LoggingPriorities.Serious);
                            string localizedShortMessage = string.Format(ModuleAccessResources.String_FWVersionMismatch, deviceCapFW, currentFW);
                            SetOfflineState(localizedShortMessage, debugMessage, nonLocalizedMessage);
                            return false;
                        }
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// Maps module type to minimum firmware revision string. The empty default switches the
        /// firmware check off.
        /// </summary>
        protected virtual Dictionary<string, string> GetModuleToMinFWVersionMap()
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Disposes and nulls the three helpers so the upload wrappers become no-ops, then runs the
        /// overridable termination. Exceptions are logged, not rethrown.
        /// </summary>
        protected void TerminateDevice(IEnumerable<string> reasons)
        {
            try
            {
                if (m_methodUploader != null)
                {
                    m_methodUploader.Dispose();
                }
                m_methodUploader = null;
                if (m_configUploader != null)
                {
                    m_configUploader.Dispose();
                }
                m_configUploader = null;

                if (m_configChangeDetectedAsyncHelper != null)
                {
                    m_configChangeDetectedAsyncHelper.Dispose();
                }
                m_configChangeDetectedAsyncHelper = null;

                this.OnTerminateDevice(reasons);
            }
            catch (Exception ex)
            {
                CustomLogger.AddExceptionLog(ex);
            }
        }

        /// <summary>
        /// Calls exit-online and disconnect only when currently reported online. Then it detaches
        /// sub-module change events, terminates each sub-module and rebuilds the consolidated
        /// device status.
        /// </summary>
        protected virtual void OnTerminateDevice(IEnumerable<string> reasons)
        {
            if (ConnectionState == DeviceConnectionStates.eOnline)
            {
                this.OnExitOnlineState();
                this.OnDisconnectDevice();
            }
            foreach (var sub in this.SubModules)
            {
                sub.MethodChanged -= mod_MethodChanged;
                sub.ConfigChanged -= mod_ConfigChanged;
                sub.TerminateDevice(reasons);
            }
            // create consolidated final state
            this.CreateConsolidatedStates();
        }

        #endregion

        #region diag
        /// <summary>
        /// Only marks the change. Copying happens in OnPotentialDeviceDiagChanged, which runs on
        /// run-state transitions and method download.
        /// </summary>
        private void Diag_ObjectChanged(object sender, EventArgs e)
        {
            m_deviceDiagHasChanged = true;
        }

        /// <summary>
        /// The flag is reset even when the copy was skipped because the module was not online, so
        /// that change is not carried over.
        /// </summary>
        protected void OnPotentialDeviceDiagChanged()
        {
            if (m_deviceDiagHasChanged)
            {
                CopyDeviceDiagToSoftwareDiagAndFireEvents();
            }
            m_deviceDiagHasChanged = false;
        }

        /// <summary>
        /// Copies only while online and raises DiagChanged only if the copy changed something.
        /// </summary>
        private void CopyDeviceDiagToSoftwareDiagAndFireEvents()
        {
            if (m_internalState.ConnectionState == DeviceConnectionStates.eOnline)
            {
                if (ObjectChangedHelper.CopyAndCheckForChanges(DeviceDiag, m_softwareDiagBO.Diag))
                {
                    this.OnDiagChanged();
                }
            }
        }

        /// <summary>
        /// Queue callback for DiagChanged. It re-checks subscribers at dispatch time.
        /// </summary>
        private void PrivateFireDiagChange(object newDiag)
        {
            if (DiagChanged != null && newDiag is IDiag)
            {
                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Fire DiagChangedEvent", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
                DiagChanged(this, new DiagChangedEventArgs(newDiag as IDiag));
            }
        }

        /// <summary>
        /// Same pattern as OnConfigChanged: no subscribers means no event and no suspend flag.
        /// </summary>
        protected virtual void OnDiagChanged()
        {
            if (DiagChanged != null)
            {
                if (!m_suspended)
                {
                    m_asyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(m_softwareDiagBO.Diag, PrivateFireDiagChange));
                }
                else
                {
                    CustomLogger.AddDebugLog(string.Format("Module:[{0}]: DiagChanged while suspended", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
                    m_diagChangedDuringSuspend = true;
                }
            }
        }
        #endregion

        #region system

        /// <summary>
        /// Forwards to each sub-module in SubModules order.
        /// </summary>
        public virtual void MakeSystemReady(bool bPrepareForRun)
        {
            foreach (var mod in SubModules)
            {
                mod.MakeSystemReady(bPrepareForRun);
            }
        }

        public virtual void GetSystemReady()
        {
            foreach (var mod in SubModules)
            {
                mod.GetSystemReady();
            }
        }

        public virtual void GetSystemStandby()
        {
            foreach (var mod in SubModules)
            {
                mod.GetSystemStandby();
            }
        }
        #endregion

        #region method
        /// <summary>
        /// Runs the upload synchronously on the caller's thread. Before InitializeDevice or after
        /// TerminateDevice it does nothing.
        /// </summary>
        protected void UploadMethod()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.SyncExecute();
            }
        }

        /// <summary>
        /// Requests an asynchronous upload through the helper and returns immediately.
        /// </summary>
        protected void MethodUploadRequired()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.AsyncExecute();
            }
        }

        protected void LockMethodUpload()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.Lock();
            }
        }

        /// <summary>
        /// Unlock(false) releases without waiting for an upload requested while locked.
        /// </summary>
        protected void UnlockMethodUpload()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.Unlock(false);
            }
        }

        protected void UnlockMethodUploadAndWaitForUploadCompletion()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.Unlock(true);
            }
        }

        /// <summary>
        /// False whenever the uploader does not exist.
        /// </summary>
        protected bool IsMethodUploadPending
        {
            get
            {
                return m_methodUploader != null && m_methodUploader.IsExecutionPending;
            }
        }

        protected virtual void OnAfterDownloadMethod(LCBaseBO.ILCMethod method)
        {
        }

        protected virtual void OnBeforeDownloadMethod(LCBaseBO.ILCMethod method)
        {
        }

        /// <summary>
        /// Updates the ID reference before splitting, then stores the cluster method as the device
        /// method before the sub-modules receive their parts.
        /// </summary>
        private void PrivateDownloadMethod(LCBaseBO.ILCMethod method)
        {
            this.m_timeTableObjectIDRestauration.UpdateReference(method.Timetable.TimetableEntries);

            var subModuleMethods = GetSubModuleMethods(method);
            var subModules = new List<IGenericModuleAccess>(this.SubModules);
            // A count mismatch is rejected before anything is stored or sent.
            if (subModuleMethods.Count != subModules.Count)
            {
                throw new Exception("Number of submodule methods differ from number of submodules!");
            }
            this.UpdateDeviceMethod(method);
            for (int i = 0; i < subModuleMethods.Count; i++)
            {
                // Pairs by index, relying on GetSubModuleMethods returning methods in SubModules
                // order.
                subModules[i].DownloadMethod(subModuleMethods[i]);
            }
        }

        /// <summary>
        /// Stamps the cluster module type, then restores the timetable IDs recorded at download and
        /// refreshes the reference from the result.
        /// </summary>
        protected virtual void OnFillMethodAfterUpload(LCBaseBO.LCMethodBaseType method)
        {
            method.ModuleType = DeviceConfig.ModuleType;
            //upload of method must have the restored ids and references
            this.m_timeTableObjectIDRestauration.RestoreIDs(method.Timetable.TimetableEntry);
            this.m_timeTableObjectIDRestauration.UpdateReference(method.Timetable.TimetableEntry);
        }

        /// <summary>
        /// Collects each sub-module's device method in SubModules order and clones the device
        /// method with an empty timetable, so the derived OnUploadMethod rebuilds the timetable
        /// from scratch.
        /// </summary>
        private void PrivateUploadMethod()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]:PrivateUploadMethod()", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
            List<LCBaseBO.ILCMethod> deviceSubMethods = new List<LCBaseBO.ILCMethod>();
            foreach (var subModule in SubModules)
            {
                deviceSubMethods.Add((LCBaseBO.ILCMethod)subModule.GetDeviceMethod());
            }
            var deviceMethod = (LCBaseBO.LCMethodBaseType)DeviceMethod.CreateTemporaryClone();
            deviceMethod.Timetable.TimetableEntry.Clear();

            this.OnUploadMethod(deviceMethod, deviceSubMethods);
            this.OnFillMethodAfterUpload(deviceMethod);
            this.UpdateDeviceMethod(deviceMethod);
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]:New deviceMethod: {1}", DeviceConfig.ModuleType, DeviceMethod.Serialize()), LoggingPriorities.Diagnostics);

        }

        /// <summary>
        /// The device method is always updated. The software method and events follow only in
        /// eGoingOnline or eOnline.
        /// </summary>
        private void PrivateUploadMethodAndFireEvents()
        {
            this.PrivateUploadMethod();
            if ((m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eGoingOnline)
                || (m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnline))
            {
                this.CopyDeviceMethodToSoftwareMethodAndFireEvents();
            }
        }

        /// <summary>
        /// CheckForChanges runs before CopyFrom, otherwise no difference would be seen. It clears
        /// MethodChangeExpected once the master method has been stored and the uploaded method
        /// differs from it, then reports the diag change.
        /// </summary>
        private void CopyDeviceMethodToSoftwareMethodAndFireEvents()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]:CopyDeviceMethodToSoftwareMethodAndFireEvents() called", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: DeviceMethod {1}", DeviceConfig.ModuleType, DeviceMethod.Serialize()), LoggingPriorities.Diagnostics);
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: SoftwareMethod {1}", DeviceConfig.ModuleType, m_softwareMethodBO.Method.Serialize()), LoggingPriorities.Diagnostics);
            bool dataChanged = ObjectChangedHelper.CheckForChanges(this.DeviceMethod, this.m_softwareMethodBO.Method);
            this.m_softwareMethodBO.Method.CopyFrom(DeviceMethod);
            // m_masterMethodDownloadPending true means the master method was not yet captured for
            // this run, so no comparison is made.
            if (DeviceDiag.MethodChangeExpected && !m_masterMethodDownloadPending)
            {
                // make sure that method change notification works correctly
                if (AuditTrailHelper.CompareObjects(m_masterMethodBO.Method, m_softwareMethodBO.Method).Count > 0)
                {
                    DeviceDiag.MethodChangeExpected = false;
                    OnPotentialDeviceDiagChanged();
                }
            }
            if (dataChanged)
            {
                this.OnMethodChanged();
            }
        }

        /// <summary>
        /// Queue callback for MethodChanged, which receives the software method.
        /// </summary>
        private void PrivateFireMethodChange(object newMethod)
        {
            if (MethodChanged != null && newMethod is IMethod)
            {
                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Fire MethodChangedEvent", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
                MethodChanged(this, new MethodChangedEventArgs(newMethod as IMethod));
            }
        }

        /// <summary>
        /// Same pattern as OnConfigChanged: nothing happens without subscribers, and while
        /// suspended only the flag is set.
        /// </summary>
        protected virtual void OnMethodChanged()
        {
            if (MethodChanged != null)
            {
                if (!m_suspended)
                {
                    m_asyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(m_softwareMethodBO.Method, PrivateFireMethodChange));
                }
                else
                {
                    CustomLogger.AddDebugLog(string.Format("Module:[{0}]: MethodChanged while suspended", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
                    m_methodChangedDuringSuspend = true;
                }
            }
        }

        /// <summary>
        /// Runtime and posttime are refreshed only when the method really changed. A mode of Off
        /// gives 0. For example, stop time on with value 10 and posttime Off give MethodRuntime 10
        /// and MethodPosttime 0.
        /// </summary>
        private void UpdateDeviceMethod(LCBaseBO.ILCMethod source)
        {
            // Update device method
            bool newMethodBOValue = ObjectChangedHelper.CheckForChanges(source, DeviceMethod);
            DeviceMethod.CopyFrom(source);
            if (newMethodBOValue)
            {
                // if a valid method is uploaded/downloaded, then update the method runtime and posttime
                if (DeviceMethod.StopTime.StopTimeMode == StopTimeMode.Off)
                {
                    DeviceStatus.MethodRuntime = 0;
                }
                else
                {
                    DeviceStatus.MethodRuntime = DeviceMethod.StopTime.StopTimeValue;
                }

                if (DeviceMethod.PostTime.PostTimeMode == PostTimeMode.Off)
                {
                    DeviceStatus.MethodPosttime = 0;
                }
                else
                {
                    DeviceStatus.MethodPosttime = DeviceMethod.PostTime.PostTimeValue;
                }
            }
        }
        #endregion

        #region IGenericModuleAccess Members

        public event EventHandler<MethodChangedEventArgs> MethodChanged;
        #endregion

        /// <summary>
        /// Locking then unlocking with wait blocks until any pending asynchronous upload has
        /// finished.
        /// </summary>
        public void WaitForMethodUpload()
        {
            this.LockMethodUpload();
            this.UnlockMethodUploadAndWaitForUploadCompletion();
        }

        /// <summary>
        /// Locks uploads, captures the master method if one is expected, skips the download when
        /// the adapted method already equals the device method, otherwise downloads, and queues a
        /// fresh upload. The finally block unlocks without waiting.
        /// </summary>
        public void DownloadMethod(LCBaseBO.ILCMethod method)
        {
            lock (m_downloadSync)
            {
                // before stopping upload
                this.LockMethodUpload();
                try
                {
                    // The first download after InitializeDeviceForRun becomes the master method
                    // and marks a method change as expected.
                    if (m_masterMethodDownloadPending)
                    {
                        m_masterMethodBO.Method.CopyFrom(method);
                        m_masterMethodDownloadPending = false;
                        DeviceDiag.MethodChangeExpected = true;
                        this.OnPotentialDeviceDiagChanged();
                    }

                    try
                    {
                        // The comparison is made only when no upload is pending. With one pending,
                        // the device method may be out of date, so the download always proceeds.
                        if (!IsMethodUploadPending)
                        {
                            // Adapts the caller's method object in place to the current config
                            // before serializing for the comparison.
                            method.AdaptToConfig();
                            if (method.Serialize() == this.m_deviceMethodBO.SerializeCurrentMethod())
                            {
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CustomLogger.AddExceptionLog(ex);
                        string moduleIdent = string.Format("{0} - ", this.DeviceConfig.ModuleType);
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, moduleIdent + "DownloadMethod failed", string.Format(ModuleAccessResources.String_MethodDownloadFailed, moduleIdent), true, true);
                        // After logging and raising an error event that requests run and sequence
                        // abort, the exception still reaches the caller.
                        throw;

                    }
                    // do download of method
                    try
                    {
                        OnBeforeDownloadMethod(method);
                        this.PrivateDownloadMethod(method);
                        OnAfterDownloadMethod(method);
                        // The upload is queued while still locked and runs after the finally
                        // unlocks, refreshing the device method from the sub-modules.
                        this.MethodUploadRequired();
                    }
                    catch (Exception ex)
                    {
                        CustomLogger.AddExceptionLog(ex);
                        string moduleIdent = string.Format("{0} - ", this.DeviceConfig.ModuleType);
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, moduleIdent + "DownloadMethod failed", string.Format(ModuleAccessResources.String_MethodDownloadFailed, moduleIdent), true, true);
                        throw;
                    }
                }
                finally
                {
                    // Releases without waiting, so DownloadMethod returns before the queued upload
                    // completes.
                    this.UnlockMethodUpload();
                }
            }
        }

        #endregion

        #region Upload config
        /// <summary>
        /// Synchronous config upload. It does nothing before InitializeDevice and after
        /// TerminateDevice.
        /// </summary>
        protected void UploadConfig()
        {
            if (m_configUploader != null)
            {
                m_configUploader.SyncExecute();
            }
        }

        /// <summary>
        /// Asynchronous variant of UploadConfig.
        /// </summary>
        protected void ConfigUploadRequired()
        {
            if (m_configUploader != null)
            {
                m_configUploader.AsyncExecute();
            }
        }

        protected void LockConfigUpload()
        {
            if (m_configUploader != null)
            {
                m_configUploader.Lock();
            }
        }

        protected void UnlockConfigUpload()
        {
            if (m_configUploader != null)
            {
                m_configUploader.Unlock(false);
            }
        }

        /// <summary>
        /// Unlock(true) waits for a config upload requested while locked.
        /// </summary>
        protected void UnlockConfigUploadAndWaitForUploadCompletion()
        {
            if (m_configUploader != null)
            {
                m_configUploader.Unlock(true);
            }
        }

        protected bool IsConfigUploadPending
        {
            get
            {
                return m_configUploader != null && m_configUploader.IsExecutionPending;
            }
        }
        #endregion

        #region SendDirectControlCommand
        /// <summary>
        /// Dispatches by command type. Settings and method updates log their exceptions instead of
        /// throwing. SetErrorMethod and IdentifyDevice go to every sub-module, and unknown commands
        /// are only logged.
        /// </summary>
        public virtual void SendDirectControlCommand(ICommand commandObj)
        {
            if (commandObj is LCBaseBO.CommonCommand_GetSystemReady)
            {
                this.GetSystemReady();
            }
            else if (commandObj is LCBaseBO.CommonCommand_ShutdownSystem)
            {
                // The shutdown command maps to standby on every sub-module.
                this.GetSystemStandby();
            }
            else if (commandObj is LCBaseBO.CommonCommand_UpdateDeviceSettingsType)
            {
                var cmd = (LCBaseBO.CommonCommand_UpdateDeviceSettingsType)commandObj;
                try
                {
                    m_deviceSettingsBO.DeserializeCurrentSettings(cmd.DeviceSettings);
                    this.DownloadDeviceSettings((LCBaseBO.ILCDeviceSettings)m_deviceSettingsBO.DeviceSettings);
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
            }

            else if (commandObj is LCBaseBO.CommonCommand_UpdateMethodType)
            {
                var cmd = (LCBaseBO.CommonCommand_UpdateMethodType)commandObj;
                // Created here from the device config, while the download request path creates it
                // from the software config.
                if (m_setpointMethodBO == null)
                {
                    // late creation to avoid hold of not used object (mobile)
                    m_setpointMethodBO = (IGenericLCMethodBO)((IMethodBOService)DeviceConfig.Service).Create(DeviceConfig);
                }

                try
                {
                    m_setpointMethodBO.DeserializeCurrentMethod(cmd.Method);
                    // Goes through DownloadMethod, so the equality skip and master-method capture
                    // apply to direct commands as well.
                    this.DownloadMethod(m_setpointMethodBO.Method);
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
            }
            else if (commandObj is LCBaseBO.CommonCommand_SetErrorMethod || commandObj is LCBaseBO.CommonCommand_IdentifyDevice) 
            {
                foreach (var sub in this.SubModules)
                {
                    sub.SendDirectControlCommand(commandObj);
                }
            }
            else
            {
                CustomLogger.AddDebugLog("Unknown command type: " + commandObj.GetType(), LoggingPriorities.Serious);
            }
        }

        #endregion

        #region ProcessRequest

        /// <summary>
        /// Leaves responseObj null for unknown request types and when the method or settings fetch
        /// throws. The request ID is copied only when a response exists.
        /// </summary>
        public virtual void ProcessRequest(IRequest requestObj, out IResponse responseObj)
        {
            responseObj = null;
            if (requestObj is LCBaseBO.CommonRequest_GetMethodType)
            {
                try
                {
                    var retVal = new LCBaseBO.CommonResponse_ReturnMethodType((LCBaseBO.LCConfigBaseType)DeviceConfig);
                    // Waits for any pending upload so the serialized method reflects the latest
                    // device state.
                    this.WaitForMethodUpload();
                    retVal.Method = m_deviceMethodBO.SerializeCurrentMethod();
                    responseObj = retVal;
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
            }
            else if (requestObj is LCBaseBO.CommonRequest_GetDeviceSettingsType)
            {
                // upload new device settings
                LCBaseBO.ILCDeviceSettings uploadedSettings;
                // Runs outside the try block, so upload exceptions reach the caller.
                UploadDeviceSettings(out uploadedSettings);
                m_deviceSettingsBO.DeviceSettings.CopyFrom(uploadedSettings);
                
                try
                {
                    var retVal = new LCBaseBO.CommonResponse_ReturnDeviceSettingsType((LCBaseBO.LCConfigBaseType)DeviceConfig);
                    retVal.DeviceSettings = m_deviceSettingsBO.SerializeCurrentSettings();
                    responseObj = retVal;
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
            }
            else if (requestObj is LCBaseBO.CommonRequest_DownloadMethod)
            {
                // The result starts successful with empty messages. A failure switches it to false
                // with texts chosen from the exception type, and the finally block returns the
                // response in both cases.
                var retVal = new LCBaseBO.CommonResponse_DownloadResult((LCBaseBO.LCConfigBaseType)DeviceConfig);
                retVal.Result = true;
                retVal.LocalizedMessage = string.Empty;
                retVal.EnMessage = string.Empty;
                try
                {
                    if (m_setpointMethodBO == null)
                    {
                        // late creation to avoid hold of not used object (mobile)
                        m_setpointMethodBO = (IGenericLCMethodBO)((IMethodBOService)SoftwareConfig.Service).Create(SoftwareConfig);
                    }
                    m_setpointMethodBO.Method.Deserialize(((LCBaseBO.CommonRequest_DownloadMethod)requestObj).Method);
                    this.DownloadMethod(m_setpointMethodBO.Method);
                }
                catch (Exception ex)
                {
                    retVal.Result = false;
                    // Download and without-abort exceptions carry their own texts. Any other
                    // exception gets a generic text built from the display name.
                    if (ex is DownloadException)
                    {
                        retVal.LocalizedMessage = ((DownloadException)ex).ErrorDescriptionLocalized;
                        retVal.EnMessage = ((DownloadException)ex).ErrorDescriptionNonLocalized;
                    }
                    else if (ex is ExceptionWithoutAbort)
                    {
                        retVal.LocalizedMessage = ((ExceptionWithoutAbort)ex).ErrorDescriptionLocalized;
                        retVal.EnMessage = ((ExceptionWithoutAbort)ex).ErrorDescriptionNonLocalized;
                    }
                    else
                    {
                        var moduleIdent = string.Format("{0} - ", this.DeviceConfig.DisplayName);
                        retVal.EnMessage = string.Format("{0} Method download failed!", moduleIdent);
                        retVal.LocalizedMessage = string.Format(ModuleAccessResources.String_MethodDownloadFailed, moduleIdent);
                    }
                }
                finally
                {
                    responseObj = retVal;
                }
            }
            else if (requestObj is LCBaseBO.CommonRequest_DownloadDeviceSettings)
            {
                var retVal = new LCBaseBO.CommonResponse_DownloadResult((LCBaseBO.LCConfigBaseType)DeviceConfig);
                retVal.Result = true;
                retVal.LocalizedMessage = string.Empty;
                retVal.EnMessage = string.Empty;
                try
                {
                    m_deviceSettingsBO.DeserializeCurrentSettings(((LCBaseBO.CommonRequest_DownloadDeviceSettings)requestObj).DeviceSettings);
                    this.DownloadDeviceSettings((LCBaseBO.ILCDeviceSettings)m_deviceSettingsBO.DeviceSettings);
                }
                catch (Exception ex)
                {
                    retVal.Result = false;
                    if (ex is DownloadException)
                    {
                        retVal.LocalizedMessage = ((DownloadException)ex).ErrorDescriptionLocalized;
                        retVal.EnMessage = ((DownloadException)ex).ErrorDescriptionNonLocalized;
                    }
                    else if (ex is ExceptionWithoutAbort)
                    {
                        retVal.LocalizedMessage = ((ExceptionWithoutAbort)ex).ErrorDescriptionLocalized;
                        retVal.EnMessage = ((ExceptionWithoutAbort)ex).ErrorDescriptionNonLocalized;
                    }
                    else
                    {
                        var moduleIdent = string.Format("{0} - ", this.DeviceConfig.DisplayName);
                        retVal.EnMessage = string.Format("{0} Method download failed!", moduleIdent);
                        retVal.LocalizedMessage = string.Format(ModuleAccessResources.String_MethodDownloadFailed, moduleIdent);
                    }
                }
                finally
                {
                    responseObj = retVal;
                }
            }
            if (responseObj != null)
            {
                responseObj.RequestID = requestObj.RequestID;
            }
        }

        #endregion

        #region create consolidated status

        /// <summary>
        /// States come from the aggregates, texts from per-module descriptions,
        /// NotifyOnAccessRightsChanged is summed, and the timing values are folded over
        /// subDeviceStatus as described inline.
        /// </summary>
        protected virtual void OnCreateClusterStatus(LCBaseBO.ILCStatus status, List<LCBaseBO.ILCStatus> subDeviceStatus)
        {
            status.ConnectionState = ConnectionState;
            status.ConnectionStateText = GetClusterConnectionStateDesciption(SubModules);
            status.ErrorState = ErrorState;
            status.ErrorText = GetClusterErrorStateDesciption(SubModules);
            status.NotReadyState = ReadyState;
            status.NotReadyText = GetClusterReadyStateDesciption(SubModules);
            status.RunState = RunState;
            status.EMFStatus.EMFState = GetClusterEMFState(subDeviceStatus);
            status.EMFStatus.EMFStateDescription = GetClusterEMFDesciption(SubModules);
            int tempValue = 0;
            foreach (var sub in subDeviceStatus)
            {
                tempValue += sub.NotifyOnAccessRightsChanged;
            }
            status.NotifyOnAccessRightsChanged = tempValue;

            double tempValueRuntime = 0;
            double tempValuePosttime = 0;
            double tempMethodRuntime = 0;
            double tempMethodPosttime = 0;
            foreach (var sub in subDeviceStatus)
            {
                // The method runtime is the minimum of all submodules. If all submodules return 0, the cluster must return 0.
                if ((sub.MethodRuntime < tempMethodRuntime) || ((tempMethodRuntime == 0) && (sub.MethodRuntime > 0)))
                {
                    tempMethodRuntime = sub.MethodRuntime;
                }
                // The method posttime is the maximum of all submodules.
                if (sub.MethodPosttime > tempMethodPosttime)
                {
                    tempMethodPosttime = sub.MethodPosttime;
                }
                // The runtime is the maximum of all submodules.
                if (sub.Runtime > tempValueRuntime)
                {
                    tempValueRuntime = sub.Runtime;
                }
                // The posttime is the maximum of all submodules.
                if (sub.Posttime > tempValuePosttime)
                {
                    tempValuePosttime = sub.Posttime;
                }
            }

            status.MethodRuntime = tempMethodRuntime;
            status.MethodPosttime = tempMethodPosttime;
            status.Runtime = tempValueRuntime;
            status.Posttime = tempValuePosttime;
            status.ErrorMethodDefined = GetErrorMethodDefined();
        }

        /// <summary>
        /// Reads each sub-module status through GetDeviceStatus in SubModules order and writes the
        /// result into the device status object.
        /// </summary>
        protected virtual void CreateConsolidatedStates()
        {
            var subStates = new List<LCBaseBO.ILCStatus>();
            foreach (var sub in SubModules)
            {
                subStates.Add((LCBaseBO.ILCStatus)sub.GetDeviceStatus());
            }
            this.OnCreateClusterStatus(DeviceStatus, subStates);
        }

        /// <summary>
        /// Priority: any Unknown, then any Warning, otherwise Ok. An empty sequence gives Ok.
        /// </summary>
        private static LCBaseBO.EMFStateEnum GetClusterEMFState(IEnumerable<LCBaseBO.ILCStatus> subDeviceStatus)
        {
            foreach (var status in subDeviceStatus)
            {
                if (status.EMFStatus.EMFState == LCBaseBO.EMFStateEnum.Unknown)
                {
                    return LCBaseBO.EMFStateEnum.Unknown;
                }
            }
            foreach (var status in subDeviceStatus)
            {
                if (status.EMFStatus.EMFState == LCBaseBO.EMFStateEnum.Warning)
                {
                    return LCBaseBO.EMFStateEnum.Warning;
                }
            }
            return LCBaseBO.EMFStateEnum.Ok;
        }

        /// <summary>
        /// Each non-empty description becomes "[type:serial]: " plus its lines joined by ", " and
        /// ends with a newline. For example, "a" NewLine "b" on module X:1 gives "[X:1]: a, b" plus
        /// NewLine. TrimEnd also removes trailing commas or spaces from the original text.
        /// </summary>
        private static string GetClusterEMFDesciption(IEnumerable<IGenericModuleAccess> subModules)
        {
            var description = string.Empty;

            foreach (var module in subModules)
            {
                var status = (LCBaseBO.ILCStatus)module.GetDeviceStatus();
                if (!string.IsNullOrEmpty(status.EMFStatus.EMFStateDescription))
                {
                    var tmp = status.EMFStatus.EMFStateDescription.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    var ident = module as IModuleIdent;
                    string moduleIdent;
                    if (ident != null)
                    {
                        moduleIdent = ident.ModuleIdent.ModuleType + ":" + ident.ModuleIdent.ModuleSerial;
                    }
                    else
                    {
                        moduleIdent = status.Configuration.ModuleType + ":" + status.Configuration.SerialNumber;
                    }
                    description += string.Format("[{0}]: ", moduleIdent);
                    foreach (var str in tmp)
                    {
                        description += string.Format("{0}, ", str);
                    }
                    description = description.TrimEnd(new[] { ' ', ',' });
                    description += Environment.NewLine;
                }
            }
            return description;
        }

        protected virtual string OnGetClusterReadyStateText()
        {
            return string.Empty;
        }

        /// <summary>
        /// One "[type:serial]: text" line per sub-module with a non-empty not-ready text, followed
        /// by the override text without an added separator.
        /// </summary>
        private string GetClusterReadyStateDesciption(IEnumerable<IGenericModuleAccess> subModules)
        {
            var description = string.Empty;

            foreach (var module in subModules)
            {
                var status = (LCBaseBO.ILCStatus)module.GetDeviceStatus();
                if (!string.IsNullOrEmpty(status.NotReadyText))
                {
                    var ident = module as IModuleIdent;
                    string moduleIdent;
                    if (ident != null)
                    {
                        moduleIdent = ident.ModuleIdent.ModuleType + ":" + ident.ModuleIdent.ModuleSerial;
                    }
                    else
                    {
                        moduleIdent = status.Configuration.ModuleType + ":" + status.Configuration.SerialNumber;
                    }
                    description += string.Format("[{0}]: {1}", moduleIdent, status.NotReadyText);
                    description += Environment.NewLine;
                }
            }
            var tmp = OnGetClusterReadyStateText();
            if (!string.IsNullOrEmpty(tmp))
            {
                description += tmp;
            }
            return description;
        }

        protected virtual string OnGetClusterConnectionStateText()
        {
            return string.Empty;
        }

        /// <summary>
        /// Same format as the ready text, built from each sub-module's connection state text.
        /// </summary>
        private string GetClusterConnectionStateDesciption(IEnumerable<IGenericModuleAccess> subModules)
        {
            var description = string.Empty;

            foreach (var module in subModules)
            {
                var status = (LCBaseBO.ILCStatus)module.GetDeviceStatus();
                if (!string.IsNullOrEmpty(status.ConnectionStateText))
                {
                    var ident = module as IModuleIdent;
                    string moduleIdent;
                    if (ident != null)
                    {
                        moduleIdent = ident.ModuleIdent.ModuleType + ":" + ident.ModuleIdent.ModuleSerial;
                    }
                    else
                    {
                        moduleIdent = status.Configuration.ModuleType + ":" + status.Configuration.SerialNumber;
                    }
                    description += string.Format("[{0}]: {1}", moduleIdent, status.ConnectionStateText);
                    description += Environment.NewLine;
                }
            }
            var tmp = OnGetClusterConnectionStateText();
            if (!string.IsNullOrEmpty(tmp))
            {
                description += tmp;
            }
            return description;
        }

        protected virtual string OnGetClusterErrorStateText()
        {
            return string.Empty;
        }

        /// <summary>
        /// Same format as the ready text, built from each sub-module's error text.
        /// </summary>
        private string GetClusterErrorStateDesciption(IEnumerable<IGenericModuleAccess> subModules)
        {
            var description = string.Empty;

            foreach (var module in subModules)
            {
                var status = (LCBaseBO.ILCStatus)module.GetDeviceStatus();
                if (!string.IsNullOrEmpty(status.ErrorText))
                {
                    var ident = module as IModuleIdent;
                    string moduleIdent;
                    if (ident != null)
                    {
                        moduleIdent = ident.ModuleIdent.ModuleType + ":" + ident.ModuleIdent.ModuleSerial;
                    }
                    else
                    {
                        moduleIdent = status.Configuration.ModuleType + ":" + status.Configuration.SerialNumber;
                    }
                    description += string.Format("[{0}]: {1}", moduleIdent, status.ErrorText);
                    description += Environment.NewLine;
                }
            }
            var tmp = OnGetClusterErrorStateText();
            if (!string.IsNullOrEmpty(tmp))
            {
                description += tmp;
            }
            return description;
        }
        #endregion

        #region IGenericModuleAccess Members

        /// <summary>
        /// Marks the sequence as running before forwarding, then opens the acquisition job only if
        /// none is active yet.
        /// </summary>
        public virtual void InitializeDeviceForPreSequencePhase()
        {
            m_sequenceIsRunning = true;
            foreach (var mod in SubModules)
            {
                mod.InitializeDeviceForPreSequencePhase();
            }
            // sequence started
            if (!m_acquisitionJobIsRunning)
            {
                m_acquisitionJobIsRunning = true;
                this.OnAcquisitionJobStart();
            }
        }

        /// <summary>
        /// The cluster reports itself ready without asking sub-modules.
        /// </summary>
        public virtual bool IsDeviceInitializedForPreSequencePhase()
        {
            return true;
        }

        public virtual bool IsPreSequencePhaseComplete()
        {
            return true;
        }

        public virtual void PerformPreSequencePhase()
        {
            foreach (var mod in SubModules)
            {
                mod.PerformPreSequencePhase();
            }
        }

        protected virtual void OnAcquisitionJobStart()
        {
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "Debug: Module:[{0}]; OnAcquisitionJobStart", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
            DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Running;
        }

        public virtual void InitializeDeviceForPostSequencePhase()
        {
            foreach (var mod in SubModules)
            {
                mod.InitializeDeviceForPostSequencePhase();
            }
        }

        public virtual bool IsDeviceInitializedForPostSequencePhase()
        {
            return true;
        }

        /// <summary>
        /// Clears the sequence flag on every call, even when not yet complete. Every sub-module is
        /// queried without stopping early, and the job ends only when all report complete.
        /// </summary>
        public virtual bool IsPostSequencePhaseComplete()
        {
            m_sequenceIsRunning = false;
            bool allComplete = true;
            foreach (var mod in SubModules)
            {
                if (!mod.IsPostSequencePhaseComplete())
                {
                    allComplete = false;
                }
            }
            // sequence complete
            if (allComplete && m_acquisitionJobIsRunning)
            {
                m_acquisitionJobIsRunning = false;
                this.OnAcquisitionJobEnd();
            }
            return allComplete;
        }

        public virtual void PerformPostSequencePhase()
        {
            foreach (var mod in SubModules)
            {
                mod.PerformPostSequencePhase();
            }
        }

        protected virtual void OnAcquisitionJobEnd()
        {
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "Debug: Module:[{0}]; OnAcquisitionJobEnd", DeviceConfig.ModuleType), LoggingPriorities.Diagnostics);
            DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Idle;
        }

        /// <summary>
        /// Only the first non-slave sub-module receives the caller's isMasterModule value. Later
        /// ones and slaves get false. For example [slave, A, B] with true gives false, true, false.
        /// </summary>
        protected virtual void AbortRun(bool isMasterModule)
        {
            foreach (var mod in SubModules)
            {
                if (mod.IsSlaveModule)
                {
                    mod.AbortRun(false);
                }
                else
                {
                    mod.AbortRun(isMasterModule);
                    isMasterModule = false;
                }
            }

            this.OnRunEnd();
        }

        /// <summary>
        /// Only the first non-slave sub-module is started. If all are slaves, nothing starts.
        /// </summary>
        protected virtual void StartRun()
        {
            foreach (var mod in SubModules)
            {
                if (!mod.IsSlaveModule)
                {
                    mod.StartRun();
                    break;
                }
            }
        }

        protected virtual void StartRunWithoutInjection()
        {
            foreach (var mod in SubModules)
            {
                if (!mod.IsSlaveModule)
                {
                    mod.StartRunWithoutInjection();
                    break;
                }
            }
        }

        public virtual void ExtendRun(double extendTime)
        {
            foreach (var mod in SubModules)
            {
                mod.ExtendRun(extendTime);
            }
        }

        public virtual void InitPreviewRun()
        {
            foreach (var mod in SubModules)
            {
                mod.InitPreviewRun();
            }
        }


        protected virtual void OnInitializeDeviceForRun(bool bPreview, bool bShutdownRun)
        {
        }

        /// <summary>
        /// The derived hook runs before the sub-modules. A job is opened here only for a
        /// non-preview run outside a sequence when none is active, but the job state is set to
        /// Running in every case.
        /// </summary>
        public void InitializeDeviceForRun(bool bPreview, bool bShutdownRun)
        {
            this.OnInitializeDeviceForRun(bPreview, bShutdownRun);
            foreach (var mod in SubModules)
            {
                mod.InitializeDeviceForRun(bPreview, bShutdownRun);
            }
            m_bInitializedForRun = true;
            m_masterMethodDownloadPending = true;
            m_bPreview = bPreview;
            m_bShutdownRun = bShutdownRun;
            if (!m_sequenceIsRunning)
            {
                // no sequence
                if (!m_acquisitionJobIsRunning)
                {
                    // first injection
                    if (!bPreview)
                    {
                        // no preview
                        m_acquisitionJobIsRunning = true;
                        this.OnAcquisitionJobStart();
                    }
                }
            }
            DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Running;
        }

        public bool IsDeviceInitializedForRun
        {
            get
            {
                return m_bInitializedForRun;
            }
        }

        /// <summary>
        /// The &amp;= operator evaluates every sub-module. The cluster must also be error-free,
        /// ready, idle and initialized for run. A true result clears the signal buffer.
        /// </summary>
        public bool IsDeviceReadyForInjection
        {
            get
            {
                bool retVal = true;
                foreach (var mod in SubModules)
                {
                    retVal &= mod.IsDeviceReadyForInjection;
                }
                retVal &= (ErrorState == DeviceErrorStates.eNoError) && (ReadyState == DeviceReadyStates.eReady) &&
                       (RunState == DeviceRunStates.eRIdle) && (this.IsDeviceInitializedForRun);
                if (retVal)
                {
                    // buffer only cleared when device isn't busy anymore, multiple calls don't harm
                    m_signalBuffer.ClearSignalBuffer();
                }
                return retVal;
            }
        }

        public bool IsPreviewRun
        {
            get
            {
                return m_bPreview;
            }
        }

        /// <summary>
        /// Called at run end or abort. A running sequence pauses the acquisition job, otherwise it
        /// becomes idle.
        /// </summary>
        protected void OnRunEnd()
        {
            if (m_sequenceIsRunning)
            {
                // still sequence running -> acquisition is paused
                DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Paused;
            }
            else
            {
                // sequence complete or no sequence (single runs) -> acquisition is ended
                DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Idle;
            }
        }

        /// <summary>
        /// When every sub-module is complete: optional standby, run end, job end if no sequence,
        /// then the signal buffer is cleared. An exception ends the run and job before rethrowing.
        /// </summary>
        public bool IsDeviceRunComplete()
        {
            bool retVal = true;
            try
            {
                foreach (var mod in SubModules)
                {
                    if (!mod.IsDeviceRunComplete())
                    {
                        retVal = false;
                    }
                }
                if (retVal)
                {
                    if (m_bShutdownRun)
                    {
                        this.GetSystemStandby();
                    }
                    this.OnRunEnd();
                    CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "***************** Run has finished  *****************"), LoggingPriorities.Diagnostics);
                    if (!m_sequenceIsRunning)
                    {
                        // sequence complete or single run
                        if (m_acquisitionJobIsRunning)
                        {
                            m_acquisitionJobIsRunning = false;
                            this.OnAcquisitionJobEnd();
                        }
                    }
                    // buffer only cleared when device isn't busy anymore, IsDeviceReadyForInjection() may be called multiple times
                    m_signalBuffer.ClearSignalBuffer();
                }
            }
            catch
            {
                // The run and job are ended before rethrowing, so the status does not stay Running
                // after a failed completion check.
                this.OnRunEnd();
                if (m_acquisitionJobIsRunning)
                {
                    m_acquisitionJobIsRunning = false;
                    this.OnAcquisitionJobEnd();
                }
                throw;
            }
            return retVal;
        }

        public void AcquisitionIsComplete()
        {
            foreach (var mod in SubModules)
            {
                mod.AcquisitionIsComplete();
            }
        }

        protected virtual void OnEnterRunState()
        {
        }

        /// <summary>
        /// The cleared flag reaches the software diag because UpdateRunErrorAndReadyState calls
        /// OnPotentialDeviceDiagChanged right after this hook.
        /// </summary>
        protected virtual void OnExitRunState()
        {
            DeviceDiag.MethodChangeExpected = false;
        }

        #endregion

        # region IGenericModuleAccess Members

        #region DirectDevice Members

        /// <summary>
        /// Like ModuleEvent, handlers passed to add are dropped and never called.
        /// </summary>
        public event EventHandler<DirectDeviceEventArgs> DirectDeviceEvent
        {
            add
            {
                // not implemented anymore
            }
            remove
            {
                // not implemented anymore
            }
        }

        /// <summary>
        /// Both tags must enclose the whole string. For "&lt;Tag&gt;abc&lt;/Tag&gt;" with tag
        /// "Tag": length 14, start 3+2=5, length 14-6-5=3, so content is "abc".
        /// </summary>
        private static bool FindTag(string param, string tag, out string content)
        {
            if (param.StartsWith("<" + tag + ">") && param.EndsWith("</" + tag + ">"))
            {
                content = param.Substring(tag.Length + 2, param.Length - 2 * tag.Length - 5);
                return true;
            }
            content = null;
            return false;
        }

        /// <summary>
        /// Untagged input goes to the device as is. DeviceCommand wraps the reply in reply tags,
        /// and the subscribe keywords edit the subscription list. Anything else throws.
        /// </summary>
        public string Execute(string parameters)
        {
            parameters = parameters.Trim();
            if (!parameters.StartsWith("<"))
            {
                // command without tags: Pass command to device and return answer (may be string.empty)
                return SendDeviceCommand(parameters);
            }

            string content;
            if (FindTag(parameters, "DeviceCommand", out content))
            {
                // command with tags: Pass command to device and return answer (may be string.empty); wrap the answer with tags
                return @"<DeviceCommandReply>" +
                       SendDeviceCommand(content) +
                       @"</DeviceCommandReply>";
            }
            if (FindTag(parameters, @"SubscribeDeviceEvent", out content))
            {
                // Int32.Parse throws for non-numeric content, and a duplicate subscription is
                // rejected below.
                int id = Int32.Parse(content.Trim());
                if (m_subscribedDeviceEvents.Contains(id))
                {
                    throw new RCDriverException(@"Already subscribed to event " + content);
                }
                m_subscribedDeviceEvents.Add(id);
                return string.Empty;
            }
            if (FindTag(parameters, @"UnsubscribeDeviceEvent", out content))
            {
                int id = Int32.Parse(content.Trim());
                if (!m_subscribedDeviceEvents.Contains(id))
                {
                    throw new RCDriverException(@"Not subscribed to event " + content);
                }
                m_subscribedDeviceEvents.Remove(id);
                return string.Empty;
            }

            throw new RCDriverException(@"Invalid parameter format or unknown keyword");
        }

        #endregion

        #endregion

        #region IModuleStateEvents Members

        public event EventHandler<StateChangedEventArgs<DeviceConnectionStates>> ConnectionStateChangedEvent;

        public event EventHandler<StateChangedEventArgs<DeviceErrorStates>> ErrorStateChangedEvent;

        public event EventHandler<StateChangedEventArgs<DeviceReadyStates>> ReadyStateChangedEvent;

        public event EventHandler<StateChangedEventArgs<DeviceRunStates>> RunStateChangedEvent;

        private void PrivateFireConnectionStateChanged(object connectionStateEventArgs)
        {
            if (ConnectionStateChangedEvent != null && connectionStateEventArgs is StateChangedEventArgs<DeviceConnectionStates>)
            {
                this.ConnectionStateChangedEvent(this, connectionStateEventArgs as StateChangedEventArgs<DeviceConnectionStates>);
            }
        }

        /// <summary>
        /// All four state notifications carry old and new values and go through the ordered queue,
        /// so subscribers see transitions in the order they happened.
        /// </summary>
        protected virtual void OnConnectionStateChanged(DeviceConnectionStates oldConnectionState, DeviceConnectionStates newConnectionState)
        {
            if (this.ConnectionStateChangedEvent != null)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(new StateChangedEventArgs<DeviceConnectionStates>(oldConnectionState, newConnectionState), this.PrivateFireConnectionStateChanged));
            }
        }

        private void PrivateFireReadyStateChanged(object readyStateEventArgs)
        {
            if (this.ReadyStateChangedEvent != null && readyStateEventArgs is StateChangedEventArgs<DeviceReadyStates>)
            {
                this.ReadyStateChangedEvent(this, readyStateEventArgs as StateChangedEventArgs<DeviceReadyStates>);
            }
        }

        protected virtual void OnReadyStateChanged(DeviceReadyStates oldReadyState, DeviceReadyStates newReadyState)
        {
            if (this.ReadyStateChangedEvent != null)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(new StateChangedEventArgs<DeviceReadyStates>(oldReadyState, newReadyState), this.PrivateFireReadyStateChanged));
            }
        }

        private void PrivateFireRunStateChanged(object runStateEventArgs)
        {
            if (this.RunStateChangedEvent != null && runStateEventArgs is StateChangedEventArgs<DeviceRunStates>)
            {
                this.RunStateChangedEvent(this, runStateEventArgs as StateChangedEventArgs<DeviceRunStates>);
            }
        }

        protected virtual void OnRunStateChanged(DeviceRunStates oldRunState, DeviceRunStates newRunState)
        {
            if (this.RunStateChangedEvent != null)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(new StateChangedEventArgs<DeviceRunStates>(oldRunState, newRunState), this.PrivateFireRunStateChanged));
            }

        }

        private void PrivateFireErrorStateChanged(object errorStateEventArgs)
        {
            if (this.ErrorStateChangedEvent != null && errorStateEventArgs is StateChangedEventArgs<DeviceErrorStates>)
            {
                this.ErrorStateChangedEvent(this, errorStateEventArgs as StateChangedEventArgs<DeviceErrorStates>);
            }
        }

        protected virtual void OnErrorStateChanged(DeviceErrorStates oldErrorState, DeviceErrorStates newErrorState)
        {
            if (this.ErrorStateChangedEvent != null)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(new StateChangedEventArgs<DeviceErrorStates>(oldErrorState, newErrorState), this.PrivateFireErrorStateChanged));
            }
        }

        #endregion

        #region IGenericModuleAccess Members

        void IGenericModuleAccess.UpdateConfig(IConfiguration config)
        {
            this.UpdateConfig(config);
        }

        /// <summary>
        /// Marks the configs inconsistent, applies the software config, splits it per sub-module,
        /// updates the suspended sub-modules matched by type and serial, then runs the go-online
        /// check. Sub-modules are resumed even on failure, and any exception ends offline.
        /// </summary>
        private void UpdateConfig(IConfiguration config)
        {
            // new configuration downloaded -> update strategy
            // config Uploader is triggered only on config changed, not necessarily. avoid permanent uploadOnConfigchange loop - config uploader always locked from here
            CustomLogger.AddDebugLog("UpdateConfig called on ClusterModuleAccessBase", LoggingPriorities.Diagnostics);
            try
            {
                lock (m_deviceConfigSync)
                {
                    if (m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnlineUpdateConfigExpected)
                    {
                        // An update-config call arrived in time, so the timeout is disarmed.
                        this.StopWaitingOnUpdateConfig();
                    }

                    this.m_internalState.IsSoftwareAndDeviceConfigConsistent = false;
                    this.SoftwareConfig.CopyFrom(config);
                    OnSoftwareConfigurationChanged();

                    var configList = this.GetSubModuleConfigs((LCBaseBO.ILCConfiguration)config);

                    // For example three entries for a two-module cluster fail here before any
                    // sub-module is touched.
                    if (configList.Count != this.SubModules.Length)
                    {
                        throw new InvalidOperationException(String.Format(@"The new configuration contains configurations for {0} devices, but the cluster has only {1} devices", configList.Count, this.SubModules.Length));
                    }

                    // Sub-module change notifications are held back until the cluster finished its
                    // own go-online check.
                    OnSuspendSubModules();
                    try
                    {
                        foreach (var mod in this.SubModules)
                        {
                            LCBaseBO.ILCConfiguration foundMatchingConfig = null;
                            foreach (var subConfig in configList)
                            {
                                if (subConfig.ModuleType == mod.GetDeviceConfig().ModuleType &&
                                    subConfig.SerialNumber == mod.GetDeviceConfig().SerialNumber)
                                {
                                    mod.UpdateConfig(subConfig);
                                    foundMatchingConfig = subConfig;
                                    break;
                                }
                            }
                            // With no match foundMatchingConfig is null, and List.Remove(null)
                            // removes nothing, so the entry stays and is reported below.
                            configList.Remove(foundMatchingConfig);
                        }
                        if (configList.Count > 0)
                        {
                            throw new InvalidOperationException(String.Format(@"The configuration for device {0}:{1} not found in this cluster", configList[0].ModuleType, configList[0].SerialNumber));
                        }

                        this.CheckConfigAndTryGoOnline(TryGoOnlineContext.DownloadConfig);
                    }
                    finally
                    {
                        // Runs after CheckConfigAndTryGoOnline, so recorded sub-module
                        // notifications are replayed only afterwards.
                        OnResumeSubModules();
                    }
                }
            }
            catch (Exception ex)
            {
                CustomLogger.AddDebugLog("Exception during UpdateConfig", LoggingPriorities.Critical);
                CustomLogger.AddExceptionLog(ex);
                if (ConnectionState == DeviceConnectionStates.eOnline)
                {
                    OnExitOnlineState();
                }
                string nonLocalizedMessage = "Failed to update the configuration of module " + config.ModuleType + " (see driver logfile for details).";
                string localizedMessage = string.Format(CultureInfo.InvariantCulture, ModuleAccessResources.String_UpdateConfigFailed, config.ModuleType);
                this.SetOfflineState(localizedMessage, nonLocalizedMessage, localizedMessage);
            }
        }

        protected void OnResumeSubModules()
        {
            foreach (var mod in SubModules)
            {
                mod.Resume();
            }
        }

        protected void OnSuspendSubModules()
        {
            foreach (var mod in SubModules)
            {
                mod.Suspend();
            }
        }

        void IGenericModuleAccess.SetServiceProvider(IServiceProvider serviceProvider)
        {
            foreach (var mod in SubModules)
            {
                mod.SetServiceProvider(serviceProvider);
            }
        }

        /// <summary>
        /// When consistent, rebuilds the consolidated status and copies it into the software
        /// status. Otherwise it only propagates an offline device state with the offline
        /// description, and the last software status is returned as is.
        /// </summary>
        IStatus IGenericModuleAccess.GetDeviceStatus()
        {
            if (m_internalState.IsSoftwareAndDeviceConfigConsistent)
            {
                this.CreateConsolidatedStates();
                this.m_softwareStatusBO.Status.CopyFrom(m_deviceStatusBO.Status);
            }
            else
            {
                if (m_deviceStatusBO.Status.ConnectionState == DeviceConnectionStates.eOffline)
                {
                    this.m_softwareStatusBO.Status.ConnectionState = DeviceConnectionStates.eOffline;
                    this.m_softwareStatusBO.Status.ConnectionStateText = this.OfflineDescription;
                }
            }
            return this.m_softwareStatusBO.Status;
        }

        IMethod IGenericModuleAccess.GetDeviceMethod()
        {
            return DeviceMethod;
        }

        IConfiguration IGenericModuleAccess.GetDeviceConfig()
        {
            return this.DeviceConfig;
        }

        IDiag IGenericModuleAccess.GetDeviceDiag()
        {
            return DeviceDiag;
        }

        void IGenericModuleAccess.StartRun()
        {
            StartRun();
        }

        ISignalBuffer IGenericModuleAccess.SignalBuffer
        {
            get
            {
                return m_signalBuffer;
            }
        }

        void IGenericModuleAccess.StartRunWithoutInjection()
        {
            this.StartRunWithoutInjection();
        }

        void IGenericModuleAccess.TerminateDevice(IEnumerable<string> reasons)
        {
            this.TerminateDevice(reasons);
        }

        void IGenericModuleAccess.AbortRun(bool isMasterModule)
        {
            this.AbortRun(isMasterModule);
        }

        void IGenericModuleAccess.InitializeDevice()
        {
            InitializeDevice();
        }

        /// <summary>
        /// Online here includes eOnlineUpdateConfigExpected. eGoingOnline reports offline and is
        /// rejected.
        /// </summary>
        void IGenericModuleAccess.DownloadMethod(IMethod downloadMethod)
        {
            if (ConnectionState == DeviceConnectionStates.eOnline)
            {
                DownloadMethod((LCBaseBO.ILCMethod)downloadMethod);
            }
            else
            {
                throw new InvalidOperationException("It is not allowed to download a method when the connection state is not online");
            }
        }

        string IGenericModuleAccess.Execute(string command)
        {
            return Execute(command);
        }

        /// <summary>
        /// Concatenates the sub-modules' lists in SubModules order. On failure the out lists are
        /// set to null and the exception is rethrown.
        /// </summary>
        public void GetExpectedModules(out List<string> moduleTypes, out List<string> serialNumbers)
        {
            moduleTypes = new List<string>();
            serialNumbers = new List<string>();
            try
            {
                foreach (var sub in this.SubModules)
                {
                    List<string> subModuleTypes;
                    List<string> subSerialNumbers;
                    sub.GetExpectedModules(out subModuleTypes, out subSerialNumbers);
                    moduleTypes.AddRange(subModuleTypes);
                    serialNumbers.AddRange(subSerialNumbers);
                }
            }
            catch (Exception ex)
            {
                moduleTypes = null;
                serialNumbers = null;
                CustomLogger.AddDebugLog("Exception in GetExpectedModules", LoggingPriorities.Serious);
                CustomLogger.AddExceptionLog(ex);
                throw;
            }
        }

        public void LogStateChangeEvents()
        {
            foreach (var mod in this.SubModules)
            {
                mod.LogStateChangeEvents();
            }
        }

        bool IGenericModuleAccess.IsSlaveModule
        {
            get { return this.IsSlaveModule(); }
        }

        #endregion

        #region IObjectStatus Members

        /// <summary>
        /// Builds a new list on every read, so callers get a snapshot.
        /// </summary>
        public IEnumerable<string> NotReadyDescriptionList
        {
            get
            {
                var result = new List<string>();
                foreach (var mod in this.SubModules)
                {
                    result.AddRange(mod.NotReadyDescriptionList);
                }
                return result;
            }
        }

        public IEnumerable<string> ErrorDescriptionsList
        {
            get
            {
                var result = new List<string>();
                foreach (var mod in this.SubModules)
                {
                    result.AddRange(mod.ErrorDescriptionsList);
                }
                return result;
            }
        }

        /// <summary>
        /// The cluster's own offline entries come first, followed by each sub-module's entries.
        /// </summary>
        public IEnumerable<string> OfflineDescriptionList
        {
            get
            {
                var result = new List<string>();
                result.AddRange(m_offlineDescriptions);
                foreach (var mod in this.SubModules)
                {
                    result.AddRange(mod.OfflineDescriptionList);
                }
                return result;
            }
        }

        /// <summary>
        /// Joined with ", ". For example ["Initializing", "X"] gives "Initializing, X", and an
        /// empty list gives an empty string.
        /// </summary>
        protected string OfflineDescription
        {
            get
            {
                string description = string.Empty;
                foreach (var info in this.OfflineDescriptionList)
                {
                    if (description != string.Empty)
                    {
                        description += ", ";
                    }
                    description += info;
                }
                return description;
            }
        }

        /// <summary>
        /// The description is set before the state changes, and a log event that requests run and
        /// sequence abort is raised synchronously.
        /// </summary>
        private void SetOfflineState(string localizedShortMessage, string nonLocalizedMessage, string localizedMessage)
        {
            UpdateOfflineDescriptionList(new[] { localizedShortMessage });
            m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOffline;
            FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, nonLocalizedMessage, localizedMessage, true, true);
        }

        protected void ClearOfflineDescriptionList()
        {
            lock (m_offlineDescriptions)
            {
                m_offlineDescriptions.Clear();
                m_offlineDescriptionsChanged = true;
            }
            FireStateInfoChangedIfNecessary();
        }

        /// <summary>
        /// Replaces the list only when the content differs, so repeating the same description
        /// queues no further StateInfo event.
        /// </summary>
        protected void UpdateOfflineDescriptionList(IEnumerable<string> newList)
        {
            lock (m_offlineDescriptions)
            {
                if (!ModuleAccessBase.AreEqualLists(m_offlineDescriptions, newList))
                {
                    m_offlineDescriptions.Clear();
                    m_offlineDescriptions.AddRange(newList);
                    m_offlineDescriptionsChanged = true;
                }
            }
            FireStateInfoChangedIfNecessary();
        }

        private void FireStateInfoChangedIfNecessary()
        {
            // The changed flag is cleared only when a subscriber exists. A change made without
            // subscribers stays pending until the next call with one.
            if (StateInfoChangedEvent != null && m_offlineDescriptionsChanged)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(new StateInfoEventArgs(this.NotReadyDescriptionList, this.ErrorDescriptionsList, this.OfflineDescriptionList), this.PrivateFireStateInfoChanged));
                m_offlineDescriptionsChanged = false;
            }
        }
        #endregion

        protected virtual bool IsSlaveModule()
        {
            return false;
        }

        /// <summary>
        /// The derived hook runs after the defined and supported flags are set, so it can rely on
        /// them.
        /// </summary>
        private void CreateConsolidatedInitialErrorMethodState()
        {
            // create consolidated *initial* method state
            DeviceStatus.ErrorMethodDefined = this.GetErrorMethodDefined();
            DeviceStatus.ErrorMethodSupported = this.GetErrorMethodSupported();
            this.OnCreateInitialErrorMethodState();
        }

        /// <summary>
        /// The default reports an error method as defined if at least one sub-module reports one.
        /// </summary>
        protected virtual bool GetErrorMethodDefined()
        {
            return GetErrorMethodDefinedAtLeastOnOneModule();
        }

        protected virtual bool GetErrorMethodSupported()
        {
            return false;
        }

        protected virtual void OnCreateInitialErrorMethodState()
        {
        }

        /// <summary>
        /// Stops at the first sub-module whose LC status has ErrorMethodDefined set. Non-LC
        /// statuses are skipped.
        /// </summary>
        protected bool GetErrorMethodDefinedAtLeastOnOneModule()
        {
            foreach (var mod in this.SubModules)
            {
                var status = mod.GetDeviceStatus();
                if (status is LCBaseBO.ILCStatus && ((LCBaseBO.ILCStatus)status).ErrorMethodDefined)
                {
                    return true;
                }
            }
            return false;
        }

        #region private classes

        /// <summary>
        /// Selects which upload and download steps CheckConfigAndTryGoOnline performs.
        /// </summary>
        protected enum TryGoOnlineContext
        {
            InitializeDevice,
            DownloadConfig,
            DeviceConfigChangeDetected,
        }

        /// <summary>
        /// Ordered by severity. GoOffline is implicitly 3, the highest, which
        /// ConfigComparisonContext relies on when it keeps the maximum.
        /// </summary>
        protected enum CompareConfigResultEnum
        {
            GoOnline = 0,
            ResolveWithOptionalUpdateConfig = 1,
            ResolveWithMandatoryUpdateConfig = 2,
            GoOffline
        }

        protected interface IConfigComparisonContext
        {
            void RegisterSingleResult(CompareConfigResultEnum result);
        }

        /// <summary>
        /// eGoingOnline maps to public offline and eOnlineUpdateConfigExpected to public online, as
        /// the ConnectionState switch shows.
        /// </summary>
        protected enum InternalDeviceConnectionStatesEnum
        {
            eUnknown = 0,
            eOffline = 1,
            eGoingOnline = 2,
            eOnline = 3,
            eOnlineUpdateConfigExpected = 4
        }

        /// <summary>
        /// Starts at GoOnline (the zero default) and keeps the most severe result. For example
        /// Optional, then Mandatory, then Optional gives Mandatory.
        /// </summary>
        private class ConfigComparisonContext : IConfigComparisonContext
        {
            private CompareConfigResultEnum m_result;

            void IConfigComparisonContext.RegisterSingleResult(CompareConfigResultEnum result)
            {
                if (result > m_result)
                {
                    m_result = result;
                }
            }

            public CompareConfigResultEnum Result
            {
                get
                {
                    return m_result;
                }
            }
        }

        /// <summary>
        /// Holds the internal connection state and the last computed run, error and ready states,
        /// and calls back into the owner to compute states and raise events.
        /// </summary>
        private class InternalState
        {
            private InternalDeviceConnectionStatesEnum m_internalConnectionState;
            private DeviceErrorStates m_errorState;
            private DeviceReadyStates m_readyState;
            private DeviceRunStates m_runState;
            private bool m_isSoftwareAndDeviceConfigConsistent;
            private readonly ClusterModuleAccessBase m_moduleAccess;

            public InternalState(ClusterModuleAccessBase moduleAccess)
            {
                m_moduleAccess = moduleAccess;
            }

            public InternalDeviceConnectionStatesEnum InternalConnectionState
            {
                get
                {
                    return m_internalConnectionState;
                }
                // Assigning the same value does nothing. The old public state is read before the
                // change, the connection event is queued, and then run, error and ready are
                // recomputed.
                set
                {
                    if (value != m_internalConnectionState)
                    {
                        var oldConnectionState = ConnectionState;
                        m_internalConnectionState = value;
                        m_moduleAccess.OnConnectionStateChanged(oldConnectionState, ConnectionState);
                        this.UpdateRunErrorAndReadyState();
                    }
                }
            }

            /// <summary>
            /// Collapses the five internal values into the three public connection states.
            /// </summary>
            public DeviceConnectionStates ConnectionState
            {
                get
                {
                    switch (m_internalConnectionState)
                    {
                        case InternalDeviceConnectionStatesEnum.eUnknown:
                            return DeviceConnectionStates.eUnknown;
                        case InternalDeviceConnectionStatesEnum.eOffline:
                        case InternalDeviceConnectionStatesEnum.eGoingOnline:
                            return DeviceConnectionStates.eOffline;
                        case InternalDeviceConnectionStatesEnum.eOnline:
                        case InternalDeviceConnectionStatesEnum.eOnlineUpdateConfigExpected:
                            return DeviceConnectionStates.eOnline;
                        default:
                            throw new ArgumentOutOfRangeException("Invalid enum type in m_internalConnectionState");
                    }
                }
            }
            public DeviceErrorStates ErrorState
            {
                get
                {
                    return m_errorState;
                }
            }

            public DeviceReadyStates ReadyState
            {
                get
                {
                    return m_readyState;
                }
            }

            public DeviceRunStates RunState
            {
                get
                {
                    return m_runState;
                }
            }

            public bool IsSoftwareAndDeviceConfigConsistent
            {
                get
                {
                    return m_isSoftwareAndDeviceConfigConsistent;
                }
                set
                {
                    m_isSoftwareAndDeviceConfigConsistent = value;
                }
            }

            /// <summary>
            /// Outside the online state, all three become eUnknown. Entering or leaving eRRun calls
            /// the run hooks and checks diag changes, and events are raised only for states that
            /// changed.
            /// </summary>
            internal void UpdateRunErrorAndReadyState()
            {
                var oldRunState = m_runState;
                var oldErrorState = m_errorState;
                var oldReadyState = m_readyState;
                if (ConnectionState == DeviceConnectionStates.eOnline)
                {
                    m_runState = m_moduleAccess.OnGetRunState();
                    m_errorState = m_moduleAccess.OnGetErrorState();
                    m_readyState = m_moduleAccess.OnGetReadyState();
                }
                else
                {
                    m_runState = DeviceRunStates.eUnknown;
                    m_errorState = DeviceErrorStates.eUnknown;
                    m_readyState = DeviceReadyStates.eUnknown;
                }
                if (oldRunState != m_runState)
                {
                    if (m_runState == DeviceRunStates.eRRun)
                    {
                        m_moduleAccess.OnEnterRunState();
                        m_moduleAccess.OnPotentialDeviceDiagChanged();
                    }
                    if (oldRunState == DeviceRunStates.eRRun)
                    {
                        m_moduleAccess.OnExitRunState();
                        m_moduleAccess.OnPotentialDeviceDiagChanged();
                    }
                    m_moduleAccess.OnRunStateChanged(oldRunState, m_runState);
                }
                if (oldErrorState != m_errorState)
                {
                    m_moduleAccess.OnErrorStateChanged(oldErrorState, m_errorState);
                }
                if (oldReadyState != m_readyState)
                {
                    m_moduleAccess.OnReadyStateChanged(oldReadyState, m_readyState);
                }
            }

            /// <summary>
            /// Compared with the public state. When sub-modules are all online but the cluster is
            /// not yet eOnline, the result is eGoingOnline, and only CheckConfigAndTryGoOnline
            /// later sets eOnline.
            /// </summary>
            internal void UpdateConnectionState()
            {
                var newCs = m_moduleAccess.OnGetConnectionState();
                if (newCs != ConnectionState)
                {
                    switch (newCs)
                    {
                        case DeviceConnectionStates.eUnknown:
                            this.InternalConnectionState = InternalDeviceConnectionStatesEnum.eUnknown;
                            break;
                        case DeviceConnectionStates.eOnline:
                            if (this.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnline)
                            {
                                // Assigns the current value, which the setter ignores, so an
                                // already online cluster stays eOnline.
                                this.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOnline;
                            }
                            else
                            {
                                this.InternalConnectionState = InternalDeviceConnectionStatesEnum.eGoingOnline;
                            }
                            break;
                        case DeviceConnectionStates.eOffline:
                            this.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOffline;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                // Runs even when the connection state did not change, since sub-module state
                // changes may still alter run, error or ready.
                UpdateRunErrorAndReadyState();
            }
        }
        #endregion
    }
}
