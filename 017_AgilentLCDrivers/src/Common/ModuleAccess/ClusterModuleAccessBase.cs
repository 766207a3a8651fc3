/*
 * Coordinates a cluster of LC sub-modules behind one module access. It passes commands, run
 * control and sequence phases on to the sub-modules, and it combines their connection, run, ready,
 * error, status and method data into one consolidated view. It keeps separate device-side and
 * software-side copies of the config, method, status and diag business objects, and
 * CheckConfigAndTryGoOnline compares the two configs to decide whether the cluster goes online or
 * stays offline. The nested InternalState turns sub-module state events into cluster state, and
 * change notifications are queued on an ordered async helper instead of being raised inline. Init
 * must follow construction so that sub-module events are wired, and InitializeDevice must run
 * before uploads take effect, because it creates the uploader helpers that those paths rely on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Agilent.LabDeviceToolkit.IO;
using System.Diagnostics;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LabDeviceToolkit.Common;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using System.Globalization;
using Agilent.LCDrivers.LCBaseBO;
using System.Threading;
using System.Collections;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public abstract partial class ClusterModuleAccessBase : IGenericModuleAccess, IModuleStateEvents, IDisposable
    {
        /// <summary>
        /// Time in milliseconds, so 60 seconds, that the cluster waits for an UpdateConfig call
        /// after a mandatory config update has been signalled. StartWaitingOnUpdateConfig uses it
        /// both as the timer's due time and as its period, so the callback repeats every 60 seconds
        /// until the timer is set back to infinite.
        /// </summary>
        private const int WAIT_FOR_UPDATECONFIG_TIMEOUT = 60000;
        
        /// <summary>
        /// Finer connection states than the public DeviceConnectionStates.
        /// InternalState.ConnectionState maps them onto the public enum: eGoingOnline still reports
        /// Offline, and eOnlineUpdateConfigExpected still reports Online.
        /// </summary>
        protected enum InternalDeviceConnectionStatesEnum
        {
            eUnknown = 0,
            eOffline = 1,
            eGoingOnline = 2,
            eOnline = 3,
            /// <summary>
            /// Online, but a software-side UpdateConfig call is expected. While this state holds,
            /// the timer callback set up in the constructor terminates the device.
            /// </summary>
            eOnlineUpdateConfigExpected = 4
        }

        /// <summary>
        /// The numeric order of the values carries meaning. ConfigComparisonContext keeps the
        /// largest value registered, so GoOffline (3) outranks the two Resolve values, and those
        /// outrank GoOnline (0).
        /// </summary>
        protected enum CompareConfigResultEnum
        {
            GoOnline = 0,
            ResolveWithOptionalUpdateConfig = 1,
            ResolveWithMandatoryUpdateConfig = 2,
            /// <summary>
            /// The aliases below share these values, so a derived class using either naming scheme
            /// feeds into the same max-of-results logic.
            /// </summary>
            GoOffline = 3,
            // Names the pump valve cluster module access uses: corrections that keep the cluster online,
            // differences taken over without and with a new initialization of the modules.
            cmrcoOnlineModeAlwaysRequired = GoOnline, cmrcoNoTerminateInit = ResolveWithOptionalUpdateConfig, cmrcoNeed2TerminateInit = ResolveWithMandatoryUpdateConfig,
            // The names the column compartment cluster's module access uses.
            Identical = GoOnline, JustAdapted = ResolveWithOptionalUpdateConfig, CatastrophicConfigMismatch = GoOffline
        }

        /// <summary>
        /// Handed to OnCompareAndAdaptConfigurations so that a derived class can report one verdict
        /// per difference it finds or adapts. Only the most severe verdict survives.
        /// </summary>
        protected interface IConfigComparisonContext
        {
            void RegisterSingleResult(CompareConfigResultEnum result);
        }

        /// <summary>
        /// Tells CheckConfigAndTryGoOnline which steps to run. InitializeDevice uploads, downloads
        /// an initial config and uploads again. DownloadConfig downloads and uploads.
        /// DeviceConfigChangeDetected only uploads and compares.
        /// </summary>
        protected enum TryGoOnlineContext
        {
            InitializeDevice = 0,
            DownloadConfig = 1,
            DeviceConfigChangeDetected = 2
        }

        /// <summary>
        /// Accumulates comparison verdicts. It starts at GoOnline, so a comparison that registers
        /// nothing means the configs are taken as identical.
        /// </summary>
        private class ConfigComparisonContext : IConfigComparisonContext
        {
            private CompareConfigResultEnum m_result = CompareConfigResultEnum.GoOnline;

            void IConfigComparisonContext.RegisterSingleResult(CompareConfigResultEnum result)
            {
                // Keeps the maximum value. For example, registering
                // ResolveWithOptionalUpdateConfig (1) and then GoOnline (0) leaves 1, and a later
                // GoOffline (3) raises it to 3, where it stays.
                if (result > m_result)
                {
                    m_result = result;
                }
            }

            public CompareConfigResultEnum Result
            {
                get { return m_result; }
            }
        }

        // Encapsulation for internal state machine to main states that are the externally visible connection state,
        // error state, ready state and run state
        private class InternalState
        {
            /// <summary>
            /// Every field starts as Unknown, so the public states read Unknown until the first
            /// connection change or state update.
            /// </summary>
            private InternalDeviceConnectionStatesEnum m_internalConnectionState = ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eUnknown;
            private DeviceErrorStates m_errorState = DeviceErrorStates.Unknown;
            private DeviceReadyStates m_readyState = DeviceReadyStates.Unknown;
            private DeviceRunStates m_runState = DeviceRunStates.Unknown;
            /// <summary>
            /// Read by GetDeviceStatus to decide whether the consolidated device status may be
            /// copied to the software status. CheckConfigAndTryGoOnline sets it true only for
            /// non-offline comparison results.
            /// </summary>
            private bool m_isSoftwareAndDeviceConfigConsistent = false;
            private readonly ClusterModuleAccessBase m_moduleAccess;

            public InternalState(ClusterModuleAccessBase moduleAccess)
            {
                m_moduleAccess = moduleAccess;
            }

            /// <summary>
            /// Every assignment of a different value raises a connection change and then recomputes
            /// run, error and ready state, because those depend on whether the cluster counts as
            /// Online.
            /// </summary>
            public InternalDeviceConnectionStatesEnum InternalConnectionState
            {
                get { return m_internalConnectionState; }
                set
                {
                    if (value != m_internalConnectionState)
                    {
                        // The external state is captured before the field changes, so the event
                        // carries the old and the new mapped values.
                        DeviceConnectionStates oldValue = ConnectionState;
                        m_internalConnectionState = value;
                        // Called for every internal change, including changes that map to the same
                        // public value. For example, eOffline to eGoingOnline reports Offline as
                        // both old and new state.
                        m_moduleAccess.OnConnectionStateChanged(oldValue, ConnectionState);
                        UpdateRunErrorAndReadyState();
                    }
                }
            }

            /// <summary>
            /// Projects the five internal states onto three public states. Going online counts as
            /// Offline until CheckConfigAndTryGoOnline has set eOnline.
            /// </summary>
            public DeviceConnectionStates ConnectionState
            {
                get
                {
                    switch (m_internalConnectionState)
                    {
                        case ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eUnknown:
                            return DeviceConnectionStates.Unknown;
                        case ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eOffline:
                        case ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eGoingOnline:
                            return DeviceConnectionStates.Offline;
                        case ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eOnline:
                        case ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eOnlineUpdateConfigExpected:
                            return DeviceConnectionStates.Online;
                        default:
                            throw new ArgumentOutOfRangeException("Invalid enum type in m_internalConnectionState");
                    }
                }
            }

            public DeviceErrorStates ErrorState
            {
                get { return m_errorState; }
            }

            public DeviceReadyStates ReadyState
            {
                get { return m_readyState; }
            }

            public DeviceRunStates RunState
            {
                get { return m_runState; }
            }

            public bool IsSoftwareAndDeviceConfigConsistent
            {
                get { return m_isSoftwareAndDeviceConfigConsistent; }
                set { m_isSoftwareAndDeviceConfigConsistent = value; }
            }

            /// <summary>
            /// Recomputes the cluster's run, error and ready states from the sub-modules and raises
            /// a change notification for each state that differs from its previous value.
            /// Sub-module state events and every connection change call it.
            /// </summary>
            internal void UpdateRunErrorAndReadyState()
            {
                DeviceRunStates oldRunState = m_runState;
                DeviceErrorStates oldErrorState = m_errorState;
                DeviceReadyStates oldReadyState = m_readyState;

                // Sub-module states are consulted only while the cluster is Online. Otherwise all
                // three states fall back to Unknown, so an offline cluster never reports Ready or
                // NoError.
                if (ConnectionState == DeviceConnectionStates.Online)
                {
                    m_runState = m_moduleAccess.OnGetRunState();
                    m_errorState = m_moduleAccess.OnGetErrorState();
                    m_readyState = m_moduleAccess.OnGetReadyState();
                }
                else
                {
                    m_runState = DeviceRunStates.Unknown;
                    m_errorState = DeviceErrorStates.Unknown;
                    m_readyState = DeviceReadyStates.Unknown;
                }

                // Fire events...
                if (oldRunState != m_runState)
                {
                    // A change into Running or out of Running also triggers a diag re-check,
                    // because OnPotentialDeviceDiagChanged copies diag data only when the device
                    // diag has flagged a change. Only one of the two branches can apply to any
                    // single transition.
                    if (m_runState == DeviceRunStates.Running)
                    {
                        m_moduleAccess.OnEnterRunState();
                        m_moduleAccess.OnPotentialDeviceDiagChanged();
                    }
                    if (oldRunState == DeviceRunStates.Running)
                    {
                        m_moduleAccess.OnExitRunState();
                        m_moduleAccess.OnPotentialDeviceDiagChanged();
                    }
                    // The generic run-state event follows the enter and exit hooks, so those hooks
                    // have already run when subscribers see the new state.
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
            /// Called when a sub-module reports a connection change. It derives the cluster-wide
            /// connection state from the sub-modules and maps it back to an internal state, then
            /// always recomputes run, error and ready state.
            /// </summary>
            internal void UpdateConnectionState()
            {
                DeviceConnectionStates cs = m_moduleAccess.OnGetConnectionState();
                // Nothing changes when the aggregated sub-module state already equals the
                // cluster's public state. This keeps eOnline and eOnlineUpdateConfigExpected from
                // being overwritten while the sub-modules stay online.
                if (cs != ConnectionState)
                {
                    switch (cs)
                    {
                        case DeviceConnectionStates.Unknown:
                            InternalConnectionState = ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eUnknown;
                            break;
                        // Sub-modules reporting Online move the cluster only to eGoingOnline. The
                        // full eOnline state is set by CheckConfigAndTryGoOnline once the configs
                        // have been compared.
                        case DeviceConnectionStates.Online:
                            if (InternalConnectionState == ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eOnline)
                            {
                                InternalConnectionState = ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eOnline;
                            }
                            else
                            {
                                InternalConnectionState = ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eGoingOnline;
                            }
                            break;
                        case DeviceConnectionStates.Offline:
                            InternalConnectionState = ClusterModuleAccessBase.InternalDeviceConnectionStatesEnum.eOffline;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                // Runs even when the connection state did not change, because a sub-module
                // connection event can come with new run, error or ready values.
                UpdateRunErrorAndReadyState();
            }
        }

        #region constructor, destructor

        /// <summary>
        /// Builds the device-side and software-side business objects from the service behind the
        /// given configuration and prepares the disabled update-config timer. Sub-modules are not
        /// known yet; the derived constructor supplies them through Init.
        /// </summary>
        protected ClusterModuleAccessBase(IConfiguration config)
        {
            StaticAppLogger.Init();

            // Every queued notification is later run by ExecuteFunctionAsync on this helper, in
            // the order it was enqueued.
            m_asyncExecutionHelperWithGuaranteedOrder = new AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject>(ExecuteFunctionAsync, 
                "ClusterModuleAccessAsyncHelper");

            // Create the config bo's.
            IConfigBOService configBOService = (IConfigBOService)config.Service;
            // The software config holds what the client requested and the device config holds what
            // was uploaded from hardware. Both start as copies of the constructor's config.
            m_softwareConfigBO = (IGenericLCConfigBO)configBOService.Create(config.ServiceProvider, config.ModuleType);
            m_softwareConfigBO.Config.CopyFrom(config);

            // A separate business object, so that uploads can change the device view without
            // touching the software view until the comparison allows it.
            m_deviceConfigBO = (IGenericLCConfigBO)configBOService.Create(config.ServiceProvider, config.ModuleType);
            m_deviceConfigBO.Config.CopyFrom(config);

            // Create the method bo's.
            IMethodBOService methodBOService = (IMethodBOService) config.Service;
            // The device method follows the device config, while the software and master methods
            // follow the software config.
            m_deviceMethodBO = (IGenericLCMethodBO)methodBOService.Create(m_deviceConfigBO.Config);
            m_softwareMethodBO = (IGenericLCMethodBO)methodBOService.Create(m_softwareConfigBO.Config);
            // The master method receives the method given to DownloadMethod during a run, which
            // CopyDeviceMethodToSoftwareMethodAndFireEvents later compares against the software
            // method.
            m_masterMethodBO = (IGenericLCMethodBO)methodBOService.Create(m_softwareConfigBO.Config);

            // Create status bo's
            IStatusBOService statusBOService = (IStatusBOService) config.Service;
            // Device status holds the consolidated sub-module status. Software status is what
            // GetDeviceStatus returns to callers.
            m_deviceStatusBO = (IGenericLCStatusBO)statusBOService.Create(m_deviceConfigBO);
            m_softwareStatusBO = (IGenericLCStatusBO)statusBOService.Create(m_softwareConfigBO);

            // Create device settings bo's
            IDeviceSettingsBOService deviceSettingsBOService = (IDeviceSettingsBOService)config.Service;
            m_deviceSettingsBO = deviceSettingsBOService.Create(m_deviceConfigBO);

            // Create diag bo's
            IDiagBOService diagBOService = (IDiagBOService)config.Service;
            m_deviceDiagBO = (IGenericLCDiagBO)diagBOService.Create(m_deviceConfigBO);
            m_softwareDiagBO = (IGenericLCDiagBO)diagBOService.Create(m_softwareConfigBO);
            // Device diag changes only set a flag here. The copy to the software diag happens
            // later in OnPotentialDeviceDiagChanged.
            m_deviceDiagBO.Diag.ObjectChanged += new EventHandler(Diag_ObjectChanged);
            
            // Created after all business objects, because InternalState callbacks read the configs
            // and raise events on this instance.
            m_internalState = new InternalState(this);

            // Fires on the timer thread. It terminates the device only if the cluster is still
            // waiting for UpdateConfig when the timeout elapses.
            TimerCallback timerCallback = (e) =>
                {
                    if (m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnlineUpdateConfigExpected)
                    {
                        ((IGenericModuleAccess)this).TerminateDevice(new String[] { ModuleAccessResources.String_MissedExpectedUpdateConfigCall});
                    }                
                };
            // Created with an infinite due time, so the timer stays disabled until
            // StartWaitingOnUpdateConfig arms it.
            m_timer = new Timer(timerCallback, null, Timeout.Infinite, WAIT_FOR_UPDATECONFIG_TIMEOUT);
        }

        /// <summary>
        /// Standard Init function that has to be called in the derived classes at the end of the constructor
        /// </summary>
        /// <param name="subConfigs">Array of sub-module config in the order they appear in the cluster</param>
        /// <param name="subModules">Array of sub-modules in the cluster</param>
        /// <param name="signalBuffer">Signal buffer object for this device</param>
        protected void Init(ILCConfiguration[] subConfigs, IGenericModuleAccess[] subModules, ISignalBuffer signalBuffer)
        {
            // The config and module arrays are stored as given. Their order defines the sub-module
            // order that GetSubModuleMethods and PrivateDownloadMethod rely on.
            m_subConfigs = subConfigs;
            m_subModules = subModules;
            m_signalBuffer = signalBuffer;
            // Only the log and state events are wired here. MethodChanged and ConfigChanged are
            // subscribed in InitializeDevice and removed again in OnTerminateDevice.
            ConnectSubModuleEvents();
        }

        /// <summary>
        /// The finalizer passes false, so only the disposing path below unhooks events and disposes
        /// sub-modules and the async helper.
        /// </summary>
        ~ClusterModuleAccessBase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Default dispose implementation. Disposes subModules and eventually events implemented from it's own
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Sub-module events are unhooked before the sub-modules are disposed, so no late
            // sub-module callback reaches this instance during teardown.
            if (disposing)
            {
                DisconnectSubModuleEvents();
                foreach (IGenericModuleAccess mod in SubModules)
                {

                    if (mod is IDisposable)
                    {
                        IDisposable dispModule = (IDisposable)mod;
                        dispModule.Dispose();
                    }
                }
                // The helper field is set to null after disposal, so a second Dispose call skips
                // it.
                if (m_asyncExecutionHelperWithGuaranteedOrder != null)
                {
                    m_asyncExecutionHelperWithGuaranteedOrder.Dispose();
                }
                m_asyncExecutionHelperWithGuaranteedOrder = null;
            }
        }

        /// <summary>
        /// The worker used by the ordered async helper. It calls the queued delegate with the
        /// object that was stored when the item was enqueued.
        /// </summary>
        private void ExecuteFunctionAsync(AsyncExecutionHelperObject executionHelperObject)
        {
            executionHelperObject.Function(executionHelperObject.Object);
        }

        /// <summary>
        /// Event handler used to copy exceptions to main thread
        /// </summary>
        protected AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject> AsyncExecutionHelperWithGuaranteedOrder
        {
            // All Fire and On*Changed paths in this class enqueue through this helper, so
            // subscribers see state, config, method and diag notifications in the order they were
            // queued.
            get { return m_asyncExecutionHelperWithGuaranteedOrder; }
        }

        #endregion

        #region events

        #region DiagChanged

        /// <summary>
        /// Backing delegate for DiagChanged. The custom accessors below update it without taking a
        /// lock.
        /// </summary>
        private EventHandler<DiagChangedEventArgs> m_diagChanged;

        /// <summary>
        /// Occurs when the diagnostics have changed
        /// </summary>
        public event EventHandler<DiagChangedEventArgs> DiagChanged
        {
            // A lock-free subscribe. The new combined delegate is swapped in only if the field
            // still holds the value read before, and otherwise the loop retries with the value
            // another thread stored in the meantime.
            add
            {
                EventHandler<DiagChangedEventArgs> original;
                EventHandler<DiagChangedEventArgs> current = m_diagChanged;
                do
                {
                    original = current;
                    EventHandler<DiagChangedEventArgs> update = (EventHandler<DiagChangedEventArgs>)Delegate.Combine(original, value);
                    // CompareExchange returns the value found in the field. The loop ends when
                    // that equals the snapshot, which means this thread's update was stored.
                    current = Interlocked.CompareExchange(ref m_diagChanged, update, original);
                }
                while (current != original);
            }
            // Same retry loop as add, with Delegate.Remove. Removing a handler that was never
            // added leaves the delegate unchanged.
            remove
            {
                EventHandler<DiagChangedEventArgs> original;
                EventHandler<DiagChangedEventArgs> current = m_diagChanged;
                do
                {
                    original = current;
                    EventHandler<DiagChangedEventArgs> update = (EventHandler<DiagChangedEventArgs>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref m_diagChanged, update, original);
                }
                while (current != original);
            }
        }

        #endregion

        #region LogModuleEvent

        /// <summary>
        /// Backing delegate for LogModuleEvent. Messages raised by this cluster and those forwarded
        /// from sub-modules both go through it.
        /// </summary>
        private EventHandler<LogModuleEventEventArgs> m_logModuleEvent;

        /// <summary>
        /// Occurs when a module event is to be logged
        /// </summary>
        public event EventHandler<LogModuleEventEventArgs> LogModuleEvent
        {
            // Same compare-and-swap subscription loop as DiagChanged.
            add
            {
                EventHandler<LogModuleEventEventArgs> original;
                EventHandler<LogModuleEventEventArgs> current = m_logModuleEvent;
                do
                {
                    original = current;
                    EventHandler<LogModuleEventEventArgs> update = (EventHandler<LogModuleEventEventArgs>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref m_logModuleEvent, update, original);
                }
                while (current != original);
            }
            remove
            {
                EventHandler<LogModuleEventEventArgs> original;
                EventHandler<LogModuleEventEventArgs> current = m_logModuleEvent;
                do
                {
                    original = current;
                    EventHandler<LogModuleEventEventArgs> update = (EventHandler<LogModuleEventEventArgs>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref m_logModuleEvent, update, original);
                }
                while (current != original);
            }
        }

        #region ModuleEvent

        /// <summary>
        /// Occurs when the module fires an event.
        /// </summary>
        public event EventHandler<ComponentDataEventArgs> ModuleEvent
        {
            // Both accessors are empty, so handlers are not stored and this event never reaches
            // them.
            add
            {
            }
            remove
            {
            }
        }

        #endregion

        /// <summary>
        /// Raises LogModuleEvent synchronously on the caller's thread, unlike the state and change
        /// events, which go through the ordered async helper.
        /// </summary>
        protected void FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum eventType, string strEventText,
            String strEventLocalizedText, bool abortRun, bool abortSequence)
        {
            if (m_logModuleEvent != null)
            {
                m_logModuleEvent(this, new LogModuleEventEventArgs(eventType, strEventText, strEventLocalizedText,
                    abortRun, abortSequence));
            }
        }

        #endregion

        #region StateInfoChanged

        /// <summary>
        /// Backing delegate for StateInfoChangedEvent, which carries the combined not-ready, error
        /// and offline description lists.
        /// </summary>
        private EventHandler<StateInfoEventArgs> m_stateInfoChanged;

        /// <summary>
        /// Occurs when the device state changes
        /// </summary>
        public event EventHandler<StateInfoEventArgs> StateInfoChangedEvent
        {
            // Same compare-and-swap subscription loop as DiagChanged.
            add
            {
                EventHandler<StateInfoEventArgs> original;
                EventHandler<StateInfoEventArgs> current = m_stateInfoChanged;
                do
                {
                    original = current;
                    EventHandler<StateInfoEventArgs> update = (EventHandler<StateInfoEventArgs>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref m_stateInfoChanged, update, original);
                }
                while (current != original);
            }
            remove
            {
                EventHandler<StateInfoEventArgs> original;
                EventHandler<StateInfoEventArgs> current = m_stateInfoChanged;
                do
                {
                    original = current;
                    EventHandler<StateInfoEventArgs> update = (EventHandler<StateInfoEventArgs>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref m_stateInfoChanged, update, original);
                }
                while (current != original);
            }
        }
        #endregion

        #endregion

        #region private fields
        // Signal buffer object for this device
        private ISignalBuffer m_signalBuffer;
        // Sub-modules of the cluster
        private IGenericModuleAccess[] m_subModules;
        // Sub-module configurations of the cluster
        private ILCConfiguration[] m_subConfigs;
        
        /// <summary>
        /// Holds the configuration as uploaded from the sub-modules. PrivateUploadConfig replaces
        /// its contents after each upload.
        /// </summary>
        private readonly IGenericLCConfigBO m_deviceConfigBO;
        /// <summary>
        /// Holds the configuration that the software side requested. UpdateConfig overwrites it and
        /// CheckConfigAndTryGoOnline compares it with the device config.
        /// </summary>
        private readonly IGenericLCConfigBO m_softwareConfigBO;
        /// <summary>
        /// Created in InitializeDevice around DeviceConfigurationChangeDetected and disposed in
        /// TerminateDevice.
        /// </summary>
        private AsyncExecutionHelper m_configChangeDetectedAsyncHelper;

        // Lock objects
        private readonly object m_deviceConfigSync = new object();

        /// <summary>
        /// Device-side method, rebuilt from the sub-module methods by PrivateUploadMethod and
        /// written by UpdateDeviceMethod.
        /// </summary>
        private readonly IGenericLCMethodBO m_deviceMethodBO;
        /// <summary>
        /// Software-side method, which CopyDeviceMethodToSoftwareMethodAndFireEvents fills from the
        /// device method.
        /// </summary>
        private readonly IGenericLCMethodBO m_softwareMethodBO;
        /// <summary>
        /// Receives the method downloaded while m_masterMethodDownloadPending is set, so a later
        /// upload can be compared against it.
        /// </summary>
        private readonly IGenericLCMethodBO m_masterMethodBO;
        /// <summary>
        /// Created lazily by SendDirectControlCommand or ProcessRequest, whichever needs it first,
        /// and reused afterwards.
        /// </summary>
        private IGenericLCMethodBO m_setpointMethodBO = null;
        /// <summary>
        /// Keeps the timetable entries of the last downloaded method as a reference, so that
        /// RestoreIDs can be applied to entries coming back from an upload.
        /// </summary>
        private readonly ObjectIDRestauration m_timeTableObjectIDRestauration = new ObjectIDRestauration();

        /// <summary>
        /// Both uploaders are null until InitializeDevice creates them and again after
        /// TerminateDevice. The Upload, Lock and Unlock helpers check for null, so before
        /// initialization those calls do nothing.
        /// </summary>
        private AsyncExecutionHelper m_methodUploader;
        private AsyncExecutionHelper m_configUploader;
        private readonly IGenericDeviceSettingsBO m_deviceSettingsBO;

        /// <summary>
        /// Set by InitializeDeviceForRun and cleared by the first DownloadMethod afterwards, which
        /// also copies that method into the master method.
        /// </summary>
        private bool m_masterMethodDownloadPending = false;
        private readonly IGenericLCStatusBO m_deviceStatusBO;
        private readonly IGenericLCStatusBO m_softwareStatusBO;

        /// <summary>
        /// Device event ids registered through Execute. Execute rejects a duplicate subscription
        /// and rejects unsubscribing an unknown id.
        /// </summary>
        private readonly List<int> m_subscribedDeviceEvents = new List<int>();

        private readonly IGenericLCDiagBO m_deviceDiagBO;
        private readonly IGenericLCDiagBO m_softwareDiagBO;

        // Logic for online/offline busy/ready states
        private readonly InternalState m_internalState;

        // Timer that terminates the device if an expected UpdateConfig call does not arrive
        private readonly Timer m_timer;

        // Logic for suspending change notifications
        private bool m_suspended = false;
        /// <summary>
        /// Each flag records a change raised while suspended. OnResume replays the flagged
        /// notifications once and clears the flags.
        /// </summary>
        private bool m_diagChangedDuringSuspend = false;
        private bool m_methodChangedDuringSuspend = false;
        private bool m_configChangedDuringSuspend = false;

        // Logic for the message the cluster should notice when if one of the submodules isn't online
        private readonly List<string> m_offlineDescriptions = new List<string>();
        /// <summary>
        /// Set when the offline description list is cleared or replaced, and reset only when
        /// FireStateInfoChangedIfNecessary actually enqueues an event.
        /// </summary>
        private bool m_offlineDescriptionsChanged = false;
        
        /// <summary>
        /// Set by InitializeDeviceForRun. IsDeviceReadyForInjection requires it.
        /// </summary>
        private bool m_bInitializedForRun = false;
        private bool m_bPreview = false;
        private bool m_bShutdownRun = false;
        /// <summary>
        /// m_sequenceIsRunning covers the pre-sequence to post-sequence span, and
        /// m_acquisitionJobIsRunning makes sure OnAcquisitionJobStart and OnAcquisitionJobEnd are
        /// each called once per job.
        /// </summary>
        private bool m_sequenceIsRunning = false;
        private bool m_acquisitionJobIsRunning = false;

        // Used object to handle the execution of the  DiagChanged event
        private AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject> m_asyncExecutionHelperWithGuaranteedOrder;

        #endregion

        #region abstract members

        /// <summary>
        /// Must fill the given cluster method from the sub-module methods, which
        /// PrivateUploadMethod passes in SubModules order. The timetable of the given method has
        /// already been emptied.
        /// </summary>
        protected abstract void OnUploadMethod(LCMethodBaseType method, IEnumerable<ILCMethod> subDeviceMethods);

        /// <summary>
        /// Must return exactly one method per sub-module, in SubModules order.
        /// PrivateDownloadMethod throws when the counts differ.
        /// </summary>
        protected abstract List<ILCMethod> GetSubModuleMethods(ILCMethod method);

        /// <summary>
        /// Must return one config per sub-module. UpdateConfig pairs them with the sub-modules by
        /// module type and serial number, not by position.
        /// </summary>
        protected abstract List<ILCConfiguration> GetSubModuleConfigs(ILCConfiguration config);

        /// <summary>
        /// Both settings hooks are called by SendDirectControlCommand and ProcessRequest.
        /// ProcessRequest ignores the boolean that UploadDeviceSettings returns and copies whatever
        /// the out parameter holds.
        /// </summary>
        protected abstract void DownloadDeviceSettings(ILCDeviceSettings deviceSettings);

        protected abstract bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings);

        #endregion

        #region suspend/resume

        /// <summary>
        /// Suspend and Resume must alternate. A second Suspend without Resume, or a Resume without
        /// Suspend, throws InvalidOperationException.
        /// </summary>
        void IGenericModuleAccess.Suspend()
        {
            OnSuspend();
        }

        /// <summary>
        /// Suspends firing of change events until Resume is called.
        /// </summary>
        protected virtual void OnSuspend()
        {
            // The exception's text is built by replacing words in the literal, so the message
            // tells the caller to call Resume first.
            if (m_suspended)
            {
                throw new InvalidOperationException("Already suspended. Call Suspend first.".Replace("Suspend first", "Resume first"));
            }
            // While this flag is set, OnConfigChanged, OnMethodChanged and OnDiagChanged only
            // record that a change happened. State events are not held back.
            m_suspended = true;
        }

        void IGenericModuleAccess.Resume()
        {
            OnResume();
        }

        /// <summary>
        /// Resumes firing of change events and fires those that were held back while suspended.
        /// </summary>
        protected virtual void OnResume()
        {
            // Clears the flag before replaying, so the On*Changed calls below enqueue their events
            // instead of recording them again.
            if (!m_suspended)
            {
                throw new InvalidOperationException("Not suspended. Call Suspend first.");
            }
            m_suspended = false;
            // Replays in the fixed order config, method, diag. Each notification fires at most
            // once, however many changes happened while suspended.
            if (m_configChangedDuringSuspend)
            {
                OnConfigChanged();
            }
            m_configChangedDuringSuspend = false;
            if (m_methodChangedDuringSuspend)
            {
                OnMethodChanged();
            }
            m_methodChangedDuringSuspend = false;
            if (m_diagChangedDuringSuspend)
            {
                OnDiagChanged();
            }
            m_diagChangedDuringSuspend = false;
        }

        /// <summary>
        /// Exposed for derived classes. It reads the same flag that OnSuspend and OnResume toggle.
        /// </summary>
        protected bool IsSuspended
        {
            get { return m_suspended; }
        }

        #endregion

        #region State Events
        /// <summary>
        /// Requires every sub-module to implement IModuleStateEvents, because the cast throws
        /// InvalidCastException otherwise. Every sub-module state event funnels into the cluster's
        /// InternalState.
        /// </summary>
        private void ConnectSubModuleEvents()
        {
            foreach (IGenericModuleAccess mod in SubModules)
            {
                mod.LogModuleEvent += new EventHandler<LogModuleEventEventArgs>(mod_LogModuleEvent);

                // Create a save interface pointer to see the state events of the module
                IModuleStateEvents modStateEvents = (IModuleStateEvents)mod;
                // A sub-module connection change triggers a full connection re-evaluation. Run,
                // error and ready changes trigger only a state recompute.
                modStateEvents.ConnectionStateChangedEvent += new EventHandler<StateChangedEventArgs<DeviceConnectionStates>>(modStateEvents_ConnectionStateChangedEvent);
                modStateEvents.ErrorStateChangedEvent += new EventHandler<StateChangedEventArgs<DeviceErrorStates>>(modStateEvents_ErrorStateChangedEvent);
                modStateEvents.ReadyStateChangedEvent += new EventHandler<StateChangedEventArgs<DeviceReadyStates>>(modStateEvents_ReadyStateChangedEvent);
                modStateEvents.RunStateChangedEvent += new EventHandler<StateChangedEventArgs<DeviceRunStates>>(modStateEvents_RunStateChangedEvent);
                modStateEvents.StateInfoChangedEvent += new EventHandler<StateInfoEventArgs>(modStateEvents_StateInfoChangedEvent);
            }
        }

        /// <summary>
        /// Mirrors ConnectSubModuleEvents so that Dispose removes exactly the handlers that Init
        /// added.
        /// </summary>
        private void DisconnectSubModuleEvents()
        {
            foreach (IGenericModuleAccess mod in SubModules)
            {
                mod.LogModuleEvent -= mod_LogModuleEvent;

                // Create a save interface pointer to see the state events of the module
                IModuleStateEvents modStateEvents = (IModuleStateEvents)mod;
                modStateEvents.ConnectionStateChangedEvent -= modStateEvents_ConnectionStateChangedEvent;
                modStateEvents.ErrorStateChangedEvent -= modStateEvents_ErrorStateChangedEvent;
                modStateEvents.ReadyStateChangedEvent -= modStateEvents_ReadyStateChangedEvent;
                modStateEvents.RunStateChangedEvent -= modStateEvents_RunStateChangedEvent;
                modStateEvents.StateInfoChangedEvent -= modStateEvents_StateInfoChangedEvent;
            }
        }

        /// <summary>
        /// A method change in any sub-module schedules an asynchronous re-upload of the cluster
        /// method through m_methodUploader.
        /// </summary>
        private void mod_MethodChanged(object sender, MethodChangedEventArgs e)
        {
            MethodUploadRequired();
        }

        /// <summary>
        /// Forwards sub-module log events with the cluster as sender and with the original event
        /// arguments.
        /// </summary>
        private void mod_LogModuleEvent(object sender, LogModuleEventEventArgs e)
        {
            if (m_logModuleEvent != null)
            {
                m_logModuleEvent(this, e);
            }
        }

        /// <summary>
        /// The three handlers ignore the arguments and recompute all cluster states from the
        /// sub-modules.
        /// </summary>
        private void modStateEvents_RunStateChangedEvent(object sender, StateChangedEventArgs<DeviceRunStates> e)
        {
            m_internalState.UpdateRunErrorAndReadyState();
        }

        void modStateEvents_ReadyStateChangedEvent(object sender, StateChangedEventArgs<DeviceReadyStates> e)
        {
            m_internalState.UpdateRunErrorAndReadyState();
        }

        void modStateEvents_ErrorStateChangedEvent(object sender, StateChangedEventArgs<DeviceErrorStates> e)
        {
            m_internalState.UpdateRunErrorAndReadyState();
        }

        void modStateEvents_ConnectionStateChangedEvent(object sender, StateChangedEventArgs<DeviceConnectionStates> e)
        {
            // A connection change can also change whether run, error and ready are read from the
            // sub-modules, so this path re-evaluates both.
            m_internalState.UpdateConnectionState();
        }

        /// <summary>
        /// Runs on the ordered async helper. It checks the subscriber and the argument type again,
        /// because a handler may have been removed after the event was enqueued.
        /// </summary>
        private void PrivateFireStateInfoChanged(object stateInfoEventArgs)
        {
            if (m_stateInfoChanged != null && stateInfoEventArgs is StateInfoEventArgs)
            {
                m_stateInfoChanged(this, stateInfoEventArgs as StateInfoEventArgs);
            }
        }

        private void modStateEvents_StateInfoChangedEvent(object sender, StateInfoEventArgs e)
        {
            // Update the state the cluster should reports and fire and event if necessary. 
            if (m_stateInfoChanged != null)
            {
                // The three description lists are read from the sub-modules when the item is
                // enqueued, not when it is fired.
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
                    new StateInfoEventArgs(NotReadyDescriptionList, ErrorDescriptionsList, OfflineDescriptionList),
                    PrivateFireStateInfoChanged));
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// List of submodules
        /// </summary>
        protected ILCConfiguration[] SubConfigs
        {
            get { return m_subConfigs; }
        }

        /// <summary>
        /// List of submodules
        /// </summary>
        protected IGenericModuleAccess[] SubModules
        {
            get { return m_subModules; }
        }

        /// <summary>
        /// Get a list of module idents from the modules in the cluster.
        /// </summary>
        protected Agilent.LabDeviceToolkit.IO.LC1100Module[] SubModuleIdents
        {
            // Requires each sub-module to implement IModuleIdent, because the cast throws
            // InvalidCastException otherwise. Results follow SubModules order.
            get
            {
                List<LC1100Module> moduleIdents = new List<Agilent.LabDeviceToolkit.IO.LC1100Module>();
                foreach (IGenericModuleAccess module in SubModules)
                {
                    IModuleIdent moduleIdentInterface = (IModuleIdent)module;
                    moduleIdents.Add(moduleIdentInterface.ModuleIdent);
                }
                return moduleIdents.ToArray();
            }
        }

        // Design States

        /// <summary>
        /// Gets the connection state of the device
        /// </summary>
        public DeviceConnectionStates ConnectionState
        {
            get { return m_internalState.ConnectionState; }
        }

        /// <summary>
        /// Gets the error state of the device
        /// </summary>
        public DeviceErrorStates ErrorState
        {
            get { return m_internalState.ErrorState; }
        }

        /// <summary>
        /// Gets the not ready state of the device
        /// </summary>
        public DeviceReadyStates ReadyState
        {
            get { return m_internalState.ReadyState; }
        }

        /// <summary>
        /// gets the run state of the device
        /// </summary>
        public DeviceRunStates RunState
        {
            get { return m_internalState.RunState; }
        }

        /// <summary>
        /// The device config of the hardware.
        /// </summary>
        protected ILCConfiguration DeviceConfig
        {
            // Device and software configs are the two sides that CompareConfigurations checks
            // against each other.
            get { return m_deviceConfigBO.Config; }
        }

        /// <summary>
        /// The device config of the software.
        /// </summary>
        protected ILCConfiguration SoftwareConfig
        {
            get { return m_softwareConfigBO.Config; }
        }

        /// <summary>
        /// Gets the device status of the hardware.
        /// </summary>
        protected ILCStatus DeviceStatus
        {
            get { return m_deviceStatusBO.Status; }
        }

        /// <summary>
        /// Get the device method of the hardware
        /// </summary>
        protected ILCMethod DeviceMethod
        {
            get { return m_deviceMethodBO.Method; }
        }

        /// <summary>
        /// gets the device capabalities of the software method
        /// </summary>
        /// <returns></returns>
        protected ILCDeviceCapability CurrentDeviceCapability
        {
            get { return m_softwareConfigBO.Config.DeviceCapability; }
        }


        protected ILCDiag DeviceDiag
        {
            get { return m_deviceDiagBO.Diag; }
        }

        /// <summary>
        /// The method captured at the first DownloadMethod after InitializeDeviceForRun.
        /// </summary>
        protected ILCMethod MasterMethod
        {
            get { return m_masterMethodBO.Method; }
        }

        /// <summary>
        /// Gets the connection state of the cluster.
        /// </summary>
        protected virtual DeviceConnectionStates OnGetConnectionState()
        {
            // Priority order is Unknown over Offline over Online. For example, sub-modules in
            // Online, Offline and Unknown yield Unknown, while Online and Offline yield Offline.
            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.ConnectionState == DeviceConnectionStates.Unknown)
                {
                    return DeviceConnectionStates.Unknown;
                }
            }
            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.ConnectionState == DeviceConnectionStates.Offline)
                {
                    return DeviceConnectionStates.Offline;
                }
            }
            // With no sub-modules both loops are skipped, so the result is Online.
            return DeviceConnectionStates.Online; // Or: all are Online
        }

        /// <summary>
        /// Returns the first state found in this priority order: Unknown, Aborting, Running,
        /// Stopping, Spinning, PreRun. For example, sub-modules in PreRun and Running yield
        /// Running.
        /// </summary>
        protected virtual DeviceRunStates OnGetRunState()
        {
            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.RunState == DeviceRunStates.Unknown)
                {
                    return DeviceRunStates.Unknown;
                }
            }

            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.RunState == DeviceRunStates.Aborting)
                {
                    return DeviceRunStates.Aborting;
                }
            }

            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.RunState == DeviceRunStates.Running)
                {
                    return DeviceRunStates.Running;
                }
            }

            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.RunState == DeviceRunStates.Stopping)
                {
                    return DeviceRunStates.Stopping;
                }
            }

            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.RunState == DeviceRunStates.Spinning)
                {
                    return DeviceRunStates.Spinning;
                }
            }

            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.RunState == DeviceRunStates.PreRun)
                {
                    return DeviceRunStates.PreRun;
                }
            }

            // Reached when no sub-module is in any of the listed states, which also covers an
            // empty sub-module array.
            return DeviceRunStates.NotRunning; // Or: all are not running
        }

        /// <summary>
        /// Unknown wins over Unready, and Ready needs every sub-module to be neither. For example,
        /// Ready and Unready yield Unready.
        /// </summary>
        protected virtual DeviceReadyStates OnGetReadyState()
        {
            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.ReadyState == DeviceReadyStates.Unknown)
                {
                    return DeviceReadyStates.Unknown;
                }
            }

            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.ReadyState == DeviceReadyStates.Unready)
                {
                    return DeviceReadyStates.Unready;
                }
            }

            return DeviceReadyStates.Ready; // Or: all are Ready
        }

        /// <summary>
        /// Unknown wins over Error, and NoError needs every sub-module to report neither.
        /// </summary>
        protected virtual DeviceErrorStates OnGetErrorState()
        {
            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.ErrorState == DeviceErrorStates.Unknown)
                {
                    return DeviceErrorStates.Unknown;
                }
            }
            foreach (IGenericModuleAccess module in SubModules)
            {
                if (module.ErrorState == DeviceErrorStates.Error)
                {
                    return DeviceErrorStates.Error;
                }
            }

            return DeviceErrorStates.NoError; // Or: none has an error
        }

        #endregion

        #region config

        #region configChanged

        private EventHandler<ConfigChangedEventArgs> m_configChanged;

        /// <summary>
        /// Occurs when the config has changed
        /// </summary>
        public event EventHandler<ConfigChangedEventArgs> ConfigChanged
        {
            // Same compare-and-swap subscription loop as DiagChanged.
            add
            {
                EventHandler<ConfigChangedEventArgs> original;
                EventHandler<ConfigChangedEventArgs> current = m_configChanged;
                do
                {
                    original = current;
                    EventHandler<ConfigChangedEventArgs> update = (EventHandler<ConfigChangedEventArgs>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref m_configChanged, update, original);
                }
                while (current != original);
            }
            remove
            {
                EventHandler<ConfigChangedEventArgs> original;
                EventHandler<ConfigChangedEventArgs> current = m_configChanged;
                do
                {
                    original = current;
                    EventHandler<ConfigChangedEventArgs> update = (EventHandler<ConfigChangedEventArgs>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref m_configChanged, update, original);
                }
                while (current != original);
            }
        }

        #endregion

        /// <summary>
        /// Called when a submodule has new config data <paramref name="newConfig" />. It provides an opportunity for derived
        /// classes to modify the new configuration before conclusions are drawn about what (if anything) has 
        /// changed.
        /// </summary>
        /// <seealso cref="CheckConfigAndTryGoOnline"/>
        /// <remarks>
        /// When configuration change detection logs indicate that configuration differences were found when comparing
        /// software and firmware and the user operation did not request a configuration change, this function is a 
        /// possible means to resolve the differences before being logged by the standard differencing algorithm.
        /// </remarks>
        protected virtual void OnMergeSubConfig(IGenericModuleAccess subModule, IConfiguration newConfig)
        {
        }

        /// <summary>
        /// Runs on the thread that raised the sub-module's ConfigChanged event.
        /// DeviceConfigurationChangeDetected is called directly here, not through
        /// m_configChangeDetectedAsyncHelper.
        /// </summary>
        private void mod_ConfigChanged(object sender, ConfigChangedEventArgs e)
        {
            // Let the derived class modify the new config if appropriate
            OnMergeSubConfig(sender as IGenericModuleAccess, e.NewConfig);
            // The log is written after the merge hook has run, so it shows the device config that
            // the following comparison sees.
            CustomLogger.AddDebugLog(string.Format("[{0}:{1}] new DeviceConfig after merge: {2}",
                DeviceConfig.ModuleType, DeviceConfig.SerialNumber, DeviceConfig.Serialize()), LoggingPriorities.Medium);
            // Now let the class decide what it wants to do with this change.
            DeviceConfigurationChangeDetected();
        }

        /// <summary>
        /// Uploads the module config from the hardware
        /// </summary>
        private void PrivateUploadConfig()
        {
            // Make a temporary config object to avoid having the DeviceConfig  
            // every(!) time partially updated by the upload mechanism.
            ILCConfiguration newConfig = (ILCConfiguration)DeviceConfig.CreateTemporaryClone();

            // Let the derived classes do the upload to the temporary config object
            OnUploadDeviceConfig(newConfig);

            // Check to see if the config has changed, the latter function that consumes the device
            // config expects a "same or changed" return value...
            bool hasChanged = ObjectChangedHelper.CheckForChanges(newConfig, DeviceConfig);

            // Always update the field even if it is the same. Objects like status may have a dependency on an object
            ((IBusinessObject)DeviceConfig).CopyFrom(newConfig);
            
            // Active since uploaded config may contain information for abort method.
            CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Newly uploaded device config: {1}",
                DeviceConfig.ModuleType, DeviceConfig.Serialize()), LoggingPriorities.Medium);
            // Uploads into a temporary clone first, so readers never see a half-updated
            // DeviceConfig. The change check runs before the copy, because after CopyFrom the two
            // objects would always compare equal. Only a real difference calls
            // OnDeviceConfigurationChanged, which re-binds the device method to the new config.
            if (hasChanged)
            {
                OnDeviceConfigurationChanged();
            }
        }

        /// <summary>
        /// Method that is called in different situations to try to go online
        /// </summary>
        /// <param name="context"></param>
        protected void CheckConfigAndTryGoOnline(TryGoOnlineContext context)
        {
            // Method uploads are locked for the whole check, so that no queued upload changes the
            // device method while configs are uploaded, downloaded and compared. The finally block
            // releases the lock.
            OnLockUploaders();
            try
            {
                // DownloadConfig skips the first upload, because its download step below is
                // followed by an upload anyway.
                if (context != TryGoOnlineContext.DownloadConfig)
                {
                    UploadConfig();
                }
                // A detected device config change is only re-read and compared. No software config
                // is pushed to the hardware in that case.
                if (context != TryGoOnlineContext.DeviceConfigChangeDetected)
                {
                    ILCConfiguration downloadConfig;

                    // InitializeDevice and DownloadConfig build the download config through
                    // separate virtual hooks, so a derived class can treat the first connection
                    // differently from a software-driven update.
                    if (context == TryGoOnlineContext.InitializeDevice)
                    {
                        downloadConfig = OnCreateInitialDownloadConfig(SoftwareConfig, DeviceConfig);
                    }
                    else
                    {
                        downloadConfig = OnCreateOnlineDownloadConfig(SoftwareConfig, DeviceConfig);
                    }

                    // In this class OnDownloadConfig only logs. Derived classes write the config
                    // to the hardware there.
                    OnDownloadConfig(downloadConfig);

                    // Re-reads the hardware after the download, so the comparison below uses what
                    // the modules actually accepted.
                    UploadConfig();
                }

                string formatedConfigDifference;
                // The comparison works on copies and returns GoOffline when any difference remains
                // unresolved. formatedConfigDifference then holds one audit-trail line per
                // difference.
                CompareConfigResultEnum compareResult = CompareConfigurations(SoftwareConfig, DeviceConfig, out formatedConfigDifference);
                // Only a GoOnline result is checked against the sub-modules. Any offline
                // sub-module turns it into GoOffline, so matching configs alone are not enough to
                // go online.
                if (compareResult == CompareConfigResultEnum.GoOnline)
                {
                    foreach (IGenericModuleAccess mod in SubModules)
                    {
                        if (mod.ConnectionState == DeviceConnectionStates.Offline)
                        {
                            compareResult = CompareConfigResultEnum.GoOffline;
                            break;
                        }
                    }
                }

                // Runs for online and offline results alike. By default it rebuilds the device
                // method from the sub-modules directly, not through the locked uploader.
                OnUploadConfigDependentDeviceInfo();

                // Disarms a pending UpdateConfig timeout before the new result is applied. A
                // mandatory result below arms it again.
                StopWaitingOnUpdateConfig();

                CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture, "Module:[{0}] used compareResult is {1}", DeviceConfig.ModuleType, compareResult), LoggingPriorities.Medium);
                // Both Resolve results also go online. Only GoOffline keeps the cluster offline.
                if (compareResult != CompareConfigResultEnum.GoOffline)
                {
                    // eGoingOnline is set, and OnEnterOnlineState called, only when the cluster is
                    // not already eOnline, so the enter hook runs once per online period.
                    if (m_internalState.InternalConnectionState != InternalDeviceConnectionStatesEnum.eOnline)
                    {
                        m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eGoingOnline;
                        OnEnterOnlineState();
                    }

                    // Both Resolve results raise ConfigChanged so that the software side sees the
                    // device config. Only the mandatory case arms the UpdateConfig timeout, and
                    // only the optional case marks the configs consistent here.
                    if (compareResult == CompareConfigResultEnum.ResolveWithOptionalUpdateConfig || compareResult == CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig)
                    {
                        if (compareResult == CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig)
                        {
                            // must wait for UpdateConfig call from software side.
                            StartWaitingOnUpdateConfig();
                        }
                        else
                        {
                            // Software and Device config are now consistent, even if software has to update config to be absolutely consistent
                            m_internalState.IsSoftwareAndDeviceConfigConsistent = true;
                        }
                        // Enqueues the current DeviceConfig, or only records the change when the
                        // cluster is suspended.
                        OnConfigChanged();
                    }
                    else
                    {
                        // Software and Device config are now fully consistent
                        m_internalState.IsSoftwareAndDeviceConfigConsistent = true;
                    }

                    // A config change detected from the device leaves the software method and
                    // status alone. The other contexts copy the device method and reset the
                    // software status defaults.
                    if (context != TryGoOnlineContext.DeviceConfigChangeDetected)
                    {
                        OnUpdateSoftwareConfigDependentBOs();
                    }

                    // A successful online transition clears every offline reason that this cluster
                    // recorded, including the Initializing text set by InitializeDevice.
                    ClearOfflineDescriptionList();
                    // Every non-offline result ends in eOnline, which fires the connection change
                    // and recomputes run, error and ready state.
                    m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOnline;
                    CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture, "CheckConfigAndTryGoOnline GoOnline succeeded: Module:[{0}]", DeviceConfig.ModuleType), LoggingPriorities.Medium);
                }
                else
                {
                    // Marked inconsistent first, so that GetDeviceStatus stops copying device
                    // status while the cluster goes offline.
                    m_internalState.IsSoftwareAndDeviceConfigConsistent = false;
                    // OnExitOnlineState runs only if the cluster was online, which keeps the enter
                    // and exit hooks paired.
                    if (ConnectionState == DeviceConnectionStates.Online)
                    {
                        OnExitOnlineState();
                    }

                    // The module type prefixes both messages. The short localized text lists each
                    // unresolved difference on its own line after the mismatch string.
                    string msgPrefix = String.Format("{0} - ", DeviceConfig.ModuleType);
                    string localizedMessage = msgPrefix + ModuleAccessResources.String_ConfigMismatch
                        + ":"
                        + Environment.NewLine
                        + formatedConfigDifference;

                    // Records the offline reason, sets eOffline and raises an error log event that
                    // asks to abort both run and sequence.
                    SetOfflineState(localizedMessage, msgPrefix + "Config mismatch: " + formatedConfigDifference, localizedMessage);
                }
            }
            finally
            {
                // Unlocks and waits, so any method upload requested during the check has finished
                // before the caller continues.
                OnUnlockUploaders();
            }
        }

        /// <summary>
        /// This call back is used when CHeckConfigAndTryGoOnline is called with the context InitializeDevice
        /// </summary>
        /// <param name="softwareConfig"></param>
        /// <param name="deviceConfig"></param>
        /// <returns></returns>
        protected virtual ILCConfiguration OnCreateInitialDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
        {
            // Create the config to downlaod from the config that was transferred by the induvidual software feature
            return (ILCConfiguration)softwareConfig.CreateTemporaryClone();
        }

        /// <summary>
        /// This call back is used when CHeckConfigAndTryGoOnline is called with the context DownloadConfig
        /// </summary>
        /// <param name="softwareConfig"></param>
        /// <param name="deviceConfig"></param>
        /// <returns></returns>
        protected virtual ILCConfiguration OnCreateOnlineDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
        {
            // Create the config to downlaod from the config that was transferred by the induvidual software feature
            return (ILCConfiguration)softwareConfig.CreateTemporaryClone();
        }

        /// <summary>
        /// Method that is called, if the context is not <see cref="TryGoOnlineContext.DeviceConfigChangeDetected"/>
        /// </summary>
        protected virtual void OnUpdateSoftwareConfigDependentBOs()
        {
            // Copies the device method into the software method (raising MethodChanged on a
            // difference) and then resets the software status to defaults.
            CustomLogger.AddDebugLog(String.Format("Module:[{0}]: OnUpdateSoftwareConfigDependentBOs", DeviceConfig.ModuleType), LoggingPriorities.Medium);
            CopyDeviceMethodToSoftwareMethodAndFireEvents();
            m_softwareStatusBO.SetDefaults();            
        }

        #region ConfigChanged
        /// <summary>
        /// Runs on the ordered async helper. The subscriber and the type are checked again at
        /// firing time.
        /// </summary>
        private void PrivateFireConfigChange(object newConfig)
        {
            if (m_configChanged != null && newConfig is IConfiguration)
            {
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: Fire ConfigChangedEvent", DeviceConfig.ModuleType), LoggingPriorities.Medium);
                m_configChanged(this, new ConfigChangedEventArgs(newConfig as IConfiguration));
            }
        }

        /// <summary>
        /// Fires the event if there is any subscriber and fire is not suspended.
        /// </summary>
        protected virtual void OnConfigChanged()
        {
            // Without subscribers nothing is queued or recorded, so a subscriber added after a
            // suspended change does not receive a replay.
            if (m_configChanged != null)
            {
                if (!m_suspended)
                {
                    // The DeviceConfig object is queued, not SoftwareConfig, so subscribers
                    // receive the hardware-side configuration.
                    AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
                        DeviceConfig,
                        PrivateFireConfigChange));
                }
                else
                {
                    CustomLogger.AddDebugLog(String.Format("Module:[{0}]: ConfigChanged while suspended", DeviceConfig.ModuleType), LoggingPriorities.Medium);
                    m_configChangedDuringSuspend = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Only CheckConfigAndTryGoOnline calls this, for a mandatory update result. The timer
        /// fires after 60 seconds and then every 60 seconds until it is stopped.
        /// </summary>
        private void StartWaitingOnUpdateConfig()
        {
            CustomLogger.AddDebugLog(String.Format("Module:[{0}]: StartWaitingOnUpdateConfig", DeviceConfig.ModuleType), LoggingPriorities.Medium);
            // Setting the internal state fires a connection change only if the value differs.
            // Online and eOnlineUpdateConfigExpected both report Online to the outside.
            m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOnlineUpdateConfigExpected;
            m_timer.Change(ClusterModuleAccessBase.WAIT_FOR_UPDATECONFIG_TIMEOUT, ClusterModuleAccessBase.WAIT_FOR_UPDATECONFIG_TIMEOUT);
        }

        /// <summary>
        /// An infinite due time disables the timer. The period argument has no effect while the
        /// timer is disabled.
        /// </summary>
        private void StopWaitingOnUpdateConfig()
        {
            CustomLogger.AddDebugLog(String.Format("Module:[{0}]: StopWaitingOnUpdateConfig", DeviceConfig.ModuleType), LoggingPriorities.Medium);
            m_timer.Change(Timeout.Infinite, ClusterModuleAccessBase.WAIT_FOR_UPDATECONFIG_TIMEOUT);
        }

        /// <summary>
        /// Hook for data that depends on the uploaded config. The default rebuilds the cluster
        /// method from the sub-modules.
        /// </summary>
        protected virtual void OnUploadConfigDependentDeviceInfo()
        {
            PrivateUploadMethod();
        }

        protected virtual void OnEnterOnlineState()
        {
        }

        protected virtual void OnExitOnlineState()
        {
        }

        /// <summary>
        /// Only method uploads are locked by default. Config uploads are left unlocked, because
        /// CheckConfigAndTryGoOnline itself calls UploadConfig synchronously.
        /// </summary>
        protected virtual void OnLockUploaders()
        {
            LockMethodUpload();
        }

        /// <summary>
        /// Waits for completion, so an upload started before or during the lock has finished when
        /// CheckConfigAndTryGoOnline returns.
        /// </summary>
        protected virtual void OnUnlockUploaders()
        {
            UnlockMethodUploadAndWaitForUploadCompletion();
        }

        /// <summary>
        /// The default upload copies SoftwareConfig into the temporary config. Without an override,
        /// the device config mirrors the software config and the comparison finds no difference.
        /// </summary>
        protected virtual void OnUploadDeviceConfig(ILCConfiguration config)
        {
            config.CopyFrom(SoftwareConfig);
        }

        /// <summary>
        /// Joins the audit-trail texts with newlines and no trailing separator. For example, two
        /// entries give "first" + NewLine + "second", and no entries give an empty string.
        /// </summary>
        private static string GetConfigurationDifferences(IAuditTrail audit)
        {
            string ret = string.Empty;

            foreach (IAuditTrailEntry entry in audit.Entries)
            {
                if (!String.IsNullOrEmpty(ret))
                {
                    ret += Environment.NewLine;
                }
                ret += entry.AuditTrailText;
            }

            return ret;
        }


        /// <summary>
        /// Compares two configs on throw-away copies, so adaptations by the derived class never
        /// touch SoftwareConfig or DeviceConfig. A difference that the derived class neither
        /// adapted nor registered forces GoOffline.
        /// </summary>
        private CompareConfigResultEnum CompareConfigurations(ILCConfiguration conf1, ILCConfiguration conf2, out string formatedConfigDifference)
        {
            formatedConfigDifference = string.Empty;

            // Create a context to note in one enum field if the comparison is failing
            ConfigComparisonContext context = new ConfigComparisonContext();

            // Work on copies of both configurations
            IConfigBOService configBOService = (IConfigBOService)conf1.Service;
            // Both copies are created through the service of conf1, each with its own module type,
            // and are filled with CopyFrom.
            IGenericLCConfigBO configBO = (IGenericLCConfigBO)configBOService.Create(conf1.ServiceProvider, conf1.ModuleType);
            configBO.Config.CopyFrom(conf1);

            IGenericLCConfigBO configBO2 = (IGenericLCConfigBO)configBOService.Create(conf2.ServiceProvider, conf2.ModuleType);
            configBO2.Config.CopyFrom(conf2);

            // Let the derived class do there stuff
            OnCompareAndAdaptConfigurations(context, configBO.Config, configBO2.Config);

            // Now check if there is a difference that has not been found by the derived class
            bool hasAdapted = false;
            // A GoOffline verdict from the derived class skips the audit trail, so
            // formatedConfigDifference stays empty for it.
            if (context.Result != CompareConfigResultEnum.GoOffline)
            {
                // Audits the adapted first copy against the second. Only differences still present
                // after OnCompareAndAdaptConfigurations produce entries.
                IAuditTrail configAuditTrail = configBO.CreateAuditTrail(configBO, configBO2);
                formatedConfigDifference = GetConfigurationDifferences(configAuditTrail);
                if (!String.IsNullOrEmpty(formatedConfigDifference))
                {
                    CustomLogger.AddDebugLog(String.Format("Module:[{0}]: OnCompareAndAdaptConfigurations did not adapt the difference {1}", DeviceConfig.ModuleType, formatedConfigDifference), LoggingPriorities.Medium);
                    hasAdapted = true;
                }
            }

            // hasAdapted is set only when the audit trail still shows a difference, which yields
            // GoOffline. For example, configs that differ only in firmware revision are aligned by
            // the default hook, the audit is empty, and ResolveWithOptionalUpdateConfig is
            // returned.
            CompareConfigResultEnum retCompareConfigResult = hasAdapted ? CompareConfigResultEnum.GoOffline : context.Result;
            CustomLogger.AddDebugLog(String.Format("Module:[{0}]: CompareConfigurations returns {1}", DeviceConfig.ModuleType, retCompareConfigResult), LoggingPriorities.Medium);
            return retCompareConfigResult;
        }


        /// <summary>
        /// This virtual function is called whenever the device config is updated. It gives the derived class a chance to
        /// inspect the new device config and optionally to update this config to make it valid/allowed
        /// </summary>        
        protected virtual void OnCompareAndAdaptConfigurations(IConfigComparisonContext context, IConfiguration conf1, IConfiguration conf2)
        {
            // Skips the adaptation unless both arguments are non-null LC configurations, which
            // leaves the verdict at whatever was registered before.
            if (conf1 != null && conf2 != null && conf1 is ILCConfiguration && conf2 is ILCConfiguration)
            {
                ILCConfiguration lcConf1 = (ILCConfiguration)conf1;
                ILCConfiguration lcConf2 = (ILCConfiguration)conf2;
                if (lcConf1.FirmwareRevision != lcConf2.FirmwareRevision)
                {
                    // Adopts the device's firmware revision into the software-side copy, so the
                    // audit trail sees no difference, and reports that the configs can be resolved
                    // without a mandatory update.
                    lcConf1.FirmwareRevision = lcConf2.FirmwareRevision;
                    context.RegisterSingleResult(CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
                }
            }
        }

        /// <summary>
        /// This virtual function allows the derived class to inspect or alter a configuration before the 
        /// configuration is downloaded to the hardware.
        /// </summary>
        protected virtual void OnDownloadConfig(IConfiguration config)
        {
            // Serializes the whole config into the debug log. Derived overrides that download to
            // hardware replace this behaviour.
            CustomLogger.AddDebugLog(String.Format("Cluster Module:[{0}]: OnDownloadConfig with config: {1}",
                DeviceConfig.ModuleType, config.Serialize()), LoggingPriorities.Medium);
        }

        /// <summary>
        /// Reset the method, so that a valid method is available.
        /// </summary>
        protected virtual void OnSoftwareConfigurationChanged()
        {
            // Validation messages from the resolve step are collected in this list and then
            // discarded.
            List<BOValidationError> resultList = new List<BOValidationError>();
            // The software method is resolved against the new config, while the master and
            // setpoint methods are only re-bound to it.
            m_softwareMethodBO.Method.UpdateConfigurationAndResolve(m_softwareConfigBO.Config, resultList);
            m_masterMethodBO.Method.UpdateConfiguration(m_softwareConfigBO.Config);
            // The setpoint method exists only after a direct UpdateMethod command or a
            // DownloadMethod request has created it.
            if (m_setpointMethodBO != null)
            {
                m_setpointMethodBO.Method.UpdateConfiguration(m_softwareConfigBO.Config);
            }

            // Software status and software diag go back to defaults, because their old values
            // belonged to the previous configuration.
            m_softwareStatusBO.SetDefaults();
            m_softwareDiagBO.SetDefaults();
        }

        /// <summary>
        /// Update the DeviceMethod and it's business objects after the device config has changed.
        /// </summary>
        protected virtual void OnDeviceConfigurationChanged()
        {
            CustomLogger.AddDebugLog("OnDeviceConfigurationChanged called", LoggingPriorities.Medium);
            // Re-binds the device method to the freshly uploaded device config.
            // PrivateUploadConfig calls this only when the upload changed something.
            DeviceMethod.UpdateConfiguration(DeviceConfig);
        }

        /// <summary>
        /// DeviceConfigurationChanged has been detected. Check software and device configuartion and go online if they are consistent
        /// </summary>
        private void DeviceConfigurationChangeDetected()
        {
            // Serialized with InitializeDevice and UpdateConfig through m_deviceConfigSync, so two
            // config checks never interleave. Any exception takes the cluster offline instead of
            // reaching the sub-module that raised the change.
            try
            {
                // The lock is taken on the thread of the sub-module's ConfigChanged event. That
                // thread blocks while an initialization or config update holds the lock.
                lock (m_deviceConfigSync)
                {
                    CheckConfigAndTryGoOnline(TryGoOnlineContext.DeviceConfigChangeDetected);
                }
            }
            catch (Exception ex)
            {
                CustomLogger.AddDebugLog("Exception during InitializeDevice", LoggingPriorities.VeryHigh);
                CustomLogger.AddExceptionLog(ex);

                // The texts are the same as those used for an initialization failure, so the log
                // does not tell this path apart from InitializeDevice.
                string nonLocalizedMessage = "Initialization of module " + DeviceConfig.ModuleType + " failed (see driver logfile for details).";
                string localizedMessage = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    ModuleAccessResources.String_InitializeDeviceFailed, DeviceConfig.ModuleType);

                SetOfflineState(localizedMessage, nonLocalizedMessage, localizedMessage);
            }
        }
        #endregion

        #region general module functions

        /// <summary>
        /// Resets the cluster to offline, initializes every sub-module, recreates the upload
        /// helpers, connects and checks firmware, and finally tries to go online. Every exception
        /// is caught, logged and turned into an offline state with an initialization-failed
        /// message, so the caller never sees it.
        /// </summary>
        public void InitializeDevice()
        {
            try
            {
                lock (m_deviceConfigSync)
                {
                    // Going to eOffline first makes a repeated call start from a clean state and
                    // fire a connection change when the cluster was online.
                    m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOffline;
                    m_internalState.IsSoftwareAndDeviceConfigConsistent = false;
                    // Initializing stays the visible offline reason until
                    // CheckConfigAndTryGoOnline clears the list or another offline message
                    // replaces it.
                    UpdateOfflineDescriptionList(new String[] { ModuleAccessResources.String_Initializing });

                    // These subscriptions are added on each call. OnTerminateDevice is where they
                    // are removed again.
                    foreach (IGenericModuleAccess mod in SubModules)
                    {
                        mod.MethodChanged += mod_MethodChanged;
                        mod.ConfigChanged += mod_ConfigChanged;
                    }
                    // Sub-modules are initialized before the uploaders exist, so method or config
                    // change events raised meanwhile find m_methodUploader null or stale.
                    foreach (IGenericModuleAccess mod in SubModules)
                    {
                        mod.InitializeDevice();
                    }

                    // Helpers from an earlier initialization are disposed before fresh ones are
                    // created around the same worker methods.
                    if (m_methodUploader != null)
                    {
                        m_methodUploader.Dispose();
                    }
                    // The method uploader runs PrivateUploadMethodAndFireEvents either
                    // synchronously through UploadMethod or queued through MethodUploadRequired.
                    m_methodUploader = new AsyncExecutionHelper(new SyncExecutionDelegate(PrivateUploadMethodAndFireEvents));
                    if (m_configUploader != null)
                    {
                        m_configUploader.Dispose();
                    }
                    // The config uploader runs PrivateUploadConfig. CheckConfigAndTryGoOnline uses
                    // it through UploadConfig.
                    m_configUploader = new AsyncExecutionHelper(new SyncExecutionDelegate(PrivateUploadConfig));
                    if (m_configChangeDetectedAsyncHelper != null)
                    {
                        m_configChangeDetectedAsyncHelper.Dispose();
                    }
                    m_configChangeDetectedAsyncHelper = new AsyncExecutionHelper(new SyncExecutionDelegate(DeviceConfigurationChangeDetected));

                    // When the derived class cannot connect, the cluster stays offline with the
                    // Initializing reason and no error event.
                    if (!OnConnectDevice())
                    {
                        return;
                    }

                    // CheckFirmwareVersions has already set the offline state and raised the log
                    // event when it returns false.
                    if (!CheckFirmwareVersions())
                    {
                        return;
                    }

                    // Error-method flags are set before the first config check, so the first
                    // consolidated status already carries them.
                    CreateConsolidatedInitialErrorMethodState();

                    // Called inside the lock, so a sub-module config change raised during
                    // initialization waits until this check has finished.
                    CheckConfigAndTryGoOnline(TryGoOnlineContext.InitializeDevice);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any sub-module's InitializeDevice also land here and take the
                // whole cluster offline.
                CustomLogger.AddDebugLog("Exception during InitializeDevice", LoggingPriorities.VeryHigh);
                CustomLogger.AddExceptionLog(ex);

                string nonLocalizedMessage = "Initialization of module " + DeviceConfig.ModuleType + " failed (see driver logfile for details).";
                string localizedMessage = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                                                     ModuleAccessResources.String_InitializeDeviceFailed, DeviceConfig.ModuleType);

                SetOfflineState(localizedMessage, nonLocalizedMessage, localizedMessage);
            }
        }

        /// <summary>
        /// This virtual function allows the derived class to connect the server to the device in such a way that all
        /// information of IO class is available that build on the connection. NOTE! It is mandatory for cluster module 
        /// implementations to make this connection during the first call at latest!
        /// </summary>
        /// <returns>true, if the connection could be made (if this is possible at all here)</returns>
        protected virtual bool OnConnectDevice()
        {
            return true;
        }

        /// <summary>
        /// Called by OnTerminateDevice only when the cluster was online.
        /// </summary>
        protected virtual void OnDisconnectDevice()
        {
        }

        /// <summary>
        /// Compares each sub-module's firmware revision with the minimum from
        /// GetModuleToMinFWVersionMap, keyed by module type. Modules whose type is missing from the
        /// map are not checked. The first module below its minimum takes the cluster offline and
        /// ends the check with false.
        /// </summary>
        private bool CheckFirmwareVersions()
        {
            Dictionary<string, string> FWMapping = GetModuleToMinFWVersionMap();

            // The default map is empty, so the check passes unless a derived class supplies
            // minimum versions.
            if (FWMapping.Count > 0)
            {
                foreach (IGenericModuleAccess subModule in SubModules)
                {
                    string devModuleType = subModule.GetDeviceConfig().ModuleType;
                    // Keys are matched against the module type of each sub-module's current device
                    // config.
                    if (FWMapping.ContainsKey(devModuleType))
                    {
                        string tempMinFWVersion = FWMapping[devModuleType];

                        // Revisions are parsed into FirmwareVersionType. Invalid formats throw,
                        // and InitializeDevice turns that into the initialization-failed offline
                        // state.
                        FirmwareVersionType devFWVersion = new FirmwareVersionType(((ILCConfiguration)subModule.GetDeviceConfig()).FirmwareRevision);
                        FirmwareVersionType minFWVersion = new FirmwareVersionType(tempMinFWVersion);

                        if (!minFWVersion.IsValid)
                        {
                            throw new Exception("MinimumRequiredFirmwareRevision in DeviceCapability has an invalid format");
                        }
                        if (!devFWVersion.IsValid)
                        {
                            throw new Exception(string.Format("Current FirmwareRevision and/or Build from Module {0}:{1} has an invalid format", devModuleType, subModule.GetDeviceConfig().SerialNumber));
                        }

                        // The second argument passed to Check is false. A failed check stops the
                        // loop at this module, so later modules are not examined.
                        if (!devFWVersion.Check(minFWVersion, false))
                        {
                            // device firmware does not meet the minimum required firmware revision
                            string detailMessage = String.Format(ModuleAccessResources.String_ClusterFWVersionMismatchDetail,
                                                                 devModuleType, subModule.GetDeviceConfig().SerialNumber, minFWVersion, devFWVersion);

                            string debugMessage = String.Format("Firmware version mismatch on Module {0}:{1} (Required revision is {2}, current revision is {3}).",
                                                      devModuleType, subModule.GetDeviceConfig().SerialNumber, minFWVersion, devFWVersion);

                            CustomLogger.AddDebugLog(debugMessage, LoggingPriorities.High);

                            String localizedMessage = String.Format(ModuleAccessResources.String_FWVersionMismatch, minFWVersion, devFWVersion);

                            // The short text states required and current revisions, the debug text
                            // also names module and serial, and the detail text comes from a
                            // resource string.
                            SetOfflineState(localizedMessage, debugMessage, detailMessage);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        // dictionary for current apply minimai firmware version info
        protected virtual Dictionary<string, string> GetModuleToMinFWVersionMap()
        {
            // Keys are module types and values are minimum firmware revision strings. An empty map
            // disables CheckFirmwareVersions.
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Disposes the three upload helpers and sets them to null, so later upload, lock and
        /// unlock calls do nothing until InitializeDevice creates new ones. Any exception,
        /// including one from OnTerminateDevice, is only logged.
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
                // The helpers are already disposed when the terminate hook runs, so it cannot
                // schedule further uploads.
                OnTerminateDevice(reasons);
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
            }
        }

        /// <summary>
        /// Leaves the online state when needed, detaches the method and config handlers, terminates
        /// every sub-module with the same reasons and rebuilds the consolidated status from the
        /// sub-modules.
        /// </summary>
        protected virtual void OnTerminateDevice(IEnumerable<string> reasons)
        {
            // Exit and disconnect are paired with the online state, so a cluster that is already
            // offline skips both.
            if (ConnectionState == DeviceConnectionStates.Online)
            {
                OnExitOnlineState();
                OnDisconnectDevice();
            }

            // The handlers are removed before each sub-module terminates, so its final change
            // events no longer reach the cluster.
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.MethodChanged -= mod_MethodChanged;
                module.ConfigChanged -= mod_ConfigChanged;
                module.TerminateDevice(reasons);
            }

            // Refreshes the device status from the terminated sub-modules. The software status
            // changes only on the next GetDeviceStatus call.
            CreateConsolidatedStates();
        }

        /// <summary>
        /// Set by the device diag's ObjectChanged event and consumed by
        /// OnPotentialDeviceDiagChanged.
        /// </summary>
        private bool m_deviceDiagHasChanged = false;

        /// <summary>
        /// Only records the change. Copying and notifying are deferred to
        /// OnPotentialDeviceDiagChanged at run-state changes and method checks.
        /// </summary>
        private void Diag_ObjectChanged(object sender, EventArgs e)
        {
            m_deviceDiagHasChanged = true;
        }

        #region DiagChanged

        /// <summary>
        /// Copies diag data only while Online, and raises DiagChanged only when the copy actually
        /// changed the software diag.
        /// </summary>
        private void CopyDeviceDiagToSoftwareDiagAndFireEvents()
        {
            if (m_internalState.ConnectionState == DeviceConnectionStates.Online)
            {
                if (ObjectChangedHelper.CopyAndCheckForChanges(DeviceDiag, m_softwareDiagBO.Diag))
                {
                    OnDiagChanged();
                }
            }
        }

        /// <summary>
        /// The flag is cleared even when the cluster is offline and nothing is copied, so a change
        /// made while offline is not replayed later.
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
        /// Runs on the ordered async helper with the software diag object that was queued.
        /// </summary>
        private void PrivateFireDiagChange(object newDiag)
        {
            if (m_diagChanged != null && newDiag is IDiag)
            {
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: Fire DiagChangedEvent", DeviceConfig.ModuleType), LoggingPriorities.Medium);
                m_diagChanged(this, new DiagChangedEventArgs(newDiag as IDiag));
            }
        }

        /// <summary>
        /// Fires the event if there is any subscriber and fire is not suspended.
        /// </summary>
        protected virtual void OnDiagChanged()
        {
            // Queues the software diag, not the device diag, so subscribers see the copy made by
            // CopyDeviceDiagToSoftwareDiagAndFireEvents.
            if (m_diagChanged != null)
            {
                if (!m_suspended)
                {
                    AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
                        m_softwareDiagBO.Diag,
                        PrivateFireDiagChange));
                }
                else
                {
                    CustomLogger.AddDebugLog(String.Format("Module:[{0}]: DiagChanged while suspended", DeviceConfig.ModuleType), LoggingPriorities.Medium);
                    m_diagChangedDuringSuspend = true;
                }
            }
        }

        #endregion

        #region system ready/standby

        /// <summary>
        /// These three system calls pass straight through to each sub-module in SubModules order,
        /// with no aggregation of results.
        /// </summary>
        public virtual void MakeSystemReady(bool bPrepareForRun)
        {
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.MakeSystemReady(bPrepareForRun);
            }
        }

        public virtual void GetSystemReady()
        {
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.GetSystemReady();
            }
        }

        public virtual void GetSystemStandby()
        {
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.GetSystemStandby();
            }
        }

        #endregion

        #region method upload/download

        /// <summary>
        /// Runs the method upload synchronously on the caller's thread. Before InitializeDevice or
        /// after TerminateDevice the uploader is null and nothing happens.
        /// </summary>
        protected void UploadMethod()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.SyncExecute();
            }
        }

        /// <summary>
        /// Queues an asynchronous method upload. It is used after downloads and when a sub-module
        /// reports a method change.
        /// </summary>
        protected void MethodUploadRequired()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.AsyncExecute();
            }
        }

        /// <summary>
        /// Lock and unlock bracket code that must not overlap with a method upload, such as
        /// DownloadMethod and CheckConfigAndTryGoOnline.
        /// </summary>
        protected void LockMethodUpload()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.Lock();
            }
        }

        /// <summary>
        /// Unlocks without waiting, so a queued upload may still be running after the call.
        /// </summary>
        protected void UnlockMethodUpload()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.Unlock(false);
            }
        }

        /// <summary>
        /// Unlocks and waits, so the method upload requested while locked has completed before the
        /// caller goes on.
        /// </summary>
        protected void UnlockMethodUploadAndWaitForUploadCompletion()
        {
            if (m_methodUploader != null)
            {
                m_methodUploader.Unlock(true);
            }
        }

        /// <summary>
        /// False when no uploader exists. DownloadMethod skips its early-return check while this is
        /// true.
        /// </summary>
        protected bool IsMethodUploadPending
        {
            get { return m_methodUploader != null && m_methodUploader.IsExecutionPending; }
        }

        protected virtual void OnAfterDownloadMethod(ILCMethod method)
        {
        }

        protected virtual void OnBeforeDownloadMethod(ILCMethod method)
        {
        }

        /// <summary>
        /// Splits the method into the sub-module methods and downloads them to the sub-modules
        /// </summary>
        private void PrivateDownloadMethod(ILCMethod method)
        {
            // Records the timetable entries being downloaded, so that OnFillMethodAfterUpload can
            // restore them on the uploaded entries.
            m_timeTableObjectIDRestauration.UpdateReference(method.Timetable.TimetableEntries);
            IList<ILCMethod> subModuleMethods = GetSubModuleMethods(method);
            IList<IGenericModuleAccess> subModules = new List<IGenericModuleAccess>(SubModules);
            // GetSubModuleMethods must return exactly one method per sub-module. For example, two
            // sub-modules with three returned methods throws before anything is sent to hardware.
            if (subModuleMethods.Count != subModules.Count)
            {
                throw new Exception("Number of submodule methods differ from number of submodules!");
            }

            // The device method is updated before the sub-module downloads. If a sub-module
            // download throws, DeviceMethod already holds the new method.
            UpdateDeviceMethod(method);
            // Methods are paired with sub-modules by index, so their order must match SubModules.
            for (int index = 0; index < subModuleMethods.Count; index++)
            {
                subModules[index].DownloadMethod(subModuleMethods[index]);
            }
        }

        /// <summary>
        /// Completes an uploaded method with the module type and restores the timetable object ids
        /// </summary>
        protected virtual void OnFillMethodAfterUpload(LCMethodBaseType method)
        {
            // The uploaded method gets the cluster's module type, and then its timetable entries
            // pass through RestoreIDs and become the new reference.
            MethodBaseType baseMethod = method;
            baseMethod.ModuleType = DeviceConfig.ModuleType;
            m_timeTableObjectIDRestauration.RestoreIDs(baseMethod.Timetable.TimetableEntry);
            m_timeTableObjectIDRestauration.UpdateReference(baseMethod.Timetable.TimetableEntry);
        }

        /// <summary>
        /// Builds the device method of the cluster from the methods of the sub-modules
        /// </summary>
        private void PrivateUploadMethod()
        {
            CustomLogger.AddDebugLog(String.Format("Module:[{0}]:PrivateUploadMethod()", DeviceConfig.ModuleType), LoggingPriorities.Medium);
            // The sub-module methods are collected in SubModules order, which is the order
            // OnUploadMethod receives them in.
            List<ILCMethod> subDeviceMethods = new List<ILCMethod>();
            foreach (IGenericModuleAccess module in SubModules)
            {
                subDeviceMethods.Add((ILCMethod)module.GetDeviceMethod());
            }

            // Starts from a temporary clone of the current device method, so the live DeviceMethod
            // changes only in the final UpdateDeviceMethod call.
            LCMethodBaseType newMethod = (LCMethodBaseType)DeviceMethod.CreateTemporaryClone();
            MethodBaseType newBaseMethod = newMethod;
            // The clone's timetable is emptied, so OnUploadMethod adds entries to an empty list.
            newBaseMethod.Timetable.TimetableEntry.Clear();
            OnUploadMethod(newMethod, subDeviceMethods);
            OnFillMethodAfterUpload(newMethod);
            // Also refreshes MethodRuntime and MethodPosttime on the device status from the new
            // stop and post times.
            UpdateDeviceMethod(newMethod);
            CustomLogger.AddDebugLog(String.Format("Module:[{0}]:New deviceMethod: {1}", DeviceConfig.ModuleType, DeviceMethod.Serialize()), LoggingPriorities.Medium);
        }

        /// <summary>
        /// Worker of m_methodUploader. It always rebuilds the device method but copies it to the
        /// software side only while the cluster is going online or is online.
        /// </summary>
        private void PrivateUploadMethodAndFireEvents()
        {
            PrivateUploadMethod();
            // eOnlineUpdateConfigExpected is not in this check, so in that state the device method
            // is rebuilt without being copied to the software side.
            if (m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eGoingOnline
                || m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnline)
            {
                CopyDeviceMethodToSoftwareMethodAndFireEvents();
            }
        }

        #endregion

        #region MethodChanged

        private EventHandler<MethodChangedEventArgs> m_methodChanged;

        /// <summary>
        /// Occurs when the method has changed
        /// </summary>
        public event EventHandler<MethodChangedEventArgs> MethodChanged
        {
            // Same compare-and-swap subscription loop as DiagChanged.
            add
            {
                EventHandler<MethodChangedEventArgs> original;
                EventHandler<MethodChangedEventArgs> current = m_methodChanged;
                do
                {
                    original = current;
                    EventHandler<MethodChangedEventArgs> update = (EventHandler<MethodChangedEventArgs>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref m_methodChanged, update, original);
                }
                while (current != original);
            }
            remove
            {
                EventHandler<MethodChangedEventArgs> original;
                EventHandler<MethodChangedEventArgs> current = m_methodChanged;
                do
                {
                    original = current;
                    EventHandler<MethodChangedEventArgs> update = (EventHandler<MethodChangedEventArgs>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref m_methodChanged, update, original);
                }
                while (current != original);
            }
        }

        #endregion

        /// <summary>
        /// Copies the device method into the software method, clears the diag's
        /// MethodChangeExpected flag under the condition below, and raises MethodChanged only when
        /// the copy changed something.
        /// </summary>
        private void CopyDeviceMethodToSoftwareMethodAndFireEvents()
        {
            CustomLogger.AddDebugLog(String.Format("Module:[{0}]:CopyDeviceMethodToSoftwareMethodAndFireEvents() called", DeviceConfig.ModuleType), LoggingPriorities.Medium);

            CustomLogger.AddDebugLog(String.Format("Module:[{0}]: DeviceMethod {1}", DeviceConfig.ModuleType, DeviceMethod.Serialize()), LoggingPriorities.Medium);
            CustomLogger.AddDebugLog(String.Format("Module:[{0}]: SoftwareMethod {1}", DeviceConfig.ModuleType, m_softwareMethodBO.Method.Serialize()), LoggingPriorities.Medium);
            // The difference is measured before the copy, because afterwards the two methods would
            // be equal.
            bool isDeviceMethodDifferent = ObjectChangedHelper.CheckForChanges(DeviceMethod, m_softwareMethodBO.Method);

            m_softwareMethodBO.Method.CopyFrom(DeviceMethod);

            // MethodChangeExpected is cleared when no master download is pending and the master
            // method differs from the newly copied software method. OnPotentialDeviceDiagChanged
            // then publishes the diag change if the device diag has flagged one.
            if (DeviceDiag.MethodChangeExpected && !m_masterMethodDownloadPending
                && AuditTrailHelper.CompareObjects(m_masterMethodBO.Method, m_softwareMethodBO.Method).Count > 0)
            {
                DeviceDiag.MethodChangeExpected = false;
                OnPotentialDeviceDiagChanged();
            }

            if (isDeviceMethodDifferent)
            {
                OnMethodChanged();
            }
        }

        #region MethodChanged
        /// <summary>
        /// Runs on the ordered async helper with the software method that was queued.
        /// </summary>
        private void PrivateFireMethodChange(object newMethod)
        {
            if (m_methodChanged != null && newMethod is IMethod)
            {
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]: Fire MethodChangedEvent", DeviceConfig.ModuleType), LoggingPriorities.Medium);
                m_methodChanged(this, new MethodChangedEventArgs(newMethod as IMethod));
            }
        }

        /// <summary>
        /// Fires the event if there is any subscriber and fire is not suspended.
        /// </summary>
        protected virtual void OnMethodChanged()
        {
            // Queues the software method, not the device method, after it has been filled from the
            // device method.
            if (m_methodChanged != null)
            {
                if (!m_suspended)
                {
                    AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
                        m_softwareMethodBO.Method,
                        PrivateFireMethodChange));
                }
                else
                {
                    CustomLogger.AddDebugLog(String.Format("Module:[{0}]: MethodChanged while suspended", DeviceConfig.ModuleType), LoggingPriorities.Medium);
                    m_methodChangedDuringSuspend = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Copies the source into DeviceMethod and mirrors its stop and post times into the device
        /// status, which OnCreateClusterStatus later combines across sub-modules.
        /// </summary>
        private void UpdateDeviceMethod(ILCMethod source)
        {
            DeviceMethod.CopyFrom(source);

            // A stop time that is Off gives a method runtime of 0. For example, StopTimeValue 5
            // with the mode Off still yields 0.
            if (DeviceMethod.StopTime.StopTimeMode == StopTimeModeEnum.Off)
            {
                DeviceStatus.MethodRuntime = 0;
            }
            else
            {
                DeviceStatus.MethodRuntime = DeviceMethod.StopTime.StopTimeValue;
            }
            // The post time follows the same rule: 0 when the mode is Off, otherwise
            // PostTimeValue.
            if (DeviceMethod.PostTime.PostTimeMode == PostTimeModeEnum.Off)
            {
                DeviceStatus.MethodPosttime = 0;
            }
            else
            {
                DeviceStatus.MethodPosttime = DeviceMethod.PostTime.PostTimeValue;
            }
        }

        /// <summary>
        /// Waits if upload method is ongoing until it is completed
        /// </summary>
        public void WaitForMethodUpload()
        {
            // Locking and then unlocking with wait blocks until any upload that is running or
            // queued has finished, without starting a new one.
            LockMethodUpload();
            UnlockMethodUploadAndWaitForUploadCompletion();
        }

        /// <summary>
        /// Serializes whole DownloadMethod calls, separate from the config lock m_deviceConfigSync.
        /// </summary>
        private readonly object m_downloadSync = new object();


        /// <summary>
        /// Downloads a method to the sub-modules unless it matches the current device method. It
        /// does not check the connection state; only the IGenericModuleAccess entry point requires
        /// Online.
        /// </summary>
        public void DownloadMethod(ILCMethod method)
        {
            lock (m_downloadSync)
            {
                // Method uploads stay locked for the whole download. The finally block unlocks
                // without waiting, after MethodUploadRequired has queued a re-upload.
                LockMethodUpload();
                try
                {
                    // The first download after InitializeDeviceForRun also becomes the master
                    // method and marks a method change as expected in the device diag.
                    if (m_masterMethodDownloadPending)
                    {
                        // BPM proccessing could have been done since downloading the method, so send the method to device again to be sure
                        m_masterMethodBO.Method.CopyFrom(method);
                        m_masterMethodDownloadPending = false;
                        DeviceDiag.MethodChangeExpected = true;
                        OnPotentialDeviceDiagChanged();
                    }

                    try
                    {
                        // If a method upload is pending it's not save to call functions that are changing the device content?
                        // Also the method could have been downloaded.
                        if (!IsMethodUploadPending)
                        {
                            // The method is adapted to its configuration before serializing, so
                            // the comparison with the device method sees the adapted form.
                            method.AdaptToConfig();
                            // When the serialized forms are equal, nothing is sent. The return
                            // still runs the finally block, so the upload lock is released.
                            if (method.Serialize() == m_deviceMethodBO.SerializeCurrentMethod())
                            {
                                return; // Don't download if no downloading is necessary.
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Adaptation or comparison failures are logged, reported as an error event
                        // that aborts run and sequence, and rethrown to the caller.
                        CustomLogger.AddExceptionLog(ex);
                        string msgPrefix = String.Format("{0} - ", DeviceConfig.ModuleType);
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, msgPrefix + "DownloadMethod failed",
                                                           string.Format(ModuleAccessResources.String_MethodDownloadFailed, msgPrefix)
                                                           , true, true);
                        throw;
                    }

                    try
                    {
                        // The before and after hooks surround the sub-module downloads. An
                        // exception from any of the three takes the same log, event and rethrow
                        // path.
                        OnBeforeDownloadMethod(method);

                        // Download the module settings
                        PrivateDownloadMethod(method);

                        OnAfterDownloadMethod(method);

                        // Queues a re-upload, so the device and software methods reflect what the
                        // sub-modules report after the download.
                        MethodUploadRequired();
                    }
                    catch (Exception ex)
                    {
                        CustomLogger.AddExceptionLog(ex);
                        string msgPrefix = String.Format("{0} - ", DeviceConfig.ModuleType);
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, msgPrefix + "DownloadMethod failed",
                                                   string.Format(ModuleAccessResources.String_MethodDownloadFailed, msgPrefix)
                                                   , true, true);
                        throw;
                    }
                }
                finally
                {
                    // Only the upload lock is released here. m_downloadSync is released when the
                    // lock block ends.
                    UnlockMethodUpload();
                }
            }
        }

        /// <summary>
        /// The config helpers below behave like their method counterparts but drive
        /// m_configUploader, which runs PrivateUploadConfig.
        /// </summary>
        protected void UploadConfig()
        {
            if (m_configUploader != null)
            {
                m_configUploader.SyncExecute();
            }
        }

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

        protected void UnlockConfigUploadAndWaitForUploadCompletion()
        {
            if (m_configUploader != null)
            {
                m_configUploader.Unlock(true);
            }
        }

        /// <summary>
        /// False when no config uploader exists, for example before InitializeDevice.
        /// </summary>
        protected bool IsConfigUploadPending
        {
            get { return m_configUploader != null && m_configUploader.IsExecutionPending; }
        }

        /// <summary>
        /// Trigger the driver send the key commands
        /// </summary>
        /// <param name="commandObj"></param>
        public virtual void SendDirectControlCommand(ICommand commandObj)
        {
            // Dispatches by command type. Settings and method updates are applied through this
            // cluster, error-method and identify commands go to every sub-module, and unknown
            // types are only logged.
            if (commandObj is CommonCommand_GetSystemReady)
            {
                GetSystemReady();
            }
            else if (commandObj is CommonCommand_ShutdownSystem)
            {
                GetSystemStandby();
            }
            else if (commandObj is CommonCommand_UpdateDeviceSettingsType)
            {
                // Deserialization or download errors are logged and swallowed, so the caller gets
                // no indication of failure.
                CommonCommand_UpdateDeviceSettingsType updateSettingsCommand = (CommonCommand_UpdateDeviceSettingsType)commandObj;
                try
                {
                    m_deviceSettingsBO.DeserializeCurrentSettings(updateSettingsCommand.DeviceSettings);

                    DownloadDeviceSettings((ILCDeviceSettings)m_deviceSettingsBO.DeviceSettings);
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
            }
            else if (commandObj is CommonCommand_UpdateMethodType)
            {
                CommonCommand_UpdateMethodType updateMethodCommand = (CommonCommand_UpdateMethodType)commandObj;
                // Here the setpoint method business object is created from DeviceConfig. If it
                // already exists, for example from ProcessRequest, it is reused unchanged.
                if (m_setpointMethodBO == null)
                {
                    IMethodBOService methodBOService = (IMethodBOService)DeviceConfig.Service;
                    m_setpointMethodBO = (IGenericLCMethodBO)methodBOService.Create(DeviceConfig);
                }
                try
                {
                    // The deserialized method goes through the normal DownloadMethod path,
                    // including the skip when it equals the device method.
                    m_setpointMethodBO.DeserializeCurrentMethod(updateMethodCommand.Method);

                    DownloadMethod(m_setpointMethodBO.Method);
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }

            }
            else if (commandObj is CommonCommand_SetErrorMethod || commandObj is CommonCommand_IdentifyDevice)
            {
                // Send this method to each of the submodules
                foreach (IGenericModuleAccess mod in SubModules)
                {
                    // Each sub-module receives the same command object.
                    mod.SendDirectControlCommand(commandObj);
                }
            }
            else
            {
                CustomLogger.AddDebugLog("Unknown command type: " + commandObj.GetType(), LoggingPriorities.High);
            }
        }


        /// <summary>
        /// Trigger the driver to answer the requests.
        /// </summary>
        /// <param name="requestObj">This parameter contains specific properties that belong
        /// to the derived requestObj, to which the param requestObj is casted inside the function
        /// This parameter is always not null</param>
        /// <param name="responseObj">Out param, which can contain a derived className, if the function is executed succesfully</param>
        public virtual void ProcessRequest(IRequest requestObj, out IResponse responseObj)
        {
            // responseObj stays null for unknown request types and when building a method response
            // fails.
            responseObj = null;
            // Process the request message in the requestObj.
            if (requestObj is CommonRequest_GetMethodType)
            {
                // Waits for any method upload to finish before serializing, so the reply reflects
                // the latest uploaded device method.
                try
                {
                    CommonResponse_ReturnMethodType returnMethodResponse =
                        new CommonResponse_ReturnMethodType((LCConfigBaseType)DeviceConfig);
                    //may need to locked here while uploading method. 
                    WaitForMethodUpload();
                    returnMethodResponse.Method = m_deviceMethodBO.SerializeCurrentMethod();
                    responseObj = returnMethodResponse;
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
            }
            else if (requestObj is CommonRequest_GetDeviceSettingsType)
            {
                // The device settings upload runs outside the try block, so its exceptions reach
                // the caller, while serialization errors are only logged.
                ILCDeviceSettings deviceSettings;
                UploadDeviceSettings(out deviceSettings);
                m_deviceSettingsBO.DeviceSettings.CopyFrom(deviceSettings);

                try
                {
                    CommonResponse_ReturnDeviceSettingsType returnSettingsResponse =
                        new CommonResponse_ReturnDeviceSettingsType((LCConfigBaseType)DeviceConfig);
                    returnSettingsResponse.DeviceSettings = m_deviceSettingsBO.SerializeCurrentSettings();
                    responseObj = returnSettingsResponse;
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
            }
            else if (requestObj is CommonRequest_DownloadMethod)
            {
                // The download result starts as success with empty messages. Only a caught
                // exception sets Result to false and fills the messages.
                CommonResponse_DownloadResult downloadResponse = new CommonResponse_DownloadResult((LCConfigBaseType)DeviceConfig);
                downloadResponse.Result = true;
                downloadResponse.LocalizedMessage = String.Empty;
                downloadResponse.EnMessage = String.Empty;

                try
                {
                    // Here the setpoint method is created from SoftwareConfig when it does not
                    // exist yet.
                    if (m_setpointMethodBO == null)
                    {
                        IMethodBOService methodBOService = (IMethodBOService)SoftwareConfig.Service;
                        m_setpointMethodBO = (IGenericLCMethodBO)methodBOService.Create(SoftwareConfig);
                    }
                    // The deserialized method replaces the setpoint method's contents and then
                    // goes through DownloadMethod.
                    m_setpointMethodBO.Method.Deserialize(((CommonRequest_DownloadMethod)requestObj).Method);

                    DownloadMethod(m_setpointMethodBO.Method);
                }
                catch (Exception ex)
                {
                    // Exceptions are turned into a failed result rather than rethrown.
                    // DownloadException and ExceptionWithoutAbort provide their own texts, while
                    // other exceptions get a generic text prefixed with the display name.
                    downloadResponse.Result = false;
                    if (ex is DownloadException)
                    {
                        downloadResponse.LocalizedMessage = ((DownloadException)ex).ErrorDescriptionLocalized;
                        downloadResponse.EnMessage = ((DownloadException)ex).ErrorDescriptionNonLocalized;
                    }
                    else if (ex is ExceptionWithoutAbort)
                    {
                        downloadResponse.LocalizedMessage = ((ExceptionWithoutAbort)ex).ErrorDescriptionLocalized;
                        downloadResponse.EnMessage = ((ExceptionWithoutAbort)ex).ErrorDescriptionNonLocalized;
                    }
                    else
                    {
                        string msgPrefix = String.Format("{0} - ", DeviceConfig.DisplayName);
                        downloadResponse.EnMessage = String.Format("{0} Method download failed!", msgPrefix);
                        downloadResponse.LocalizedMessage = String.Format(ModuleAccessResources.String_MethodDownloadFailed, msgPrefix);
                    }

                }
                finally
                {
                    // Assigned in finally, so the caller receives a response whether or not the
                    // download succeeded.
                    responseObj = downloadResponse;
                }
            }
            else if (requestObj is CommonRequest_DownloadDeviceSettings)
            {
                // Settings downloads report failure the same way as method downloads, including
                // the same generic text for unexpected exceptions.
                CommonResponse_DownloadResult downloadResponse = new CommonResponse_DownloadResult((LCConfigBaseType)DeviceConfig);
                downloadResponse.Result = true;
                downloadResponse.LocalizedMessage = String.Empty;
                downloadResponse.EnMessage = String.Empty;

                try
                {
                    this.m_deviceSettingsBO.DeserializeCurrentSettings(((CommonRequest_DownloadDeviceSettings)requestObj).DeviceSettings);

                    DownloadDeviceSettings((ILCDeviceSettings)m_deviceSettingsBO.DeviceSettings);
                }
                catch (Exception ex)
                {
                    downloadResponse.Result = false;
                    if (ex is DownloadException)
                    {
                        downloadResponse.LocalizedMessage = ((DownloadException)ex).ErrorDescriptionLocalized;
                        downloadResponse.EnMessage = ((DownloadException)ex).ErrorDescriptionNonLocalized;
                    }
                    else if (ex is ExceptionWithoutAbort)
                    {
                        downloadResponse.LocalizedMessage = ((ExceptionWithoutAbort)ex).ErrorDescriptionLocalized;
                        downloadResponse.EnMessage = ((ExceptionWithoutAbort)ex).ErrorDescriptionNonLocalized;
                    }
                    else
                    {
                        string msgPrefix = String.Format("{0} - ", DeviceConfig.DisplayName);
                        downloadResponse.EnMessage = String.Format("{0} Method download failed!", msgPrefix);
                        downloadResponse.LocalizedMessage = String.Format(ModuleAccessResources.String_MethodDownloadFailed, msgPrefix);
                    }
                }
                finally
                {
                    responseObj = downloadResponse;
                }
            }
            // The request id is copied into every non-null response, so the caller can match
            // replies to requests.
            if (responseObj != null)
            {
                responseObj.RequestID = requestObj.RequestID;
            }
        }

        /// <summary>
        /// Fills the cluster status from the cluster's own states, from text lists built from the
        /// sub-modules and from figures combined across the sub-module statuses.
        /// </summary>
        protected virtual void OnCreateClusterStatus(ILCStatus status, List<ILCStatus> subDeviceStatus)
        {
            // The four states come from InternalState, while the texts are collected from each
            // sub-module's status plus the class-specific hook texts.
            status.ConnectionState = ConnectionState;
            status.ConnectionStateText = GetClusterConnectionStateDesciption(SubModules);
            status.ErrorState = ErrorState;
            status.ErrorText = GetClusterErrorStateDesciption(SubModules);
            status.NotReadyState = ReadyState;
            status.NotReadyText = GetClusterReadyStateDesciption(SubModules);
            status.RunState = RunState;

            // Calculate consolidated state
            status.EMFStatus.EMFState = GetClusterEMFState(subDeviceStatus);
            status.EMFStatus.EMFStateDescription = GetClusterEMFDesciption(SubModules);

            // Access-rights notifications are summed. For example, sub-module values 1 and 2 give
            // 3.
            int notifyOnAccessRightsChanged = 0;
            foreach (ILCStatus subStatus in subDeviceStatus)
            {
                notifyOnAccessRightsChanged += subStatus.NotifyOnAccessRightsChanged;
            }
            status.NotifyOnAccessRightsChanged = notifyOnAccessRightsChanged;

            // methodRuntime starts at 0 and is replaced by the first positive value. The other
            // three figures are maxima over the sub-modules.
            double methodRuntime = 0.0;
            double postTimeMax = 0.0;
            double runtimeMax = 0.0;
            double posttimeMax = 0.0;

            foreach (ILCStatus subStatus in subDeviceStatus)
            {
                // Keeps the smaller run time. For example, positive sub-module run times 5, 3 and
                // 8 end at 3.
                if (subStatus.MethodRuntime < methodRuntime || (methodRuntime == 0.0 && subStatus.MethodRuntime > 0.0))
                {
                    methodRuntime = subStatus.MethodRuntime;
                }
                // Post time, elapsed run time and elapsed post time each take the largest
                // sub-module value. For example, 2 and 4 give 4.
                if (subStatus.MethodPosttime > postTimeMax)
                {
                    postTimeMax = subStatus.MethodPosttime;
                }
                if (subStatus.Runtime > runtimeMax)
                {
                    runtimeMax = subStatus.Runtime;
                }
                if (subStatus.Posttime > posttimeMax)
                {
                    posttimeMax = subStatus.Posttime;
                }
            }

            status.MethodRuntime = methodRuntime;
            status.MethodPosttime = postTimeMax;
            status.Runtime = runtimeMax;
            status.Posttime = posttimeMax;
            // Re-reads the error-method flag, which by default queries every sub-module's status
            // again.
            status.ErrorMethodDefined = GetErrorMethodDefined();
        }

        /// <summary>
        /// Update the consolidated state based on the state of the submodules
        /// </summary>
        protected virtual void CreateConsolidatedStates()
        {
            // Collects each sub-module's status in SubModules order and writes the combined result
            // into DeviceStatus, not into the software status.
            List<ILCStatus> subDeviceStatus = new List<ILCStatus>();
            foreach (IGenericModuleAccess mod in SubModules)
            {
                subDeviceStatus.Add((ILCStatus)mod.GetDeviceStatus());
            }
            OnCreateClusterStatus(DeviceStatus, subDeviceStatus);
        }

        /// <summary>
        /// High on any sub-module wins, then Low, and otherwise the result is Off. For example,
        /// Off, Low and Off give Low.
        /// </summary>
        private static EMFStateEnum GetClusterEMFState(IEnumerable<ILCStatus> subDeviceStatus)
        {
            foreach (ILCStatus module in subDeviceStatus)
            {
                if (module.EMFStatus.EMFState == EMFStateEnum.High)
                {
                    return EMFStateEnum.High;
                }
            }

            foreach (ILCStatus module in subDeviceStatus)
            {
                if (module.EMFStatus.EMFState == EMFStateEnum.Low)
                {
                    return EMFStateEnum.Low;
                }
            }

            return EMFStateEnum.Off;
        }


        /// <summary>
        /// Builds one line per sub-module with a non-empty EMF description, as "[type:serial]: a,
        /// b". Each module's multi-line description is flattened with commas.
        /// </summary>
        private static string GetClusterEMFDesciption(IEnumerable<IGenericModuleAccess> subModules)
        {
            // Cluster with more than one module of the same module type are not regarded here
            string emfStateDescription = string.Empty;

            foreach (IGenericModuleAccess module in subModules)
            {
                ILCStatus moduleState = (ILCStatus)module.GetDeviceStatus();
                if (!String.IsNullOrEmpty(moduleState.EMFStatus.EMFStateDescription))
                {
                    // Splits on the platform newline. For example, "a" + NewLine + "b" becomes "a"
                    // and "b".
                    string[] strEmf = moduleState.EMFStatus.EMFStateDescription.Split(new string[] {Environment.NewLine}, StringSplitOptions.None);
                    // Module type and serial come from IModuleIdent when the sub-module implements
                    // it, and otherwise from the configuration in its status.
                    IModuleIdent moduleIdent = module as IModuleIdent;
                    string moduleSN;
                    if(moduleIdent != null)
                    {                       
                        moduleSN = moduleIdent.ModuleIdent.ModuleType + ":" + moduleIdent.ModuleIdent.ModuleSerial;
                    }
                    else
                    {
                        moduleSN = moduleState.Configuration.ModuleType + ":" + moduleState.Configuration.SerialNumber;
                    }
                    emfStateDescription += String.Format("[{0}]: ", moduleSN);
                    foreach (string emfText in strEmf)
                    {
                        emfStateDescription += String.Format("{0}, ", emfText);
                    }
                    // TrimEnd removes the trailing ", " after the last part. It would also remove
                    // trailing spaces or commas that belong to the text itself.
                    emfStateDescription = emfStateDescription.TrimEnd(' ', ',');
                    emfStateDescription += Environment.NewLine;
                }
            }

            return emfStateDescription;
        }

        /// <summary>
        /// Called by GetClusterReadyDescription to allow device-specific readiness descriptions to avoid overriding the cluster level description.
        /// </summary>
        /// <returns></returns>
        protected virtual string OnGetClusterReadyStateText()
        {
            return String.Empty;
        }

        /// <summary>
        /// One "[type:serial]: text" line per sub-module with not-ready text, followed by the
        /// class-specific text when there is one.
        /// </summary>
        private string GetClusterReadyStateDesciption(IEnumerable<IGenericModuleAccess> subModules)
        {
            // Cluster with more than one module of the same module type are not regarded here
            string notReadyText = string.Empty;

            foreach (IGenericModuleAccess module in subModules)
            {
                ILCStatus moduleState = (ILCStatus)module.GetDeviceStatus();

                if (!String.IsNullOrEmpty(moduleState.NotReadyText))
                {
                    IModuleIdent moduleIdent = module as IModuleIdent;
                    string moduleSN;
                    if (moduleIdent != null)
                    {
                        moduleSN = moduleIdent.ModuleIdent.ModuleType + ":" + moduleIdent.ModuleIdent.ModuleSerial;
                    }
                    else
                    {
                        moduleSN = moduleState.Configuration.ModuleType + ":" + moduleState.Configuration.SerialNumber;
                    }
                    notReadyText += String.Format("[{0}]: {1}", moduleSN, moduleState.NotReadyText);
                    notReadyText += Environment.NewLine;
                }
            }

            // Append class-specific not-ready description if present
            string readyText = OnGetClusterReadyStateText();
            // The class-specific text is appended without a separator or trailing newline.
            if (!String.IsNullOrEmpty(readyText))
            {
                notReadyText += readyText;
            }

            return notReadyText;
        }

        /// <summary>
        /// Called by GetClusterConnectionStateDesciption to allow device-specific connection-state descriptions to avoid overriding the cluster level description.
        /// </summary>
        /// <returns></returns>
        protected virtual string OnGetClusterConnectionStateText()
        {
            return String.Empty;
        }

        /// <summary>
        /// Built the same way as the ready description, from each sub-module's connection-state
        /// text.
        /// </summary>
        private string GetClusterConnectionStateDesciption(IEnumerable<IGenericModuleAccess> subModules)
        {
            // Cluster with more than one module of the same module type are not regarded here
            string connectionStateText = string.Empty;

            foreach (IGenericModuleAccess module in subModules)
            {
                ILCStatus moduleState = (ILCStatus)module.GetDeviceStatus();

                if (!String.IsNullOrEmpty(moduleState.ConnectionStateText))
                {
                    IModuleIdent moduleIdent = module as IModuleIdent;
                    string moduleSN;
                    if (moduleIdent != null)
                    {
                        moduleSN = moduleIdent.ModuleIdent.ModuleType + ":" + moduleIdent.ModuleIdent.ModuleSerial;
                    }
                    else
                    {
                        moduleSN = moduleState.Configuration.ModuleType + ":" + moduleState.Configuration.SerialNumber;
                    }
                    connectionStateText += String.Format("[{0}]: {1}", moduleSN, moduleState.ConnectionStateText);
                    connectionStateText += Environment.NewLine;
                }
            }

            // Append class-specific connection-state description if present.
            string stateText = OnGetClusterConnectionStateText();
            if (!String.IsNullOrEmpty(stateText))
            {
                connectionStateText += stateText;
            }

            return connectionStateText;
        }


        /// <summary>
        /// Called by GetClusterErrorStateDesciption to allow device-specific error-state descriptions to avoid overriding the cluster level description.
        /// </summary>
        /// <returns></returns>
        protected virtual string OnGetClusterErrorStateText()
        {
            return String.Empty;
        }

        /// <summary>
        /// Built the same way as the ready description, from each sub-module's error text.
        /// </summary>
        private string GetClusterErrorStateDesciption(IEnumerable<IGenericModuleAccess> subModules)
        {
            // Cluster with more than one module of the same module type are not regarded here
            string errorText = string.Empty;

            foreach (IGenericModuleAccess module in subModules)
            {
                ILCStatus moduleState = (ILCStatus)module.GetDeviceStatus();

                if (!String.IsNullOrEmpty(moduleState.ErrorText))
                {
                    IModuleIdent moduleIdent = module as IModuleIdent;
                    string moduleSN;
                    if (moduleIdent != null)
                    {
                        moduleSN = moduleIdent.ModuleIdent.ModuleType + ":" + moduleIdent.ModuleIdent.ModuleSerial;
                    }
                    else
                    {
                        moduleSN = moduleState.Configuration.ModuleType + ":" + moduleState.Configuration.SerialNumber;
                    }
                    errorText += String.Format("[{0}]: {1}", moduleSN, moduleState.ErrorText);
                    errorText += Environment.NewLine;
                }
            }

            // Append class-specific error description if present
            string stateText = OnGetClusterErrorStateText();
            if (!String.IsNullOrEmpty(stateText))
            {
                errorText += stateText;
            }

            return errorText;
        }


        /// <summary>
        /// All submodules are initialized for pre sequence phase, when the cluster is initialized for pre sequence phase
        /// </summary>
        public virtual void InitializeDeviceForPreSequencePhase()
        {
            // The flag is set before the sub-modules are prepared. It keeps InitializeDeviceForRun
            // from starting a separate acquisition job for each run of the sequence.
            m_sequenceIsRunning = true;
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.InitializeDeviceForPreSequencePhase();
            }
            // Starts the acquisition job once per sequence. A job already running from a single
            // run is kept.
            if (!m_acquisitionJobIsRunning)
            {
                m_acquisitionJobIsRunning = true;
                OnAcquisitionJobStart();
            }
        }

        /// <summary>
        /// All submodules are already initialized for pre sequence phase and therefore the cluster is also initializezd for pre sequence phase, when this funnction is called.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsDeviceInitializedForPreSequencePhase()
        {
            // The cluster answers true without asking its sub-modules, and
            // IsPreSequencePhaseComplete below does the same.
            return true;
        }

        /// <summary>
        /// This virtual method allows the module to perform operations before the first of a series of runs is started.
        /// Each submodule performs a pre sequence phase
        /// </summary>
        public virtual bool IsPreSequencePhaseComplete()
        {
            return true;
        }

        /// <summary>
        /// This virtual method allows the module to perform operations before the first of a series of runs is started.
        /// Each submodule performs a pre sequence phase
        /// </summary>
        public virtual void PerformPreSequencePhase()
        {
            // Each sub-module performs its own pre-sequence phase, in SubModules order.
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.PerformPreSequencePhase();
            }
        }

        protected virtual void OnAcquisitionJobStart()
        {
            CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture, "Debug: Module:[{0}]; OnAcquisitionJobStart", DeviceConfig.ModuleType), LoggingPriorities.Medium);
            // Marks the consolidated device status busy. OnAcquisitionJobEnd sets it back to
            // NotBusy.
            DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Busy;
        }

        /// <summary>
        /// All submodules are initialized for post sequence phase, when the cluster is initialized for post sequence phase
        /// </summary>
        public virtual void InitializeDeviceForPostSequencePhase()
        {
            // Passed on to every sub-module, and IsDeviceInitializedForPostSequencePhase reports
            // true for the cluster.
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.InitializeDeviceForPostSequencePhase();
            }
        }

        /// <summary>
        /// All submodules are already initialized for post sequence phase and therefore the cluster is also initializezd for post sequence phase, when this funnction is called.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsDeviceInitializedForPostSequencePhase()
        {
            return true;
        }

        /// <summary>
        /// View base driver to see contract for this method
        /// </summary>
        public virtual bool IsPostSequencePhaseComplete()
        {
            // The sequence flag is cleared on the first call, even if some sub-modules are not yet
            // finished.
            m_sequenceIsRunning = false;
            bool res = true;
            // Note: use this pattern to avoid stop evaluating at the first false.
            foreach (IGenericModuleAccess module in SubModules)
            {
                if (!module.IsPostSequencePhaseComplete())
                {
                    res = false;
                }
            }
            // The acquisition job ends only when every sub-module has completed its post-sequence
            // phase.
            if (res && m_acquisitionJobIsRunning)
            {
                m_acquisitionJobIsRunning = false;
                OnAcquisitionJobEnd();
            }
            return res;
        }

        /// <summary>
        /// View base driver to see contract for this method
        /// </summary>
        public virtual void PerformPostSequencePhase()
        {
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.PerformPostSequencePhase();
            }
        }

        /// <summary>
        /// Counterpart of OnAcquisitionJobStart. It is called only when m_acquisitionJobIsRunning
        /// was set.
        /// </summary>
        protected virtual void OnAcquisitionJobEnd()
        {
            CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture, "Debug: Module:[{0}]; OnAcquisitionJobEnd", DeviceConfig.ModuleType), LoggingPriorities.Medium);
            DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.NotBusy;
        }

        /// <summary>
        /// This method aborts the run at the hardware because the client decided to stop the run
        /// </summary>
        /// <param name="isMasterModule">If more than one devcie fulfil the abort method, only one module has to fulfil this</param>
        protected virtual void AbortRun(bool isMasterModule)
        {
            // Pass abort request to all modules; slave modules are never treated as master
            foreach (IGenericModuleAccess module in SubModules)
            {
                // Slave modules always receive false, and the first non-slave module receives the
                // caller's master flag.
                if (module.IsSlaveModule)
                {
                    module.AbortRun(false);
                }
                else
                {
                    module.AbortRun(isMasterModule);
                    isMasterModule = false; // Though it may be hard to believe, all but the first module aren't master    
                }
            }

            // Sets the acquisition job state to paused inside a sequence and to not busy outside
            // one.
            OnRunEnd();
        }

        /// <summary>
        /// This method starts the run at the hardware that has been initalized for the run before
        /// </summary>
        protected virtual void StartRun()
        {
            //Start the master module
            foreach (IGenericModuleAccess module in SubModules)
            {
                // Only the first non-slave sub-module is started. When every sub-module is a
                // slave, nothing is started.
                if (!module.IsSlaveModule)
                {
                    module.StartRun();
                    return;
                }
            }
            //This method should never be called without a master module    
            return;
        }

        /// <summary>
        /// This method starts the run without injection 
        /// </summary>
        protected virtual void StartRunWithoutInjection()
        {
            //Start the master module
            foreach (IGenericModuleAccess module in SubModules)
            {
                if (!module.IsSlaveModule)
                {
                    module.StartRunWithoutInjection();
                    return;
                }
            }
            //This method should never be called without a master module    
            return;

        }

        /// <summary>
        /// Every sub-module gets the same extension time.
        /// </summary>
        public virtual void ExtendRun(double extendTime)
        {
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.ExtendRun(extendTime);
            }
        }

        /// <summary>
        /// Passed on to each sub-module. m_bPreview is set only by InitializeDeviceForRun.
        /// </summary>
        public virtual void InitPreviewRun()
        {
            foreach (IGenericModuleAccess m in SubModules)
            {
                m.InitPreviewRun();
            }
        }

        protected virtual void OnInitializeDeviceForRun(bool bPreview, bool bShutdownRun)
        {
        }

        /// <summary>
        /// The derived hook runs before the sub-modules are prepared. The cluster flags are set
        /// only after every sub-module call has returned, so an exception leaves them unchanged.
        /// </summary>
        public void InitializeDeviceForRun(bool bPreview, bool bShutdownRun)
        {
            OnInitializeDeviceForRun(bPreview, bShutdownRun);

            foreach (IGenericModuleAccess module in SubModules)
            {
                module.InitializeDeviceForRun(bPreview, bShutdownRun);
            }

            // These flags drive later steps: readiness for injection, copying the next downloaded
            // method into the master method, IsPreviewRun, and standby after the run.
            m_bInitializedForRun = true;
            m_masterMethodDownloadPending = true;
            m_bPreview = bPreview;
            m_bShutdownRun = bShutdownRun;

            // A run outside a sequence that is not a preview starts its own acquisition job, which
            // IsDeviceRunComplete ends.
            if (!m_sequenceIsRunning && !m_acquisitionJobIsRunning && !bPreview)
            {
                m_acquisitionJobIsRunning = true;
                OnAcquisitionJobStart();
            }
            // Set to Busy even for preview runs, which start no acquisition job.
            DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Busy;
        }

        public bool IsDeviceInitializedForRun
        {
            get { return m_bInitializedForRun; }
        }

        /// <summary>
        /// Every sub-module is queried, because &amp;= does not short-circuit. Ready for injection
        /// also requires no error, Ready, NotRunning and a prior InitializeDeviceForRun.
        /// </summary>
        public bool IsDeviceReadyForInjection
        {
            get
            {
                bool res = true;

                foreach (IGenericModuleAccess module in SubModules)
                {
                    res &= module.IsDeviceReadyForInjection;
                }

                // Check our own state
                res &= ErrorState == DeviceErrorStates.NoError && ReadyState == DeviceReadyStates.Ready
                    && RunState == DeviceRunStates.NotRunning && IsDeviceInitializedForRun;

                // Reading this property clears the signal buffer whenever the answer is true.
                if (res)
                {
                    // Remove all waiting messages.
                    m_signalBuffer.ClearSignalBuffer();
                }

                return res;
            }
        }


        public bool IsPreviewRun
        {
            get { return m_bPreview; }
        }

        /// <summary>
        /// Inside a sequence the job is only paused, so the next run of the sequence continues it.
        /// </summary>
        protected void OnRunEnd()
        {
            if (m_sequenceIsRunning)
            {
                DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.AcquisitionJobPaused;
            }
            else
            {
                DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.NotBusy;
            }
        }

        /// <summary>
        /// Asks every sub-module, not stopping at the first false. When all are complete, it
        /// finishes the run, ends a job started by a single run and clears the signal buffer.
        /// </summary>
        public bool IsDeviceRunComplete()
        {
            bool res = true;

            try
            {
                // Every sub-module is asked even after one has reported false, so all of them get
                // the call.
                foreach (IGenericModuleAccess module in SubModules)
                {
                    if (!module.IsDeviceRunComplete())
                    {
                        res = false;
                    }
                }

                // The shutdown request from InitializeDeviceForRun sends every sub-module to
                // standby before the run is closed.
                if (res)
                {
                    // All modules have finished their run.
                    if (m_bShutdownRun)
                    {
                        GetSystemStandby();
                    }
                    OnRunEnd();
                    CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture, "***************** Run has finished  *****************"), LoggingPriorities.Medium);
                    // Inside a sequence the job stays open until IsPostSequencePhaseComplete ends
                    // it.
                    if (!m_sequenceIsRunning && m_acquisitionJobIsRunning)
                    {
                        m_acquisitionJobIsRunning = false;
                        OnAcquisitionJobEnd();
                    }

                    m_signalBuffer.ClearSignalBuffer();
                }
            }
            catch
            {
                // On an exception the run state is closed and any acquisition job ended before the
                // exception is rethrown. Here the job is ended even inside a sequence.
                OnRunEnd();
                if (m_acquisitionJobIsRunning)
                {
                    m_acquisitionJobIsRunning = false;
                    OnAcquisitionJobEnd();
                }
                throw;
            }
            return res;
        }

        /// <summary>
        /// Call a module function to make it clean up after an abort. Normally if the driver detects the end of a run the
        /// driver calls all necessary functions by itself.
        /// </summary>
        public void AcquisitionIsComplete()
        {
            // Each sub-module is called, with no check of the cluster state.
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.AcquisitionIsComplete();
            }
        }

        protected virtual void OnEnterRunState()
        {
        }

        protected virtual void OnExitRunState()
        {
            // Leaving the run state withdraws the expected method change.
            // UpdateRunErrorAndReadyState publishes the diag right after this hook.
            DeviceDiag.MethodChangeExpected = false;
        }

        #region DirectDeviceEvent

        /// <summary>
        /// Event is never fired in the LC 1100 cluster modules but necessary to fulfil interface.
        /// </summary>
        public event EventHandler<DirectDeviceEventArgs> DirectDeviceEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        #endregion

        #region  aeDriver.exe parameter interface

        /// <summary>
        /// Returns the text between an opening and a closing tag, provided the parameter starts
        /// with the one and ends with the other. For
        /// "&lt;DeviceCommand&gt;ABC&lt;/DeviceCommand&gt;", the tag has 13 characters, so the
        /// content starts at 15 with length 34 - 26 - 5 = 3, giving "ABC".
        /// </summary>
        private static bool FindTag(string param, string tag, out string content)
        {
            if (param.StartsWith("<" + tag + ">") && param.EndsWith("</" + tag + ">"))
            {
                // The start skips "<", the tag and ">". The length removes both tags: twice the
                // tag plus five bracket and slash characters.
                content = param.Substring(tag.Length + 2, param.Length - 2 * tag.Length - 5);
                return true;
            }
            content = null;
            return false;
        }

        /// <summary>
        /// Sends a raw firmware command through the first sub-module, which must implement
        /// IClusterableModuleAccess. Any failure is rethrown as RCDriverException with the original
        /// exception as inner exception.
        /// </summary>
        private string SendDeviceCommand(string command)
        {
            try
            {
                // The cluster speaks to the device through its first sub-module.
                LCReplyData reply = ((IClusterableModuleAccess)m_subModules[0]).Send(command);
                // Returns the unparsed reply text.
                return reply.UnParsed;
            }
            catch (Exception e)
            {
                throw new RCDriverException("Send of Firmware command failed.", e);
            }
        }

        /// <summary>
        /// Handles the text interface: plain text goes to the device unchanged, and tagged text
        /// selects a device command, an event subscription or an unsubscription. Any other tagged
        /// input throws RCDriverException.
        /// </summary>
        public string Execute(string parameters)
        {
            string content;
            // Trimming first lets surrounding whitespace pass the tag checks.
            parameters = parameters.Trim();

            // Input that does not start with "<" is sent as a raw command, and the reply is
            // returned without wrapping.
            if (!parameters.StartsWith("<"))
            {
                return SendDeviceCommand(parameters);
            }

            // A wrapped command gets its reply wrapped in DeviceCommandReply tags.
            if (FindTag(parameters, "DeviceCommand", out content))
            {
                return "<DeviceCommandReply>" + SendDeviceCommand(content) + "</DeviceCommandReply>";
            }

            if (FindTag(parameters, "SubscribeDeviceEvent", out content))
            {
                // The event id must be an integer. int.Parse throws FormatException for other
                // content, which escapes to the caller.
                int eventId = int.Parse(content.Trim());

                // A duplicate subscription is rejected rather than counted.
                if (m_subscribedDeviceEvents.Contains(eventId))
                {
                    throw new RCDriverException("Already subscribed to event " + content);
                }
                else
                {
                    m_subscribedDeviceEvents.Add(eventId);
                    return String.Empty;
                }
            }

            // Unsubscribing an id that was not registered throws RCDriverException.
            if (FindTag(parameters, "UnsubscribeDeviceEvent", out content))
            {
                int nEventId = int.Parse(content.Trim());

                if (!m_subscribedDeviceEvents.Contains(nEventId))
                {
                    throw new RCDriverException("Not subscribed to event " + content);
                }
                else
                {
                    m_subscribedDeviceEvents.Remove(nEventId);
                    return String.Empty;
                }
            }

            // Reached by tagged input whose tag matches none of the three keywords.
            throw new RCDriverException("Invalid parameter format or unknown keyword");
        }

        #endregion

        #region InternalState events and helpers

        #region ConnectionStateChanged

        private EventHandler<StateChangedEventArgs<DeviceConnectionStates>> m_connectionStateChanged;

        /// <summary>
        /// Occurs when the device connection state changes
        /// </summary>
        public event EventHandler<StateChangedEventArgs<DeviceConnectionStates>> ConnectionStateChangedEvent
        {
            // Same compare-and-swap subscription loop as DiagChanged.
            add
            {
                EventHandler<StateChangedEventArgs<DeviceConnectionStates>> original;
                EventHandler<StateChangedEventArgs<DeviceConnectionStates>> current = m_connectionStateChanged;
                do
                {
                    original = current;
                    EventHandler<StateChangedEventArgs<DeviceConnectionStates>> update = (EventHandler<StateChangedEventArgs<DeviceConnectionStates>>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref m_connectionStateChanged, update, original);
                }
                while (current != original);
            }
            remove
            {
                EventHandler<StateChangedEventArgs<DeviceConnectionStates>> original;
                EventHandler<StateChangedEventArgs<DeviceConnectionStates>> current = m_connectionStateChanged;
                do
                {
                    original = current;
                    EventHandler<StateChangedEventArgs<DeviceConnectionStates>> update = (EventHandler<StateChangedEventArgs<DeviceConnectionStates>>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref m_connectionStateChanged, update, original);
                }
                while (current != original);
            }
        }

        #endregion

        #region ErrorStateChanged

        private EventHandler<StateChangedEventArgs<DeviceErrorStates>> m_errorStateChanged;

        /// <summary>
        /// Occurs when the device error state changes
        /// </summary>
        public event EventHandler<StateChangedEventArgs<DeviceErrorStates>> ErrorStateChangedEvent
        {
            // Same compare-and-swap subscription loop as DiagChanged.
            add
            {
                EventHandler<StateChangedEventArgs<DeviceErrorStates>> original;
                EventHandler<StateChangedEventArgs<DeviceErrorStates>> current = m_errorStateChanged;
                do
                {
                    original = current;
                    EventHandler<StateChangedEventArgs<DeviceErrorStates>> update = (EventHandler<StateChangedEventArgs<DeviceErrorStates>>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref m_errorStateChanged, update, original);
                }
                while (current != original);

            }
            remove
            {
                EventHandler<StateChangedEventArgs<DeviceErrorStates>> original;
                EventHandler<StateChangedEventArgs<DeviceErrorStates>> current = m_errorStateChanged;
                do
                {
                    original = current;
                    EventHandler<StateChangedEventArgs<DeviceErrorStates>> update = (EventHandler<StateChangedEventArgs<DeviceErrorStates>>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref m_errorStateChanged, update, original);
                }
                while (current != original);
            }
        }

        #endregion

        #region ReadyStateChanged

        private EventHandler<StateChangedEventArgs<DeviceReadyStates>> m_readyStateChanged;

        /// <summary>
        /// Occurs when the ready state state changes
        /// </summary>
        public event EventHandler<StateChangedEventArgs<DeviceReadyStates>> ReadyStateChangedEvent
        {
            // Same compare-and-swap subscription loop as DiagChanged.
            add
            {
                EventHandler<StateChangedEventArgs<DeviceReadyStates>> original;
                EventHandler<StateChangedEventArgs<DeviceReadyStates>> current = m_readyStateChanged;
                do
                {
                    original = current;
                    EventHandler<StateChangedEventArgs<DeviceReadyStates>> update = (EventHandler<StateChangedEventArgs<DeviceReadyStates>>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref m_readyStateChanged, update, original);
                }
                while (current != original);
            }
            remove
            {
                EventHandler<StateChangedEventArgs<DeviceReadyStates>> original;
                EventHandler<StateChangedEventArgs<DeviceReadyStates>> current = m_readyStateChanged;
                do
                {
                    original = current;
                    EventHandler<StateChangedEventArgs<DeviceReadyStates>> update = (EventHandler<StateChangedEventArgs<DeviceReadyStates>>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref m_readyStateChanged, update, original);
                }
                while (current != original);
            }
        }

        #endregion

        #region RunStateChanged

        private EventHandler<StateChangedEventArgs<DeviceRunStates>> m_runStateChanged;

        /// <summary>
        /// Occurs when the device run state changes
        /// </summary>
        public event EventHandler<StateChangedEventArgs<DeviceRunStates>> RunStateChangedEvent
        {
            // Same compare-and-swap subscription loop as DiagChanged.
            add
            {
                EventHandler<StateChangedEventArgs<DeviceRunStates>> original;
                EventHandler<StateChangedEventArgs<DeviceRunStates>> current = m_runStateChanged;
                do
                {
                    original = current;
                    EventHandler<StateChangedEventArgs<DeviceRunStates>> update = (EventHandler<StateChangedEventArgs<DeviceRunStates>>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref m_runStateChanged, update, original);
                }
                while (current != original);
            }
            remove
            {
                EventHandler<StateChangedEventArgs<DeviceRunStates>> original;
                EventHandler<StateChangedEventArgs<DeviceRunStates>> current = m_runStateChanged;
                do
                {
                    original = current;
                    EventHandler<StateChangedEventArgs<DeviceRunStates>> update = (EventHandler<StateChangedEventArgs<DeviceRunStates>>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref m_runStateChanged, update, original);
                }
                while (current != original);
            }
        }

        #endregion

        /// <summary>
        /// Fires the connection state changed event
        /// </summary>
        /// <param name="connectionStateEventArgs">Event arguments holding the old and the new connection state</param>
        private void PrivateFireConnectionStateChanged(object connectionStateEventArgs)
        {
            // The four PrivateFire methods run on the ordered async helper and check the
            // subscriber and the argument type again before invoking.
            if (m_connectionStateChanged != null && connectionStateEventArgs is StateChangedEventArgs<DeviceConnectionStates>)
            {
                m_connectionStateChanged(this, connectionStateEventArgs as StateChangedEventArgs<DeviceConnectionStates>);
            }
        }

        /// <summary>
        /// Called from InternalState on every internal connection change. The event arguments are
        /// built now, so the values are fixed when the change happens.
        /// </summary>
        protected virtual void OnConnectionStateChanged(DeviceConnectionStates oldConnectionState, DeviceConnectionStates newConnectionState)
        {
            if (m_connectionStateChanged != null)
            {
                // Enqueuing keeps subscribers from being called while InternalState is in the
                // middle of an update, and keeps connection, run, error and ready events in their
                // original order.
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(new StateChangedEventArgs<DeviceConnectionStates>(oldConnectionState, newConnectionState), PrivateFireConnectionStateChanged));
            }
        }

        private void PrivateFireReadyStateChanged(object readyStateEventArgs)
        {
            if (m_readyStateChanged != null && readyStateEventArgs is StateChangedEventArgs<DeviceReadyStates>)
            {
                m_readyStateChanged(this, readyStateEventArgs as StateChangedEventArgs<DeviceReadyStates>);
            }
        }

        protected virtual void OnReadyStateChanged(DeviceReadyStates oldReadyState, DeviceReadyStates newReadyState)
        {
            if (m_readyStateChanged != null)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(new StateChangedEventArgs<DeviceReadyStates>(oldReadyState, newReadyState), PrivateFireReadyStateChanged));
            }
        }

        private void PrivateFireRunStateChanged(object runStateEventArgs)
        {
            if (m_runStateChanged != null && runStateEventArgs is StateChangedEventArgs<DeviceRunStates>)
            {
                m_runStateChanged(this, runStateEventArgs as StateChangedEventArgs<DeviceRunStates>);
            }
        }

        protected virtual void OnRunStateChanged(DeviceRunStates oldRunState, DeviceRunStates newRunState)
        {
            if (m_runStateChanged != null)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(new StateChangedEventArgs<DeviceRunStates>(oldRunState, newRunState), PrivateFireRunStateChanged));
            }
        }

        private void PrivateFireErrorStateChanged(object errorStateEventArgs)
        {
            if (m_errorStateChanged != null && errorStateEventArgs is StateChangedEventArgs<DeviceErrorStates>)
            {
                m_errorStateChanged(this, errorStateEventArgs as StateChangedEventArgs<DeviceErrorStates>);
            }
        }

        protected virtual void OnErrorStateChanged(DeviceErrorStates oldErrorState, DeviceErrorStates newErrorState)
        {
            if (m_errorStateChanged != null)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(new StateChangedEventArgs<DeviceErrorStates>(oldErrorState, newErrorState), PrivateFireErrorStateChanged));
            }
        }

        #endregion

        #region IGenericModuleAccess Members

        /// <summary>
        /// The explicit interface call goes through to the private implementation, which holds all
        /// the logic.
        /// </summary>
        void IGenericModuleAccess.UpdateConfig(IConfiguration config)
        {
            UpdateConfig(config);
        }

        /// <summary>
        /// Applies a new software config: it stores the config, pushes the matching sub-configs to
        /// the sub-modules while they are suspended, then downloads and compares through
        /// CheckConfigAndTryGoOnline. Any exception is logged and takes the cluster offline, so
        /// callers never see it.
        /// </summary>
        private void UpdateConfig(IConfiguration config)
        {
            CustomLogger.AddDebugLog("UpdateConfig called on ClusterModuleAccessBase", LoggingPriorities.Medium);
            try
            {
                // Shares m_deviceConfigSync with InitializeDevice and
                // DeviceConfigurationChangeDetected, so config checks run one at a time.
                lock (m_deviceConfigSync)
                {
                    // A pending UpdateConfig timeout is disarmed, because this is the call that
                    // the timer was waiting for.
                    if (m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnlineUpdateConfigExpected)
                    {
                        // Cancel the waiting because who decided to call UpdateConfig knows what it does
                        StopWaitingOnUpdateConfig();
                    }
                    // The configs count as inconsistent until the comparison below succeeds, so
                    // GetDeviceStatus does not copy device status meanwhile.
                    m_internalState.IsSoftwareAndDeviceConfigConsistent = false;

                    // We need to save our current state if we are not running
                    SoftwareConfig.CopyFrom(config);

                    // The software method, master method, setpoint method, status and diag are
                    // re-bound to the new software config before the hardware is touched.
                    OnSoftwareConfigurationChanged();

                    // We need to prepare the new configurations for the submodules
                    List<ILCConfiguration> subConfigs = GetSubModuleConfigs((ILCConfiguration)config);
                    // The counts must match before any sub-module is changed. For example, three
                    // sub-configs for a two-module cluster throws here.
                    if (subConfigs.Count != SubModules.Length)
                    {
                        throw new InvalidOperationException(string.Format("The new configuration contains configurations for {0} devices, but the cluster has only {1} devices", subConfigs.Count, SubModules.Length));
                    }

                    // We need suspend our submodules
                    OnSuspendSubModules();
                    // Sub-modules are suspended while their configs change, and the finally block
                    // resumes them even when an exception leaves this block.
                    try
                    {
                        // We are state full here. This means we compare pairs of modules and configs.
                        foreach (IGenericModuleAccess module in SubModules)
                        {
                            // Each sub-module takes the first sub-config with its module type and
                            // serial number. Matched configs are removed, so a config is never
                            // applied twice.
                            ILCConfiguration subConfig = null;
                            foreach (ILCConfiguration candidateSubConfig in subConfigs)
                            {
                                // Matching uses the sub-module's current device config. A
                                // sub-module whose type or serial changed finds no match and keeps
                                // its old config.
                                if (candidateSubConfig.ModuleType == module.GetDeviceConfig().ModuleType && candidateSubConfig.SerialNumber == module.GetDeviceConfig().SerialNumber)
                                {
                                    module.UpdateConfig(candidateSubConfig);
                                    subConfig = candidateSubConfig;
                                    break;
                                }
                            }
                            // When no config matched, subConfig is still null and Remove does
                            // nothing. For example, with modules A and B and configs A and X, X is
                            // left over and the check below throws.
                            subConfigs.Remove(subConfig);
                        }

                        // We don't have any configurations for the submodules left
                        if (subConfigs.Count > 0)
                        {
                            // Reports the first config that matched no sub-module.
                            throw new InvalidOperationException(string.Format("The configuration for device {0}:{1} not found in this cluster", subConfigs[0].ModuleType, subConfigs[0].SerialNumber));
                        }

                        // NOTE we might get here a software configuration that will not be accepted by the firmware (even after it is 
                        // corrected by CheckConfigAndOnline().  We need a way to communicate this problem back to the client process.
                        CheckConfigAndTryGoOnline(TryGoOnlineContext.DownloadConfig);
                    }
                    finally
                    {
                        // Sub-modules are resumed after the download and comparison, so their
                        // held-back change events fire only after the cluster has reached its new
                        // state.
                        OnResumeSubModules();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the count checks, sub-module updates or the config check all end
                // here.
                CustomLogger.AddDebugLog("Exception during UpdateConfig", LoggingPriorities.VeryHigh);
                CustomLogger.AddExceptionLog(ex);
                // The exit hook runs only when the cluster was online. SetOfflineState then sets
                // eOffline and raises an error event that aborts run and sequence.
                if (ConnectionState == DeviceConnectionStates.Online)
                {
                    OnExitOnlineState();
                }

                string nonLocalizedMessage = "Failed to update the configuration of module " + config.ModuleType + " (see driver logfile for details).";
                string localizedMessage = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                                        ModuleAccessResources.String_UpdateConfigFailed, config.ModuleType);

                // The messages use the module type of the requested config, not of DeviceConfig.
                SetOfflineState(localizedMessage, nonLocalizedMessage, localizedMessage);
            }
        }


        /// <summary>
        /// Resume submodules after a suspend.  See <see cref="OnSuspendSubModules" />.
        /// </summary>
        protected void OnResumeSubModules()
        {
            // Resumes every sub-module. A sub-module that was not suspended throws from its own
            // Resume.
            foreach (IGenericModuleAccess subModule in SubModules)
            {
                subModule.Resume();
            }
        }


        /// <summary>
        /// Suspend submodules in preparation for possibility of calling out of the DLL to the service provider during submodule updates.
        /// </summary>
        /// <remarks>
        /// Called by <see cref="UpdateConfig"/>.
        /// </remarks>
        protected void OnSuspendSubModules()
        {
            // Sub-modules suspended here hold back their config, method and diag change
            // notifications until OnResumeSubModules.
            foreach (IGenericModuleAccess subModule in SubModules)
            {
                subModule.Suspend();
            }
        }

        /// <summary>
        /// The service provider is passed to each sub-module and is not stored by the cluster.
        /// </summary>
        void IGenericModuleAccess.SetServiceProvider(IServiceProvider serviceProvider)
        {
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.SetServiceProvider(serviceProvider);
            }
        }

        /// <summary>
        /// Returns the software status object itself, not a copy. It is refreshed from the
        /// consolidated device status only while the configs are consistent.
        /// </summary>
        IStatus IGenericModuleAccess.GetDeviceStatus()
        {
            // Consistency is set only by a non-offline CheckConfigAndTryGoOnline result, and it is
            // cleared by InitializeDevice, UpdateConfig and offline results.
            if (m_internalState.IsSoftwareAndDeviceConfigConsistent)
            {
                // Only if the the device is online and the software and device configuration are consistent there is a good
                // way to copy the device status to the software status
                // Why this? Because it is necessary to transfer Hardware is not OK state in a way we can be sure it is already
                // on the way (any state changed event is fired).
                CreateConsolidatedStates();
                // The device status is rebuilt from the sub-modules just before it is copied, so
                // the software status matches the current sub-module statuses.
                m_softwareStatusBO.Status.CopyFrom(m_deviceStatusBO.Status);
            }
            else
            {
                // While inconsistent, only an Offline device status is passed on, together with
                // the joined offline reasons. The other software status fields keep their last
                // copied values.
                if (m_deviceStatusBO.Status.ConnectionState == DeviceConnectionStates.Offline)
                {
                    m_softwareStatusBO.Status.ConnectionState = DeviceConnectionStates.Offline;
                    m_softwareStatusBO.Status.ConnectionStateText = OfflineDescription;
                }
            }
            return m_softwareStatusBO.Status;
        }

        IMethod IGenericModuleAccess.GetDeviceMethod()
        {
            return DeviceMethod;
        }

        IConfiguration IGenericModuleAccess.GetDeviceConfig()
        {
            return DeviceConfig;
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
            get { return m_signalBuffer; }
        }

        void IGenericModuleAccess.StartRunWithoutInjection()
        {
            StartRunWithoutInjection();
        }

        void IGenericModuleAccess.TerminateDevice(IEnumerable<string> reasons)
        {
            TerminateDevice(reasons);
        }

        void IGenericModuleAccess.AbortRun(bool isMasterModule)
        {
            AbortRun(isMasterModule);
        }

        /// <summary>
        /// See the IGenericModuleAccess interface.  Called from the InitializeDevice implementation in IGenericModuleAccess.
        /// </summary>
        void IGenericModuleAccess.InitializeDevice()
        {
            InitializeDevice();
        }

        void IGenericModuleAccess.DownloadMethod(IMethod downloadMethod)
        {
            // The interface path refuses downloads unless the cluster is Online, which the public
            // DownloadMethod does not check.
            if (ConnectionState == DeviceConnectionStates.Online)
            {
                DownloadMethod((ILCMethod)downloadMethod);
            }
            else
            {
                throw new InvalidOperationException("It is not allowed to download a method when the connection state is not online");
            }
        }

        String IGenericModuleAccess.Execute(String command)
        {
            return Execute(command);
        }

        /// <summary>
        /// Gives an overview of which modules are expected in the cluster
        /// </summary>
        public void GetExpectedModules(out List<string> moduleTypes, out List<string> serialNumbers)
        {
            // The result concatenates the expected module types and serial numbers of all
            // sub-modules in SubModules order, so both lists line up index by index.
            moduleTypes = new List<string>();
            serialNumbers = new List<string>();
            try
            {
                List<string> subModuleTypes;
                List<string> subSerialNumbers;
                foreach (IGenericModuleAccess module in SubModules)
                {
                    module.GetExpectedModules(out subModuleTypes, out subSerialNumbers);
                    moduleTypes.AddRange(subModuleTypes);
                    serialNumbers.AddRange(subSerialNumbers);
                }
            }
            catch (Exception ex)
            {
                // The outputs are set to null and the exception is rethrown after logging.
                moduleTypes = null;
                serialNumbers = null;
                CustomLogger.AddDebugLog("Exception in GetExpectedModules", LoggingPriorities.High);
                CustomLogger.AddExceptionLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Each sub-module logs its own state change events.
        /// </summary>
        public void LogStateChangeEvents()
        {
            foreach (IGenericModuleAccess module in SubModules)
            {
                module.LogStateChangeEvents();
            }
        }

        /// <summary>
        /// Reports the result of the virtual IsSlaveModule, which is false unless a derived class
        /// overrides it.
        /// </summary>
        bool IGenericModuleAccess.IsSlaveModule
        {
            get { return IsSlaveModule(); }
        }

        /// <summary>
        /// Concatenates the sub-modules' not-ready descriptions. The cluster adds none of its own
        /// to this list.
        /// </summary>
        public IEnumerable<string> NotReadyDescriptionList
        {
            get
            {
                List<string> result = new List<string>();
                foreach (IGenericModuleAccess module in SubModules)
                {
                    result.AddRange(module.NotReadyDescriptionList);
                }
                return result;
            }
        }

        /// <summary>
        /// Concatenates the sub-modules' error descriptions in SubModules order.
        /// </summary>
        public IEnumerable<string> ErrorDescriptionsList
        {
            get
            {
                List<string> result = new List<string>();
                foreach (IGenericModuleAccess module in SubModules)
                {
                    result.AddRange(module.ErrorDescriptionsList);
                }
                return result;
            }
        }

        /// <summary>
        /// The cluster's own offline reasons come first, followed by each sub-module's reasons in
        /// SubModules order.
        /// </summary>
        public IEnumerable<string> OfflineDescriptionList
        {
            get
            {
                List<string> result = new List<string>();
                // m_offlineDescriptions is read here without the lock that the update methods take
                // on the same list.
                result.AddRange(m_offlineDescriptions);
                foreach (IGenericModuleAccess module in SubModules)
                {
                    result.AddRange(module.OfflineDescriptionList);
                }
                return result; // Return concated list
            }
        }

        /// <summary>
        /// Joins every offline reason with ", ". For example, "A" and "B" give "A, B", and an empty
        /// list gives an empty string.
        /// </summary>
        protected string OfflineDescription
        {
            get
            {
                string offlineReasons = string.Empty;
                foreach (string offlineDescription in OfflineDescriptionList)
                {
                    if (offlineReasons != String.Empty)
                    {
                        offlineReasons += ", ";
                    }
                    offlineReasons += offlineDescription;
                }
                return offlineReasons;
            }
        }

        /// <summary>
        /// Takes the cluster offline with one reason. The order matters: the reason is published
        /// first, then the connection change fires, then the error event.
        /// </summary>
        private void SetOfflineState(string localizedShortMessage, string nonLocalizedMessage, string localizedMessage)
        {
            // The new list replaces all earlier cluster-level reasons with this single message.
            UpdateOfflineDescriptionList(new string[] { localizedShortMessage, });
            // Setting eOffline when the cluster is already offline raises no connection change.
            m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOffline;
            // The error log event asks the receiver to abort both the run and the sequence.
            FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, nonLocalizedMessage, localizedMessage, true, true);
        }

        /// <summary>
        /// Clears the list under its lock and always marks it changed, so a state info event is
        /// queued whenever there is a subscriber, even if the list was already empty.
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
        /// Keeps the offline description list up to date and fires the state info event if someting changed
        /// </summary>
        /// <param name="newList"></param>
        protected void UpdateOfflineDescriptionList(IEnumerable<string> newList)
        {
            // The list is replaced only when its contents differ, so repeating the same reasons
            // raises no event.
            lock (m_offlineDescriptions)
            {
                // The comparison uses ModuleAccessBase.AreEqualLists on the current list and the
                // new entries.
                if (!ModuleAccessBase.AreEqualLists(m_offlineDescriptions, newList))
                {
                    m_offlineDescriptions.Clear();
                    m_offlineDescriptions.AddRange(newList);
                    m_offlineDescriptionsChanged = true;
                }
            }
            FireStateInfoChangedIfNecessary();
        }

        /// <summary>
        /// Queues a state info event only when there is a subscriber and the offline list has
        /// changed.
        /// </summary>
        private void FireStateInfoChangedIfNecessary()
        {
            // Update the state the cluster should reports and fire and event if necessary. 
            if (m_stateInfoChanged != null && m_offlineDescriptionsChanged)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
                    new StateInfoEventArgs(NotReadyDescriptionList, ErrorDescriptionsList, OfflineDescriptionList),
                    PrivateFireStateInfoChanged));
                // The changed flag is reset only after queuing. Without a subscriber it stays set,
                // and the event goes out on a later call once a subscriber exists.
                m_offlineDescriptionsChanged = false;
            }
        }
        #endregion

        /// <summary>
        /// Base clusters are not slaves, so AbortRun and StartRun in a parent treat them like
        /// master-capable modules.
        /// </summary>
        protected virtual bool IsSlaveModule()
        {
            return false;
        }

        /// <summary>
        /// Called once during InitializeDevice, before the first config check. It sets the defined
        /// and supported flags and then lets the derived class adjust the status.
        /// </summary>
        private void CreateConsolidatedInitialErrorMethodState()
        {
            // By default the error method counts as defined when at least one sub-module defines
            // it.
            DeviceStatus.ErrorMethodDefined = GetErrorMethodDefined();
            DeviceStatus.ErrorMethodSupported = GetErrorMethodSupported();
            OnCreateInitialErrorMethodState();
        }

        /// <summary>
        /// Override point. The default delegates to GetErrorMethodDefinedAtLeastOnOneModule.
        /// </summary>
        protected virtual bool GetErrorMethodDefined()
        {
            return GetErrorMethodDefinedAtLeastOnOneModule();
        }
        
        /// <summary>
        /// The cluster reports no error-method support unless a derived class overrides this.
        /// </summary>
        protected virtual bool GetErrorMethodSupported()
        {
            return false;
        }

        protected virtual void OnCreateInitialErrorMethodState()
        {
            // DeviceStatus.AreErrorMethodValues* properties don't need to be updated, 
            // because pending/executing is set true upon ABORT/SABORT|SHUTDOWN respectively.
        }

        /// <summary>
        /// Stops at the first sub-module that reports a defined error method. With no sub-modules,
        /// or none defining it, the result is false.
        /// </summary>
        protected bool GetErrorMethodDefinedAtLeastOnOneModule()
        {
            const bool errorMethodDefined = true;

            // If any submodule defines the error method, the cluster also defines the error method, even when the cluster
            // does not support it itself.
            foreach (IGenericModuleAccess subModule in SubModules)
            {
                // Calling GetDeviceStatus on a sub-module may refresh that sub-module's software
                // status as a side effect.
                IStatus status = subModule.GetDeviceStatus();

                // Sub-module statuses that are not ILCStatus are skipped and count as not defining
                // an error method.
                if (status is ILCStatus)
                {
                    if (((ILCStatus)status).ErrorMethodDefined)
                    {
                        return errorMethodDefined;
                    }
                }
            }

            return false;
        }
        #endregion
    }
}
