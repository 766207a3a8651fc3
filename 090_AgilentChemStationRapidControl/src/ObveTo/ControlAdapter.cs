/*
 * Connects one module's control driver to the application. Initialize either wraps a per-module
 * control interface or joins a unified control interface that is shared under one identifier. The
 * first adapter to register an identifier becomes its master and owns the unified interface and
 * its two worker threads. Every adapter, the master included, then registers as a device at that
 * master. Driver callbacks for state, notification, error, driver requests, direct communication
 * and state info go to handler methods, and device state transitions record run times, signal
 * waiting events and catch runs not started by the application. Dispose undoes these subscriptions
 * and releases what the adapter owns.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.Registration;
using InterfaceWrapper = Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
using Agilent.ChemStation.VersionInfo;
using Agilent.ChemStation.Configuration;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    // This class Implements the IChemModuleControlActivityStateService and IChemDetailedModuleStatesService to provide 
    // the Ready Run And Connected State information.

    internal partial class ControlAdapter : AdapterBase, IUnifiedControlMaster, IUnifiedControlDevice, Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.IChemDetailedModuleStatesService, IChemModuleControlActivityStateService, IDisposable

    {
        #region private variables

        /// <summary>
        /// Only the non-unified branch of Initialize sets this, and it uses the module's own worker
        /// threads; the ControlIF property returns it when IsUnifiedControl is false.
        /// </summary>
        private InterfaceWrapper.RCControlIF m_ControlIF = null;
        /// <summary>
        /// Only the adapter that becomes master sets this, so it stays null on every other adapter
        /// sharing the same unified identifier.
        /// </summary>
        private InterfaceWrapper.RCUnifiedControlIF m_UnifiedControlIF = null;
        /// <summary>
        /// Set whenever the registration declares a unified interface, whether or not this adapter
        /// ends up as master.
        /// </summary>
        private bool m_bUnifiedControlIF = false;
        /// <summary>
        /// True only for the adapter that found its identifier unregistered under the ModuleManager
        /// lock; at most one adapter per identifier can get this.
        /// </summary>
        private bool m_bIsUnifiedControlMaster = false;
        /// <summary>
        /// Taken from ModuleManager for the identifier after the master check, so both master and
        /// non-master adapters hold it and register themselves through it.
        /// </summary>
        private IUnifiedControlMaster m_UnifiedControlMaster = null;
        /// <summary>
        /// Created only by the master, named after the identifier (identifier "X" gives "X.Worker"
        /// and "X.EventWorker"), and disposed by Dispose only under the master check.
        /// </summary>
        private WorkerThread m_UnifiedWorkerThread = null;
        private WorkerThread m_UnifiedWorkerEventThread = null;
        private bool m_bControlInitialized = false;
        private bool m_bConfigChangedDuringInitialization = false;
        private bool m_bRunTriggeredByApplication = false;

        private IRCKeyValue[] m_SampleExtensionValues = null;  // IRC Extension variables

        /// <summary>
        /// Polling intervals start at 1500 and 2000; nothing in this file changes them.
        /// </summary>
        int m_StatusPollingIntervall = 1500;
        int m_RawdataPollingIntervall = 2000;

        /// <summary>
        /// Stays eUndefined unless the application runs as an online instrument, in which case
        /// Initialize picks eBlockPrepRun for non-GC and eOverwriteNrdySate for GC instruments.
        /// </summary>
        ENrdySyncType m_NrdySyncType = ENrdySyncType.eUndefined;

        // cache the data
        private ChromTrace[] m_ChromTraces = null;
        private AuxTrace[] m_AuxTraces = null;
        private UVSpectrumTrace[] m_UVSpectrumTraces = null;
        private AnalyticalResult[] m_AnalyticalResults = null;
        
        // dynamic polling timer for status
        private PollingTimer m_PollStatusTimer = null;

        // dynamic polling timer for run trace and result data
        private PollingTimer m_PollRunTraceDataTimer = null;

        // Status cache
        int m_nUnifiedDeviceNumber = -1;
        /// <summary>
        /// Cached XML strings start empty rather than null, so reads before the first update get an
        /// empty string.
        /// </summary>
        private string m_CurrentStatusXML = String.Empty;
        private string m_CurrentMethodXML = String.Empty;
        private string m_CurrentPretreatXML = String.Empty;
        private string m_CurrentConfigXML = String.Empty;
        private String m_RegisteredCallbackCommand = String.Empty;

        //Device State Monitor
        private readonly DeviceStates m_DeviceStates;
        /// <summary>
        /// Default DateTime until the eRunStarted1 and ePostRunStarted1 transitions stamp them with
        /// the local DateTime.Now.
        /// </summary>
        private DateTime m_TimeAtStartOfRun = new DateTime();
        private DateTime m_TimeAtStartOfPostRun = new DateTime();

        // notifications
        private ManualResetEvent m_ConnectionStateChangedEvent = new ManualResetEvent(false);
        /// <summary>
        /// Closed and nulled in Dispose together with the connection event.
        /// </summary>
        private ManualResetEvent m_UnifiedMasterTerminatedEvent = new ManualResetEvent(false);

        ///////////////////////////////////////////////////////////////////////////////
        // this event must be Reset before a run is Prepared
        // it will be "set" when the device has aborted a run
        private readonly ManualResetEvent m_RunAbortedEvent = new ManualResetEvent(false);

        // this event must be Reset directly before a run is started
        // it will be "Set" when the device has started its run
        private readonly ManualResetEvent m_RunStartEvent = new ManualResetEvent(false);

        // this event must be Reset before a run is Prepared
        // it will be "set" when the device is prepared for a run
        private readonly ManualResetEvent m_RunPreparedEvent = new ManualResetEvent(false);

        // this notified event must be Set when the device has completed the run
        private readonly ManualResetEvent m_RunCompletedEvent = new ManualResetEvent(true);

        // this event is reported by the unified device control interface. A respective device has started the run
        // and the master can wait for this event.
        private readonly ManualResetEvent m_DeviceRunStartEvent = new ManualResetEvent(false);


        // rapid method download
        private FullSequenceDownload m_sequenceDownload;

        // resource reservation
        private ResourceReservation m_ResourceReservation;

        /// <summary>
        /// Guards Dispose so that a second call returns at once instead of unsubscribing and
        /// closing twice.
        /// </summary>
        private bool m_bDisposed = false;

        private bool m_bRunPreparationFailed = false;

        #endregion

        /// <summary>
        /// Follows module info, adapter instance and data adapter in turn; if any link or the trace
        /// array is null it returns a new empty array, so callers can iterate without a null check.
        /// </summary>
        private MonitorTrace[] MonitorTraces
        {
            get
            {
                if (m_ModuleInfo != null &&
                    m_ModuleInfo.ModuleAdapterInstance != null &&
                    m_ModuleInfo.ModuleAdapterInstance.DataAdapter != null &&
                    m_ModuleInfo.ModuleAdapterInstance.DataAdapter.MonitorTraces != null)
                {
                    return m_ModuleInfo.ModuleAdapterInstance.DataAdapter.MonitorTraces;
                }

                return new MonitorTrace[0];
            }
        }

        /// <summary>
        /// Same null-tolerant walk as MonitorTraces, giving an empty array when any link is
        /// missing.
        /// </summary>
        private MonitorUVSpectrumTrace[] MonitorUVSpectrumTraces
        {
            get
            {
                if (m_ModuleInfo != null &&
                    m_ModuleInfo.ModuleAdapterInstance != null &&
                    m_ModuleInfo.ModuleAdapterInstance.DataAdapter != null &&
                    m_ModuleInfo.ModuleAdapterInstance.DataAdapter.MonitorUVSpectrumTraces != null)
                {
                    return m_ModuleInfo.ModuleAdapterInstance.DataAdapter.MonitorUVSpectrumTraces;
                }

                return new MonitorUVSpectrumTrace[0];
            }
        }

        /// <summary>
        /// Starts empty.
        /// </summary>
        protected List<IUnifiedControlDevice> m_UnifiedControlDevices = new List<IUnifiedControlDevice>();


        /// <summary>
        /// Provide access to the device state events.
        /// </summary>
        public IDeviceStateChangeEvents DeviceStateChangeEvents
        {
            // Both properties hand out the same DeviceStates object, seen through two interfaces.
            get { return m_DeviceStates; }
        }

        /// <summary>
        /// Provide access to the device states.
        /// </summary>
        public IDeviceStates DeviceStates
        {
            get { return m_DeviceStates; }
        }

        /// <summary>
        /// Creates the DeviceStates monitor from the module info; the field is readonly, so this is
        /// its only assignment, and Initialize later subscribes to its transitions.
        /// </summary>
        public ControlAdapter(ModuleInfo ModuleInfo)
            : base(ModuleInfo)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::DataAdapter"))
            {
                //Device State Monitor
                m_DeviceStates = new DeviceStates(ModuleInfo);
            }
        }

        /// <summary>
        /// Relays the sequence download's line-lock request to OnLockSequenceLines; with no
        /// subscribers the request is dropped.
        /// </summary>
        private void m_sequenceDownload_OnLockSequenceLines(int nLine1, int nLine2)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::m_sequenceDownload_OnLockSequenceLines"))
            {
                if (OnLockSequenceLines != null)
                    OnLockSequenceLines(nLine1, nLine2);
            }
        }

        #region IAdapterBase

        /// <summary>
        /// Initialize the control adapter and prepare for communication with the driver.
        /// </summary>
        public override void Initialize()
        {
            // Any exception in setup goes to HandleException and is not rethrown, so a failed
            // Initialize returns normally and leaves the adapter partly wired (for example with no
            // interface and no transition subscription).
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::Initialize"))
            {
                try
                {
                    DotNETInterface Interface;

                    Interface = m_ModuleInfo.RCModuleRegistration.Interfaces.ControlIF;
                    // The registration decides the branch: a unified interface is shared across
                    // modules, otherwise this adapter gets its own control interface.
                    if (m_ModuleInfo.RCModuleRegistration.Interfaces.IsUnifiedControlIF)
                    {
                        m_bUnifiedControlIF = true;                        
                        // Cleared before registering so that a later eConnected1 or eDisconnected1
                        // transition sets it for this initialization.
                        m_ConnectionStateChangedEvent.Reset();

                        // Locking the ModuleManager singleton makes the check-then-register step
                        // atomic, so two modules with the same identifier cannot both become
                        // master.
                        lock (ModuleManager.GetInstance())
                        {
                            string strIdentifier = m_ModuleInfo.GetUnifiedControlIdentifier();
                            if (!ModuleManager.GetInstance().IsUnifiedControlRegistered(strIdentifier))
                            {
                                m_bIsUnifiedControlMaster = true;
                                // The adapter registers itself as master before the interface
                                // exists; the catch below undoes this if construction of the
                                // interface throws.
                                ModuleManager.GetInstance().RegisterUnifiedControl(strIdentifier, this);

                                m_UnifiedWorkerThread = new WorkerThread(strIdentifier + ".Worker");
                                m_UnifiedWorkerEventThread = new WorkerThread(strIdentifier + ".EventWorker");
                                try
                                {
                                    m_UnifiedControlIF = new InterfaceWrapper.RCUnifiedControlIF(Interface.Assembly, Interface.Class, m_UnifiedWorkerThread, m_UnifiedWorkerEventThread, CreateInterfaceLogFile(Interface, m_ModuleInfo));
                                }
                                catch
                                {
                                    // Without its interface this adapter is no master for other
                                    // modules to register with, so its registration is undone
                                    // before the lock is left.
                                    ModuleManager.GetInstance().UnregisterUnifiedControl(strIdentifier);
                                    // The rethrown exception ends in the outer catch of Initialize
                                    // and goes to HandleException.
                                    throw;
                                }
                            }

                            // Register as device instance at the master.
                            m_UnifiedControlMaster = ModuleManager.GetInstance().GetUnifiedControlMaster(strIdentifier);
                            // Runs for master and non-master alike, still inside the lock, so the
                            // master is registered before any other adapter can look it up.
                            m_UnifiedControlMaster.RegisterDevice(this);
                        }

                        // Only the master holds a unified interface, so only the master subscribes
                        // to the driver's unified callbacks.
                        if (m_UnifiedControlIF != null)
                        {
                            m_UnifiedControlIF.UnifiedDeviceNotification += new Agilent.RapidControl.Types.UnifiedDeviceNotificationEventHandler(m_UnifiedControlIF_UnifiedDeviceNotification);
                            m_UnifiedControlIF.UnifiedDriverRequest += new Agilent.RapidControl.Types.UnifiedDriverRequestEventHandler(m_UnifiedControlIF_UnifiedDriverRequest);
                            m_UnifiedControlIF.UnifiedLogError += new Agilent.RapidControl.Types.UnifiedLogErrorEventHandler(m_UnifiedControlIF_UnifiedLogError);
                            m_UnifiedControlIF.UnifiedSetDeviceConnectionState += new Agilent.RapidControl.Types.UnifiedConnectionStateEventHandler(m_UnifiedControlIF_UnifiedSetDeviceConnectionState);
                            m_UnifiedControlIF.UnifiedSetDeviceErrorState += new Agilent.RapidControl.Types.UnifiedErrorStateEventHandler(m_UnifiedControlIF_UnifiedSetDeviceErrorState);
                            m_UnifiedControlIF.UnifiedSetDeviceReadyState += new Agilent.RapidControl.Types.UnifiedReadyStateEventHandler(m_UnifiedControlIF_UnifiedSetDeviceReadyState);
                            m_UnifiedControlIF.UnifiedSetDeviceRunState += new Agilent.RapidControl.Types.UnifiedRunStateEventHandler(m_UnifiedControlIF_UnifiedSetDeviceRunState);
                            m_UnifiedControlIF.UnifiedDirectDeviceCommunication += new Agilent.RapidControl.UnifiedControlInterfaces.UnifiedDirectDeviceCommunicationEventHandler(m_UnifiedControlIF_UnifiedDirectDeviceCommunication);
                            m_UnifiedControlIF.UnifiedStateInfoChanged += new Agilent.RapidControl.UnifiedControlInterfaces.UnifiedStateInfoChangedEventHandler(m_UnifiedControlIF_UnifiedStateInfoChanged);
                        }
                    }
                    else
                    {
                        // The per-module interface runs on the module's own worker and event
                        // worker threads, not on threads created here.
                        m_ControlIF = new InterfaceWrapper.RCControlIF(Interface.Assembly, Interface.Class, m_ModuleInfo.WorkerThread, m_ModuleInfo.EventWorkerThread, CreateInterfaceLogFile(Interface, m_ModuleInfo));
                        // The nine handlers wired here are the ones Dispose removes again, in the
                        // same order.
                        if (m_ControlIF != null)
                        {
                            m_ControlIF.DeviceNotification += new Agilent.RapidControl.ControlInterfaces.DeviceNotificationEventHandler(m_ControlIF_DeviceNotification);
                            m_ControlIF.DriverRequest += new Agilent.RapidControl.Types.DriverRequestEventHandler(m_ControlIF_DriverRequest);
                            m_ControlIF.LogError += new Agilent.RapidControl.ControlInterfaces.LogErrorEventHandler(m_ControlIF_LogError);
                            m_ControlIF.SetDeviceConnectionState += new Agilent.RapidControl.ControlInterfaces.ConnectionStateEventHandler(m_ControlIF_SetDeviceConnectionState);
                            m_ControlIF.SetDeviceErrorState += new Agilent.RapidControl.ControlInterfaces.ErrorStateEventHandler(m_ControlIF_SetDeviceErrorState);
                            m_ControlIF.SetDeviceReadyState += new Agilent.RapidControl.ControlInterfaces.ReadyStateEventHandler(m_ControlIF_SetDeviceReadyState);
                            m_ControlIF.SetDeviceRunState += new Agilent.RapidControl.ControlInterfaces.RunStateEventHandler(m_ControlIF_SetDeviceRunState);
                            m_ControlIF.DirectDeviceCommunication += new Agilent.RapidControl.CommnicationInterfaces.DirectDeviceCommunicationEventHandler(m_ControlIF_DirectDeviceCommunication);
                            m_ControlIF.StateInfoChanged += new Agilent.RapidControl.ControlInterfaces.StateInfoChangedEventHandler(m_ControlIF_StateInfoChanged);

                            // Full sequence download exists only when the driver reports support;
                            // otherwise m_sequenceDownload stays null and Dispose skips it.
                            if (m_ControlIF.IsIRCControlFullSequenceSupported())
                            {
                                m_sequenceDownload = new FullSequenceDownload(m_ControlIF, m_ModuleInfo);
                                m_sequenceDownload.OnLockSequenceLines += new FullSequenceDownload.LockSequenceLinesHandler(m_sequenceDownload_OnLockSequenceLines);
                            }

                            // Without driver support m_ResourceReservation stays null, and the
                            // ResourceReservation property returns null.
                            if (m_ControlIF.IsIRCControlFullSequenceResourcesSupported())
                            {
                                m_ResourceReservation = new ResourceReservation(m_ControlIF);
                            }

                        }
                    }
                    // Subscribed on both branches, but only when the interface setup above did not
                    // throw.
                    m_DeviceStates.OnTransition += DeviceStates_OnTransition;

                    // Outside the online instrument context the sync type stays eUndefined.
                    if (AppContext.getInstance().ApplicationContext == AppContext.ApplicationContEType.kACONLINEINSTRUMENT)
                    {
                        if (!AppContext.getInstance().Instrument.IsGCInstrument())
                        {
                            // LC RC1 Modules
                            m_NrdySyncType = ENrdySyncType.eBlockPrepRun;
                        }
                        else
                        {
                            // GC RC1 Modules
                            m_NrdySyncType = ENrdySyncType.eOverwriteNrdySate;
                        }                        
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Turns any exception into RapidControlExceptionInfo; only control exceptions reach the
        /// log error event, with their action mapped to a log error code. All exceptions are traced
        /// and logged to the application context.
        /// </summary>
        private void HandleException(Exception ex)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::HandleException"))
            {
                RapidControlExceptionInfo exInfo = RapidControlExceptionInfo.FromBaseException(ex);

                if (RapidControlExceptionInfo.FromBaseException(ex).IsRCControlException)
                {
                    HandleRCControlError(exInfo.ActionCode, exInfo.ErrorText, exInfo.ErrorTextENU);
                }

                trace.TraceException(ex);
                AppContext.getInstance().LogException(ex);
            }
        }

        /// <summary>
        /// Raises the log error event for this module with both the localized and the English error
        /// text.
        /// </summary>
        private void HandleRCControlError(Agilent.RapidControl.Types.RCControlException.RCActions action, string errorText, string errorTextENU)
        {
            Fire_OnLogError(CreateEventInfo(), ToLogErrorCode(action), errorText, errorTextENU);
        }

        /// <summary>
        /// The log error code that carries the action a control exception asks for: aborting the
        /// run, the sequence after the run or the sequence at once; any other action is only logged.
        /// </summary>
        private static Agilent.RapidControl.Types.ELogErrorCodes ToLogErrorCode(Agilent.RapidControl.Types.RCControlException.RCActions action)
        {
            switch (action)
            {
                case Agilent.RapidControl.Types.RCControlException.RCActions.Abort:
                    return Agilent.RapidControl.Types.ELogErrorCodes.eLogAndAbortCurrentRunOnly;
                case Agilent.RapidControl.Types.RCControlException.RCActions.AbortSequence:
                    return Agilent.RapidControl.Types.ELogErrorCodes.eLogAndAbortSequenceAfterRunCompletes;
                case Agilent.RapidControl.Types.RCControlException.RCActions.AbortSequenceImmediately:
                    return Agilent.RapidControl.Types.ELogErrorCodes.eLogAndAbortSequence;
                default:
                    return Agilent.RapidControl.Types.ELogErrorCodes.eLogOnly;
            }
        }

        /// <summary>
        /// Disposes the Control Adapter
        /// </summary>
        public override void Dispose()
        {
            // Later calls after the first completed Dispose do nothing.
            if (m_bDisposed)
                return;

            // unsubscribe from events
            if (m_ControlIF != null)
            {
                // Removing a newly created delegate works because delegates compare equal by
                // target and method, so it removes the handler that Initialize added.
                m_ControlIF.DeviceNotification -= new Agilent.RapidControl.ControlInterfaces.DeviceNotificationEventHandler(m_ControlIF_DeviceNotification);
                m_ControlIF.DriverRequest -= new Agilent.RapidControl.Types.DriverRequestEventHandler(m_ControlIF_DriverRequest);
                m_ControlIF.LogError -= new Agilent.RapidControl.ControlInterfaces.LogErrorEventHandler(m_ControlIF_LogError);
                m_ControlIF.SetDeviceConnectionState -= new Agilent.RapidControl.ControlInterfaces.ConnectionStateEventHandler(m_ControlIF_SetDeviceConnectionState);
                m_ControlIF.SetDeviceErrorState -= new Agilent.RapidControl.ControlInterfaces.ErrorStateEventHandler(m_ControlIF_SetDeviceErrorState);
                m_ControlIF.SetDeviceReadyState -= new Agilent.RapidControl.ControlInterfaces.ReadyStateEventHandler(m_ControlIF_SetDeviceReadyState);
                m_ControlIF.SetDeviceRunState -= new Agilent.RapidControl.ControlInterfaces.RunStateEventHandler(m_ControlIF_SetDeviceRunState);
                m_ControlIF.DirectDeviceCommunication -= new Agilent.RapidControl.CommnicationInterfaces.DirectDeviceCommunicationEventHandler(m_ControlIF_DirectDeviceCommunication);
                m_ControlIF.StateInfoChanged -= new Agilent.RapidControl.ControlInterfaces.StateInfoChangedEventHandler(m_ControlIF_StateInfoChanged);
                // The per-module interface belongs to this adapter alone, so it is disposed here
                // without any master check.
                m_ControlIF.Dispose();
                m_ControlIF = null;
            }

            // unsubscribe from events
            if (m_UnifiedControlIF != null)
            {
                // Every adapter removes its unified handlers, but only the master disposes the
                // shared interface further below.
                m_UnifiedControlIF.UnifiedDeviceNotification -= new Agilent.RapidControl.Types.UnifiedDeviceNotificationEventHandler(m_UnifiedControlIF_UnifiedDeviceNotification);
                m_UnifiedControlIF.UnifiedDriverRequest -= new Agilent.RapidControl.Types.UnifiedDriverRequestEventHandler(m_UnifiedControlIF_UnifiedDriverRequest);
                m_UnifiedControlIF.UnifiedLogError -= new Agilent.RapidControl.Types.UnifiedLogErrorEventHandler(m_UnifiedControlIF_UnifiedLogError);
                m_UnifiedControlIF.UnifiedSetDeviceConnectionState -= new Agilent.RapidControl.Types.UnifiedConnectionStateEventHandler(m_UnifiedControlIF_UnifiedSetDeviceConnectionState);
                m_UnifiedControlIF.UnifiedSetDeviceErrorState -= new Agilent.RapidControl.Types.UnifiedErrorStateEventHandler(m_UnifiedControlIF_UnifiedSetDeviceErrorState);
                m_UnifiedControlIF.UnifiedSetDeviceReadyState -= new Agilent.RapidControl.Types.UnifiedReadyStateEventHandler(m_UnifiedControlIF_UnifiedSetDeviceReadyState);
                m_UnifiedControlIF.UnifiedSetDeviceRunState -= new Agilent.RapidControl.Types.UnifiedRunStateEventHandler(m_UnifiedControlIF_UnifiedSetDeviceRunState);
                m_UnifiedControlIF.UnifiedDirectDeviceCommunication -= new Agilent.RapidControl.UnifiedControlInterfaces.UnifiedDirectDeviceCommunicationEventHandler(m_UnifiedControlIF_UnifiedDirectDeviceCommunication);
                m_UnifiedControlIF.UnifiedStateInfoChanged -= new Agilent.RapidControl.UnifiedControlInterfaces.UnifiedStateInfoChangedEventHandler(m_UnifiedControlIF_UnifiedStateInfoChanged);
            }

            // unsubscribe from unified worker events
            if (m_UnifiedControlMaster != null)
            {
                // Removes this adapter's handlers from the master's events.
                m_UnifiedControlMaster.OnDeviceSpecificOperation -= new DeviceSpecificOperationHandler(UnifiedControlMaster_OnDeviceSpecificOperation);
                m_UnifiedControlMaster.OnUnifiedControlInitialized -= new UnifiedControlInitializedHandler(UnifiedControlMaster_OnUnifiedControlInitialized);
                m_UnifiedControlMaster.OnUnifiedControlTerminating -= new UnifiedControlTerminatingHandler(UnifiedControlMaster_OnUnifiedControlTerminating);
                m_UnifiedControlMaster.OnUnifiedControlTerminated -= new UnifiedControlTerminatedHandler(UnifiedControlMaster_OnUnifiedControlTerminated);
            }

            if (m_DeviceStates != null)
            {
                // Removed so that transitions after disposal no longer reach
                // DeviceStates_OnTransition, which uses events that are closed below.
                m_DeviceStates.OnTransition -= DeviceStates_OnTransition;
            }

            // dispose unified control interface
            if (IsUnifiedControlMaster())
            {
                // The shared unified interface and its worker threads are released only by the
                // master; other adapters only drop their handlers.
                if (m_UnifiedControlIF != null)
                {
                    m_UnifiedControlIF.Dispose();
                    m_UnifiedControlIF = null;
                }

                if (m_UnifiedWorkerThread != null)
                {
                    m_UnifiedWorkerThread.Dispose();
                    m_UnifiedWorkerThread = null;
                }

                if (m_UnifiedWorkerEventThread != null)
                {
                    m_UnifiedWorkerEventThread.Dispose();
                    m_UnifiedWorkerEventThread = null;
                }
            }


            // close the event
            if (m_ConnectionStateChangedEvent != null)
            {
                // The event is closed and nulled; a transition arriving after this would find a
                // null event.
                m_ConnectionStateChangedEvent.Close();
                m_ConnectionStateChangedEvent = null;
            }

            // close the event
            if (m_UnifiedMasterTerminatedEvent != null)
            {
                m_UnifiedMasterTerminatedEvent.Close();
                m_UnifiedMasterTerminatedEvent = null;
            }

            if (m_sequenceDownload != null)
            {
                // The handler is detached before the download object is disposed.
                m_sequenceDownload.OnLockSequenceLines -= new FullSequenceDownload.LockSequenceLinesHandler(m_sequenceDownload_OnLockSequenceLines);
                m_sequenceDownload.Dispose();
                m_sequenceDownload = null;
            }

            if (m_ResourceReservation != null)
            {
                m_ResourceReservation.Dispose();
                m_ResourceReservation = null;
            }

            // call the base
            base.Dispose();

            // Finalization is suppressed once all owned resources have been released.
            GC.SuppressFinalize(this);

            // Set last, so if base.Dispose throws, the flag stays false and a later call runs the
            // whole sequence again.
            m_bDisposed = true;
        }

        #endregion

        /// <summary>
        /// Public events for subscribers to run time, post-run time and sequence line locking.
        /// </summary>
        public event DeviceRuntimeChangedHandler OnRuntimeChanged;
        public event DevicePostRuntimeChangedHandler OnPostRuntimeChanged;
        public event DeviceLockSequenceLinesHandler OnLockSequenceLines;

        public event RunTracePollingStartedHandler OnRunTracePollingStarted;

        public event RunTracePollingStoppedHandler OnRunTracePollingStopped;

        /// <summary>
        /// Raised for runs the device started without the application triggering them.
        /// </summary>
        public event OnRogueStartRunHandler OnRogueStartRun;

        /// <summary>
        /// Reacts to DeviceStates transitions: eRunStarted1 stamps the run start time and sets
        /// m_DeviceRunStartEvent; eRunStarted2 checks whether the application started the run.
        /// Post-run start is stamped, and both connect and disconnect set the connection event that
        /// Initialize reset. eDisconnected2 and any transition not listed do nothing.
        /// </summary>
        private void DeviceStates_OnTransition(EDeviceStateTransition Transition)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::DeviceStates_OnTransition", Transition.ToString()))
            {
                switch (Transition)
                {
                    case EDeviceStateTransition.eRunStarted1:
                        m_TimeAtStartOfRun = DateTime.Now;
                        // Sets the event reported through the unified interface, which a master
                        // can wait on for this device's run start.
                        m_DeviceRunStartEvent.Set();
                        break;
                    case EDeviceStateTransition.eRunStarted2:
                        // A run start that the application did not trigger is handled as a rogue
                        // start.
                        if (!m_bRunTriggeredByApplication)
                        {
                            HandleRogueStartRun();
                        }
                        break;
                    case EDeviceStateTransition.ePostRunStarted1:
                        m_TimeAtStartOfPostRun = DateTime.Now;

                        break;
                    case EDeviceStateTransition.eConnected1:
                        // Connect and disconnect both set the same event, so a waiter learns only
                        // that the connection state changed and must read the new state itself.
                        m_ConnectionStateChangedEvent.Set();
                        break;
                    case EDeviceStateTransition.eDisconnected1:
                        m_ConnectionStateChangedEvent.Set();
                        break;
                    case EDeviceStateTransition.eDisconnected2:

                        break;
                }
            }
        }

        #region IControlAdapter Implementation

        /// <summary>
        /// Each per-module callback only traces and forwards its argument to the matching Update or
        /// Handle method.
        /// </summary>
        private void m_ControlIF_SetDeviceRunState(Agilent.RapidControl.Types.EDeviceRunStates eState)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::m_ControlIF_SetDeviceRunState"))
            {
                UpdateRunState(eState);
            }
        }

        private void m_ControlIF_SetDeviceReadyState(Agilent.RapidControl.Types.EDeviceReadyStates eState)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::m_ControlIF_SetDeviceReadyState"))
            {
                UpdateReadyState(eState);
            }
        }

        private void m_ControlIF_SetDeviceErrorState(Agilent.RapidControl.Types.EDeviceErrorStates eState)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::m_ControlIF_SetDeviceErrorState"))
            {
                UpdateErrorState(eState);
            }
        }

        private void m_ControlIF_SetDeviceConnectionState(Agilent.RapidControl.Types.EDeviceConnectionStates eState)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::m_ControlIF_SetDeviceConnectionState"))
            {
                UpdateConnectionState(eState);
            }
        }

        private void m_ControlIF_LogError(Agilent.RapidControl.Types.ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::m_ControlIF_LogError"))
            {
                HandleLogError(nErrorCode, strErrorMessage, strENErrorMessage);
            }
        }

        /// <summary>
        /// The request list is passed by reference, so HandleDriverRequest can replace the array
        /// the driver gets back.
        /// </summary>
        private void m_ControlIF_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::m_ControlIF_DriverRequest"))
            {
                HandleDriverRequest(identifiers, ref DriverRequestList);
            }
        }

        private void m_ControlIF_DeviceNotification(Agilent.RapidControl.Types.EDeviceNotification eNotifyID, String strNotifyXML)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::m_ControlIF_DeviceNotification"))
            {
                HandleDeviceNotification(eNotifyID, strNotifyXML);
            }
        }

        // RapidMethod
        private void m_ControlIF_DirectDeviceCommunication(string eventData)
        {
            using (ScopeTracer trace = new ScopeTracer(staticTraceSource, "ControlAdapter::m_ControlIF_DeviceNotification"))
            {
                HandleDirectDeviceCommunicationCallback(eventData);
            }
        }


        // RapidMethod
        private void m_ControlIF_StateInfoChanged(IRCBasicStateInfos newStateInfos)
        {
            // The adapter API is told which module instance changed before the state description
            // event carries the new state infos.
            AdapterApiSingleton.Instance.Fire_ModuleStateInfoChanged(m_ModuleInfo.ModuleInstanceID);
            Fire_StateDescriptionChangedEvent(newStateInfos);
        }
        #endregion

        #region Resource Reservation

        /// <summary>
        /// Null when the driver lacks full-sequence resource support or the adapter uses the
        /// unified interface.
        /// </summary>
        public ResourceReservation ResourceReservation
        {
            get { return m_ResourceReservation; }
        }

        #endregion

        public Agilent.ChemStation.RapidControl.InterfaceWrapper.RCInterfaceBase ControlIF
        {
            get
            {
                // When IsUnifiedControl is true this returns m_UnifiedControlIF, which Initialize
                // sets only on the master, so a non-master unified adapter gets null here.
                if (IsUnifiedControl())
                    return m_UnifiedControlIF;
                else
                    return m_ControlIF;
            }
        }
    }
}
