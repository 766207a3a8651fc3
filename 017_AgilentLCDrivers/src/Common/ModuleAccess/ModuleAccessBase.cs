/*
 * Drives one LC module over a shared device driver connection, keeping paired device-side and
 * software-side copies of configuration, method, status and diagnostics. InitializeDevice checks
 * that the hardware is present and opens communication units, then calls
 * CheckConfigAndTryGoOnline. That call uploads, downloads and compares the configurations and puts
 * the module either online or offline with a reason. Driver data arrives through
 * ModuleAccess_LCDevDrv_DataReceived and is routed into the signal buffer, event logging,
 * diagnostics and the state machines held by InternalState. Outward notifications are queued on
 * one ordered asynchronous helper so subscribers see them in the order raised, and Suspend/Resume
 * defers method, config and diag notifications. Derived classes supply firmware commands and state
 * readouts through the abstract members.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

using Agilent.LabDeviceToolkit.IO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LabDeviceToolkit.Common;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// One instance serves one module, identified by type and serial on the driver. It owns a
    /// timer, a driver data subscription and an ordered async helper, and Dispose releases all
    /// three. Derived classes must implement the abstract members, which carry the module-specific
    /// command syntax and state interpretation.
    /// </summary>
    public abstract class ModuleAccessBase : IGenericModuleAccess, IModuleStateEvents, IModuleIdent, IDisposable
    {
        #region Constants

        /// <summary>
        /// Upper bound in characters for one concatenated command string built by MultiSend.
        /// Commands are packed with ';' separators until adding the next one would push the batch
        /// past this length.
        /// </summary>
        private const int MAX_FWCMD_LENGTH = 1024;
        /// <summary>
        /// Milliseconds the timer waits for an UpdateConfig call after a mandatory configuration
        /// resolution before it terminates the device. The same value is passed as the timer
        /// period.
        /// </summary>
        private const int WAIT_FOR_UPDATECONFIG_TIMEOUT = 60000;

        #endregion
        #region Fields

        // data members
        protected AgilentLCDevDrv m_LCDevDrv = null;
        /// <summary>
        /// Driver-side identity that every Send, OpenChannel and state lookup passes to the driver.
        /// It is resolved in the constructor and again in InitializeDevice, because the firmware
        /// module type may be mapped differently once a derived class is fully built. Dispose sets
        /// it to null, after which the data handler ignores all input.
        /// </summary>
        protected LC1100Module m_ModuleIdent = null;

        // configs
        private readonly IGenericLCConfigBO m_deviceConfigBO;
        /// <summary>
        /// The software config holds what the application configured, and the device config holds
        /// what was last uploaded from the module. CheckConfigAndTryGoOnline compares these two to
        /// decide between online and offline.
        /// </summary>
        private readonly IGenericLCConfigBO m_softwareConfigBO;
        /// <summary>
        /// Serializes InitializeDevice, UpdateConfig and PrivateDeviceConfigurationChangeDetected,
        /// so only one configuration reconciliation runs at a time. TerminateDeviceAsync also takes
        /// it while scheduling, but the termination itself runs outside it.
        /// </summary>
        private readonly object m_deviceConfigSync = new object();

        /// <summary>
        /// Created disabled with a due time of -1. StartWaitingOnUpdateConfig arms it for one
        /// timeout and StopWaitingOnUpdateConfig disarms it again. If it fires, the callback
        /// terminates the device with a missed-update-config reason.
        /// </summary>
        private readonly System.Threading.Timer m_timer;
        /// <summary>
        /// Set by OnSuspend and cleared by OnResume. While it is true, OnMethodChanged,
        /// OnConfigChanged and OnDiagChanged only set the matching flag below instead of queuing an
        /// event, and OnResume replays each set flag once.
        /// </summary>
        private bool m_suspended = false;
        private bool m_diagChangedDuringSuspend = false;
        private bool m_methodChangedDuringSuspend = false;
        private bool m_configChangedDuringSuspend = false;
        /// <summary>
        /// Counts reconciliation attempts that have been entered but not finished. It is
        /// incremented before waiting for m_deviceConfigSync and decremented in the finally of
        /// CheckConfigAndTryGoOnline, or on an early return in InitializeDevice. ConfigChanged for
        /// an optional or mandatory resolution is raised only when the count is exactly 1. So an
        /// attempt with another already queued behind it skips that event and leaves it to the
        /// later attempt.
        /// </summary>
        private int m_waitForCheckConfigAndTryGoOnlineRefCount = 0;
        /// <summary>
        /// Runs PrivateDeviceConfigurationChangeDetected away from the caller's thread.
        /// InitializeDevice creates it and TerminateDevice disposes and nulls it, so
        /// DeviceConfigurationChangeDetected does nothing while the device is not initialized.
        /// </summary>
        private AsyncExecutionHelper m_configChangeDetectedAsyncHelper = null;

        // methods
        private readonly IGenericLCMethodBO m_deviceMethodBO;
        /// <summary>
        /// The device method mirrors what was last uploaded from or downloaded to the module, and
        /// the software method is what the application sees. The master method is the copy captured
        /// at the first download after InitializeDeviceForRun.
        /// CopyDeviceMethodToSoftwareMethodAndFireEvents compares against it to notice method edits
        /// while a change is expected.
        /// </summary>
        private readonly IGenericLCMethodBO m_softwareMethodBO;
        private readonly IGenericLCMethodBO m_masterMethodBO;
        /// <summary>
        /// Keeps timetable entry object IDs stable across round trips. Downloads record the entries
        /// as a reference, and uploads restore the recorded IDs onto freshly parsed entries.
        /// </summary>
        private readonly ObjectIDRestauration m_timeTableObjectIDRestauration = new ObjectIDRestauration();
        /// <summary>
        /// Runs PrivateUploadMethodAndFireEvents and supports Lock/Unlock, so uploads can be held
        /// back during downloads and configuration reconciliation. It is null before
        /// InitializeDevice and after TerminateDevice, and every upload helper method then does
        /// nothing.
        /// </summary>
        private AsyncExecutionHelper m_methodUploader = null;
        /// <summary>
        /// Set by InitializeDeviceForRun. The next DownloadMethod copies its method into the master
        /// method, sets MethodChangeExpected on the device diag and clears this flag, so only the
        /// first download of a run is captured.
        /// </summary>
        private bool m_masterMethodDownloadPending = false;
        /// <summary>
        /// Created on first use from the software config and reused to deserialize methods that
        /// arrive with UpdateMethod commands or DownloadMethod requests.
        /// </summary>
        private IGenericLCMethodBO m_setpointMethodBO = null;
        /// <summary>
        /// Lock that makes concurrent DownloadMethod calls run one after another.
        /// </summary>
        private readonly object m_downloadSync = new object();

        // settings
        private readonly IGenericDeviceSettingsBO m_deviceSettingsBO;

        // status
        private readonly IGenericLCStatusBO m_deviceStatusBO;
        /// <summary>
        /// GetDeviceStatus returns the software status. It receives a full copy of the device
        /// status only while the software and device configs are consistent; otherwise at most the
        /// offline state is passed on.
        /// </summary>
        private readonly IGenericLCStatusBO m_softwareStatusBO;
        /// <summary>
        /// Holds the internal connection state and the run, error and ready states derived from it.
        /// It raises the matching change notifications back on this object.
        /// </summary>
        private readonly InternalState m_internalState;
        /// <summary>
        /// Backing lists for the not-ready, error and offline texts. Each list is locked on itself,
        /// and its Changed flag tells FireStateInfoChangedIfNecessary that a StateInfo event is
        /// due.
        /// </summary>
        private readonly List<string> m_notReadyDescriptions = new List<string>();
        private readonly List<string> m_errorDescriptions = new List<string>();
        private readonly List<string> m_offlineDescriptions = new List<string>();
        /// <summary>
        /// Each flag is set when its list is replaced with different content or cleared. All three
        /// are reset together once a StateInfo event has been queued.
        /// </summary>
        private bool m_notReadyDescriptionsChanged = false;
        private bool m_errorDescriptionsChanged = false;
        private bool m_offlineDescriptionsChanged = false;
        
        // diag
        private readonly IGenericLCDiagBO m_deviceDiagBO;
        private readonly IGenericLCDiagBO m_softwareDiagBO;
        /// <summary>
        /// Set by the device diag's ObjectChanged event and consumed by
        /// OnPotentialDeviceDiagChanged, which copies the diag to the software side only when this
        /// flag is set.
        /// </summary>
        private bool m_deviceDiagHasChanged = false;

        // signalling
        public SignalBuffer m_Signalbuffer = null;

        // devicecontrol
        private bool m_bInitializedForRun = false;
        /// <summary>
        /// Captured by InitializeDeviceForRun. OnRunEnd clears the preview flag and, for a shutdown
        /// run not aborted by the application, clears the shutdown flag and calls GetSystemStandby.
        /// </summary>
        private bool m_bPreview = false;
        private bool m_bShutdownRun = false;
        /// <summary>
        /// These flags pair the OnAcquisitionJobStart and OnAcquisitionJobEnd calls. A job opened
        /// for a sequence ends in IsPostSequencePhaseComplete, while a stand-alone run's job ends
        /// in OnRunEnd. OnAccessRightsChanged leaves controller locks alone while a job is running.
        /// </summary>
        private bool m_SequenceIsRunning = false;
        private bool m_AcquisitionJobIsRunning = false;
        /// <summary>
        /// Set by AbortRun and reset by OnInitializeDeviceForRun. While it is set, OnRunEnd does
        /// not put a shutdown run into standby.
        /// </summary>
        private bool m_runAbortedByApplication = false;
        /// <summary>
        /// GetReleaseBitMask chooses between its two masks based on this value.
        /// </summary>
        private OccupyClassesEnum m_AccessRights;

        // logmoduleevents
        protected List<string> m_LogModuleEventFilterClasses = new List<string>();
        /// <summary>
        /// Filter settings read by LogEventFiltered. Event types in the class list are never
        /// logged. Code numbers in the number list are logged only when the type is EE or EF. The
        /// dynamic filters see every eligible event of this module through CheckMe and other
        /// modules' events through CheckOther.
        /// </summary>
        protected List<int> m_LogModuleEventFilterNumbers = new List<int>();
        protected List<LogModuleDynamicEventFilterType> m_LogModuleDynamicEventFilters =
      new List<LogModuleDynamicEventFilterType>();

        // request service
        private IServiceProvider m_serviceProvider;

        // background tasks
        internal AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject>
          m_asyncExecutionHelperWithGuaranteedOrder = null;

        // Framework  extensions
        private readonly List<int> m_subscribedDeviceEvents = new List<int>();

        // Diagnostics
        private IDiagnostic m_diagnosticControl = null;

        /// <summary>
        /// True from a successful OnConnectDevice in InitializeDevice until TerminateDevice
        /// finishes. While it is false, the data handler drops signal and event data but still
        /// processes protocol data.
        /// </summary>
        private bool m_bDeviceInitialized = false;

        #endregion

        #region Abstract members

        /// <summary>
        /// When true, MultiSend joins commands into ';'-separated batches of up to MAX_FWCMD_LENGTH
        /// characters. When false, MultiSend sends each command on its own.
        /// </summary>
        protected abstract bool SupportsCommandConcatenation { get; }

        /// <summary>
        /// Communication unit names that OnConnectDevice opens in list order and
        /// TryDisconnectDevice closes in reverse order.
        /// </summary>
        protected abstract IList<string> RequiredCUs { get; }

        public abstract void GetSystemReady();

        public abstract void GetSystemStandby();

        /// <summary>
        /// Called when an acquisition job starts. It is paired with OnReleaseControllerLock at job
        /// end, or when access rights change to occupy-during-run while no job is running.
        /// </summary>
        protected abstract void OnAcquireControllerLock();

        protected abstract void OnReleaseControllerLock();

        /// <summary>
        /// Lock-class overload used when access rights change to occupy-always while no job is
        /// running.
        /// </summary>
        protected abstract void OnAcquireControllerLock(ControllerLockClasses lockClass);

        public abstract void InitPreviewRun();

        /// <summary>
        /// Receives the deserialized settings from UpdateDeviceSettings commands and
        /// DownloadDeviceSettings requests. A DownloadException thrown here is turned into the
        /// response messages.
        /// </summary>
        protected abstract void DownloadDeviceSettings(ILCDeviceSettings deviceSettings);

        /// <summary>
        /// Returning false makes the GetDeviceSettings response go out without settings.
        /// </summary>
        protected abstract bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings);

        /// <summary>
        /// Fills the given method, whose timetable has already been cleared, from the firmware
        /// command list that GetFWMethodFromModule returned.
        /// </summary>
        protected abstract void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds);

        /// <summary>
        /// The list it returns is sent through MultiSend after the device method has been updated
        /// to the new method.
        /// </summary>
        protected abstract List<string> CreateFWMethodCommands(ILCMethod method);

        protected abstract List<string> GetFWMethodFromModule();

        /// <summary>
        /// When this returns true, IsValidMethodDownload rejects the download with an occupied
        /// message.
        /// </summary>
        protected abstract bool IsMethodLockedByOtherControler();

        protected abstract void SetErrorMethod();

        protected abstract void IdentifyDevice();

        protected abstract void SetSetInstrumentKeyboardlock(bool isLocked);

        /// <summary>
        /// ExtendRun uses this getter and SetMethodRuntime. A runtime of 0.0 is treated as having
        /// no stop time and is never extended.
        /// </summary>
        protected abstract double GetMethodRuntime();

        protected abstract void SetMethodRuntime(double runTime);

        protected abstract double GetMethodPosttime();

        protected abstract void StartRun();

        protected abstract void StartRunWithoutInjection();

        /// <summary>
        /// GetProtocolErrorText and GetConfigurationChangedText supply the localized texts for the
        /// error events that FireModuleConfigChangedEvent raises after terminating the device.
        /// </summary>
        protected abstract string GetProtocolErrorText();

        protected abstract string GetConfigurationChangedText();

        /// <summary>
        /// InternalState calls these three only while the public connection state is Online. In
        /// every other state it reports the states as Unknown without calling them.
        /// </summary>
        protected abstract DeviceReadyStates GetReadyState();

        protected abstract DeviceErrorStates GetErrorState();

        protected abstract DeviceRunStates GetRunState();

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Builds the object in dependency order. It resolves the identity and creates the ordered
        /// helper first, then two copies of the config, then methods, status, settings and diag
        /// objects bound to those configs, then the signal buffer and the timer. The driver data
        /// subscription is added last. The device stays uninitialized until InitializeDevice runs.
        /// </summary>
        protected ModuleAccessBase(AgilentLCDevDrv lcDevDrv, ILCConfiguration config)
        {
            StaticAppLogger.Init();

            // initialize data members
            m_LCDevDrv = lcDevDrv;

            // If the driver already knows a module with this type and serial, that object is used.
            // Otherwise a new unattached identity is created, which CheckModuleHardwarePresence
            // later reports as module not found.
            m_ModuleIdent = GetLCModule(
                            m_LCDevDrv,
                            GetFirmwareModuleType_CalledByCtor(config.ModuleType),
                            config.SerialNumber);

            // Every outward notification goes through this helper and runs on its thread in
            // enqueue order via ExecuteFunctionAsync.
            m_asyncExecutionHelperWithGuaranteedOrder =
              new AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject>(
                ExecuteFunctionAsync,
                "ModuleAccessAsyncHelper");

            // initialize configurations
            IConfigBOService configService = config.Service as IConfigBOService;
            // The software config and the device config start as two independent copies of the
            // same configuration. They diverge once PrivateUploadConfig fills the device config
            // from the module.
            m_softwareConfigBO = configService.Create(config.ServiceProvider, config.ModuleType) as IGenericLCConfigBO;
            m_softwareConfigBO.Config.CopyFrom(config);

            m_deviceConfigBO = configService.Create(config.ServiceProvider, config.ModuleType) as IGenericLCConfigBO;
            m_deviceConfigBO.Config.CopyFrom(config);

            // initialize methods
            IMethodBOService methodService = config.Service as IMethodBOService;
            // The device method is bound to the device config, while the software and master
            // methods are bound to the software config. OnSoftwareConfigurationChanged and
            // OnDeviceConfigurationChanged update each side from its own config.
            m_deviceMethodBO = methodService.Create(m_deviceConfigBO.Config as IConfiguration) as IGenericLCMethodBO;
            m_softwareMethodBO = methodService.Create(m_softwareConfigBO.Config as IConfiguration) as IGenericLCMethodBO;
            m_masterMethodBO = methodService.Create(m_softwareConfigBO.Config as IConfiguration) as IGenericLCMethodBO;

            // initialize status
            IStatusBOService statusService = config.Service as IStatusBOService;
            m_deviceStatusBO = statusService.Create(m_deviceConfigBO) as IGenericLCStatusBO;
            m_softwareStatusBO = statusService.Create(m_softwareConfigBO) as IGenericLCStatusBO;

            // initialize settings
            IDeviceSettingsBOService deviceSettingsService = config.Service as IDeviceSettingsBOService;
            m_deviceSettingsBO = deviceSettingsService.Create(m_deviceConfigBO);

            // initialize diag
            IDiagBOService diagService = config.Service as IDiagBOService;
            m_deviceDiagBO = diagService.Create(m_deviceConfigBO) as IGenericLCDiagBO;
            m_softwareDiagBO = diagService.Create(m_softwareConfigBO) as IGenericLCDiagBO;
            // A change to the device diag only sets a flag here. OnPotentialDeviceDiagChanged
            // later decides whether to propagate it.
            m_deviceDiagBO.Diag.ObjectChanged += new EventHandler(Diag_ObjectChanged);

            // Must exist before anything reads the connection, run, error or ready state, since
            // those properties read it directly.
            m_internalState = new InternalState(this);

            // initialize signalling
            m_Signalbuffer = new SignalBuffer(
                m_softwareConfigBO.Config.ChromTraces,
                m_softwareConfigBO.Config.AuxTraces,
                m_softwareConfigBO.Config.MonitorTraces,
                m_softwareConfigBO.Config.SpectraTraces,
                m_softwareConfigBO.Config.SpectraMonitorTraces,
                new GetRawDataChannelIdDelegate(GetRawDataChannelId),
                config.ModuleType,
                config.SerialNumber);

            // The platform comes from the software config's device capability, the same source
            // EnterOnlineState uses to choose the raw data set-up.
            m_Signalbuffer.FirmwarePlatform = CurrentDeviceCapability.FirmwarePlatform;

            // A due time of -1 creates the timer disabled. When armed and fired, the callback
            // terminates the device through the interface method with the missed-update-config
            // reason.
            m_timer = new System.Threading.Timer((e) =>
            {
                (this as IGenericModuleAccess).TerminateDevice(
                  new string[] { ModuleAccessResources.String_MissedExpectedUpdateConfigCall });
            }, null, -1, WAIT_FOR_UPDATECONFIG_TIMEOUT);

            // Subscribing last means driver data never reaches a partly built object. The handler
            // still ignores signal and event data until InitializeDevice succeeds.
            m_LCDevDrv.DataReceived += ModuleAccess_LCDevDrv_DataReceived;
            m_bDeviceInitialized = false;
        }

        /// <summary>
        /// Runs the same cleanup as Dispose, because Dispose(bool) does not branch on its argument.
        /// </summary>
        ~ModuleAccessBase()
        {
            Dispose(false);
        }

        // IDisposable members

        public void Dispose()
        {
            // Suppressing finalization after explicit disposal keeps the cleanup from running
            // again from the finalizer.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the timer and the ordered helper, unsubscribes from the driver and drops the
        /// driver and identity references. After this, Send returns null because no driver is left,
        /// and OpenChannel and CloseChannel return false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (m_timer != null)
            {
                m_timer.Dispose();
            }

            if (m_LCDevDrv != null)
            {
                m_LCDevDrv.DataReceived -= ModuleAccess_LCDevDrv_DataReceived;
                m_LCDevDrv = null;
            }

            if (m_ModuleIdent != null)
            {
                m_ModuleIdent = null;
            }

            if (m_asyncExecutionHelperWithGuaranteedOrder != null)
            {
                m_asyncExecutionHelperWithGuaranteedOrder.Dispose();
            }
            m_asyncExecutionHelperWithGuaranteedOrder = null;
        }

        #endregion

        #region Asynchronous execution helper handling

        /// <summary>
        /// Callback used by the ordered helper. It invokes the queued function with the argument
        /// stored next to it on the helper's thread.
        /// </summary>
        private void ExecuteFunctionAsync(AsyncExecutionHelperObject executionHelperObject)
        {
            executionHelperObject.Function(executionHelperObject.Object);
        }

        /// <summary>
        /// Exposed so derived classes can queue their own work in the same sequence as this class's
        /// notifications.
        /// </summary>
        protected
      AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject>
      AsyncExecutionHelperWithGuaranteedOrder
        {
            get
            {
                return m_asyncExecutionHelperWithGuaranteedOrder;
            }
        }

        #endregion

        #region Event-Handling members

        public event EventHandler<DiagChangedEventArgs> DiagChanged;
        public event EventHandler<LogModuleEventEventArgs> LogModuleEvent;
        /// <summary>
        /// Raised synchronously on the driver's data thread for each lab device data item addressed
        /// to this module.
        /// </summary>
        protected event EventHandler<ComponentDataEventArgs> ModuleEvent;

        #endregion

        #region Suspend / resume 

        void IGenericModuleAccess.Suspend()
        {
            // Routes through the virtual hook so derived classes can extend suspension.
            OnSuspend();
        }

        /// <summary>
        /// Throws when already suspended. Suspension is not counted, so Suspend and Resume must
        /// strictly alternate.
        /// </summary>
        protected virtual void OnSuspend()
        {
            if (m_suspended == true)
            {
                throw new InvalidOperationException("Already suspended. Call Resume first.");
            }
            m_suspended = true;
        }

        void IGenericModuleAccess.Resume()
        {
            OnResume();
        }

        /// <summary>
        /// Throws when not suspended. It then replays at most one deferred config, method and diag
        /// notification, in that order. Each replay queues the current object rather than the state
        /// at the time of the change.
        /// </summary>
        protected virtual void OnResume()
        {
            if (m_suspended == false)
            {
                throw new InvalidOperationException("Not suspended. Call Suspend first.");
            }
            m_suspended = false;

            if (m_configChangedDuringSuspend == true)
                OnConfigChanged();
            m_configChangedDuringSuspend = false;
            if (m_methodChangedDuringSuspend == true)
                OnMethodChanged();
            m_methodChangedDuringSuspend = false;
            if (m_diagChangedDuringSuspend == true)
                OnDiagChanged();
            m_diagChangedDuringSuspend = false;
        }

        protected bool IsSuspended
        {
            // Lets derived classes skip or defer their own notifications while suspended.
            get { return m_suspended; }
        }

        #endregion

        #region Device access

        public DeviceConnectionStates ConnectionState
        {
            // Public states come from InternalState, which reports going-online as Offline and
            // reports run, error and ready as Unknown unless online.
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

        protected ILCConfiguration DeviceConfig
        {
            // Device-side configuration, filled from the module by PrivateUploadConfig.
            get { return m_deviceConfigBO.Config; }
        }

        protected ILCConfiguration SoftwareConfig
        {
            // Application-side configuration, replaced by UpdateConfig.
            get { return m_softwareConfigBO.Config; }
        }

        protected ILCStatus DeviceStatus
        {
            get { return m_deviceStatusBO.Status; }
        }

        /// <summary>
        /// Gives derived classes the device status business object itself rather than only its
        /// status.
        /// </summary>
        protected IGenericLCStatusBO TempDeviceStatusBO
        {
            get
            {
                return m_deviceStatusBO;
            }
        }

        protected ILCMethod DeviceMethod
        {
            get { return m_deviceMethodBO.Method; }
        }

        /// <summary>
        /// Read from the software config, not the device config. The signal buffer platform, raw
        /// data set-up, firmware minimum and COSY list lookup all depend on it.
        /// </summary>
        protected ILCDeviceCapability CurrentDeviceCapability
        {
            get { return SoftwareConfig.DeviceCapability; }
        }

        protected ILCDiag DeviceDiag
        {
            get { return m_deviceDiagBO.Diag; }
        }

        protected ILCMethod MasterMethod
        {
            get { return m_masterMethodBO.Method; }
        }

        /// <summary>
        /// Set to true when CheckConfigAndTryGoOnline resolves, and to false on a mismatch or at
        /// the start of UpdateConfig. GetDeviceStatus copies the full device status only while it
        /// is true.
        /// </summary>
        protected bool IsSoftwareAndDeviceConfigConsistent
        {
            get
            {
                return m_internalState.IsSoftwareAndDeviceConfigConsistent;
            }
        }

        protected InternalDeviceConnectionStatesEnum InternalDeviceConnectionState
        {
            get { return m_internalState.InternalConnectionState; }
        }

        /// <summary>
        /// Returns null once disposed. LogStateChangeEvents treats null as nothing to log.
        /// </summary>
        protected virtual List<LCEventData> GetStateMachineList()
        {
            if (m_LCDevDrv == null) return null;
            return m_LCDevDrv.GetStateMachineList(m_ModuleIdent);
        }

        protected virtual bool IsSlaveModule()
        {
            return m_ModuleIdent.IsCANSlave;
        }

        protected virtual LC1100CommonStateMachines GetCommonStateMachines()
        {
            if (m_LCDevDrv == null) return null;
            // Returns null once disposed.
            return m_LCDevDrv.GetCommonStateMachines(m_ModuleIdent);
        }

        /// <summary>
        /// Sends through InternalSend and logs the command with its reply at debug level. It
        /// returns null when disposed or when the command is null or empty, and it does not check
        /// the reply for errors.
        /// </summary>
        protected LCReplyData Send(string cmd)
        {
            LCReplyData reply = InternalSend(cmd);
            if (reply != null)
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
                        "LDT SendInstruction: Module:[{0}]; Instruction:[{1}]; Reply:[{2}]",
                        new object[] { m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial, cmd, reply.ToString() }),
                        LoggingPriorities.DEBUG3);
            return reply;
        }

        /// <summary>
        /// Same as Send, but any exception is logged and swallowed and null is returned. The
        /// Nucleus raw data set-up uses it for ADD commands whose failure is tolerated.
        /// </summary>
        protected LCReplyData TrySend(string cmd)
        {
            LCReplyData reply = null;
            try
            {
                reply = Send(cmd);
            }
            catch (Exception e)
            {
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
                        "Exception: LDT SendInstruction: Module:[{0}]; Instruction:[{1}]; Exception:[{2}]",
                        new object[] { m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial, cmd, e.Message }),
                        LoggingPriorities.DEBUG3);
            }
            return reply;
        }

        /// <summary>
        /// Throws through CheckForReplyError when the module does not accept the command. A null
        /// reply, from a disposed object or an empty command, passes without error.
        /// </summary>
        protected LCReplyData SendAndCheck(string cmd)
        {
            LCReplyData reply = Send(cmd);
            if (reply != null)
            {
                CheckForReplyError(reply);
            }
            return reply;
        }

        /// <summary>
        /// A NoReply result schedules an asynchronous termination of the device. The reply is still
        /// returned, so callers continue with it while termination runs in the background.
        /// </summary>
        private LCReplyData InternalSend(string cmd)
        {
            if ((m_LCDevDrv != null) && !string.IsNullOrEmpty(cmd))
            {
                LCReplyData reply = m_LCDevDrv.Send(m_ModuleIdent, cmd);
                if (reply.Type == LCReplyData.ReplyType.NoReply)
                {
                    // an exception will be propagated only in some older implementations
                    // for some commands (e.g. SYSTem:*RDY?)
                    TerminateDeviceAsync(new string[] { ModuleAccessResources.String_OfflineReasonReplyImpossible });
                }
                return reply;
            }
            return null;
        }

        /// <summary>
        /// Sends all queries as one multi-command and returns, for each accepted reply, its text
        /// after the first 8 characters with leading spaces trimmed. Null and rejected replies are
        /// logged and left out. The result can therefore be shorter than the query list, and
        /// positions need not match the queries.
        /// </summary>
        protected List<string> MultiSendParsed(ICollection<string> queryList)
        {
            IList<LCReplyData> replies = this.MultiSendRaw(queryList);
            // A count mismatch is only logged; parsing continues with whatever replies came back.
            if (replies.Count != queryList.Count)
            {
                CustomLogger.AddDebugLog(
                        string.Format("replies.Count({0}) != queryList.Count{1}", replies.Count, queryList.Count),
                        LoggingPriorities.DEBUG3);
            }

            List<string> parsedReplyList = new List<string>();
            foreach (LCReplyData reply in replies)
            { 
                if (reply != null && reply.IsAcceptedCommand)
                {
                    // Skip first 8 characters
                    parsedReplyList.Add(reply.UnParsed.Substring(8).TrimStart());
                }
                else if (reply == null)
                {
                    CustomLogger.AddDebugLog(
                        "Received a null in ReplyList", LoggingPriorities.DEBUG3);
                }
                else
                {
                    CustomLogger.AddDebugLog(
                        string.Format("Received a failure Reply {0}", reply.UnParsed), LoggingPriorities.DEBUG3);
                }
            }
            return parsedReplyList;
        }

        /// <summary>
        /// Builds "q1;q2;...;!", with trailing semicolons trimmed from each query and exactly one
        /// appended. For example {"A?;", "B?"} becomes "A?;B?;!". The combined reply is then split
        /// into one reply per query. An empty query list sends nothing and returns an empty list.
        /// </summary>
        protected List<LCReplyData> MultiSendRaw(IEnumerable<string> queryList)
        {
            bool emptyList = true;
            StringBuilder sendString = new StringBuilder();
            foreach (string query in queryList)
            {
                sendString.Append(query.TrimEnd(';'));
                sendString.Append(";");
                emptyList = false;
            }

            if (!emptyList)
            {
                // Appended after the last separator to close the multi-command before it is sent.
                sendString.Append("!");

                LCReplyData replyString = this.Send(sendString.ToString());
                return replyString.ExpandRepliesFromMultiline();
            }
            return new List<LCReplyData>();
        }

        /// <summary>
        /// Returns false rather than throwing when disposed, when the name is null or empty, or
        /// when the driver refuses to open the channel.
        /// </summary>
        protected virtual bool OpenChannel(string channel)
        {
            return ((m_LCDevDrv != null) &&
                (channel != null) && (channel != "") &&
                (m_LCDevDrv.OpenChannel(m_ModuleIdent, channel)));
        }
        /// <summary>
        /// Same conditions as OpenChannel. TryDisconnectDevice ignores the result.
        /// </summary>
        protected virtual bool CloseChannel(string channel)
        {
            return ((m_LCDevDrv != null) &&
                (channel != null) && (channel != "") &&
                (m_LCDevDrv.CloseChannel(m_ModuleIdent, channel)));
        }

        #endregion

        #region State members

        public event EventHandler<StateInfoEventArgs> StateInfoChangedEvent;

        /// <summary>
        /// Runs on the ordered helper's thread and ignores arguments that are not
        /// StateInfoEventArgs.
        /// </summary>
        private void PrivateFireStateInfoChanged(object stateInfoEventArgs)
        {
            if (StateInfoChangedEvent != null)
            {
                if (stateInfoEventArgs is StateInfoEventArgs)
                    StateInfoChangedEvent(this, stateInfoEventArgs as StateInfoEventArgs);
            }
        }

        /// <summary>
        /// If any list changed, queues one StateInfo event carrying snapshots of all three lists,
        /// then clears all three flags. With no subscriber the flags stay set, so the next update
        /// after someone subscribes delivers the accumulated change.
        /// </summary>
        private void FireStateInfoChangedIfNecessary()
        {
            if (StateInfoChangedEvent != null)
            {
                if (m_offlineDescriptionsChanged || m_notReadyDescriptionsChanged || m_errorDescriptionsChanged)
                {
                    this.AsyncExecutionHelperWithGuaranteedOrder.Enqueue(
                      new AsyncExecutionHelperObject(
                        new StateInfoEventArgs(NotReadyDescriptionList, ErrorDescriptionsList, OfflineDescriptionList),
                        PrivateFireStateInfoChanged));

                    m_offlineDescriptionsChanged = false;
                    m_notReadyDescriptionsChanged = false;
                    m_errorDescriptionsChanged = false;
                }
            }
        }

        /// <summary>
        /// Order-sensitive ordinal comparison: {"a","b"} and {"b","a"} are unequal. Both inputs are
        /// copied first, so each sequence is enumerated exactly once.
        /// </summary>
        internal static bool AreEqualLists(IEnumerable<string> ie1, IEnumerable<string> ie2)
        {
            List<string> l1 = new List<string>(ie1);
            List<string> l2 = new List<string>(ie2);

            if (l1.Count != l2.Count)
            {
                return false;
            }

            for (int i = 0; i < l1.Count; i++)
            {
                if (l1[i] != l2[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Replaces the list only when the contents differ, so repeating the same list raises no
        /// event. The event check runs after the lock is released.
        /// </summary>
        protected void UpdateNotReadyDescriptionList(IEnumerable<string> newList)
        {
            lock (m_notReadyDescriptions)
            {
                if (!AreEqualLists(m_notReadyDescriptions, newList))
                {
                    m_notReadyDescriptions.Clear();
                    m_notReadyDescriptions.AddRange(newList);
                    m_notReadyDescriptionsChanged = true;
                }
            }
            FireStateInfoChangedIfNecessary();
        }

        /// <summary>
        /// Always marks the list as changed, even when it was already empty. A clear therefore
        /// queues an event whenever there is a subscriber.
        /// </summary>
        protected void ClearNotReadyDescriptionList()
        {
            lock (m_notReadyDescriptions)
            {
                m_notReadyDescriptions.Clear();
                m_notReadyDescriptionsChanged = true;
            }
            FireStateInfoChangedIfNecessary();
        }

        /// <summary>
        /// Returns a copy taken under the lock, so callers can enumerate it while other threads
        /// update the list.
        /// </summary>
        public IEnumerable<string> NotReadyDescriptionList
        {
            get
            {
                IEnumerable<string> returnList;
                lock (m_notReadyDescriptions)
                {
                    returnList = new List<string>(m_notReadyDescriptions);
                }
                return returnList;
            }
        }

        /// <summary>
        /// Same replace-if-different rule as the not-ready list. LogEventFiltered feeds it one
        /// localized text per EE event.
        /// </summary>
        protected void UpdateErrorDescriptionList(IEnumerable<string> newList)
        {
            lock (m_errorDescriptions)
            {
                if (!AreEqualLists(m_errorDescriptions, newList))
                {
                    m_errorDescriptions.Clear();
                    m_errorDescriptions.AddRange(newList);
                    m_errorDescriptionsChanged = true;
                }
            }
            FireStateInfoChangedIfNecessary();
        }

        /// <summary>
        /// Marks the list as changed unconditionally, like ClearNotReadyDescriptionList.
        /// </summary>
        protected void ClearErrorDescriptionList()
        {
            lock (m_errorDescriptions)
            {
                m_errorDescriptions.Clear();
                m_errorDescriptionsChanged = true;
            }
            FireStateInfoChangedIfNecessary();
        }

        /// <summary>
        /// Snapshot copy taken under the list's lock.
        /// </summary>
        public IEnumerable<string> ErrorDescriptionsList
        {
            get
            {
                IEnumerable<string> returnList;
                lock (m_errorDescriptions)
                {
                    returnList = new List<string>(m_errorDescriptions);
                }
                return returnList;
            }
        }

        /// <summary>
        /// SetOfflineState, InitializeDevice and TerminateDevice all put their reasons here.
        /// UpdateBaseStateMachines uses the joined text while offline.
        /// </summary>
        protected void UpdateOfflineDescriptionList(IEnumerable<string> newList)
        {
            lock (m_offlineDescriptions)
            {
                if (!AreEqualLists(m_offlineDescriptions, newList))
                {
                    m_offlineDescriptions.Clear();
                    m_offlineDescriptions.AddRange(newList);
                    m_offlineDescriptionsChanged = true;
                }
            }
            FireStateInfoChangedIfNecessary();
        }

        /// <summary>
        /// Called when going online. It marks the list as changed even if it was already empty.
        /// </summary>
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
        /// Snapshot copy taken under the list's lock.
        /// </summary>
        public IEnumerable<string> OfflineDescriptionList
        {
            get
            {
                IEnumerable<string> returnList;
                lock (m_offlineDescriptions)
                {
                    returnList = new List<string>(m_offlineDescriptions);
                }
                return returnList;
            }
        }

        /// <summary>
        /// Joins the not-ready messages with ", ". For example {"Lamp off","Door open"} gives "Lamp
        /// off, Door open", and an empty list gives an empty string.
        /// </summary>
        protected string NotReadyDescription
        {
            get
            {
                string description = string.Empty;
                foreach (string msg in NotReadyDescriptionList)
                {
                    if (description != string.Empty)
                    {
                        description += ", ";
                    }
                    description += msg;
                }
                return description;
            }
        }
        /// <summary>
        /// Same joining as NotReadyDescription. UpdateBaseStateMachines uses it only while the
        /// error state is Error.
        /// </summary>
        protected string ErrorDescription
        {
            get
            {
                string description = string.Empty;
                foreach (string msg in ErrorDescriptionsList)
                {
                    if (description != string.Empty)
                    {
                        description += ", ";
                    }
                    description += msg;
                }
                return description;
            }
        }
        /// <summary>
        /// Same joining. It is used as the connection text while offline.
        /// </summary>
        protected string OfflineDescription
        {
            get
            {
                string description = string.Empty;
                foreach (string msg in OfflineDescriptionList)
                {
                    if (description != string.Empty)
                    {
                        description += ", ";
                    }
                    description += msg;
                }
                return description;
            }
        }

        #endregion

        #region Signal buffer

        /// <summary>
        /// Default mapping from a signal sample to its raw data channel, passed to the signal
        /// buffer as a delegate. Derived classes can remap it.
        /// </summary>
        protected virtual int GetRawDataChannelId(LCSignalData signalData)
        {
            return signalData.SignalID;
        }

        /// <summary>
        /// Sets bit n for every chrom, aux and monitor trace of the device config on raw data
        /// channel n. For example channels 0, 2 and 5 give 1 + 4 + 32 = 37. Trace lists that are
        /// null are skipped.
        /// </summary>
        protected int CalculateLeonardSignalAcqBitMask()
        {
            int bitmask = 0;

            if (DeviceConfig.ChromTraces != null)
            {
                foreach (IConfigSignalProperties prop in DeviceConfig.ChromTraces)
                {
                    bitmask |= (1 << prop.RawdataChannel);
                }
            }

            if (DeviceConfig.AuxTraces != null)
            {
                foreach (IConfigSignalProperties prop in DeviceConfig.AuxTraces)
                {
                    bitmask |= (1 << prop.RawdataChannel);
                }
            }

            if (DeviceConfig.MonitorTraces != null)
            {
                foreach (IConfigSignalProperties prop in DeviceConfig.MonitorTraces)
                {
                    bitmask |= (1 << prop.RawdataChannel);
                }
            }

            return bitmask;
        }

        /// <summary>
        /// Builds the same bitmask as the Leonard variant, then lists the set bits from 0 to 30 as
        /// ascending decimal numbers joined by commas. For example channels 5, 0 and 2 give
        /// "0,2,5", and no traces gives an empty string.
        /// </summary>
        public string CalculateNucleusSignalAcqBitMask()
        {
            int bitmask = 0;
            string channels = string.Empty;

            if (DeviceConfig.ChromTraces != null)
            {
                foreach (IConfigSignalProperties prop in DeviceConfig.ChromTraces)
                {
                    bitmask |= (1 << prop.RawdataChannel);
                }
            }

            if (DeviceConfig.AuxTraces != null)
            {
                foreach (IConfigSignalProperties prop in DeviceConfig.AuxTraces)
                {
                    bitmask |= (1 << prop.RawdataChannel);
                }
            }

            if (DeviceConfig.MonitorTraces != null)
            {
                foreach (IConfigSignalProperties prop in DeviceConfig.MonitorTraces)
                {
                    bitmask |= (1 << prop.RawdataChannel);
                }
            }

            for (int i = 0; i < 31; i++)
            {
                int j = 1 << i;

                if ((bitmask & j) != 0)
                {
                     channels += i.ToString(CultureInfo.InvariantCulture) + ",";
                }

            }

            // Drops the trailing comma left by the loop.
            if (channels.Length > 0)
            {
                channels = channels.Remove(channels.Length - 1, 1);
            }

            return channels;
        }

        #endregion

        #region Diagnostics

        /// <summary>
        /// Identity mapping in the base class. The base constructor calls it before any derived
        /// constructor body has run, so overrides must not rely on fields that a derived
        /// constructor sets.
        /// </summary>
        protected virtual string GetFirmwareModuleType_CalledByCtor(string moduleType)
        {
            return moduleType;
        }

        /// <summary>
        /// Reports exactly one expected module: the mapped type and the serial of the software
        /// config.
        /// </summary>
        void IGenericModuleAccess.GetExpectedModules(out List<string> moduleTypes, out List<string> serialNumbers)
        {
            moduleTypes = new List<string>();
            moduleTypes.Add(GetFirmwareModuleType_CalledByCtor(SoftwareConfig.ModuleType));
            serialNumbers = new List<string>();
            serialNumbers.Add(SoftwareConfig.SerialNumber);
        }

        /// <summary>
        /// Linear search by exact type and serial string. When no module matches, a new identity is
        /// created instead of returning null.
        /// </summary>
        private static LC1100Module GetLCModule(AgilentLCDevDrv lcDevDrv, string moduleType, string serial)
        {
            foreach (LC1100Module module in lcDevDrv.Modules)
            {
                if (module.ModuleType == moduleType && module.ModuleSerial == serial)
                    return module;
            }
            return new LC1100Module(moduleType, serial);
        }

        /// <summary>
        /// Handles data for every module on the connection. Signal and event data are used only
        /// after initialization and only when their "type:serial" matches this module, while events
        /// from other modules go to the dynamic filters' CheckOther. Run, error and ready states
        /// are re-read after each lab device data item. Protocol data for this module, or with an
        /// empty Param, is handled on a thread-pool thread. Exceptions are logged and never reach
        /// the driver.
        /// </summary>
        protected void ModuleAccess_LCDevDrv_DataReceived(Object sender, ComponentDataEventArgs e)
        {
            try
            {
                if (m_ModuleIdent == null)
                {
                    return;
                }

                if (m_bDeviceInitialized)
                {
                    // signal data
                    if (e.Data is LCSignalData)
                    {
                        LCSignalData signalData = (LCSignalData)e.Data;
                        string signalmodule = signalData.ModuleType + ":" + signalData.ModuleSerial;
                        string thismodule = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;
                        // Compares "type:serial" keys, so a matching type with a different serial
                        // is ignored.
                        if (thismodule.CompareTo(signalmodule) == 0)
                        {
                            this.OnModuleRawDataEvent(e, signalData);
                            // The derived-class hook runs before the sample is pushed into the
                            // signal buffer.
                            m_Signalbuffer.PushData(signalData);
                        }
                    }
                    // event data
                    else if (e.Data is LCLabDeviceData)
                    {
                        LCLabDeviceData labdevicedata = e.Data as LCLabDeviceData;
                        if (labdevicedata != null)
                        {
                            string labdeviceemodule = labdevicedata.ModuleType + ":" + labdevicedata.ModuleSerial;
                            string thismodule = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;
                            if (thismodule.CompareTo(labdeviceemodule) == 0)
                            {
                                LCEventData eventData = e.Data as LCEventData;
                                if (eventData != null && m_LCDevDrv != null)
                                {
                                    EventDataReceived(eventData);
                                }

                                FireModuleEvent(e);
                            }
                            else
                            {
                                LCEventData eventData = e.Data as LCEventData;
                                if (eventData != null)
                                {
                                    foreach (LogModuleDynamicEventFilterType filter in m_LogModuleDynamicEventFilters)
                                    {
                                        filter.CheckOther(eventData);
                                    }
                                }
                            }
                        }

                        // Runs for every lab device data item, whether it belongs to this module
                        // or to another one.
                        m_internalState.UpdateRunErrorAndReadyState();
                    }
                }

                // protocol data
                if (e.Data is LCProtocolData)
                {
                    LCProtocolData protocolData = e.Data as LCProtocolData;
                    string thismodule = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;
                    // An empty Param marks a protocol event that concerns the whole connection
                    // rather than one module.
                    if (protocolData.Param.CompareTo(thismodule) == 0 ||
                        protocolData.Param.CompareTo(string.Empty) == 0)
                    {
                        CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
                              "LCProtocolData: Module:[{0}]; protocolData:[{1}]",
                              new object[] { thismodule, protocolData.ToString() }),
                              LoggingPriorities.DEBUG3);

                        // Reinitialization or termination may follow, and both send commands to
                        // the module, so this work is moved off the driver's data thread.
                        ThreadPool.QueueUserWorkItem(FireModuleConfigChangedEvent, e);
                    }
                }
            }
            catch (Exception ex)
            {
                CustomLogger.AddExceptionLog(ex);
            }
        }

        /// <summary>
        /// Processing order: the derived-class hook, then the dynamic filters and event logging,
        /// then routing to a running holmium or intensity diagnostic.
        /// </summary>
        protected void EventDataReceived(LCEventData eventData)
        {
            string eventDataSource = eventData.ModuleType + ":" + eventData.ModuleSerial;
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
                    "LCEventData: Module:[{0}]; eventData:[{1}]",
                    new object[] { eventDataSource, eventData.ToString() }),
                    LoggingPriorities.DEBUG3);

            // trigger supplementary events
            OnModuleEventData(eventData);

            // check for filters
            if (eventData.EventType != "EF" || eventData.ParamNumber == 1)
            {
                // Filtering applies to all non-EF events, and to EF events only when ParamNumber
                // is 1. Every filter sees the event through CheckMe, and if any filter claims it,
                // the event is not logged.
                bool noFilter = true;
                foreach (LogModuleDynamicEventFilterType filter in m_LogModuleDynamicEventFilters)
                {
                    if (filter.FilterEvent(eventData))
                    {
                        noFilter = false;
                    }
                    filter.CheckMe(eventData);
                }

                if (noFilter)
                {
                    LogEventFiltered(eventData);
                }
            }

            // Routes the event according to the type of the diagnostic container that is currently
            // running, if any.
            if (m_diagnosticControl != null)
            {
                if (typeof(LCDiagnosticDataHolmiumTestContainer).IsInstanceOfType(m_diagnosticControl.CurrentDiagnostic))
                {
                    ProvideHolmiumTest(eventData);
                }
                if (typeof(LCDiagnosticDataIntensityTestContainer).IsInstanceOfType(m_diagnosticControl.CurrentDiagnostic))
                {
                    ProvideIntensityTest(eventData);
                }
            }
        }

        /// <summary>
        /// Raised synchronously on the caller's thread, unlike the queued state and change events.
        /// </summary>
        protected void FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum eventType,
                                          string strEventText, string strEventLocalizedText,
                                          bool abortRun = false, bool abortSequence = false)
        {
            if (LogModuleEvent != null)
            {
                LogModuleEvent(this, new LogModuleEventEventArgs(
                  eventType, strEventText, strEventLocalizedText, abortRun, abortSequence));
            }
        }

        /// <summary>
        /// Runs under m_deviceConfigSync. It marks the module offline with an Initializing reason,
        /// refreshes the identity, checks the hardware, and opens the communication units. It then
        /// recreates the upload and config-change helpers, records the firmware version, reconciles
        /// the error method state and reconciles the configuration. Any exception logs and puts the
        /// module offline with an initialization-failed message.
        /// </summary>
        private void InitializeDevice()
        {
            try
            {
                // Incremented before waiting for the lock. The early returns below undo it, and
                // CheckConfigAndTryGoOnline undoes it in its finally.
                m_waitForCheckConfigAndTryGoOnlineRefCount++;
                lock (m_deviceConfigSync)
                {
                    CustomLogger.AddDebugLog(string.Format(
                      "InitializeDevice for Module:[{0}]", m_ModuleIdent.ModuleUniqueIdentifier),
                      LoggingPriorities.DEBUG3);

                    // This reason stays visible until CheckConfigAndTryGoOnline clears the offline
                    // list on success, or a failure replaces it.
                    UpdateOfflineDescriptionList(new string[] { ModuleAccessResources.String_Initializing });
                    m_internalState.InternalConnectionState =
                      InternalDeviceConnectionStatesEnum.eOffline;

                    // specialization may have changed module type. Create module ident again.
                    m_ModuleIdent = GetLCModule(m_LCDevDrv, GetFirmwareModuleType_CalledByCtor(SoftwareConfig.ModuleType), SoftwareConfig.SerialNumber);

                    // check HW precense
                    if (CheckModuleHardwarePresence() == false)
                    {
                        // Balances the increment, because CheckConfigAndTryGoOnline is not reached
                        // on this path.
                        m_waitForCheckConfigAndTryGoOnlineRefCount--;
                        return;
                    }

                    // device specific initialization
                    if (OnConnectDevice() == false)
                    {
                        // Balances the increment when a communication unit could not be opened.
                        m_waitForCheckConfigAndTryGoOnlineRefCount--;
                        return;
                    }

                    // init references
                    m_bDeviceInitialized = true;

                    // create helper for config and method change detection, before TryGoOnline is used!
                    if (m_methodUploader != null)
                    {
                        // Disposes the previous helper so a repeated initialization does not leave
                        // an old uploader running.
                        m_methodUploader.Dispose();
                    }
                    m_methodUploader = new AsyncExecutionHelper(PrivateUploadMethodAndFireEvents);

                    // create helper for config change detection
                    if (m_configChangeDetectedAsyncHelper != null)
                    {
                        m_configChangeDetectedAsyncHelper.Dispose();
                    }
                    m_configChangeDetectedAsyncHelper = new AsyncExecutionHelper(
                      PrivateDeviceConfigurationChangeDetected);

                    // version check, moved after creation of initial FirmwareRevision from device.
                    DeviceStatus.FirmwareVersion = GetModuleFirmwareVersion().ToString();

                    // create consolidated initial error state of method
                    CreateConsolidatedInitialErrorMethodState();

                    // try go online
                    CheckConfigAndTryGoOnline(TryGoOnlineContext.InitializeDevice);
                }
            }
            catch (Exception e)
            {
                CustomLogger.AddDebugLog(
                    "Exception during InitializeDevice", LoggingPriorities.ERROR5);
                CustomLogger.AddExceptionLog(e);

                // The English message goes to the log event, and the localized text serves as both
                // the offline reason and the localized event text.
                string nonLocalizedMessage =
                    "Initialization of module " + m_ModuleIdent.ModuleUniqueIdentifier + " failed (see driver logfile for details).";
                string localizedMessage = string.Format(CultureInfo.InvariantCulture,
                    ModuleAccessResources.String_InitializeDeviceFailed, m_ModuleIdent.ModuleUniqueIdentifier);

                SetOfflineState(localizedMessage, nonLocalizedMessage, localizedMessage);
            }
        }

        /// <summary>
        /// Runs TerminateDevice on a thread-pool thread through the delegate's BeginInvoke. The
        /// lock only orders the scheduling against a running reconciliation, not the termination
        /// itself. InternalSend uses this so a failed send does not terminate inline.
        /// </summary>
        protected void TerminateDeviceAsync(string[] reasons)
        {
            TerminateDeviceDelegate caller = new TerminateDeviceDelegate((this as IGenericModuleAccess).TerminateDevice);
            lock (m_deviceConfigSync)
            {
                caller.BeginInvoke(reasons, null, null);
            }
        }

        /// <summary>
        /// Leaves the online state if online and goes offline with the given reasons. It disposes
        /// the upload and config-change helpers, disconnects if the connection is still up, and
        /// refreshes the consolidated status. Failures are logged. m_bDeviceInitialized is cleared
        /// in every case, which stops signal and event processing.
        /// </summary>
        protected void TerminateDevice(IEnumerable<string> reasons)
        {
            try
            {
                if (m_internalState.ConnectionState == DeviceConnectionStates.Online)
                {
                    TryExitOnlineState();
                }

                // update internal struct
                m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOffline;

                // update status
                UpdateOfflineDescriptionList(reasons);

                // release helpers for config and method change detection
                if (m_methodUploader != null)
                {
                    m_methodUploader.Dispose();
                }
                m_methodUploader = null;

                if (m_configChangeDetectedAsyncHelper != null)
                {
                    m_configChangeDetectedAsyncHelper.Dispose();
                }
                m_configChangeDetectedAsyncHelper = null;

                if (m_LCDevDrv.Connection.Connected)
                {
                    TryDisconnectDevice();
                }

                CreateConsolidatedStates();
            }
            catch (Exception ex)
            {
                LogExceptionTree("TerminateDevice failed", ex);
            }
            finally
            {
                m_bDeviceInitialized = false;
            }
        }

        /// <summary>
        /// The default connection opens every required communication unit. A false result means one
        /// failed and an offline message has already been set.
        /// </summary>
        protected virtual bool OnConnectDevice()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: OnConnectDevice",
                m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.DEBUG3);
            return this.InitializeCUs(RequiredCUs);
        }

        protected virtual void OnDisconnectDevice()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: OnDisconnectDevice",
                m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.DEBUG3);
        }

        /// <summary>
        /// The communication units are closed even when the disconnect hook throws.
        /// </summary>
        private void TryDisconnectDevice()
        {
            try
            {
                OnDisconnectDevice();
            }
            catch (Exception ex)
            {
                LogExceptionTree("TryDisconnectDevice failed", ex);
            }
            finally
            {
                CloseCUs(RequiredCUs);
            }
        }

        private void CloseCUs(IList<string> cus)
        {
            // Closes in reverse order of opening and ignores each result.
            for (int i = cus.Count - 1; i > -1; i--)
            {
                CloseChannel(cus[i]);
            }
        }

        /// <summary>
        /// Stops at the first unit that fails. Units opened before it are left open here.
        /// </summary>
        private bool InitializeCUs(IEnumerable<string> cus)
        {
            foreach (string cu in cus)
            {
                if (InitializeCU(cu) == false)
                {
                    return false;
                }
            }
            return true;
        }

        private void EnterOnlineState()
        {
            // Raw data set-up depends on the firmware platform, and other platforms skip it. The
            // online hook runs afterwards in every case.
            switch (this.CurrentDeviceCapability.FirmwarePlatform)
            {
                case FirmwarePlatformEnum.NUCLEUS:
                    this.OnInitNucleusRawData();
                    break;
                case FirmwarePlatformEnum.LEONARDO:
                    this.OnInitLeonardoRawData();
                    break;
            }
            OnEnterOnlineState();
        }


        protected virtual void OnInitLeonardoRawData()
        {
        }

        /// <summary>
        /// When monitor traces exist, this enables signal monitoring, sets the non-diagnostic
        /// channels with a checked SET and adds the diagnostic ones with an unchecked ADD. Chrom
        /// and aux traces follow the same split for storage and results. For example,
        /// non-diagnostic channels 1 and 3 plus diagnostic channel 7 send "RAWD:SIGSTOR:SET 1,3",
        /// "RESULT:SIG:SET 1,3", "RAWD:SIGSTOR:ADD 7" and "RESULT:SIG:ADD 7".
        /// </summary>
        protected virtual void OnInitNucleusRawData()
        {
            if (DeviceConfig.MonitorTraces.Count > 0)
            {
                Send("RAWD:SIGMON 1");

                string chromstartString = string.Empty;
                string chromstopString = string.Empty;

                foreach (IConfigSignalProperties spm in DeviceConfig.MonitorTraces)
                {
                    // Channels flagged as diagnostic signals go to the ADD list, which is sent
                    // with TrySend so a refusal does not stop the set-up.
                    if (spm.DiagnosticSignal == false)
                    {
                        chromstartString = string.Format(CultureInfo.InvariantCulture,
                            "{0}{1},", chromstartString, spm.RawdataChannel);
                    }
                    else
                    {
                        chromstopString = string.Format(CultureInfo.InvariantCulture,
                            "{0}{1},", chromstopString, spm.RawdataChannel);
                    }
                }

                if (!string.IsNullOrEmpty(chromstartString))
                {
                    // Removes the trailing comma before the list is sent.
                    chromstartString = chromstartString.Remove(chromstartString.Length - 1, 1);

                    SendAndCheck(String.Format(CultureInfo.InvariantCulture,
                      "RAWD:CSIGMON:SET {0}", chromstartString));
                }

                if (!string.IsNullOrEmpty(chromstopString))
                {
                    chromstopString = chromstopString.Remove(chromstopString.Length - 1, 1);

                    TrySend(String.Format(CultureInfo.InvariantCulture,
                      "RAWD:CSIGMON:ADD {0}", chromstopString));
                }
            }

            if (DeviceConfig.AuxTraces.Count + DeviceConfig.ChromTraces.Count > 0)
            {
                string chromstartString = string.Empty;
                string chromstopString = string.Empty;
                // Chrom and aux channels share one list, so a single SET covers both kinds of
                // trace.
                foreach (IConfigSignalProperties channel in DeviceConfig.ChromTraces)
                {
                    if (channel.DiagnosticSignal == false)
                    {
                        chromstartString = string.Format(CultureInfo.InvariantCulture,
                            "{0}{1},", chromstartString, channel.RawdataChannel);
                    }
                    else
                    {
                        chromstopString = string.Format(CultureInfo.InvariantCulture,
                            "{0}{1},", chromstopString, channel.RawdataChannel);
                    }
                }
                foreach (IConfigSignalProperties channel in DeviceConfig.AuxTraces)
                {
                    if (channel.DiagnosticSignal == false)
                    {
                        chromstartString = string.Format(CultureInfo.InvariantCulture,
                            "{0}{1},", chromstartString, channel.RawdataChannel);
                    }
                    else
                    {
                        chromstopString = string.Format(CultureInfo.InvariantCulture,
                            "{0}{1},", chromstopString, channel.RawdataChannel);
                    }
                }

                // When every channel is diagnostic, no SET is sent and only the ADD commands go
                // out.
                if (!string.IsNullOrEmpty(chromstartString))
                {
                    chromstartString = chromstartString.Remove(chromstartString.Length - 1, 1);

                    SendAndCheck(String.Format(CultureInfo.InvariantCulture,
                      "RAWD:SIGSTOR:SET {0}", chromstartString));

                    SendAndCheck(String.Format(CultureInfo.InvariantCulture,
                      "RESULT:SIG:SET {0}", chromstartString));
                }

                if (!string.IsNullOrEmpty(chromstopString))
                {
                    chromstopString = chromstopString.Remove(chromstopString.Length - 1, 1);

                    TrySend(String.Format(CultureInfo.InvariantCulture,
                      "RAWD:SIGSTOR:ADD {0}", chromstopString));

                    TrySend(String.Format(CultureInfo.InvariantCulture,
                      "RESULT:SIG:ADD {0}", chromstopString));
                }
            }
        }

        /// <summary>
        /// Called while going online, after the raw data set-up.
        /// </summary>
        protected virtual void OnEnterOnlineState()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: OnEnterOnlineState",
                m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.DEBUG3);
        }

        protected virtual void OnExitOnlineState()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: OnExitOnlineState",
                m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.DEBUG3);
            // Ends data on all signals when leaving the online state. OnRunEnd and EE events call
            // the same method with false instead.
            m_Signalbuffer.SetEndOfDataForAllSignals(true);
        }

        /// <summary>
        /// Exceptions from the exit hook are logged so termination or the offline transition can
        /// continue.
        /// </summary>
        private void TryExitOnlineState()
        {
            try
            {
                OnExitOnlineState();
            }
            catch (Exception ex)
            {
                LogExceptionTree("TryExitOnlineState failed", ex);
            }
        }

        /// <summary>
        /// When the identity's ModuleMode is 3, the host revision and build are used as the module
        /// firmware version. Otherwise the module's own revision and build are used.
        /// </summary>
        private FirmwareVersionType GetModuleFirmwareVersion()
        {
            if (m_ModuleIdent.ModuleMode == 3)
            {
                return new FirmwareVersionType(m_ModuleIdent.ModuleHostRevision, m_ModuleIdent.ModuleHostRevisionBuild);
            }
            return new FirmwareVersionType(m_ModuleIdent.ModuleFWRevision, m_ModuleIdent.ModuleFWRevisionBuild);
        }

        /// <summary>
        /// Skipped for modules whose type is faked. Throws when either version string is malformed.
        /// On a mismatch it goes offline with a message naming the required and current revisions,
        /// and returns false.
        /// </summary>
        private bool CheckForFirmwareVersionMismatch()
        {
            // check version
            if (!m_ModuleIdent.IsModuleTypeFaked)
            {
                FirmwareVersionType currentFw = GetModuleFirmwareVersion();
                FirmwareVersionType requiredFw = new FirmwareVersionType(CurrentDeviceCapability.MinimumRequiredFirmwareRevision);

                if (!requiredFw.IsValid)
                    throw new Exception("MinimumRequiredFirmwareRevision in DeviceCapability has an invalid format");
                if (!currentFw.IsValid)
                    throw new Exception("Current FirmwareRevision and/or Build has an invalid format");

                if (!currentFw.Check(requiredFw, false))
                {
                    string localizedDetail = string.Format(ModuleAccessResources.String_FWVersionMismatchDetail, requiredFw.ToString(), currentFw.ToString());
                    string nonLocalizedMessage = string.Format("Firmware version mismatch (Required revision is {0}, current revision is {1}).", requiredFw.ToString(), currentFw.ToString());
                    CustomLogger.AddDebugLog(nonLocalizedMessage, LoggingPriorities.DEBUG3);
                    string localizedMessage = string.Format(ModuleAccessResources.String_FWVersionMismatch, requiredFw, currentFw);
                    SetOfflineState(localizedMessage, nonLocalizedMessage, localizedDetail);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Three checks in order: the connection is up, the driver lists this module, and the
        /// module is not in resident system mode. Each failure sets its own offline message and
        /// returns false. A faked module type is only logged and does not fail.
        /// </summary>
        private bool CheckModuleHardwarePresence()
        {
            // check if connected
            if (m_LCDevDrv.Connection.Connected == false)
            {
                CustomLogger.AddDebugLog(
                  string.Format(CultureInfo.InvariantCulture, "InitializeDevice: Module:[{0}] Connection:[{1}]",
                  new object[] { m_ModuleIdent.ModuleUniqueIdentifier, m_LCDevDrv.Connection.Address }),
                  LoggingPriorities.DEBUG3);

                string localizedDetail = string.Format(ModuleAccessResources.String_HostNotFoundDetail, m_LCDevDrv.Connection.Address);
                string nonLocalizedMessage = string.Format("No connection could be established to host {0}.", m_LCDevDrv.Connection.Address);

                SetOfflineState(ModuleAccessResources.String_HostNotFound, nonLocalizedMessage, localizedDetail);
                return false;
            }

            // check module is present
            if (m_LCDevDrv.Modules.Contains(m_ModuleIdent) == false)
            {
                CustomLogger.AddDebugLog(
                  string.Format(CultureInfo.InvariantCulture, "InitializeDevice: Module:[{0}] Connection:[{1}]",
                  new object[] { m_ModuleIdent.ModuleUniqueIdentifier, m_LCDevDrv.Connection.Address }),
                  LoggingPriorities.DEBUG3);

                string localizedDetail = string.Format(ModuleAccessResources.String_ModuleNotFoundDetail,
                                                        m_ModuleIdent.ModuleUniqueIdentifier,
                                                        m_LCDevDrv.Connection.Address);
                string nonLocalizedMessage = string.Format("There was no module {0} found on connection {1}.",
                                                        m_ModuleIdent.ModuleUniqueIdentifier,
                                                        m_LCDevDrv.Connection.Address);

                SetOfflineState(ModuleAccessResources.String_ModuleNotFound, nonLocalizedMessage, localizedDetail);
                return false;
            }

            // check if module is in resident system mode
            CustomLogger.AddDebugLog(
              string.Format(CultureInfo.InvariantCulture,
              "InitializeDevice: Module:[{0}]; FirmwareRevision:[{1} {2}]",
              new object[] { m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial, m_ModuleIdent.ModuleFWRevision, m_ModuleIdent.ModuleFWRevisionBuild }),
              LoggingPriorities.DEBUG3);

            if (m_ModuleIdent.IsResidentSystemActive)
            {
                SetOfflineState(ModuleAccessResources.String_ModuleInResidentMode, "Module is in resident mode (power-cycle required)", ModuleAccessResources.String_ModuleInResidentMode);
                return false;
            }

            if (m_ModuleIdent.IsModuleTypeFaked)
            {
                CustomLogger.AddDebugLog(
                  string.Format(CultureInfo.InvariantCulture,
                  "Faked Module ID: Module:[{0}]; Manufactured as :[{1}]",
                  new object[] { m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial, m_ModuleIdent.ModuleTypeOriginal }),
                  LoggingPriorities.DEBUG3);
            }

            return true;
        }

        /// <summary>
        /// Opens one communication unit. On failure it goes offline with a message naming the unit
        /// and returns false.
        /// </summary>
        protected bool InitializeCU(string cuName)
        {
            if (OpenChannel(cuName) == false)
            {
                string message = string.Format(ModuleAccessResources.String_CouldNotOpenCU, cuName);

                string nonlocalizedMessage = string.Format("Could not open communication unit '{0}'. Probably another controller is connected.", cuName);

                SetOfflineState(message, nonlocalizedMessage, message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Logs only the message of the given exception, with the module identifier, at error
        /// level. Inner exceptions are not logged.
        /// </summary>
        protected void LogExceptionTree(string failure, Exception e)
        {
            string info = String.Format(CultureInfo.InvariantCulture,
              "{0}: Module:[{1}]; Exception:[{2}]", failure, m_ModuleIdent.ModuleUniqueIdentifier, e.Message);

            CustomLogger.AddErrorLog(info, LoggingPriorities.DEBUG4);
        }

        /// <summary>
        /// Throws a plain Exception carrying the unparsed reply, the command and the code
        /// description.
        /// </summary>
        protected void CheckForReplyError(LCReplyData reply)
        {
            if (!reply.IsAcceptedCommand)
            {
                throw new Exception(string.Format(
                   "Reply error unparsed: {0} ; Command: {1} ; Description: {2}",
                   reply.UnParsed, reply.Command,
                   reply.CodeDescription));
            }
        }

        /// <summary>
        /// Runs the upload synchronously on the caller's thread. It does nothing when the device is
        /// not initialized.
        /// </summary>
        protected void UploadMethod()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.SyncExecute();
            }
        }

        /// <summary>
        /// Requests an upload on the helper's thread without waiting for it.
        /// </summary>
        protected void MethodUploadRequired()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.AsyncExecute();
            }
        }

        /// <summary>
        /// Holds uploads back. Each call must be paired with UnlockMethodUpload or
        /// UnlockMethodUploadAndWaitForUploadCompletion.
        /// </summary>
        protected void LockMethodUpload()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.Lock();
            }
        }

        protected void UnlockMethodUpload()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.Unlock(false);
            }
        }

        /// <summary>
        /// Unlocks and blocks until any upload requested while locked has completed.
        /// </summary>
        protected void UnlockMethodUploadAndWaitForUploadCompletion()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.Unlock(true);
            }
        }

        protected bool IsMethodUploadPending
        {
            // False whenever no uploader exists, which includes the time before initialization and
            // after termination.
            get { return (m_methodUploader != null) && m_methodUploader.IsExecutionPending; }
        }
        #endregion

        #region Diag members

        private void Diag_ObjectChanged(Object sender, EventArgs e)
        {
            // Only records the change. Propagation happens later in OnPotentialDeviceDiagChanged.
            m_deviceDiagHasChanged = true;
        }

        /// <summary>
        /// Copies and notifies only when the flag is set. The flag is cleared either way, so a
        /// change seen while offline is dropped.
        /// </summary>
        protected void OnPotentialDeviceDiagChanged()
        {
            if (m_deviceDiagHasChanged)
            {
                CopyDeviceDiagToSoftwareDiagAndFireEvents();
            }
            m_deviceDiagHasChanged = false;
        }

        private void CopyDeviceDiagToSoftwareDiagAndFireEvents()
        {
            // Copies the device diag to the software diag only while online, and raises
            // DiagChanged only when the copy reports a difference.
            if ((this.m_internalState.ConnectionState == DeviceConnectionStates.Online) &&
                ObjectChangedHelper.CopyAndCheckForChanges(this.DeviceDiag, this.m_softwareDiagBO.Diag))
            {
                this.OnDiagChanged();
            }
        }

        /// <summary>
        /// Runs on the ordered helper's thread and ignores arguments that are not IDiag.
        /// </summary>
        private void PrivateFireDiagChange(object newDiag)
        {
            if (this.DiagChanged != null && newDiag is IDiag)
            {
                CustomLogger.AddDebugLog(
                  string.Format("Module:[{0}]: Fire DiagChangedEvent", this.m_ModuleIdent.ModuleUniqueIdentifier),
                  LoggingPriorities.DEBUG3);
                this.DiagChanged(this, new DiagChangedEventArgs(newDiag as IDiag));
            }
        }

        /// <summary>
        /// With no subscriber nothing is queued or remembered. While suspended, only the flag is
        /// set and OnResume replays it.
        /// </summary>
        protected virtual void OnDiagChanged()
        {
            if (DiagChanged != null)
            {
                if (!m_suspended)
                {
                    this.AsyncExecutionHelperWithGuaranteedOrder.Enqueue(
                      new AsyncExecutionHelperObject(m_softwareDiagBO.Diag, PrivateFireDiagChange));
                }
                else
                {
                    CustomLogger.AddDebugLog(
                      string.Format("Module:[{0}]: DiagChanged while suspended", m_ModuleIdent.ModuleUniqueIdentifier),
                      LoggingPriorities.DEBUG3);

                    m_diagChangedDuringSuspend = true;
                }
            }
        }
        #endregion

        #region Instrument control members

        /// <summary>
        /// The base implementation ignores bPrepareForRun and simply calls GetSystemReady.
        /// </summary>
        public virtual void MakeSystemReady(bool bPrepareForRun)
        {
            this.GetSystemReady();
        }

        public virtual void ClearSignalBuffer()
        {
            if (m_Signalbuffer != null)
            {
                m_Signalbuffer.ClearSignalBuffer();
            }
        }

        /// <summary>
        /// Marks the job as started in the device status before acquiring the controller lock.
        /// </summary>
        protected virtual void OnAcquisitionJobStart()
        {
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
                    "Debug: Module:[{0}]; OnAcquisitionJobStart",
                    new object[] { m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial }),
                    LoggingPriorities.DEBUG3);

            m_deviceStatusBO.Status.AcquisitionJobState = AcquisitionJobStateEnum.Started;

            OnAcquireControllerLock();
        }

        /// <summary>
        /// Releases the controller lock first, then marks the job as Off.
        /// </summary>
        protected virtual void OnAcquisitionJobEnd()
        {
            OnReleaseControllerLock();

            m_deviceStatusBO.Status.AcquisitionJobState = AcquisitionJobStateEnum.Off;

            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
                    "Debug: Module:[{0}]; OnAcquisitionJobEnd",
                    new object[] { m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial }),
                    LoggingPriorities.DEBUG3);
        }

        /// <summary>
        /// True only with no error, ready, prepared for run and initialized for run. Reading it
        /// while it is true clears the signal buffer, so the getter has a side effect.
        /// </summary>
        public bool IsDeviceReadyForInjection
        {
            get
            {
                bool isDeviceReadyForInjection = (ErrorState == DeviceErrorStates.NoError) &&
                       (ReadyState == DeviceReadyStates.Ready) &&
                       (RunState == DeviceRunStates.PreparedForRun) &&
                       IsDeviceInitializedForRun;

                if (isDeviceReadyForInjection)
                {
                    ClearSignalBuffer();
                }

                return isDeviceReadyForInjection;
            }
        }

        /// <summary>
        /// With concatenation, commands are packed greedily. For example, with a 1000-character
        /// batch and a 30-character next command, the extension reaches 1031, which exceeds 1024.
        /// The 1000-character batch is sent and the command starts a new batch. Each batch ends
        /// with ';'. A command longer than the limit still goes out in a batch of its own. A
        /// rejected reply throws, and the remaining commands are not sent.
        /// </summary>
        protected void MultiSend(List<string> commands)
        {
            if (this.SupportsCommandConcatenation == true)
            {
                LCReplyData reply = null;
                string batch = string.Empty;
                foreach (string command in commands)
                {
                    string extendedBatch = batch + command + ";";
                    if (extendedBatch.Length > MAX_FWCMD_LENGTH)
                    {
                        reply = this.Send(batch);
                        if (reply != null)
                        {
                            this.CheckForReplyError(reply);
                        }
                        extendedBatch = command + ";";
                    }
                    batch = extendedBatch;
                }
                if (batch.Length > 0)
                {
                    reply = this.Send(batch);
                    if (reply != null)
                    {
                        this.CheckForReplyError(reply);
                    }
                }
            }
            else
            {
                foreach (string command in commands)
                {
                    LCReplyData reply = this.Send(command);
                    if (reply != null)
                    {
                        this.CheckForReplyError(reply);
                    }
                }
            }
        }

        /// <summary>
        /// Raised by OnModuleEventData for event codes subscribed through Execute.
        /// </summary>
        public event EventHandler<DirectDeviceEventArgs> DirectDeviceEvent;

        #endregion

        #region Method members

        /// <summary>
        /// Hooks around the actual download. Both run inside DownloadMethod's error handling, so an
        /// exception from either is reported as a failed download.
        /// </summary>
        protected virtual void OnAfterDownloadMethod(ILCMethod method)
        {
        }

        protected virtual void OnBeforeDownloadMethod(ILCMethod method)
        {
        }

        /// <summary>
        /// Order: record timetable ID references, build the firmware commands, update the device
        /// method with its runtime and post time, copy it to the software method while going online
        /// or online, then send the commands. If sending fails, the finally in DownloadMethod
        /// requests an upload that re-reads the module's method.
        /// </summary>
        private void PrivateDownloadMethod(ILCMethod method)
        {
            m_timeTableObjectIDRestauration.UpdateReference(method.Timetable.TimetableEntries);

            List<string> fwCommands = this.CreateFWMethodCommands(method);

            this.UpdateDeviceMethod(method);

            if ((this.m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eGoingOnline) ||
                (this.m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnline))
            {
                this.CopyDeviceMethodToSoftwareMethodAndFireEvents();
            }

            this.MultiSend(fwCommands);
        }

        /// <summary>
        /// Sets the module type, restores the recorded timetable IDs onto the freshly parsed
        /// entries, and records these entries as the reference for the next restore.
        /// </summary>
        protected virtual void OnFillMethodAfterUpload(LCMethodBaseType method)
        {
            method.ModuleType = this.m_ModuleIdent.ModuleType;

            this.m_timeTableObjectIDRestauration.RestoreIDs(method.Timetable.TimetableEntry);
            this.m_timeTableObjectIDRestauration.UpdateReference(method.Timetable.TimetableEntry);
        }

        /// <summary>
        /// Clones the device config and lets the derived class fill it from the module. Options are
        /// split on commas and spaces, so "A, B C" becomes A, B and C. The clone is copied into the
        /// device config, and OnDeviceConfigurationChanged is called only when something actually
        /// differed.
        /// </summary>
        private void PrivateUploadConfig()
        {
            ILCConfiguration uploadedConfig = (ILCConfiguration)DeviceConfig.CreateTemporaryClone();
            string optionString = m_ModuleIdent.ModuleOptions;
            List<string> options = new List<string>(optionString.Split(new string[] { ",", " " }, StringSplitOptions.RemoveEmptyEntries));
            OnUploadDeviceConfig(uploadedConfig, options);

            bool hasChanged = ObjectChangedHelper.CheckForChanges(uploadedConfig, DeviceConfig);
            DeviceConfig.CopyFrom(uploadedConfig);

            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Newly uploaded device config: {1}", m_ModuleIdent.ModuleUniqueIdentifier, DeviceConfig.Serialize()), LoggingPriorities.DEBUG3);

            if (hasChanged)
            {
                OnDeviceConfigurationChanged();
            }
        }

        /// <summary>
        /// Reads the method from the module and parses it into a clone of the device method with
        /// its timetable cleared, then restores IDs. If the result conflicts with the application
        /// customization, it is adapted, the next download is forced and the validation texts are
        /// logged. The result becomes the device method.
        /// </summary>
        private void PrivateUploadMethod()
        {
            List<string> hwMethod = GetFWMethodFromModule();
            LCMethodBaseType uploadedMethod = (LCMethodBaseType)DeviceMethod.CreateTemporaryClone();
            uploadedMethod.Timetable.TimetableEntry.Clear();
            this.OnUploadMethod(uploadedMethod, hwMethod);

            this.OnFillMethodAfterUpload(uploadedMethod);

            List<BOValidationError> validationErrors = new List<BOValidationError>();

            if (uploadedMethod.IsConsistentWithApplicationCustomization(validationErrors) != ResolutionEnum.None)
            {
                uploadedMethod.AdaptToApplicationCustomization();
                ForceNextDownload();
                string errors = string.Empty;
                foreach (BOValidationError error in validationErrors)
                {
                    errors += string.Format("{0}; ", error.Text);
                }
                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Device Method not consistent with ApplicationCustomization: {1}", this.m_ModuleIdent.ModuleUniqueIdentifier, errors), LoggingPriorities.DEBUG3);                
            }

            UpdateDeviceMethod(uploadedMethod);
        }

        /// <summary>
        /// Body of the upload helper. The software side and MethodChanged are updated only while
        /// going online or online.
        /// </summary>
        private void PrivateUploadMethodAndFireEvents()
        {
            PrivateUploadMethod();

            if ((this.m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eGoingOnline) ||
                (this.m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnline))
            {
                this.CopyDeviceMethodToSoftwareMethodAndFireEvents();
            }
        }

        /// <summary>
        /// Copies the device method to the software method. If a method change is expected and no
        /// master capture is pending, any difference from the master method clears the expectation,
        /// propagates the diag change and logs the differing entries. MethodChanged is queued only
        /// when the software method actually changed.
        /// </summary>
        private void CopyDeviceMethodToSoftwareMethodAndFireEvents()
        {
            bool b = ObjectChangedHelper.CheckForChanges(DeviceMethod, m_softwareMethodBO.Method);

            m_softwareMethodBO.Method.CopyFrom(DeviceMethod);

            if (DeviceDiag.MethodChangeExpected && m_masterMethodDownloadPending == false)
            {
                IList<AuditTrailEntryType> audits = AuditTrailHelper.CompareObjects(m_masterMethodBO.Method, m_softwareMethodBO.Method);
                if (audits.Count > 0)
                {
                    DeviceDiag.MethodChangeExpected = false;
                    OnPotentialDeviceDiagChanged();
                    foreach (AuditTrailEntryType audit in audits)
                    {
                        CustomLogger.AddDebugLog(string.Format("Change in method resetting MethodChangeExpected: {0}", audit.ID), LoggingPriorities.DEBUG3);
                    }
                    CustomLogger.AddDebugLog(string.Format("MasterMethod: {0}", m_masterMethodBO.Method.Serialize()), LoggingPriorities.DEBUG3);
                    CustomLogger.AddDebugLog(string.Format("SoftwareMethod: {0}", m_softwareMethodBO.Method.Serialize()), LoggingPriorities.DEBUG3);
                    CustomLogger.AddDebugLog(string.Format("DeviceMethod: {0}", DeviceMethod.Serialize()), LoggingPriorities.DEBUG3);

                }
            }
            if (b == true)
            {
                OnMethodChanged();
            }
        }

        /// <summary>
        /// Runs on the ordered helper's thread and ignores arguments that are not IMethod.
        /// </summary>
        private void PrivateFireMethodChange(object newMethod)
        {
            if (this.MethodChanged != null && newMethod is IMethod)
            {
                CustomLogger.AddDebugLog(
                  string.Format("Module:[{0}]: Fire MethodChangedEvent", this.m_ModuleIdent.ModuleUniqueIdentifier),
                  LoggingPriorities.DEBUG3);
                this.MethodChanged(this, new MethodChangedEventArgs(newMethod as IMethod));
            }
        }

        /// <summary>
        /// With no subscriber nothing is queued or remembered. While suspended, only the flag is
        /// set for OnResume.
        /// </summary>
        protected virtual void OnMethodChanged()
        {
            if (MethodChanged != null)
            {
                if (!m_suspended)
                {
                    this.AsyncExecutionHelperWithGuaranteedOrder.Enqueue(
                      new AsyncExecutionHelperObject(m_softwareMethodBO.Method, PrivateFireMethodChange));
                }
                else
                {
                    CustomLogger.AddDebugLog(
                      string.Format("Module:[{0}]: MethodChanged while suspended", m_ModuleIdent.ModuleUniqueIdentifier),
                      LoggingPriorities.DEBUG3);

                    m_methodChangedDuringSuspend = true;
                }
            }
        }

        /// <summary>
        /// Keeps the status runtimes in step with the method. A stop time or post time mode of Off
        /// yields 0.0; otherwise the configured value is used.
        /// </summary>
        private void UpdateDeviceMethod(ILCMethod source)
        {
            DeviceMethod.CopyFrom(source);

            if (DeviceMethod.StopTime.StopTimeMode == StopTimeModeEnum.Off)
                this.DeviceStatus.MethodRuntime = 0.0;
            else
                this.DeviceStatus.MethodRuntime = DeviceMethod.StopTime.StopTimeValue;

            if (DeviceMethod.PostTime.PostTimeMode == PostTimeModeEnum.Off)
                this.DeviceStatus.MethodPosttime = 0.0;
            else
                this.DeviceStatus.MethodPosttime = DeviceMethod.PostTime.PostTimeValue;
        }

        public event EventHandler<MethodChangedEventArgs> MethodChanged;
        #endregion

        #region Config members

        public event EventHandler<ConfigChangedEventArgs> ConfigChanged;

        /// <summary>
        /// Locking and then unlocking with wait returns only after any pending upload has
        /// completed. ProcessRequest uses it before serializing the software method.
        /// </summary>
        public void WaitForMethodUpload()
        {
            LockMethodUpload();
            UnlockMethodUploadAndWaitForUploadCompletion();
        }


        /// <summary>
        /// Makes the next DownloadMethod send even an unchanged method. The flag is cleared only
        /// after a successful download.
        /// </summary>
        public void ForceNextDownload()
        {
            OnForceNextDownload();
        }

        bool m_forceNextMethodDownload = false;

        protected bool IsNextMethodDownloadForced
        {
            get { return m_forceNextMethodDownload; }
        }

        protected  virtual void OnForceNextDownload()
        {
            m_forceNextMethodDownload = true;
        }

        /// <summary>
        /// Runs under m_downloadSync with uploads held. It captures the master method if pending,
        /// skips unchanged methods, validates, then downloads between the hooks. Failures raise
        /// aborting error events and rethrow. Success and download failure both request an upload
        /// afterwards, while a skip or a validation failure does not. Uploads are unlocked in every
        /// case.
        /// </summary>
        private void DownloadMethod(ILCMethod method)
        {
            lock (m_downloadSync)
            {
                this.LockMethodUpload();
                try
                {
                    if (m_masterMethodDownloadPending)
                    {
                        m_masterMethodBO.Method.CopyFrom(method);
                        m_masterMethodDownloadPending = false;
                        DeviceDiag.MethodChangeExpected = true;
                        OnPotentialDeviceDiagChanged();
                    }

                    try
                    {
                        // While an upload is pending, the change check is skipped and the method
                        // is always sent.
                        if (!this.IsMethodUploadPending)
                        {
                            bool hasChanged = ObjectChangedHelper.CheckForChanges(method, m_deviceMethodBO.Method);
                            if (!m_forceNextMethodDownload && !hasChanged)
                            {
                                return;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        this.LogExceptionTree("DownloadMethod(Optimization) failed", e);

                        string namePrefix = string.Format("{0} - ", this.m_ModuleIdent.ModuleUniqueIdentifier);

                        this.FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                          namePrefix + "DownloadMethod failed", string.Format(ModuleAccessResources.String_MethodDownloadFailed, namePrefix), true, true);

                        throw;
                    }

                    string strMessage, strMessageLoc;
                    if (!IsValidMethodDownload(method, out strMessage, out strMessageLoc))
                    {
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, strMessage, strMessageLoc, false, false);
                        // A validation failure raises a non-aborting error event and an
                        // ExceptionWithoutAbort, whose texts the DownloadMethod request copies
                        // into its response.
                        throw new ExceptionWithoutAbort(strMessageLoc, strMessage);
                    }

                    try
                    {
                        OnBeforeDownloadMethod(method);
                        PrivateDownloadMethod(method);
                        OnAfterDownloadMethod(method);
                        m_forceNextMethodDownload = false;
                    }
                    catch (Exception e)
                    {
                        this.LogExceptionTree("DownloadMethod failed", e);

                        string namePrefix = string.Format("{0} - ", this.m_ModuleIdent.ModuleUniqueIdentifier);

                        // A DownloadException contributes its own descriptions to the event; any
                        // other exception gets a generic download-failed text.
                        if (e is DownloadException)
                        {
                            DownloadException dlde = e as DownloadException;
                            strMessage = string.Format("{0} Method download failed: {1}!", namePrefix, dlde.ErrorDescriptionNonLocalized);
                            strMessageLoc = string.Format(ModuleAccessResources.String_MethodDownloadFailedDescription, namePrefix, dlde.ErrorDescriptionLocalized);
                        }
                        else
                        {
                            strMessage = string.Format("{0} Method download failed!", namePrefix);
                            strMessageLoc = string.Format(ModuleAccessResources.String_MethodDownloadFailed, namePrefix);
                        }

                        this.FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                          strMessage, strMessageLoc, true, true);

                        throw;
                    }
                    finally
                    {
                        // Re-reads the module's method after both success and failure, so the
                        // device and software methods reflect what the module actually holds.
                        this.MethodUploadRequired();
                    }
                }
                finally
                {
                    UnlockMethodUpload();
                }
            }
        }

        /// <summary>
        /// InitializeDevice context: upload the config, download an initial config, upload again.
        /// DownloadConfig context: download and upload only. DeviceConfigChangeDetected context:
        /// upload only. Then the software and device configs are compared, config-dependent info is
        /// uploaded and the update-config timer is stopped. The result puts the module online or
        /// offline. Uploads are held throughout, and the reference count is decremented in every
        /// case.
        /// </summary>
        protected void CheckConfigAndTryGoOnline(TryGoOnlineContext context)
        {
            OnLockUploaders();
            try
            {
                // A firmware mismatch has already set the offline state here; the finally still
                // unlocks and decrements.
                if (!CheckForFirmwareVersionMismatch())
                {
                    return;
                }

                if (context != TryGoOnlineContext.DownloadConfig)
                {
                    PrivateUploadConfig();
                }

                if (context != TryGoOnlineContext.DeviceConfigChangeDetected)
                {
                    // modify current value with current defaults (context sensitive)
                    ILCConfiguration currentDownloadConfig = this.SoftwareConfig;
                    // The initial download takes the device's firmware revision, while later
                    // downloads use the software config unchanged.
                    if (context == TryGoOnlineContext.InitializeDevice)
                    {
                        currentDownloadConfig = this.OnCreateInitialDownloadConfig(this.SoftwareConfig, this.DeviceConfig);
                    }
                    else
                    {
                        currentDownloadConfig = this.OnCreateOnlineDownloadConfig(this.SoftwareConfig, this.DeviceConfig);
                    }
                    this.OnDownloadConfig(currentDownloadConfig);

                    this.PrivateUploadConfig();
                }

                string configDifference;
                CompareConfigResultEnum result =
                  this.CompareConfigurations(this.SoftwareConfig, this.DeviceConfig, out configDifference);

                this.OnUploadConfigDependentDeviceInfo();

                // stop further updateConfig attempts
                this.StopWaitingOnUpdateConfig();

                // Both resolve results and GoOnline lead online: enter the online state if not
                // there yet, handle the resolution, refresh the dependent objects except on a
                // detected device change, clear the offline reasons and mark online.
                if (result != CompareConfigResultEnum.GoOffline && result != CompareConfigResultEnum.GoOfflineWithConfigChanged)
                {
                    if (this.InternalDeviceConnectionState != InternalDeviceConnectionStatesEnum.eOnline)
                    {
                        this.m_internalState.InternalConnectionState =
                          InternalDeviceConnectionStatesEnum.eGoingOnline;

                        // make module operational
                        this.EnterOnlineState();
                    }

                    if (result == CompareConfigResultEnum.ResolveWithOptionalUpdateConfig ||
                        result == CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig)
                    {
                        if (result == CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig)
                        {
                            // A mandatory resolution arms the timer and leaves consistency false.
                            // If UpdateConfig does not arrive before the timeout, the device is
                            // terminated.
                            StartWaitingOnUpdateConfig();
                        }
                        else
                        {
                            m_internalState.IsSoftwareAndDeviceConfigConsistent = true;
                        }

                        if (m_waitForCheckConfigAndTryGoOnlineRefCount == 1)
                        {
                            this.OnConfigChanged();
                        }
                        else
                        {
                            CustomLogger.AddDebugLog(
                              string.Format("No config changed event, next upload pending. Counter={0}",
                              m_waitForCheckConfigAndTryGoOnlineRefCount),
                              LoggingPriorities.DEBUG3);
                        }
                    }
                    else
                    {
                        // config ok
                        this.m_internalState.IsSoftwareAndDeviceConfigConsistent = true;
                    }

                    if (context != TryGoOnlineContext.DeviceConfigChangeDetected)
                    {
                        this.OnUpdateSoftwareConfigDependentBOs();
                    }

                    this.ClearOfflineDescriptionList();

                    this.m_internalState.InternalConnectionState =
                      InternalDeviceConnectionStatesEnum.eOnline;

                    CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "CheckConfigAndTryGoOnline ({0}) succeeded: Module:[{1}]", new object[] { context, m_ModuleIdent.ModuleUniqueIdentifier }), LoggingPriorities.DEBUG3);
                }
                else
                {
                    // Offline path: ConfigChanged is raised only for GoOfflineWithConfigChanged.
                    // Consistency is cleared, the online state is left, and the offline message
                    // lists the remaining configuration differences line by line.
                    if (result == CompareConfigResultEnum.GoOfflineWithConfigChanged)
                    {
                        this.OnConfigChanged();
                    }
                    // go offline because of configuration problems
                    this.m_internalState.IsSoftwareAndDeviceConfigConsistent = false;

                    if (m_internalState.ConnectionState == DeviceConnectionStates.Online)
                    {
                        TryExitOnlineState();
                    }

                    string namePrefix = string.Format("{0} - ", this.m_ModuleIdent.ModuleUniqueIdentifier);

                    string message = namePrefix + ModuleAccessResources.String_ConfigMismatch + ":" +
                                     Environment.NewLine + configDifference;

                    // offline with message
                    this.SetOfflineState(message,
                      namePrefix + "Config mismatch: " + configDifference, message);
                }
            }
            finally
            {
                // Unlocks with wait, so any upload requested during reconciliation has finished
                // before the caller continues.
                OnUnlockUploaders();
                m_waitForCheckConfigAndTryGoOnlineRefCount--;
            }
        }

        /// <summary>
        /// A clone of the software config that takes the device's firmware revision, so the first
        /// download does not try to overwrite it.
        /// </summary>
        protected virtual ILCConfiguration OnCreateInitialDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
        {
            ILCConfiguration currentDownloadConfig = (ILCConfiguration)softwareConfig.CreateTemporaryClone();

            if (currentDownloadConfig.FirmwareRevision != deviceConfig.FirmwareRevision)
            {
                currentDownloadConfig.FirmwareRevision = deviceConfig.FirmwareRevision;
            }
            return currentDownloadConfig;
        }

        protected virtual ILCConfiguration OnCreateOnlineDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
        {
            // Later downloads send an unmodified clone of the software config.
            return (ILCConfiguration)softwareConfig.CreateTemporaryClone();
        }

        protected virtual void OnUpdateSoftwareConfigDependentBOs()
        {
            CustomLogger.AddDebugLog(string.Format(
                "Module:[{0}]: OnUpdateSoftwareConfigDependentBOs", m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.DEBUG3);

            // Refreshes the software method from the device method, then resets the software
            // status to its defaults.
            CopyDeviceMethodToSoftwareMethodAndFireEvents();

            m_softwareStatusBO.SetDefaults();
        }

        /// <summary>
        /// Runs on the ordered helper's thread and ignores arguments that are not IConfiguration.
        /// </summary>
        private void PrivateFireConfigChange(object newConfig)
        {
            if (this.ConfigChanged != null && newConfig is IConfiguration)
            {
                CustomLogger.AddDebugLog(
                  string.Format("Module:[{0}]: Fire ConfigChangedEvent", this.m_ModuleIdent.ModuleUniqueIdentifier),
                  LoggingPriorities.DEBUG3);

                this.ConfigChanged(this, new ConfigChangedEventArgs(newConfig as IConfiguration));
            }
        }

        /// <summary>
        /// Queues the device config, not the software config. With no subscriber nothing happens;
        /// while suspended, only the flag is set.
        /// </summary>
        protected virtual void OnConfigChanged()
        {
            if (ConfigChanged != null)
            {
                if (!m_suspended)
                {
                    this.AsyncExecutionHelperWithGuaranteedOrder.Enqueue(
                      new AsyncExecutionHelperObject(DeviceConfig, PrivateFireConfigChange));
                }
                else
                {
                    CustomLogger.AddDebugLog(
                      string.Format("Module:[{0}]: ConfigChanged while suspended", m_ModuleIdent.ModuleUniqueIdentifier),
                      LoggingPriorities.DEBUG3);
                    m_configChangedDuringSuspend = true;
                }
            }
        }

        private void StartWaitingOnUpdateConfig()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: StartWaitingOnUpdateConfig",
                m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.DEBUG3);

            // Arms the timer to fire after one timeout. UpdateConfig and every reconciliation stop
            // it again.
            m_timer.Change(WAIT_FOR_UPDATECONFIG_TIMEOUT, WAIT_FOR_UPDATECONFIG_TIMEOUT);
        }

        private void StopWaitingOnUpdateConfig()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: StopWaitingOnUpdateConfig",
                m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.DEBUG3);

            // A due time of -1 disables the timer without disposing it.
            m_timer.Change(-1, WAIT_FOR_UPDATECONFIG_TIMEOUT);
        }

        protected virtual void OnUploadConfigDependentDeviceInfo()
        {
            // The base implementation uploads the method, because methods depend on the uploaded
            // configuration.
            PrivateUploadMethod();
        }

        /// <summary>
        /// Starts from the software values and overwrites only what comes from the module: the
        /// firmware revision and, in ModuleMode 3, the hosted module's revision. Otherwise the
        /// hosted revision is set to an empty string.
        /// </summary>
        protected virtual void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
        {
            // take sw values and change only changeable values
            config.CopyFrom(this.SoftwareConfig);
            config.FirmwareRevision = GetModuleFirmwareVersion().ToString();

            config.FirmwareRevisionOfHostedModule = (m_ModuleIdent.ModuleMode == 3) 
                                                    ? new FirmwareVersionType(m_ModuleIdent.ModuleFWRevision, m_ModuleIdent.ModuleFWRevisionBuild).ToString() 
                                                    : string.Empty;
       }

        protected virtual void OnDownloadConfig(ILCConfiguration config)
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: OnDownloadConfig with config: {1}",
                m_ModuleIdent.ModuleUniqueIdentifier, config.Serialize()), LoggingPriorities.DEBUG3);
        }

        /// <summary>
        /// Joins the audit trail texts with line breaks; no entries give an empty string.
        /// </summary>
        private static string GetConfigurationDifferences(IAuditTrail audit)
        {
            string retVal = string.Empty;
            foreach (IAuditTrailEntry entry in audit.Entries)
            {
                if (!string.IsNullOrEmpty(retVal))
                {
                    retVal += Environment.NewLine;
                }
                retVal += entry.AuditTrailText;
            }
            return retVal;
        }

        /// <summary>
        /// Replaces the offline reasons with the short message, switches the state to offline, and
        /// raises an error event that asks for both run and sequence to be aborted.
        /// </summary>
        protected void SetOfflineState(string localizedShortMessage, string nonLocalizedMessage, string localizedMessage)
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: SetOfflineState with message: {1}",
                m_ModuleIdent.ModuleUniqueIdentifier, nonLocalizedMessage), LoggingPriorities.DEBUG3);

            this.UpdateOfflineDescriptionList(new string[] { localizedShortMessage });
            this.m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOffline;

            this.FireLogModuleEvent(
              LogModuleEventEventArgs.ModuleEventTypeEnum.Error, nonLocalizedMessage, localizedMessage, true, true);
        }

        /// <summary>
        /// The values are ordered by severity because RegisterSingleResult keeps the highest one:
        /// GoOnline is 0, optional resolution 1, mandatory resolution 2, GoOffline 3 and
        /// GoOfflineWithConfigChanged 4.
        /// </summary>
        protected enum CompareConfigResultEnum
        {
            // Names the interface box module access uses: the device copy takes the software's
            // values (resolved without the software changing), or the software must take the device's.
            DeviceConfigFromSoftwareConfig = ResolveWithOptionalUpdateConfig, SoftwareConfigFromDeviceConfig = ResolveWithMandatoryUpdateConfig,
            GoOnline = 0,
            ResolveWithOptionalUpdateConfig,
            ResolveWithMandatoryUpdateConfig,
            GoOffline,
            GoOfflineWithConfigChanged,
            // Names the pump module access uses: a changed module configuration is taken over.
            DeviceConfigChangedConfigurationChanged = ResolveWithOptionalUpdateConfig,
            DeviceConfigChangedHardwareChanged = ResolveWithMandatoryUpdateConfig
        }

        protected interface IConfigComparisonContext
        {
            /// <summary>
            /// Called by overrides of OnCompareAndAdaptConfigurations once for each difference they
            /// handled.
            /// </summary>
            void RegisterSingleResult(CompareConfigResultEnum result);
        }

        /// <summary>
        /// Hooks around reconciliation. The base implementation holds method uploads and releases
        /// them with a wait.
        /// </summary>
        protected virtual void OnLockUploaders()
        {
            this.LockMethodUpload();
        }

        protected virtual void OnUnlockUploaders()
        {
            this.UnlockMethodUploadAndWaitForUploadCompletion();
        }

        /// <summary>
        /// Keeps the most severe result registered. For example, optional (1), then mandatory (2),
        /// then optional again leaves mandatory.
        /// </summary>
        private class ConfigComparisonContext : IConfigComparisonContext
        {
            CompareConfigResultEnum m_result = CompareConfigResultEnum.GoOnline;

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
        /// Compares copies, so adaptation never changes the live configurations. After the derived
        /// class adapts accepted differences, any difference the audit trail still reports forces
        /// GoOffline. That includes downgrading GoOfflineWithConfigChanged to GoOffline. The
        /// remaining difference text is returned for the offline message.
        /// </summary>
        private CompareConfigResultEnum CompareConfigurations(ILCConfiguration conf1, ILCConfiguration conf2, out string formatedConfigDifference)
        {
            formatedConfigDifference = string.Empty;

            ConfigComparisonContext context = new ConfigComparisonContext();

            IConfigBOService configService = conf1.Service as IConfigBOService;
            IGenericLCConfigBO conf1BO = configService.Create(conf1.ServiceProvider, conf1.ModuleType) as IGenericLCConfigBO;
            conf1BO.Config.CopyFrom(conf1);

            IGenericLCConfigBO conf2BO = configService.Create(conf2.ServiceProvider, conf2.ModuleType) as IGenericLCConfigBO;
            conf2BO.Config.CopyFrom(conf2);

            OnCompareAndAdaptConfigurations(context, conf1BO.Config, conf2BO.Config);

            IAuditTrail audit = conf1BO.CreateAuditTrail(conf1BO, conf2BO);
            formatedConfigDifference = GetConfigurationDifferences(audit);
            bool forceError = false;
            if ((context.Result != CompareConfigResultEnum.GoOffline) && !string.IsNullOrEmpty(formatedConfigDifference))
            {
                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: OnCompareAndAdaptConfigurations did not adapt the difference {1}", m_ModuleIdent.ModuleUniqueIdentifier, formatedConfigDifference), LoggingPriorities.DEBUG3);
                forceError = true;
            }

            CompareConfigResultEnum result = forceError ? CompareConfigResultEnum.GoOffline : context.Result;

            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: CompareConfigurations returns {1}", m_ModuleIdent.ModuleUniqueIdentifier, result), LoggingPriorities.DEBUG3);

            return result;
        }


        /// <summary>
        /// conf1 is a copy of the software config and conf2 a copy of the device config. The
        /// firmware revision is taken from conf1. The hosted module revision's specified flags and
        /// values are equalized on both sides. Each adjustment registers an optional resolution.
        /// </summary>
        protected virtual void OnCompareAndAdaptConfigurations(IConfigComparisonContext context,
            ILCConfiguration conf1, ILCConfiguration conf2)
        {
            if (conf1 != null && conf2 != null)
            {
                if (conf1.FirmwareRevision != conf2.FirmwareRevision)
                {
                    conf2.FirmwareRevision = conf1.FirmwareRevision;
                    context.RegisterSingleResult(CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
                }

                if (conf1.FirmwareRevisionOfHostedModuleSpecified ||
                    conf2.FirmwareRevisionOfHostedModuleSpecified)
                {
                    // must be both specified or unspecified
                    if (conf1.FirmwareRevisionOfHostedModuleSpecified !=
                        conf2.FirmwareRevisionOfHostedModuleSpecified)
                    {
                        conf1.FirmwareRevisionOfHostedModuleSpecified = true;
                        conf2.FirmwareRevisionOfHostedModuleSpecified = true;

                        context.RegisterSingleResult(
                          CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
                    }

                    // if specified, values must be equal
                    if (conf1.FirmwareRevisionOfHostedModule !=
                        conf2.FirmwareRevisionOfHostedModule)
                    {
                        // Both sides get the same value, so the audit trail shows no difference in
                        // this field.
                        conf1.FirmwareRevisionOfHostedModule = "just a vlaue";
                        conf2.FirmwareRevisionOfHostedModule = "just a vlaue";

                        context.RegisterSingleResult(
                          CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
                    }
                }
            }
        }

        /// <summary>
        /// Called from UpdateConfig after the new software config has been copied in. It
        /// re-resolves the software method, raising MethodChanged only when resolution reports
        /// errors. It then updates the master and setpoint methods and resets the software diag.
        /// </summary>
        protected virtual void OnSoftwareConfigurationChanged()
        {
            List<BOValidationError> errors = new List<BOValidationError>();

            m_softwareMethodBO.Method.UpdateConfigurationAndResolve(SoftwareConfig, errors);
            if (errors.Count > 0)
            {
                OnMethodChanged();
            }

            m_masterMethodBO.Method.UpdateConfiguration(SoftwareConfig);

            if (m_setpointMethodBO != null)
            {
                m_setpointMethodBO.Method.UpdateConfiguration(SoftwareConfig);
            }

            m_softwareDiagBO.SetDefaults();
        }

        protected virtual void OnDeviceConfigurationChanged()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: OnDeviceConfigurationChanged",
                this.m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.DEBUG3);

            // Keeps the status firmware version and the device method in step with a changed
            // device config.
            this.DeviceStatus.FirmwareVersion = this.DeviceConfig.FirmwareRevision;
            this.DeviceMethod.UpdateConfiguration(DeviceConfig);
        }

        protected void DeviceConfigurationChangeDetected()
        {
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: DeviceConfigurationChangeDetected",
                this.m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.DEBUG3);

            if (m_configChangeDetectedAsyncHelper != null)
            {
                // Reconciliation is queued on the helper's thread. Without an initialized device
                // this does nothing.
                m_configChangeDetectedAsyncHelper.AsyncExecute();
            }
        }

        /// <summary>
        /// Same counting and locking as UpdateConfig, but only uploads and compares. A failure
        /// leaves the online state and goes offline with a configuration-changed-failed message.
        /// </summary>
        private void PrivateDeviceConfigurationChangeDetected()
        {
            try
            {
                m_waitForCheckConfigAndTryGoOnlineRefCount++;
                lock (m_deviceConfigSync)
                {
                    CheckConfigAndTryGoOnline(TryGoOnlineContext.DeviceConfigChangeDetected);
                }
            }
            catch (Exception e)
            {
                CustomLogger.AddDebugLog("Exception during DeviceConfigurationChangeDetected", LoggingPriorities.ERROR5);
                CustomLogger.AddExceptionLog(e);

                if (m_internalState.ConnectionState == DeviceConnectionStates.Online)
                {
                    TryExitOnlineState();
                }

                string nonLocalizedMessage =
                    "Configuration of module " + m_ModuleIdent.ModuleUniqueIdentifier
                                               + " has changed, but the update within the driver failed (see driver logfile for details).";
                string localizedMessage = string.Format(CultureInfo.InvariantCulture,
                    ModuleAccessResources.String_DeviceConfigChangedFailed, m_ModuleIdent.ModuleUniqueIdentifier);

                SetOfflineState(localizedMessage, nonLocalizedMessage, localizedMessage);
            }
        }

        /// <summary>
        /// Stops the update-config timer, marks the configs inconsistent, copies in the new
        /// software config, updates the dependent objects and reconciles in the DownloadConfig
        /// context. Any exception leaves the online state and goes offline with an update-failed
        /// message.
        /// </summary>
        void IGenericModuleAccess.UpdateConfig(IConfiguration config)
        {
            try
            {
                CustomLogger.AddDebugLog(string.Format("Module:[{0}]: UpdateConfig",
                    this.m_ModuleIdent.ModuleUniqueIdentifier), LoggingPriorities.DEBUG3);

                m_waitForCheckConfigAndTryGoOnlineRefCount++;
                lock (m_deviceConfigSync)
                {
                    StopWaitingOnUpdateConfig();
                    m_internalState.IsSoftwareAndDeviceConfigConsistent = false;

                    m_softwareConfigBO.Config.CopyFrom(config as ILCConfiguration);

                    OnSoftwareConfigurationChanged();

                    CheckConfigAndTryGoOnline(TryGoOnlineContext.DownloadConfig);
                }
            }
            catch (Exception e)
            {
                CustomLogger.AddDebugLog("Exception during UpdateConfig", LoggingPriorities.ERROR5);
                CustomLogger.AddExceptionLog(e);

                if (m_internalState.ConnectionState == DeviceConnectionStates.Online)
                {
                    TryExitOnlineState();
                }

                string nonLocalizedMessage =
                    "Failed to update the configuration of module " + m_ModuleIdent.ModuleUniqueIdentifier + " (see driver logfile for details).";
                string localizedMessage = string.Format(CultureInfo.InvariantCulture,
                    ModuleAccessResources.String_UpdateConfigFailed, m_ModuleIdent.ModuleUniqueIdentifier);

                SetOfflineState(localizedMessage, nonLocalizedMessage, localizedMessage);
            }
        }

        #endregion

        #region Commands members

        /// <summary>
        /// The base check rejects only when another controller holds the method lock. Both messages
        /// are filled before returning false.
        /// </summary>
        protected virtual bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
        {
            enMessage = string.Empty;
            localizedMessage = string.Empty;

            if (IsMethodLockedByOtherControler())
            {
                string moduleName = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;
                enMessage = string.Format("Method download failed! Module {0} is locked by another controler.", moduleName);
                localizedMessage = string.Format(ModuleAccessResources.String_MethodDownloadOccupiedError, moduleName);
                return false;
            }

            return true;
        }

        /// <summary>
        /// For example, a non-localized message for module "X:1" with {"Flow","Pressure"} gives
        /// "Method download failed for module X:1! Flow, Pressure are not allowed to be changed
        /// during run." A single name uses "is", and so does an empty list, with no name.
        /// Non-localized messages are also logged.
        /// </summary>
        public static string CreateInvalidMethodDownloadErrorMessage(LC1100Module moduleIdent,
          List<string> failedParameters, bool isLocalized)
        {
            string errString = string.Empty;

            string moduleName = moduleIdent.ModuleType + ":" + moduleIdent.ModuleSerial;

            if (isLocalized)
            {
                errString = string.Format(ModuleAccessResources.String_methodDownloadFailedPreFix, moduleName);
            }
            else
            {
                errString = string.Format("Method download failed for module {0}! ", moduleName);
            }

            // create list of parameter names
            string methodList = string.Empty;

            foreach (string methodEntry in failedParameters)
            {
                if (string.IsNullOrEmpty(methodList))
                {
                    methodList = methodEntry;
                }
                else
                {
                    if (isLocalized)
                    {
                        methodList += ModuleAccessResources.String_methodDownloadFailedSeparator + " " + methodEntry;
                    }
                    else
                    {
                        methodList += ", " + methodEntry;
                    }
                }
            }

            if (failedParameters.Count < 2)
            {
                if (isLocalized)
                {
                    errString += string.Format(ModuleAccessResources.String_methodDownloadFailedSinglePostFix, methodList);
                }
                else
                {
                    errString += string.Format("{0} is not allowed to be changed during run.", methodList);
                }
            }
            else
            {
                if (isLocalized)
                {
                    errString += string.Format(ModuleAccessResources.String_methodDownloadFailedMultiplePostFix, methodList);
                }
                else
                {
                    errString += string.Format("{0} are not allowed to be changed during run.", methodList);
                }
            }

            if (!isLocalized)
            {
                CustomLogger.AddDebugLog(errString, LoggingPriorities.DEBUG3);
            }

            return errString;
        }

        /// <summary>
        /// Dispatches on the command type. Ready, shutdown, error method and identify return at
        /// once. Settings and method updates log exceptions instead of throwing. Diagnostics start
        /// only when no other diagnostic is running.
        /// </summary>
        public virtual void SendDirectControlCommand(ICommand commandObj)
        {
            if (commandObj is CommonCommand_GetSystemReady)
            {
                MakeSystemReady(false);
                return;
            }

            if (commandObj is CommonCommand_ShutdownSystem)
            {
                GetSystemStandby();
                return;
            }

            if (commandObj is CommonCommand_SetErrorMethod)
            {
                // Ignored entirely when the module does not support an error method.
                if (GetErrorMethodSupported())
                {
                    CommonCommand_SetErrorMethod cmdSetErrorMethod = (CommonCommand_SetErrorMethod)commandObj;
                    if (cmdSetErrorMethod.State == LCSetErrorMethodEnum.Enabled)
                    {
                        SetErrorMethod();
                    }
                    if (cmdSetErrorMethod.State == LCSetErrorMethodEnum.Disabled)
                    {
                        ClearErrorMethod();
                    }
                }
                return;
            }

            if (commandObj is CommonCommand_IdentifyDevice)
            {
                IdentifyDevice();
                return;
            }

            if (commandObj is CommonCommand_UpdateDeviceSettingsType)
            {
                CommonCommand_UpdateDeviceSettingsType commandInstance = (CommonCommand_UpdateDeviceSettingsType)commandObj;
                try
                {
                    m_deviceSettingsBO.DeserializeCurrentSettings(commandInstance.DeviceSettings);

                    DownloadDeviceSettings((ILCDeviceSettings)m_deviceSettingsBO.DeviceSettings);
                }
                catch (Exception e)
                {
                    CustomLogger.AddExceptionLog(e);
                }
            }
            else if (commandObj is CommonCommand_UpdateMethodType)
            {
                CommonCommand_UpdateMethodType commandInstance = (CommonCommand_UpdateMethodType)commandObj;

                if (m_setpointMethodBO == null)
                {
                    m_setpointMethodBO = ((IMethodBOService)SoftwareConfig.Service).Create(SoftwareConfig) as IGenericLCMethodBO;
                }
                try
                {
                    m_setpointMethodBO.Method.Deserialize(commandInstance.Method);
                    DownloadMethod(m_setpointMethodBO.Method);
                }
                catch (Exception e)
                {
                    CustomLogger.AddExceptionLog(e);
                }
            }
            else if (commandObj is CommonCommand_DiagnosticHolmiumTest)
            {
                CreateDiagnosticControl(GetHolmiumTestContainer());
            }
            else if (commandObj is CommonCommand_DiagnosticLampIntensity)
            {
                CreateDiagnosticControl(GetIntensityTestContainer());
            }
        }

        /// <summary>
        /// Dispatches on the request type and stamps the request ID on any response. Read requests
        /// that throw leave the response null. Download requests always return a result response:
        /// Result is true on success and false with messages on failure.
        /// </summary>
        public virtual void ProcessRequest(IRequest requestObj, out IResponse responseObj)
        {
            responseObj = null;

            if (requestObj is CommonRequest_GetMethodType)
            {
                try
                {
                    CommonResponse_ReturnMethodType respObj = new CommonResponse_ReturnMethodType(m_softwareMethodBO.Method.Configuration as LCConfigBaseType);

                    // Waits for pending uploads so the serialized software method reflects the
                    // module's current method.
                    this.WaitForMethodUpload();
                    respObj.Method = m_softwareMethodBO.SerializeCurrentMethod();
                    responseObj = respObj;
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
            }
            else if (requestObj is CommonRequest_GetDeviceSettingsType)
            {
                try
                {
                    CommonResponse_ReturnDeviceSettingsType responseInstance = new CommonResponse_ReturnDeviceSettingsType(DeviceConfig as LCConfigBaseType);

                    ILCDeviceSettings deviceSettings;
                    if (UploadDeviceSettings(out deviceSettings))
                    {
                        m_deviceSettingsBO.DeviceSettings.CopyFrom(deviceSettings);
                        responseInstance.DeviceSettings = m_deviceSettingsBO.SerializeCurrentSettings();
                    }
                    responseObj = responseInstance;
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
            }
            else if (requestObj is CommonRequest_GetDeviceState)
            {
                try
                {
                    CommonResponse_ReturnDeviceState respObj = new CommonResponse_ReturnDeviceState(DeviceConfig as LCConfigBaseType);

                    // Refreshes the consolidated states and EMF state before serializing the
                    // device status.
                    CreateConsolidatedStates();
                    respObj.DeviceStateXml = m_deviceStatusBO.SerializeCurrentStatus();

                    responseObj = respObj;
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
            }
            else if (requestObj is CommonRequest_DownloadMethod)
            {
                CommonResponse_DownloadResult resp = new CommonResponse_DownloadResult(DeviceConfig as LCConfigBaseType);
                resp.Result = true;
                resp.LocalizedMessage = string.Empty;
                resp.EnMessage = string.Empty;
                try
                {
                    if (m_setpointMethodBO == null)
                    {
                        m_setpointMethodBO = ((IMethodBOService)SoftwareConfig.Service).Create(SoftwareConfig) as IGenericLCMethodBO;
                    }
                    m_setpointMethodBO.Method.Deserialize(
                        ((CommonRequest_DownloadMethod)requestObj).Method);
                    DownloadMethod(m_setpointMethodBO.Method);
                }
                catch (Exception ex)
                {
                    resp.Result = false;
                    if (ex is DownloadException)
                    {
                        resp.LocalizedMessage = (ex as DownloadException).ErrorDescriptionLocalized;
                        resp.EnMessage = (ex as DownloadException).ErrorDescriptionNonLocalized;
                    }
                    else if (ex is ExceptionWithoutAbort)
                    {
                        resp.LocalizedMessage = (ex as ExceptionWithoutAbort).ErrorDescriptionLocalized;
                        resp.EnMessage = (ex as ExceptionWithoutAbort).ErrorDescriptionNonLocalized;
                    }
                    else
                    {
                        string namePrefix = string.Format("{0} - ", m_ModuleIdent.ModuleUniqueIdentifier);
                        resp.EnMessage = string.Format("{0} Method download failed!", namePrefix);
                        resp.LocalizedMessage = string.Format(ModuleAccessResources.String_MethodDownloadFailed, namePrefix);
                    }
                }
                finally
                {
                    responseObj = resp;
                }
            }
            else if (requestObj is CommonRequest_DownloadDeviceSettings)
            {
                CommonResponse_DownloadResult resp = new CommonResponse_DownloadResult(DeviceConfig as LCConfigBaseType);
                resp.Result = true;
                resp.LocalizedMessage = string.Empty;
                resp.EnMessage = string.Empty;
                try
                {
                    m_deviceSettingsBO.DeserializeCurrentSettings(
                        ((CommonRequest_DownloadDeviceSettings)requestObj).DeviceSettings);

                    DownloadDeviceSettings((ILCDeviceSettings)m_deviceSettingsBO.DeviceSettings);
                }
                catch (Exception ex)
                {
                    resp.Result = false;
                    if (ex is DownloadException)
                    {
                        resp.LocalizedMessage = (ex as DownloadException).ErrorDescriptionLocalized;
                        resp.EnMessage = (ex as DownloadException).ErrorDescriptionNonLocalized;
                    }
                }
                finally
                {
                    responseObj = resp;
                }
            }

            if (responseObj != null)
            {
                responseObj.RequestID = requestObj.RequestID;
            }
        }

        /// <summary>
        /// Marks the run as aborted by the application, tells the signal buffer, and finishes the
        /// run so a shutdown run is not put into standby.
        /// </summary>
        protected virtual void AbortRun(bool isMasterModule)
        {
            m_runAbortedByApplication = true;
            m_Signalbuffer.ProcessRunAborted();
            OnRunEnd();
        }

        protected void FireModuleEvent(ComponentDataEventArgs e)
        {
            if (ModuleEvent != null)
            {
                ModuleEvent(this, e);
            }
        }

        protected virtual void OnModuleRawDataEvent(ComponentDataEventArgs e, LCSignalData data)
        {
        }

        /// <summary>
        /// Forwards subscribed event codes wrapped in a DeviceEvent element. An EE event ends data
        /// on all signals. Codes 206 and 208 re-read the error method setting when error methods
        /// are supported.
        /// </summary>
        protected virtual void OnModuleEventData(LCEventData eventData)
        {
            if (m_subscribedDeviceEvents.Contains(eventData.CodeNumber))
            {
                if (DirectDeviceEvent != null)
                {
                    DirectDeviceEvent(this, new DirectDeviceEventArgs("<DeviceEvent>" + eventData.UnParsed + "</DeviceEvent>"));
                }
            }

            if (eventData.EventType == "EE")
            {
                m_Signalbuffer.SetEndOfDataForAllSignals(false);
            }

            if (GetErrorMethodSupported())
            {
                if (eventData.CodeNumber == 206 || eventData.CodeNumber == 208)
                {
                    DeviceStatus.ErrorMethodDefined = CheckErrorMethodSetOnModule();
                    CustomLogger.AddDebugLog(string.Format("Event {0} received. DeviceStatus.ErrorMethodDefined is {1}", eventData.CodeNumber, DeviceStatus.ErrorMethodDefined), null, LoggingPriorities.DEBUG3);
                }
            }
        }

        /// <summary>
        /// Returns without logging when disposed, when there is no subscriber or when the event is
        /// null. Filtered event types are never logged. Filtered codes and events without a
        /// description are logged only for EE and EF types. An EE event also replaces the error
        /// descriptions and asks for run and sequence abort.
        /// </summary>
        protected void LogEventFiltered(LCEventData eventData)
        {
            if ((m_LCDevDrv == null) || (LogModuleEvent == null) || (eventData == null))
                return;

            if (m_LogModuleEventFilterClasses.Contains(eventData.EventType)) return;
            if (m_LogModuleEventFilterNumbers.Contains(eventData.CodeNumber) ||
                 string.IsNullOrEmpty(eventData.CodeDescription))
            {
                if ((eventData.EventType != "EE") && (eventData.EventType != "EF"))
                    return;
            }

            LogModuleEventEventArgs.ModuleEventTypeEnum tmpEventType;
            bool tmpAbortRun = false;
            bool tmpAbortSequence = false;

            if (eventData.EventType == "EE")
            {
                tmpEventType = LogModuleEventEventArgs.ModuleEventTypeEnum.Error;
                this.UpdateErrorDescriptionList(new string[] { eventData.CodeDescriptionLocalized });
                tmpAbortRun = true;
                tmpAbortSequence = true;
            }
            else
            {
                tmpEventType = LogModuleEventEventArgs.ModuleEventTypeEnum.Info;
            }

            this.FireLogModuleEvent(
              tmpEventType,
              string.Format(CultureInfo.CurrentCulture,
                "{0}:{1} - {2}",
                eventData.ModuleType, eventData.ModuleSerial, eventData.CodeDescription),
              string.Format(CultureInfo.CurrentCulture,
                "{0}:{1} - {2}",
                eventData.ModuleType, eventData.ModuleSerial, eventData.CodeDescriptionLocalized),
              tmpAbortRun, tmpAbortSequence);
        }

        /// <summary>
        /// Logs the current entries of the module's state machines through the same filter rules as
        /// live events.
        /// </summary>
        public void LogStateChangeEvents()
        {
            List<LCEventData> eventList = this.GetStateMachineList();
            if (eventList == null) return;

            foreach (LCEventData eventData in eventList)
            {
                string eventDataSource = eventData.ModuleType + ":" + eventData.ModuleSerial;
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "LCEventData: Module:[{0}]; eventData:[{1}]", new object[] { eventDataSource, eventData.ToString() }), LoggingPriorities.DEBUG3);
                LogEventFiltered(eventData);
            }
        }

        /// <summary>
        /// The runtime grows by extendTime divided by 60. For example, 90 adds 1.5 to both the
        /// module runtime and the status runtime. A runtime of 0.0 is left unchanged.
        /// </summary>
        public virtual void ExtendRun(double extendTime)
        {
            double runtime = GetMethodRuntime();
            if (runtime != 0.0)
            {
                runtime += extendTime / 60.0;
                SetMethodRuntime(runtime);
                m_deviceStatusBO.Status.MethodRuntime += extendTime / 60.0;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. A configuration change reinitializes the device and
        /// updates the status state machines. A removed module terminates with a module-not-found
        /// reason. Any other protocol event terminates with a protocol error. Both termination
        /// cases raise error events that abort run and sequence.
        /// </summary>
        protected void FireModuleConfigChangedEvent(object e)
        {
            ComponentDataEventArgs eventData = e as ComponentDataEventArgs;
            if (eventData.Data is LCProtocolData)
            {
                LCProtocolData protocolData = eventData.Data as LCProtocolData;

                switch (protocolData.EventType)
                {
                    case LCProtocolData.ProtocolEventType.ConfigurationChanged:
                        (this as IGenericModuleAccess).InitializeDevice();
                        UpdateBaseStateMachines(m_deviceStatusBO.Status);
                        break;
                    case LCProtocolData.ProtocolEventType.ConfigChangeImpossibleModuleRemoved:
                        (this as IGenericModuleAccess).TerminateDevice(
                          new string[] { ModuleAccessResources.String_ModuleNotFound });
                        FireLogModuleEvent(
                          LogModuleEventEventArgs.ModuleEventTypeEnum.Error, "Configuration changed.", GetConfigurationChangedText(),
                          true, true);
                        break;
                    default:
                        string moduleName = m_deviceConfigBO.Config.ModuleType + ":" +
                            m_deviceConfigBO.Config.SerialNumber;
                        CustomLogger.AddDebugLog(
                          string.Format(CultureInfo.InvariantCulture, 
                            "FireModuleConfigChangedEvent: Module:[{0}]; EventType:[{1}]; EventParam:[{2}]",
                            moduleName, protocolData.EventType,
                            protocolData.Param), LoggingPriorities.DEBUG3);

                        (this as IGenericModuleAccess).TerminateDevice(
                          new string[] { ModuleAccessResources.String_ProtocolError });
                        FireLogModuleEvent(
                          LogModuleEventEventArgs.ModuleEventTypeEnum.Error, "Communication error.", GetProtocolErrorText(),
                          true, true);
                        break;
                }
            }
        }

        protected virtual void CreateConsolidatedStates()
        {
            // Writes the base state machines first, because UpdateEMFState reads the connection
            // state they set.
            UpdateBaseStateMachines(DeviceStatus);
            UpdateEMFState(DeviceStatus);
        }

        /// <summary>
        /// Each description text is filled only when its state calls for it: the error text for
        /// Error, the not-ready text for NotReady and the offline text for Offline. Otherwise the
        /// text is set empty.
        /// </summary>
        protected void UpdateBaseStateMachines(ILCStatus statusObject)
        {
            statusObject.RunState = m_internalState.RunState;

            statusObject.ErrorState = m_internalState.ErrorState;
            if ((statusObject.ErrorState == DeviceErrorStates.Error))
            {
                statusObject.ErrorText = this.ErrorDescription;
            }
            else
            {
                statusObject.ErrorText = string.Empty;
            }

            statusObject.NotReadyState = m_internalState.ReadyState;
            if (statusObject.NotReadyState == DeviceReadyStates.NotReady)
            {
                statusObject.NotReadyText = this.NotReadyDescription;
            }
            else
            {
                statusObject.NotReadyText = string.Empty;
            }

            statusObject.ConnectionState = m_internalState.ConnectionState;
            if (statusObject.ConnectionState == DeviceConnectionStates.Offline)
            {
                statusObject.ConnectionStateText = OfflineDescription;
            }
            else
            {
                statusObject.ConnectionStateText = string.Empty;
            }
        }

        /// <summary>
        /// Acts only when the capabilities list EMF events. Offline gives Unknown. Otherwise the
        /// localized descriptions of present events with a nonzero ParamNumber are joined by line
        /// breaks: none means Ok, any means Warning.
        /// </summary>
        protected void UpdateEMFState(ILCStatus statusObject)
        {
            ILCCapabilities capabilities = (ILCCapabilities)DeviceConfig.Service.Capabilities;
            if (capabilities.EMFEvents != null)
            {
                if (statusObject.ConnectionState == DeviceConnectionStates.Offline)
                {
                    statusObject.EMFStatus.EMFState = EMFStateEnum.Unknown;
                    statusObject.EMFStatus.EMFStateDescription = string.Empty;
                }
                else
                {
                    string msg = string.Empty;
                    if (m_LCDevDrv != null)
                    {
                        foreach (int codenumber in capabilities.EMFEvents)
                        {
                            LCEventData ev = m_LCDevDrv.LookupFeedbackEvent(m_ModuleIdent, codenumber);

                            // don't report events with ParamNumber 0 at all (can be found in some older firmware)
                            if (ev != null && ev.ParamNumber != 0)
                            {
                                if (string.IsNullOrEmpty(msg))
                                {
                                    msg = ev.CodeDescriptionLocalized;
                                }
                                else
                                {
                                    msg = msg + Environment.NewLine + ev.CodeDescriptionLocalized;
                                }
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(msg))
                    {
                        statusObject.EMFStatus.EMFState = EMFStateEnum.Ok;
                        statusObject.EMFStatus.EMFStateDescription = ModuleAccessResources.String_EMF_Ok;
                    }
                    else
                    {
                        statusObject.EMFStatus.EMFState = EMFStateEnum.Warning;
                        statusObject.EMFStatus.EMFStateDescription = msg;
                    }
                }
            }
        }

        #endregion

        #region IGenericModuleAccess members

        // global methods

        public virtual void InitializeDeviceForPreSequencePhase()
        {
            // Marks a sequence and starts one acquisition job unless one is already running, so
            // runs inside the sequence do not start their own.
            m_SequenceIsRunning = true;
            if (!m_AcquisitionJobIsRunning)
            {
                m_AcquisitionJobIsRunning = true;
                OnAcquisitionJobStart();
            }
        }

        public virtual bool IsDeviceInitializedForPreSequencePhase()
        {
            // The base class has no pre-sequence work, so it reports ready and complete at once.
            return true;
        }

        public virtual bool IsPreSequencePhaseComplete()
        {
            return true;
        }

        public virtual void PerformPreSequencePhase()
        {
        }

        public virtual void InitializeDeviceForPostSequencePhase()
        {
        }

        public virtual bool IsDeviceInitializedForPostSequencePhase()
        {
            return true;
        }

        public virtual bool IsPostSequencePhaseComplete()
        {
            // Ends the sequence and the acquisition job despite its name, and always returns true.
            m_SequenceIsRunning = false;
            if (m_AcquisitionJobIsRunning)
            {
                m_AcquisitionJobIsRunning = false;
                OnAcquisitionJobEnd();
            }
            return true;
        }

        public virtual void PerformPostSequencePhase()
        {
        }

        // run methods

        protected virtual void OnInitializeDeviceForRun(bool bPreview, bool bShutdownRun)
        {
            // Resets the abort flag for the new run. An override that skips the base call keeps a
            // previous run's abort in effect.
            m_runAbortedByApplication = false;
        }

        /// <summary>
        /// Order: the hook, the run flag, arming the master method capture, storing the preview and
        /// shutdown flags, then a stand-alone job start (outside sequence and job, not preview),
        /// then marking the job as started.
        /// </summary>
        public void InitializeDeviceForRun(bool bPreview, bool bShutdownRun)
        {
            OnInitializeDeviceForRun(bPreview, bShutdownRun);
            m_bInitializedForRun = true;

            m_masterMethodDownloadPending = true;

            m_bPreview = bPreview;
            m_bShutdownRun = bShutdownRun;

            if (!m_SequenceIsRunning && !m_AcquisitionJobIsRunning && !bPreview)
            {
                m_AcquisitionJobIsRunning = true;
                OnAcquisitionJobStart();
            }

            m_deviceStatusBO.Status.AcquisitionJobState = AcquisitionJobStateEnum.Started;
        }

        public bool IsDeviceInitializedForRun
        {
            get { return m_bInitializedForRun; }
        }

        public bool IsPreviewRun
        {
            get { return m_bPreview; }
        }

        /// <summary>
        /// Ends data on all signals, clears the run flag and ends a stand-alone job. It puts a
        /// shutdown run into standby unless the application aborted it, clears preview, and sets
        /// the job state to Ended within a sequence or Off otherwise.
        /// </summary>
        protected void OnRunEnd()
        {
            m_Signalbuffer.SetEndOfDataForAllSignals(false);

            m_bInitializedForRun = false;

            // if we are running in stand-alone mode
            if (!m_SequenceIsRunning && m_AcquisitionJobIsRunning)
            {
                m_AcquisitionJobIsRunning = false;
                OnAcquisitionJobEnd();
            }


            if (m_bShutdownRun && !m_runAbortedByApplication)
            {
                // Don't leave this run in the wrong state... Leave it back in Shutdown
                m_bShutdownRun = false;
                GetSystemStandby();
            }

            if (m_bPreview)
            {
                m_bPreview = false;
            }

            if (m_SequenceIsRunning)
            {
                m_deviceStatusBO.Status.AcquisitionJobState = AcquisitionJobStateEnum.Ended;
            }
            else
            {
                m_deviceStatusBO.Status.AcquisitionJobState = AcquisitionJobStateEnum.Off;
            }
        }

        /// <summary>
        /// Returns false while the state is Run, PreRun, PostRun or ReadyForInjection, or while the
        /// buffer is not complete. Otherwise it finishes the run and returns true, and each further
        /// true result runs OnRunEnd again. An exception also finishes the run before being
        /// rethrown.
        /// </summary>
        public bool IsDeviceRunComplete()
        {
            try
            {
                if (m_internalState.RunState == DeviceRunStates.Run ||
                    m_internalState.RunState == DeviceRunStates.PreRun ||
                    m_internalState.RunState == DeviceRunStates.PostRun ||
                    m_internalState.RunState == DeviceRunStates.ReadyForInjection ||
                    m_Signalbuffer.IsDeviceRunComplete() == false)
                {
                    CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "Run/PostRun still ongoing"), LoggingPriorities.DEBUG3);
                    return false;
                }

                OnRunEnd();

                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "***************** Run has finished  *****************"), LoggingPriorities.DEBUG3);

                return true;
            }
            catch
            {
                OnRunEnd();
                throw;
            }
        }

        /// <summary>
        /// The base class has nothing to do when acquisition completes.
        /// </summary>
        public void AcquisitionIsComplete()
        {
        }

        #endregion

        #region State helpers

        public event EventHandler<StateChangedEventArgs<DeviceConnectionStates>> ConnectionStateChangedEvent;

        /// <summary>
        /// Runs on the ordered helper's thread and ignores arguments of the wrong type, like the
        /// other three private fire methods below.
        /// </summary>
        private void PrivateFireConnectionStateChanged(object connectionStateEventArgs)
        {
            if (ConnectionStateChangedEvent != null)
            {
                if (connectionStateEventArgs is StateChangedEventArgs<DeviceConnectionStates>)
                    ConnectionStateChangedEvent(this, connectionStateEventArgs as StateChangedEventArgs<DeviceConnectionStates>);
            }
        }

        /// <summary>
        /// Queues the old and new values so subscribers receive transitions in order. Nothing is
        /// queued without a subscriber. The ready, run and error variants below follow the same
        /// pattern.
        /// </summary>
        protected virtual void OnConnectionStateChanged(DeviceConnectionStates oldConnectionState, DeviceConnectionStates newConnectionState)
        {
            if (ConnectionStateChangedEvent != null)
            {
                this.AsyncExecutionHelperWithGuaranteedOrder.Enqueue(
                  new AsyncExecutionHelperObject(
                    new StateChangedEventArgs<DeviceConnectionStates>(oldConnectionState, newConnectionState),
                    PrivateFireConnectionStateChanged));
            }
        }

        public event EventHandler<StateChangedEventArgs<DeviceErrorStates>> ErrorStateChangedEvent;

        private void PrivateFireReadyStateChanged(object readyStateEventArgs)
        {
            if (ReadyStateChangedEvent != null)
            {
                if (readyStateEventArgs is StateChangedEventArgs<DeviceReadyStates>)
                    ReadyStateChangedEvent(this, readyStateEventArgs as StateChangedEventArgs<DeviceReadyStates>);
            }
        }

        protected virtual void OnReadyStateChanged(DeviceReadyStates oldReadyState, DeviceReadyStates newReadyState)
        {
            if (ReadyStateChangedEvent != null)
            {
                this.AsyncExecutionHelperWithGuaranteedOrder.Enqueue(
                  new AsyncExecutionHelperObject(
                    new StateChangedEventArgs<DeviceReadyStates>(oldReadyState, newReadyState),
                    PrivateFireReadyStateChanged));
            }
        }

        public event EventHandler<StateChangedEventArgs<DeviceReadyStates>> ReadyStateChangedEvent;

        private void PrivateFireRunStateChanged(object runStateEventArgs)
        {
            if (RunStateChangedEvent != null)
            {
                if (runStateEventArgs is StateChangedEventArgs<DeviceRunStates>)
                    RunStateChangedEvent(this, runStateEventArgs as StateChangedEventArgs<DeviceRunStates>);
            }
        }

        protected virtual void OnRunStateChanged(DeviceRunStates oldRunState, DeviceRunStates newRunState)
        {
            if (RunStateChangedEvent != null)
            {
                this.AsyncExecutionHelperWithGuaranteedOrder.Enqueue(
                  new AsyncExecutionHelperObject(
                    new StateChangedEventArgs<DeviceRunStates>(oldRunState, newRunState),
                    PrivateFireRunStateChanged));
            }
        }

        public event EventHandler<StateChangedEventArgs<DeviceRunStates>> RunStateChangedEvent;

        private void PrivateFireErrorStateChanged(object errorStateEventArgs)
        {
            if (ErrorStateChangedEvent != null)
            {
                if (errorStateEventArgs is StateChangedEventArgs<DeviceErrorStates>)
                    ErrorStateChangedEvent(this, errorStateEventArgs as StateChangedEventArgs<DeviceErrorStates>);
            }
        }

        protected virtual void OnErrorStateChanged(DeviceErrorStates oldErrorState, DeviceErrorStates newErrorState)
        {
            if (ErrorStateChangedEvent != null)
            {
                this.AsyncExecutionHelperWithGuaranteedOrder.Enqueue(
                  new AsyncExecutionHelperObject(
                    new StateChangedEventArgs<DeviceErrorStates>(oldErrorState, newErrorState),
                    PrivateFireErrorStateChanged));
            }
        }

        #endregion

        #region Framework extensions

        /// <summary>
        /// For example, "&lt;A&gt;x&lt;/A&gt;" with tag "A": the content starts at 1 + 2 = 3 with
        /// length 8 - 2 - 5 = 1, giving "x". The length formula removes both tags, which together
        /// add 2 * tag + 5 characters.
        /// </summary>
        private bool FindTag(string param, string tag, out string content)
        {
            if (param.StartsWith("<" + tag + ">") && param.EndsWith("</" + tag + ">"))
            {
                content = param.Substring(tag.Length + 2, param.Length - 2 * tag.Length - 5);
                return true;
            }
            else
            {
                content = null;
                return false;
            }
        }

        /// <summary>
        /// Returns the raw unparsed reply and wraps any failure in an RCDriverException.
        /// </summary>
        private string SendDeviceCommand(string command)
        {
            try
            {
                LCReplyData reply = Send(command);
                return reply.UnParsed;
            }
            catch (Exception e)
            {
                throw new RCDriverException("Send of Firmware command failed.", e);
            }
        }

        /// <summary>
        /// Trimmed text that does not start with '&lt;' is sent as a device command and its raw
        /// reply returned. A DeviceCommand element has its reply wrapped in DeviceCommandReply. The
        /// subscribe and unsubscribe elements add or remove one event number, rejecting duplicates
        /// and unknown numbers and returning an empty string. Anything else throws.
        /// </summary>
        public string Execute(string parameters)
        {
            parameters = parameters.Trim();
            if (!parameters.StartsWith("<"))
            {
                return SendDeviceCommand(parameters);
            }
            string content;
            if (FindTag(parameters, "DeviceCommand", out content))
            {
                return "<DeviceCommandReply>" +
                    SendDeviceCommand(content) +
                    "</DeviceCommandReply>";
            }
            else if (FindTag(parameters, "SubscribeDeviceEvent", out content))
            {
                int eventNumber = int.Parse(content.Trim());
                if (m_subscribedDeviceEvents.Contains(eventNumber))
                {
                    throw new RCDriverException(
                        "Already subscribed to event " + content);
                }
                m_subscribedDeviceEvents.Add(eventNumber);
                return string.Empty;
            }
            else if (FindTag(parameters, "UnsubscribeDeviceEvent", out content))
            {
                int eventNumber = int.Parse(content.Trim());
                if (!m_subscribedDeviceEvents.Contains(eventNumber))
                {
                    throw new RCDriverException(
                        "Not subscribed to event " + content);
                }
                m_subscribedDeviceEvents.Remove(eventNumber);
                return string.Empty;
            }
            else
            {
                throw new RCDriverException("Invalid parameter format or unknown keyword");
            }
        }

        #endregion

        #region request object extensions

        /// <summary>
        /// Moves the access-rights subscription from the previous provider to the new one, so
        /// changes are not handled twice after a switch.
        /// </summary>
        void IGenericModuleAccess.SetServiceProvider(IServiceProvider serviceProvider)
        {
            if (m_serviceProvider != null)
            {
                IAccessRightsService accessRightsService =
                    m_serviceProvider.GetService(typeof(IAccessRightsService)) as IAccessRightsService;
                if (accessRightsService != null)
                {
                    accessRightsService.AccessRightsChangedEvent -=
                        new EventHandler<EventArgs>(requestService_AccessRightsChangedEvent);
                }
            }

            m_serviceProvider = serviceProvider;

            IAccessRightsService ars = m_serviceProvider.GetService(typeof(IAccessRightsService)) as IAccessRightsService;
            if (ars != null)
            {
                ars.AccessRightsChangedEvent += new EventHandler<EventArgs>(requestService_AccessRightsChangedEvent);
            }
        }

        /// <summary>
        /// Refreshes the consolidated states. While the configs are consistent, the full device
        /// status is copied to the software status; otherwise only an offline state and its text
        /// are passed on.
        /// </summary>
        IStatus IGenericModuleAccess.GetDeviceStatus()
        {
            CreateConsolidatedStates();

            if (IsSoftwareAndDeviceConfigConsistent)
            {
                m_softwareStatusBO.Status.CopyFrom(m_deviceStatusBO.Status);
            }
            else if (m_deviceStatusBO.Status.ConnectionState == DeviceConnectionStates.Offline)
            {
                m_softwareStatusBO.Status.ConnectionState = DeviceConnectionStates.Offline;
                m_softwareStatusBO.Status.ConnectionStateText = OfflineDescription;
            }

            return m_softwareStatusBO.Status;
        }

        IMethod IGenericModuleAccess.GetDeviceMethod()
        {
            // The application sees the software method, the device config and the software diag.
            return m_softwareMethodBO.Method;
        }

        IConfiguration IGenericModuleAccess.GetDeviceConfig()
        {
            return m_deviceConfigBO.Config;
        }


        IDiag IGenericModuleAccess.GetDeviceDiag()
        {
            return m_softwareDiagBO.Diag;
        }

        void IGenericModuleAccess.StartRun()
        {
            this.StartRun();
        }

        ISignalBuffer IGenericModuleAccess.SignalBuffer
        {
            get { return m_Signalbuffer; }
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
            AbortRun(isMasterModule);
        }

        void IGenericModuleAccess.InitializeDevice()
        {
            this.InitializeDevice();
        }

        void IGenericModuleAccess.DownloadMethod(IMethod downloadMethod)
        {
            DownloadMethod(downloadMethod as ILCMethod);
        }

        string IGenericModuleAccess.Execute(string command)
        {
            return Execute(command);
        }

        bool IGenericModuleAccess.IsSlaveModule
        {
            get { return IsSlaveModule(); }
        }

        #endregion

        #region request service handling

        private void requestService_AccessRightsChangedEvent(object sender, EventArgs e)
        {
            this.OnAccessRightsChanged();
        }

        /// <summary>
        /// Increments the notification counter, then applies the occupy class. Occupy-during-run
        /// releases the controller lock and occupy-always acquires it for the listed lock classes,
        /// both only while no acquisition job runs.
        /// </summary>
        private void OnAccessRightsChanged()
        {
            IncrementNotificationCounter();

            IAccessRightsService requestService =
                    (IAccessRightsService)m_serviceProvider.GetService(typeof(IAccessRightsService));
            if (requestService != null)
            {
                switch (requestService.GetOccupyClasses())
                {
                    case OccupyClassesEnum.OccupyMethodDuringRun:
                        {
                            if (!m_AcquisitionJobIsRunning)
                            {
                                OnReleaseControllerLock();
                            }
                            break;
                        }
                    case OccupyClassesEnum.OccupyMethodAlways:
                        {
                            if (!m_AcquisitionJobIsRunning)
                            {
                                OnAcquireControllerLock(ControllerLockClasses.Home | ControllerLockClasses.TimeTables | ControllerLockClasses.MethodHandling | ControllerLockClasses.CosyLists);
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        private void IncrementNotificationCounter()
        {
            DeviceStatus.NotifyOnAccessRightsChanged++;
        }

        /// <summary>
        /// Returns one of two fixed masks as an invariant decimal string, selected by
        /// m_AccessRights.
        /// </summary>
        protected string GetReleaseBitMask()
        {
            if (m_AccessRights == OccupyClassesEnum.OccupyMethodAlways)
            {
                int b_DeviceModes = 3985406;
                return (b_DeviceModes).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                int b_DeviceModes = 3985226;
                return (b_DeviceModes).ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// On Nucleus, this lists the COSY entries and looks for the number's invariant text among
        /// any record's values. On other platforms, a first-entry query with reply code 901 yields
        /// false and any other reply yields true.
        /// </summary>
        protected bool IsCosyListDefined(int number)
        {
            if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.NUCLEUS)
            {
                LCReplyData replydata = Send("LIST \"COSY:*\"");
                CheckForReplyError(replydata);
                LCListData listData = replydata.AdditionalLabDeviceData as LCListData;
                if (listData != null)
                {
                    foreach (LCListDataRecord record in listData.Data)
                    {
                        if (record.Values.Contains(number.ToString(CultureInfo.InvariantCulture)))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            else
            {
                LCReplyData replyData = Send(string.Format("COSY:FIRS? {0}", number));
                if (replyData.CodeNumber == 901)
                {
                    return false;
                }
                return true;
            }
        }

        #endregion

        #region Diagnostics

        /// <summary>
        /// Creates the diagnostic control once. A new diagnostic starts only when none is running:
        /// the container is set, the first step command is sent, and a refused reply becomes an
        /// info event. Otherwise an info event reports that another diagnostic is running.
        /// </summary>
        private void CreateDiagnosticControl(LCDiagnosticData container)
        {
            if (m_diagnosticControl == null)
            {
                m_diagnosticControl = new LCDiagnosticControl();
            }

            if (m_diagnosticControl.CurrentDiagnostic == null)
            {
                m_diagnosticControl.SetDiagnosticContainer(container);

                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "DiagnosticType: {0} ModuleType {1}:{2}", new object[] { container.GetType(), this.DeviceConfig.ModuleType, this.DeviceConfig.SerialNumber }), LoggingPriorities.DEBUG3);
                // start first com step
                LCReplyData reply = Send(m_diagnosticControl.CurrentDiagnostic.GetNextStepCommand());
                if (!reply.IsAcceptedCommand)
                {
                    FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info, reply.CodeDescription, reply.CodeDescriptionLocalized, false, false);
                }
            }
            else
            {
                string namePrefix = string.Format("{0}:{1} - Another diagnostic currently running",
                    this.m_ModuleIdent.ModuleType,
                    this.m_ModuleIdent.ModuleSerial);
                string namePrefixDeviceConfig = string.Format("{0}:{1} - Another diagnostic currently running",
                    this.DeviceConfig.ModuleType,
                    this.DeviceConfig.SerialNumber);
                string namePrefixLoc = string.Format(ModuleAccessResources.String_AnotherDiagnosticCurrentlyRunning,
                    this.m_ModuleIdent.ModuleType,
                    this.m_ModuleIdent.ModuleSerial);

                CustomLogger.AddDebugLog(
                  string.Format(CultureInfo.InvariantCulture,
                    namePrefixDeviceConfig),
                  LoggingPriorities.DEBUG3);
                FireLogModuleEvent(
                  LogModuleEventEventArgs.ModuleEventTypeEnum.Info, namePrefix, namePrefixLoc, false, false);
            }
        }

        /// <summary>
        /// Raises one info event per result, pausing 2 milliseconds after each.
        /// </summary>
        protected void FireDiagnosticResults(IEnumerable<LCDiagnosticResult> results)
        {
            foreach (LCDiagnosticResult result in results)
            {
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
                              string.Format(CultureInfo.CurrentCulture, result.Description),
                              string.Format(CultureInfo.CurrentCulture, result.LocalizedDescription),
                              false, false);

                System.Threading.Thread.Sleep(2);
            }
        }

        /// <summary>
        /// Evaluates the collected data, reports the results, then ends the diagnostic.
        /// </summary>
        protected void DoEvaluateDiagnosticData()
        {
            Diagnostic.CheckAndEvaluateDiagnosticData();

            FireDiagnosticResults(Diagnostic.CurrentDiagnostic.ResultData);

            Diagnostic.EndDiagnostic(false);
        }

        protected virtual void ProvideHolmiumTest(LCEventData e)
        {
            // do nothing, to be overridden
        }

        protected virtual void ProvideIntensityTest(LCEventData e)
        {
            // do nothing, to be overridden
        }

        protected virtual LCDiagnosticDataHolmiumTestContainer GetHolmiumTestContainer()
        {
            return null; // to be overridden depending on the module type
        }

        protected virtual LCDiagnosticDataIntensityTestContainer GetIntensityTestContainer()
        {
            return null; // to be overridden depending on the module type
        }

        protected IDiagnostic Diagnostic
        {
            get { return m_diagnosticControl; }
        }

        #endregion

        #region Set / Clear Error Method

        /// <summary>
        /// Records whether error methods are supported. When they are, and the module's error
        /// method setting disagrees with the presence of the error method file, both are cleared
        /// and the setting is read again.
        /// </summary>
        private void CreateConsolidatedInitialErrorMethodState()
        {
            this.DeviceStatus.ErrorMethodSupported = this.GetErrorMethodSupported();
            if (this.DeviceStatus.ErrorMethodSupported)
            {
                this.DeviceStatus.ErrorMethodDefined = CheckErrorMethodSetOnModule();
                bool FileExists = this.CheckErroMethodFileExistsOnModule();
                if (FileExists != this.DeviceStatus.ErrorMethodDefined)
                {
                    CustomLogger.AddErrorLog(
                        string.Format(CultureInfo.InvariantCulture, "Error method state is invalid FILE: {0} EMET {1}. Error method needs to be cleared", FileExists, this.DeviceStatus.ErrorMethodDefined),
                        null, LoggingPriorities.ERROR5);
                    this.ClearErrorMethod();
                    this.DeviceStatus.ErrorMethodDefined = CheckErrorMethodSetOnModule();
                }
            }
        }

        protected virtual bool GetErrorMethodSupported()
        {
            return false;
        }

        /// <summary>
        /// Takes the span from the first to the last quote in the reply, then its tokens of letters
        /// or empty quotes. For example "ERROR","RUN" gives ERROR and RUN, which yields true. Fewer
        /// than two tokens, an empty-quote token or a token from the second onward other than LOAD,
        /// RUN, OFF or ON yields false.
        /// </summary>
        private bool CheckErrorMethodSetOnModule()
        {

            LCReplyData data = this.Send("FILE:EMET?");
            Regex regexParam = new Regex("\".+\"");
            string replyparam = regexParam.Match(data.UnParsed).Value;
            Regex regexAll = new Regex("[A-z]+|\"\"");
            MatchCollection collection = regexAll.Matches(replyparam);
            if (collection.Count < 2)
            {
                CustomLogger.AddDebugLog(string.Format("FILE:EMET? has wong count of parameters {0}", data.Reply), null, LoggingPriorities.ERROR5);
                return false;
            }

            if (string.IsNullOrEmpty(collection[0].Value))
                return false;

            if (string.IsNullOrEmpty(collection[1].Value))
                return false;
            
            for (int i = 1; i < collection.Count; i++)
            {
                switch (collection[i].Value)
                {
                    case "LOAD":
                        break;
                    case "RUN":
                        break;
                    case "OFF":
                        break;
                    case "ON":
                        break;
                    case "\"\"":
                        return false;
                    default:
                        CustomLogger.AddErrorLog(string.Format("Error method parameter {0} is unknown", collection[i]), null, LoggingPriorities.ERROR5);
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True when the command is accepted and the first value of any METH list record contains
        /// "ERROR".
        /// </summary>
        private bool CheckErroMethodFileExistsOnModule()
        {
            LCReplyData data = this.Send("LIST \"METH\"");

            if(data.IsAcceptedCommand && data.AdditionalLabDeviceData is LCListData)
            {
                LCListData listData = (LCListData)data.AdditionalLabDeviceData;

                foreach (LCListDataRecord record in listData.Data )
                {
                    if (record.GetValueStringParam(0, 0).Contains("ERROR"))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Clears the error method setting and, when the file exists, deletes it in the same
        /// concatenated command. The reply is not checked.
        /// </summary>
        private void ClearErrorMethod()
        {
            string command = "FILE:EMET \"\",\"\";";
            if (CheckErroMethodFileExistsOnModule())
            {
                command += "FILE:DEL \"ERROR\"";
            }
            Send(command);
        }

        #endregion

        /// <summary>
        /// Maps four internal connection states onto three public ones, reporting going-online as
        /// Offline. Changing the internal state queues a connection change and re-reads the run,
        /// error and ready states.
        /// </summary>
        private class InternalState
        {
            ModuleAccessBase.InternalDeviceConnectionStatesEnum m_internalConnectionState =
                ModuleAccessBase.InternalDeviceConnectionStatesEnum.eUnknown;

            public ModuleAccessBase.InternalDeviceConnectionStatesEnum InternalConnectionState
            {
                get { return m_internalConnectionState; }
                set
                {
                    if (value != m_internalConnectionState)
                    {
                        DeviceConnectionStates oldConnectionState = this.ConnectionState;
                        m_internalConnectionState = value;

                        // The old public state is read before assignment, and the event is queued
                        // even when both map to the same public value, as with eOffline to
                        // eGoingOnline.
                        this.m_moduleAccess.OnConnectionStateChanged(oldConnectionState, this.ConnectionState);
                        UpdateRunErrorAndReadyState();
                    }
                }
            }

            public DeviceConnectionStates ConnectionState
            {
                get
                {
                    switch (m_internalConnectionState)
                    {
                        case InternalDeviceConnectionStatesEnum.eUnknown:
                            return DeviceConnectionStates.Unknown;
                        case InternalDeviceConnectionStatesEnum.eOffline:
                        case InternalDeviceConnectionStatesEnum.eGoingOnline:
                            return DeviceConnectionStates.Offline;
                        case InternalDeviceConnectionStatesEnum.eOnline:
                            return DeviceConnectionStates.Online;
                        default:
                            throw new System.ArgumentOutOfRangeException("Invalid enum type in m_internalConnectionState");
                    }
                }
            }

            DeviceErrorStates m_errorState = DeviceErrorStates.Unknown;

            public DeviceErrorStates ErrorState
            {
                get
                {
                    return m_errorState;
                }
            }

            DeviceReadyStates m_readyState = DeviceReadyStates.Unknown;

            public DeviceReadyStates ReadyState
            {
                get
                {
                    return m_readyState;
                }
            }

            DeviceRunStates m_runState = DeviceRunStates.Unknown;

            public DeviceRunStates RunState
            {
                get
                {
                    return m_runState;
                }
            }

            /// <summary>
            /// Written by ModuleAccessBase during reconciliation and UpdateConfig; it starts false
            /// until the first successful reconciliation.
            /// </summary>
            bool m_isSoftwareAndDeviceConfigConsistent = false;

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

            readonly ModuleAccessBase m_moduleAccess;

            public InternalState(ModuleAccessBase moduleAccess)
            {
                m_moduleAccess = moduleAccess;
            }

            /// <summary>
            /// Reads the states from the derived class only while online and sets them to Unknown
            /// otherwise. Each changed state queues its own event, in the order run, error, ready.
            /// </summary>
            public void UpdateRunErrorAndReadyState()
            {
                DeviceRunStates oldRunState = m_runState;
                DeviceErrorStates oldErrorState = m_errorState;
                DeviceReadyStates oldReadyState = m_readyState;

                if (this.ConnectionState == DeviceConnectionStates.Online)
                {
                    m_runState = this.m_moduleAccess.GetRunState();
                    m_errorState = this.m_moduleAccess.GetErrorState();
                    m_readyState = this.m_moduleAccess.GetReadyState();
                }
                else
                {
                    m_runState = DeviceRunStates.Unknown;
                    m_errorState = DeviceErrorStates.Unknown;
                    m_readyState = DeviceReadyStates.Unknown;
                }

                if (oldRunState != m_runState)
                {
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
        }

        /// <summary>
        /// eGoingOnline covers the span in which CheckConfigAndTryGoOnline enters the online state.
        /// It counts as Offline publicly, yet method changes are already copied to the software
        /// side.
        /// </summary>
        protected enum InternalDeviceConnectionStatesEnum
        {
            eUnknown,
            eOffline,
            eGoingOnline,
            eOnline,
            ConnectedOnline = eOnline // the name the pump module access uses
        }


        /// <summary>
        /// Selects which upload and download steps CheckConfigAndTryGoOnline performs and which
        /// download config builder it uses.
        /// </summary>
        protected enum TryGoOnlineContext
        {
            InitializeDevice,
            DownloadConfig,
            DeviceConfigChangeDetected
        }

        /// <summary>
        /// Signature used by TerminateDeviceAsync to run TerminateDevice through BeginInvoke.
        /// </summary>
        private delegate void TerminateDeviceDelegate(string[] reasons);

        #region IModuleIdent Members

        /// <summary>
        /// Exposes the identity currently in use, which InitializeDevice may replace and Dispose
        /// sets to null.
        /// </summary>
        LC1100Module IModuleIdent.ModuleIdent
        {
            get
            {
                return m_ModuleIdent;
            }
        }

        #endregion
    }
}
