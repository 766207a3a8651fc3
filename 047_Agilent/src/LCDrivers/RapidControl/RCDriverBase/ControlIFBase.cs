/*
 * Adapts one LC module to the RapidControl control interfaces. Callers hand in configuration XML,
 * method XML and commands, and the class keeps config, method, status and diag business objects in
 * step with a module-access object that talks to the device. The call order is SetLabDeviceObjects
 * (optional), then SetConfigSettings, then InitializeDevice. SetConfigSettings builds the business
 * objects, the module access and the ordered async event queues; after InitializeDevice, runs,
 * sequence phases and trace reads are forwarded to the module access. Device-side changes arrive
 * as module-access events, update the business objects under one shared read/write lock, and reach
 * callers through per-kind queues that keep their order. Resources handed out by identifier are
 * cached, reference-counted and refreshed when data change, and monitor-trace annotations are held
 * per trace until read back as fraction markers.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Agilent.DriverBase.BaseTypes;

using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.CommnicationInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.ResourceInterfaces;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using System.Threading;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;

using Agilent.LCDrivers.Common.ModuleAccess;

using DeviceRunStates = Agilent.RapidControl.Types.EDeviceRunStates;
using Agilent.LCDrivers.RapidControl.DataHelper;

using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Subclasses fix the four business-object and module-access types and supply
    /// CreateModuleAccess and BOService; all interface work is shared here. Each instance serves
    /// one module type, given to the constructor. Nearly every member needs SetConfigSettings to
    /// have run once first.
    /// </summary>
    public abstract class ControlIFBase<TConfigBO, TMethodBO, TStatusBO, TModuleAccess> :
        RCComponentIFBase,
        IControlIFUnitTest,
        IRCControlRun,
        IRCControlPreSequencePhase,
        IRCControlPostSequencePhase,
        IRCControlDeviceStatus,
        IRCControlExtendRun,
        IRCControlDeviceControl,
        IRCControlMethodUpload,
        IRCDriverDataEventsIF,
        IRCControlBasicRunStatesEvents,
        IRCDirectDeviceCommunication,
        IRCResourcesProvider,
        IRCControlDeviceActivityState,
        IRCControlBasicStates,
        IRCControlBasicStateInfoEvents,
        IRCControlMonitorTrace,
        IRCControlAuxTraces,
        IRCControlChromTraces,
        IRCControlIFBase,
        IRCControlIFBaseEvents,
        IControlIFMonitorTraceAnnotationConsumer,
        IControlIF
        where TConfigBO : class, IGenericLCConfigBO
        where TMethodBO : class, IGenericLCMethodBO
        where TStatusBO : class, IGenericLCStatusBO
        where TModuleAccess : class, IGenericModuleAccess
    {
        #region Constants

        /// <summary>
        /// Formatted with the configured host name in InitLDTModule; a host name 'lab-host' gives
        /// the address 'Device=lab-host;Timeout=30'.
        /// </summary>
        private const string LICOP_CONNECT_STRING = "Device={0};Timeout=30";

        #endregion

        #region Private Attributes

        /// <summary>
        /// Module type passed to BOService.Create when SetConfigSettings builds the config business
        /// object.
        /// </summary>
        private readonly string m_initialModuleType;

        /// <summary>
        /// Ordered queue for method and config change notifications. Each item carries the
        /// serialized XML and the function to call with it. Null until SetConfigSettings and again
        /// after Dispose.
        /// </summary>
        AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject> m_asyncExecutionHelper;
        /// <summary>
        /// Ordered queue that passes direct-device event text from the module access to the
        /// Callback subscribers.
        /// </summary>
        AsyncExecutionHelperWithGuaranteedOrder<string> m_directDeviceEventHelper;

        /// <summary>
        /// Guards the business objects, the module-access setup and the annotation lists. Trace
        /// reads and method uploads take it for reading; device-change handlers, downloads and
        /// terminate take it for writing.
        /// </summary>
        private readonly ReadWriteLock m_dataLock = new ReadWriteLock();
        private TConfigBO m_configBO = null;
        private TMethodBO m_methodBO = null;
        private TStatusBO m_statusBO = null;
        private TModuleAccess m_moduleAccess = null;

        /// <summary>
        /// Resources cached by identifier in GetResourceInterface. The dictionary itself is also
        /// the lock object for that cache and for its disposal.
        /// </summary>
        private readonly Dictionary<string, IRCResources> m_driverResources = new Dictionary<string, IRCResources>();

        /// <summary>
        /// Service container handed to the module access and to the config business object. The
        /// base registers the access-rights and driver-storage services in it from the constructor.
        /// </summary>
        private readonly ServiceProvider m_serviceProvider = new ServiceProvider();

        // DataItem used to hold diag
        IGenericDiagBO m_diagBO = null;

        /// <summary>
        /// Registered as IDriverStorageService. Its RequestDriverData, StoreDriverData and
        /// UnlockDriverData events are exposed directly through IRCDriverDataEventsIF, so handlers
        /// attached there are the ones this service raises.
        /// </summary>
        private readonly DriverStorageService m_driverStorage = new DriverStorageService();
        /// <summary>
        /// Created once from the configuration in OnConfigChanged. It deserializes direct-control
        /// commands and requests and serializes responses.
        /// </summary>
        IGenericCommandBO m_commandBO = null;

        /// <summary>
        /// Set only at the end of a successful InitializeDevice. AbortRun, ExtendRun,
        /// InitializeDeviceForRun, SystemIsReadyForRun and OnIsDeviceReadyForInjection refuse or
        /// answer negatively while it is false.
        /// </summary>
        bool m_bInitialized = false;
        /// <summary>
        /// Kept so that its access-rights event can be wired to OnAccessRightsChanged when the
        /// 'devicecontrol' resource is created.
        /// </summary>
        RCDeviceControlResources m_rcDeviceControlResources;

        /// <summary>
        /// These four resource fields are non-null only after their identifier has been requested.
        /// Config, method, status and diag changes are pushed into whichever of them exist.
        /// </summary>
        RCConfigResources m_configResources;
        RCMethodResources m_methodResources;
        RCStatusResources m_statusResources;
        RCDiagResources m_diagResources;

        /// <summary>
        /// One ordered queue per state kind, so run, connection, ready, error and state-info
        /// changes each reach their subscribers in the order the module access reported them. All
        /// five are created at the end of SetConfigSettings, and changes reported before that are
        /// dropped by the null checks in the On...Changed methods.
        /// </summary>
        AsyncExecutionHelperWithGuaranteedOrder<DeviceRunStates> m_runStateEventHelper;
        AsyncExecutionHelperWithGuaranteedOrder<EDeviceConnectionStates> m_connectionStateEventHelper;
        AsyncExecutionHelperWithGuaranteedOrder<EDeviceReadyStates> m_readyStateEventHelper;
        AsyncExecutionHelperWithGuaranteedOrder<EDeviceErrorStates> m_errorStateEventHelper;
        AsyncExecutionHelperWithGuaranteedOrder<IRCBasicStateInfos> m_stateInfoChangedEventHelper;

        #endregion

        #region Protected Attributes

        /// <summary>
        /// True when SetLabDeviceObjects supplied the lab-device object, and false when
        /// SetConfigSettings built one. It decides whether InitializeDevice connects and whether
        /// TerminateDevice disconnects.
        /// </summary>
        protected bool m_externalInitialized = false;

        /// <summary>
        /// Lab-device object whose connection is used. It is set either by SetLabDeviceObjects or
        /// by InitLDTModule during SetConfigSettings.
        /// </summary>
        protected AgilentLCDevDrv m_LCDevDrv = null;

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Method that the subclass needs to implement to create it's module access instance,
        /// </summary>
        /// <returns></returns>
        protected abstract TModuleAccess CreateModuleAccess();

        /// <summary>
        /// Require the subclass to provide a BOService
        /// </summary>
        protected abstract IBOService BOService { get; }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Exposes the same lock to subclasses, so their overrides can guard their own access to
        /// the business objects and annotation lists.
        /// </summary>
        protected ReadWriteLock DataLock
        {
            get
            {
                return m_dataLock;
            }
        }

        #endregion

        #region Construction

        /// <summary>
        /// OnAddServices is virtual and runs here, before any derived constructor body. An override
        /// therefore sees derived fields only at their field-initializer values.
        /// </summary>
        protected ControlIFBase(string moduleType)
        {
            m_initialModuleType = moduleType;

            OnAddServices(m_serviceProvider);
        }

        /// <summary>
        /// Releases all resources
        /// </summary>
        /// <param name="disposing">true if the object should be disposed and the managed resources released; otherwise false if this method is called as the result of a 'by Ref' call.</param>

        protected override void Dispose(bool disposing)
        {
            // Teardown runs in this order: base cleanup, then terminate the device and close any
            // connection this class owns, then detach module-access handlers and dispose the
            // module access, then cached resources, then the event queues. Each queue field is set
            // to null, so later state changes are ignored by the null checks instead of reaching a
            // disposed queue.
            base.Dispose(disposing);

            TerminateDevice(UIControls.UIControlsResources.String_OfflineReason_NotInitialized);

            if (m_moduleAccess != null)
            {
                // Lets a subclass release its own use of the module access while the reference is
                // still valid. It runs before the base handlers are detached.
                OnReleaseModuleAccess();

                m_moduleAccess.LogModuleEvent -= LogModuleEvent;
                m_moduleAccess.ConnectionStateChangedEvent -= ControlIFBase_ConnectionStateChangedEvent;
                m_moduleAccess.ErrorStateChangedEvent -= ControlIFBase_ErrorStateChangedEvent;
                m_moduleAccess.ReadyStateChangedEvent -= ControlIFBase_ReadyStateChangedEvent;
                m_moduleAccess.RunStateChangedEvent -= ControlIFBase_RunStateChangedEvent;
                m_moduleAccess.StateInfoChangedEvent -= ControlIFBase_StateInfoChangedEvent;

                m_moduleAccess.MethodChanged -= ModuleAccess_MethodChanged;
                m_moduleAccess.ConfigChanged -= ModuleAccess_ConfigChanged;
                m_moduleAccess.DirectDeviceEvent -= ModuleAccess_DirectDeviceEvent;

                m_moduleAccess.DiagChanged -= ModuleAccess_DiagChanged;

                if (m_moduleAccess is IDisposable)
                {
                    IDisposable disposableObject = (IDisposable)m_moduleAccess;
                    disposableObject.Dispose();
                }
                m_moduleAccess = null;
            }
            if (m_driverResources != null)
            {
                lock (m_driverResources)
                {
                    foreach (var disposable in m_driverResources.Values)
                    {
                        // Each cached RCResources has its reference counter prepared before
                        // Dispose is called on it. Other disposable resources are just disposed.
                        if (disposable is IDisposable)
                        {
                            if (disposable is RCResources)
                            {
                                ((RCResources)disposable).PrepareResourceRefCounterForDispose();
                            }
                            ((IDisposable)disposable).Dispose();
                        }
                    }
                    // After clearing, a later GetResourceInterface builds a new resource instead
                    // of returning a disposed one.
                    m_driverResources.Clear();
                }
            }

            if (m_runStateEventHelper != null)
            {
                m_runStateEventHelper.Dispose();
            }
            m_runStateEventHelper = null;

            if (m_connectionStateEventHelper != null)
            {
                m_connectionStateEventHelper.Dispose();
            }
            m_connectionStateEventHelper = null;

            if (m_readyStateEventHelper != null)
            {
                m_readyStateEventHelper.Dispose();
            }
            m_readyStateEventHelper = null;

            if (m_errorStateEventHelper != null)
            {
                m_errorStateEventHelper.Dispose();
            }
            m_errorStateEventHelper = null;

            if (m_asyncExecutionHelper != null)
            {
                m_asyncExecutionHelper.Dispose();
            }
            m_asyncExecutionHelper = null;

            if (m_directDeviceEventHelper != null)
            {
                m_directDeviceEventHelper.Dispose();
            }
            m_directDeviceEventHelper = null;

            if (m_stateInfoChangedEventHelper != null)
            {
                m_stateInfoChangedEventHelper.Dispose();
            }
            m_stateInfoChangedEventHelper = null;
        }

        /// <summary>
        /// Built from the configuration, so it works only after SetConfigSettings. ModuleType
        /// 'Pump' with SerialNumber 'S1' gives 'Pump:S1', which is used as the module tag in log
        /// lines.
        /// </summary>
        protected string UniqueIdentifier
        {
            get
            {
                return ConfigBO.Config.ModuleType + ":" + ConfigBO.Config.SerialNumber;
            }
        }

        #endregion

        #region IRCControlIF Members

        /// <summary>
        /// May be called once, before SetConfigSettings. A second call throws an RCControlException
        /// asking to abort sequence and run. Supplying the object here makes InitializeDevice skip
        /// connecting and TerminateDevice skip disconnecting.
        /// </summary>
        void IControlIF.SetLabDeviceObjects(AgilentLCDevDrv lcDevDrv)
        {
            if (m_LCDevDrv != null)
            {
                throw new RCControlException(RCControlException.RCActions.ABORT_SEQUENCE_AND_RUN, "Error caused by UnifiedControl: SetLabDeviceObjects already called");
            }

            m_LCDevDrv = lcDevDrv;
            m_externalInitialized = true;
        }

        /// <summary>
        /// Called from SetConfigSettings after the business objects exist. The module access gets
        /// the shared service provider and every device-side event this class reacts to; Dispose
        /// detaches the same set of handlers.
        /// </summary>
        private void InitializeModuleAccesses()
        {
            using (new LockedReadAccess(m_dataLock))
            {
                m_moduleAccess = CreateModuleAccess();

                m_moduleAccess.LogModuleEvent += LogModuleEvent;
                m_moduleAccess.LogStateChangeEvents();
                m_moduleAccess.SetServiceProvider(m_serviceProvider);

                m_moduleAccess.ConnectionStateChangedEvent += ControlIFBase_ConnectionStateChangedEvent;
                m_moduleAccess.ErrorStateChangedEvent += ControlIFBase_ErrorStateChangedEvent;
                m_moduleAccess.ReadyStateChangedEvent += ControlIFBase_ReadyStateChangedEvent;
                m_moduleAccess.RunStateChangedEvent += ControlIFBase_RunStateChangedEvent;
                m_moduleAccess.StateInfoChangedEvent += ControlIFBase_StateInfoChangedEvent;

                m_moduleAccess.MethodChanged += ModuleAccess_MethodChanged;
                m_moduleAccess.ConfigChanged += ModuleAccess_ConfigChanged;
                m_moduleAccess.DirectDeviceEvent += ModuleAccess_DirectDeviceEvent;

                m_moduleAccess.DiagChanged += ModuleAccess_DiagChanged;
            }
        }

        /// <summary>
        /// Answered by the module access, so this needs SetConfigSettings to have run.
        /// </summary>
        void IControlIF.GetExpectedModules(out List<string> moduleTypes, out List<string> serialNumbers)
        {
            m_moduleAccess.GetExpectedModules(out moduleTypes, out serialNumbers);
        }

        /// <summary>
        /// Builds the lab-device object but does not connect it; Connect is called in
        /// InitializeDevice. The connector class is chosen by the application's LICOP type setting.
        /// </summary>
        private static AgilentLCDevDrv InitLDTModule(string hostName)
        {
            IConnect connection;
            if (ApplicationCustomization.ApplicationCustomization.Settings.LicopType == LicopTypeEnum.DotNetLicop)
            {
                connection = new AgilentNETLICOPConnector();
            }
            else
            {
                connection = new AgilentLICOPConnector();
            }
            var labDeviceToolkit = new AgilentLCDevDrv();
            labDeviceToolkit.Connection = connection;
            connection.Address = String.Format(LICOP_CONNECT_STRING, hostName);
            return labDeviceToolkit;
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// These accessors return null until SetConfigSettings has created the business objects and
        /// the module access.
        /// </summary>
        protected TConfigBO ConfigBO
        {
            get
            {
                return m_configBO;
            }
        }
        protected TMethodBO MethodBO
        {
            get
            {
                return m_methodBO;
            }
        }
        protected TStatusBO StatusBO
        {
            get
            {
                return m_statusBO;
            }
        }
        protected TModuleAccess ModuleAccess
        {
            get
            {
                return m_moduleAccess;
            }
        }

        #endregion

        #region protected Methods

        /// <summary>
        /// The base registers an access-rights service that forwards requests to FireDriverRequest,
        /// plus the driver-storage service. An override that skips the base loses both, and
        /// OnAccessRightsChanged then finds no service. The provider passed in is m_serviceProvider
        /// itself.
        /// </summary>
        protected virtual void OnAddServices(ServiceProvider provider)
        {
            m_serviceProvider.Add(typeof(IAccessRightsService), new DriverControlRequestService(new DriverRequestDelegate(FireDriverRequest)));
            m_serviceProvider.Add(typeof(IDriverStorageService), m_driverStorage);
        }

        /// <summary>
        /// Empty hook run from Dispose while the module access is still attached.
        /// </summary>
        protected virtual void OnReleaseModuleAccess()
        {
        }

        /// <summary>
        /// Merges a freshly deserialized configuration into the current one. The base copies only
        /// the firmware revision, so every other downloaded value is dropped unless an override
        /// copies it.
        /// </summary>
        protected virtual void OnMergeConfigChanges(TConfigBO newConfig)
        {
            if (newConfig.Config.FirmwareRevision != ConfigBO.Config.FirmwareRevision)
            {
                ConfigBO.Config.FirmwareRevision = newConfig.Config.FirmwareRevision;
            }
        }

        /// <summary>
        /// Called before a configuration is applied, so the module access and the method, status
        /// and diag resources pause while their data are replaced. It is paired with
        /// OnResumeSubSystems in a finally block.
        /// </summary>
        protected virtual void OnSuspendSubSystems()
        {
            if (m_moduleAccess != null)
            {
                m_moduleAccess.Suspend();
            }
            if (m_methodResources != null)
            {
                m_methodResources.Suspend();
            }
            if (m_statusResources != null)
            {
                m_statusResources.Suspend();
            }
            if (m_diagResources != null)
            {
                m_diagResources.Suspend();
            }
        }

        /// <summary>
        /// Resumes in the order module access, diag, status, method. After each resource resumes,
        /// the current business-object data are pushed into it, so consumers see the values
        /// refreshed during the config change.
        /// </summary>
        protected virtual void OnResumeSubSystems()
        {
            if (m_moduleAccess != null)
            {
                m_moduleAccess.Resume();
            }
            if (m_diagResources != null)
            {
                m_diagResources.Resume();
                m_diagResources.UpdateDiag(m_diagBO.Diag);
            }
            if (m_statusResources != null)
            {
                m_statusResources.Resume();
                m_statusResources.UpdateStatus(m_statusBO.Status);
            }
            if (m_methodResources != null)
            {
                m_methodResources.Resume();
                m_methodResources.UpdateMethod(m_methodBO.Method);
            }
        }

        /// <summary>
        /// The first call, from SetConfigSettings, creates the command, method, status and diag
        /// business objects. Later calls keep them; they update the method to the new configuration
        /// and reset status and diag to defaults. Afterwards the new configuration goes to any
        /// existing resources.
        /// </summary>
        protected virtual void OnConfigChanged(bool firstSetConfigSettings)
        {
            if (m_commandBO == null)
            {
                m_commandBO = ((ICommandBOService)BOService).Create(ConfigBO.Config);
            }
            if (m_methodBO == null)
            {
                m_methodBO = (TMethodBO)((IMethodBOService)BOService).Create(ConfigBO.Config);
            }
            else
            {
                m_methodBO.Method.UpdateConfiguration(ConfigBO.Config);
            }

            if (m_statusBO == null)
            {
                m_statusBO = (TStatusBO)((IStatusBOService)BOService).Create(this.ConfigBO);
            }
            else
            {
                var status = this.StatusBO;
                status.SetDefaults();
            }

            if (m_diagBO == null)
            {
                m_diagBO = ((IDiagBOService)BOService).Create(this.ConfigBO);
            }
            else
            {
                m_diagBO.SetDefaults();
            }

            if (m_methodResources != null)
            {
                m_methodResources.UpdateConfiguration(ConfigBO.Config);
            }
            if (m_statusResources != null)
            {
                m_statusResources.UpdateConfiguration(ConfigBO.Config);
            }
            if (m_diagResources != null)
            {
                m_diagResources.UpdateConfiguration(ConfigBO.Config);
            }

            // Rebuilds the annotation lists with one empty list per configured monitor trace,
            // dropping all pending annotations. With three monitor traces the array ends with
            // three empty lists, at indexes 0 to 2 for trace numbers 1 to 3.
            m_monitorTraceAnnotationsArray.Clear();

            for (int signalIndex = 0; signalIndex < ConfigBO.Config.MonitorTraces.Count; signalIndex++)
            {
                m_monitorTraceAnnotationsArray.Add(new List<IMonitorTraceAnnotation>());
            }

            CustomLogger.AddDebugLog(String.Format("OnConfigChanged for module {0}:{1}; m_monitorTraceAnnotationsArray contains {2} elements.", ConfigBO.Config.ModuleType, ConfigBO.Config.SerialNumber, m_monitorTraceAnnotationsArray.Count), LoggingPriorities.Normal);
        }

        /// <summary>
        /// Called by GetResourceInterface, under the read lock, for identifiers not yet cached.
        /// Each known identifier builds a control-role resource from the current business objects
        /// and stores it in a field, so later changes can be pushed to it. An unknown identifier
        /// returns null and nothing is cached.
        /// </summary>
        protected virtual IRCResources CreateResources(string identifier)
        {
            switch (identifier)
            {
                case "config":
                    m_configResources = new RCConfigResources(ConfigBO.Config, DriverAccessRoles.Control);
                    return m_configResources;

                case "method":
                    m_methodResources = new RCMethodResources(ConfigBO.Config, MethodBO.Method, DriverAccessRoles.Control);
                    // Writes through this resource are downloaded to the device in
                    // methodResources_AfterWriteAccess.
                    m_methodResources.AfterWriteAccess += methodResources_AfterWriteAccess;

                    return m_methodResources;

                case "status":
                    m_statusResources = new RCStatusResources(ConfigBO, m_statusBO.Status, DriverAccessRoles.Control);
                    return m_statusResources;

                case "ExtendedRunInformation":
                    m_diagResources = new RCDiagResources(ConfigBO, m_diagBO.Diag, DriverAccessRoles.Control);
                    return m_diagResources;

                case "devicecontrol":
                    m_rcDeviceControlResources = new RCDeviceControlResources();
                    m_rcDeviceControlResources.AccessRightsChangedEventHandler += mRCDeviceControlResources_AccessRightsChangedEventHandler;
                    return m_rcDeviceControlResources;
            }

            return null;
        }

        /// <summary>
        /// The &amp;&amp; stops before touching m_moduleAccess until InitializeDevice has
        /// completed.
        /// </summary>
        protected virtual bool OnIsDeviceReadyForInjection()
        {
            return m_bInitialized && m_moduleAccess.IsDeviceReadyForInjection;
        }

        /// <summary>
        /// Supplies the unit helper used for display conversions and unit strings. It is virtual so
        /// a subclass can supply its own, and it is called anew on each trace read and name lookup.
        /// </summary>
        protected virtual IModuleUnitHelper OnGetModuleUnitHelper()
        {
            return new DefaultModuleUnitHelper();
        }

        #endregion

        /// <summary>
        /// Sends the method written through the method resource to the device. A failed download is
        /// only logged; nothing is reported back to the writer.
        /// </summary>
        private void methodResources_AfterWriteAccess(object sender, RCMethodResources.MethodEventArgs e)
        {
            try
            {
                m_moduleAccess.DownloadMethod(e.Method);

                CustomLogger.AddDebugLog(String.Format(@"DownloadSettings: Module:[{0}]; DriverItemMethod",
                                         UniqueIdentifier),
                                         LoggingPriorities.Normal);
            }
            catch (Exception ex)
            {
                CustomLogger.AddDebugLog(String.Format(@"DownloadSettings: Module:[{0}]; DriverItemMethod; Error:[{1}]",
                                         UniqueIdentifier,
                                         ex.Message),
                                         LoggingPriorities.Normal);
            }
        }

        #region Driver Status and Method Events

        /// <summary>
        /// Runs on the ordered async queue. A non-string payload or the absence of subscribers
        /// skips the event.
        /// </summary>
        protected virtual void OnFireMethodChangedEvent (object methodXml)
        {
            if (m_deviceNotificationEventHandler != null && methodXml is string)
            {
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]; Fire MethodChange; MethodXml: {1} ",
                                         UniqueIdentifier,
                                         methodXml as string),
                                         LoggingPriorities.Normal);

                FireDeviceNotificationEvent(EDeviceNotification.MethodChange, methodXml as String);
            }
        }

        /// <summary>
        /// Device-reported method change, applied under the write lock.
        /// </summary>
        void ModuleAccess_MethodChanged(object sender, MethodChangedEventArgs e)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                OnDeviceMethodChanged(e.NewMethod);
            }
        }

        /// <summary>
        /// The comparison has to run before the copy, because after CopyFrom both methods match and
        /// no change would be seen. The method resource is refreshed every time, but MethodChange
        /// is queued only when something differed. The XML is serialized at enqueue time.
        /// </summary>
        private void OnDeviceMethodChanged(IMethod method)
        {
            var hasChanged = ObjectChangedHelper.CheckForChanges(method, m_methodBO.Method);

            m_methodBO.Method.CopyFrom(method);

            if (m_methodResources != null)
            {
                m_methodResources.UpdateMethod(m_methodBO.Method);
            }

            if (hasChanged)
            {
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(m_methodBO.Method.Serialize(), OnFireMethodChangedEvent));
            }
        }

        void ModuleAccess_ConfigChanged(object sender, ConfigChangedEventArgs e)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                OnDeviceConfigChanged(e.NewConfig);
            }
        }

        /// <summary>
        /// Config changes from the device are only forwarded as notifications; the config business
        /// object is not updated here.
        /// </summary>
        private void OnDeviceConfigChanged(IConfiguration configuration)
        {
            AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(configuration.Serialize(), OnFireConfigChangedEvent));
        }

        /// <summary>
        /// Runs on the ordered async queue. When subscribers exist, an XML equal to the last one
        /// sent is suppressed, and the last XML is remembered only in that case. With no
        /// subscribers each change is only logged.
        /// </summary>
        protected virtual void OnFireConfigChangedEvent(object configXml)
        {
            if (configXml is string)
            {
                CustomLogger.AddDebugLog(String.Format("Module:[{0}]; Fire configChange; configXml: {1} ",
                                        UniqueIdentifier,
                                        configXml as string),
                                        LoggingPriorities.Normal);

                if (m_deviceNotificationEventHandler != null)
                {
                    if (m_lastConfigXmlInConfigChangeEvent != configXml as string)
                    {
                        FireDeviceNotificationEvent(EDeviceNotification.ConfigChange, configXml as string);
                    }
                    else
                    {
                        CustomLogger.AddDebugLog(@"Suppress config change event, since no changes to last config xml",
                                                    LoggingPriorities.Normal);
                    }

                    m_lastConfigXmlInConfigChangeEvent = configXml as string;
                }
                else
                {
                    CustomLogger.AddDebugLog(@"Warning: Application does not listen to configChange event (DeviceNotificationEvent)",
                                              LoggingPriorities.Normal);
                }
            }
        }
        /// <summary>
        /// Last config XML sent in a ConfigChange notification. DownloadConfigSettings clears it.
        /// </summary>
        private string m_lastConfigXmlInConfigChangeEvent;

        /// <summary>
        /// Copies the device diag into the diag business object and refreshes the diag resource if
        /// it exists. Every caller in this class holds the write lock.
        /// </summary>
        protected virtual void OnDeviceDiagChanged(IDiag diag)
        {
            m_diagBO.Diag.CopyFrom(diag);

            if (m_diagResources != null)
            {
                m_diagResources.UpdateDiag(m_diagBO.Diag);
            }
        }

        void ModuleAccess_DiagChanged(object sender, DiagChangedEventArgs e)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                OnDeviceDiagChanged(e.NewDiag);
            }
        }

        /// <summary>
        /// Same pattern for status. It is used by GetDeviceStatus and SimulateDeviceStatus, both
        /// under the write lock.
        /// </summary>
        private void OnDeviceStatusChanged(IStatus newState)
        {
            m_statusBO.Status.CopyFrom(newState);

            if (m_statusResources != null)
            {
                m_statusResources.UpdateStatus(m_statusBO.Status);
            }
        }


        #endregion

        #region Private Functions

        /// <summary>
        /// Any failure is logged as critical and turned into an RCControlException asking to abort
        /// the run; the original exception is not attached.
        /// </summary>
        private void StartRunWithoutInjectionInternal()
        {
            try
            {
                m_moduleAccess.StartRunWithoutInjection();
                CustomLogger.AddDebugLog($"***************** StartRunWithoutInjection Triggered *****************",
                           Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.Normal);
            }
            catch (Exception ex)
            {
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog("StartRunWithoutInjection failed (" + ex.Message + ")",
                                         Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.Critical);
                throw new RCControlException(RCControlException.RCActions.ABORT_RUN, "Failed to start run!");
            }
        }
        /// <summary>
        /// Same wrapping as above, but the module access starts a run with injection.
        /// </summary>
        private void StartRunInternal()
        {
            try
            {
                m_moduleAccess.StartRun();
                CustomLogger.AddDebugLog($"***************** StartRun Triggered *****************",
                                           Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.Normal);
            }
            catch (Exception ex)
            {
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog("StartRun failed (" + ex.Message + ")",
                                         Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.Critical);
                throw new RCControlException(RCControlException.RCActions.ABORT_RUN, "Failed to start run!");
            }
        }

        #endregion

        #region IRCControlIFBase Members

        /// <summary>
        /// Logs an error through the RC log (for messages shown to the user)
        /// </summary>
        /// <param name="errorCode">The RC error code</param>
        /// <param name="localizedErrorMsg">The message that will be shown to the user (localized)</param>
        /// <param name="errorMessage">The message that will be logged in the log file (non-localized)</param>
        protected void FireLogError(ELogErrorCodes errorCode, string localizedErrorMsg, string errorMessage)
        {
            // Always written to the debug log, then passed to LogError subscribers if there are
            // any.
            CustomLogger.AddDebugLog(@"ControlIF log error: " + errorCode + ", " + errorMessage, LoggingPriorities.Normal);
            if (m_logErrorHandler != null)
            {
                m_logErrorHandler(errorCode, localizedErrorMsg, errorMessage);
            }
        }

        /// <summary>
        /// Maps module log events to RC error codes, checking the abort flags first. Both flags
        /// give ABORT_SEQUENCE_AND_RUN and one flag gives its own code; only when neither flag is
        /// set does the event type choose UNSPECIFIED for errors or SIMPLE_MESSAGE otherwise. For
        /// example, AbortSequence false, AbortRun true and type Error yields
        /// RC_ERROR_MODULE_ABORT_RUN.
        /// </summary>
        private void LogModuleEvent(object sender, EventArgs e)
        {
            LogModuleEventEventArgs moduleEventArgs = e as LogModuleEventEventArgs;

            // unexpected, but just to be safe
            if (moduleEventArgs == null)
            {
                return;
            }

            if (moduleEventArgs.AbortSequence && moduleEventArgs.AbortRun)
            {
                FireLogError(ELogErrorCodes.RC_ERROR_MODULE_ABORT_SEQUENCE_AND_RUN, moduleEventArgs.EventLocalizedText, moduleEventArgs.EventText);
            }
            else if (moduleEventArgs.AbortSequence)
            {
                FireLogError(ELogErrorCodes.RC_ERROR_MODULE_ABORT_SEQUENCE, moduleEventArgs.EventLocalizedText, moduleEventArgs.EventText);
            }
            else if (moduleEventArgs.AbortRun)
            {
                FireLogError(ELogErrorCodes.RC_ERROR_MODULE_ABORT_RUN, moduleEventArgs.EventLocalizedText, moduleEventArgs.EventText);
            }
            else if (moduleEventArgs.EventType == LogModuleEventEventArgs.ModuleEventTypeEnum.Error)
            {
                FireLogError(ELogErrorCodes.RC_ERROR_MODULE_UNSPECIFIED, moduleEventArgs.EventLocalizedText, moduleEventArgs.EventText);
            }
            else
            {
                FireLogError(ELogErrorCodes.RC_ERROR_MODULE_SIMPLE_MESSAGE, moduleEventArgs.EventLocalizedText, moduleEventArgs.EventText);
            }
        }

        /// <summary>
        /// Fire the device notification event
        /// </summary>
        /// <param name="notificationType">The notification type (configchanged or methodchanged)</param>
        /// <param name="xml">the new configuration or method</param>
        protected void FireDeviceNotificationEvent(Agilent.RapidControl.Types.EDeviceNotification notificationType, String xml)
        {
            CustomLogger.AddDebugLog("ControlIF device notification: " + notificationType, LoggingPriorities.Normal);
            if (m_deviceNotificationEventHandler != null)
            {
                m_deviceNotificationEventHandler(notificationType, xml);
            }
        }

        /// <summary>
        /// Runs on the direct-device queue thread and passes the event text to Callback
        /// subscribers.
        /// </summary>
        private void AsyncDirectDeviceEvent(string eventData)
        {
            CustomLogger.AddDebugLog("ControlIF AsyncDirectDeviceEvent: " + eventData, LoggingPriorities.Normal);
            if (m_directDeviceCommunicationCallback != null)
            {
                m_directDeviceCommunicationCallback(eventData);
            }
        }

        /// <summary>
        /// Only queues the data; AsyncDirectDeviceEvent delivers it in arrival order. The queue
        /// exists only between SetConfigSettings and Dispose.
        /// </summary>
        void ModuleAccess_DirectDeviceEvent(object sender, DirectDeviceEventArgs e)
        {
            CustomLogger.AddDebugLog("ControlIF ModuleAccess_DirectDeviceEvent: " + e.EventData, LoggingPriorities.Normal);
            m_directDeviceEventHelper.Enqueue(e.EventData);
        }

        void IControlIF.TerminateDevice(System.Collections.Generic.IEnumerable<string> reasons)
        {
            TerminateDevice(reasons);
        }

        void IControlIF.AbortRun(bool isMasterModule)
        {
            AbortRun(isMasterModule);
        }

        /// <summary>
        /// IControlIF.StartRun starts with injection, while IRCControlIFBase.StartRun further down
        /// starts without it.
        /// </summary>
        void IControlIF.StartRun()
        {
            StartRunInternal();
        }

        void IControlIF.StartRunWithoutInjection() 
        {
            StartRunWithoutInjectionInternal();
        }

        /// <summary>
        /// Clears the initialized flag first, so a failed attempt leaves the driver marked
        /// uninitialized. Any exception is logged and rethrown as an RCControlException with
        /// NO_ABORT.
        /// </summary>
        void IRCControlIFBase.InitializeDevice()
        {
            m_bInitialized = false;
            try
            {

                // With an externally supplied lab-device object only the module access is
                // initialized. Otherwise this class owns the connection and connects it first.
                if (m_externalInitialized)
                {
                    m_moduleAccess.InitializeDevice();
                }
                else
                {
                    string hostName = m_configBO.Config.ConnectionInfo.Address;

                    // A failed Connect does not throw. The module access is terminated with a
                    // localized 'connection failed' offline reason naming the host, and
                    // initialization still completes with the flag set.
                    bool bResult = m_LCDevDrv.Connection.Connect();

                    if (bResult)
                    {
                        CustomLogger.AddDebugLog(String.Format(@"InitLDTModule: HostName:[{0}]",
                                                    hostName),
                                                    LoggingPriorities.Normal);

                        m_moduleAccess.InitializeDevice();
                    }
                    else
                    {
                        CustomLogger.AddErrorLog(String.Format(@"InitLDTModule: Connection to {0} failed",
                                                    hostName),
                                                    LoggingPriorities.Normal);

                        String strReason = String.Format(UIControls.UIControlsResources.String_OfflineReason_ConnectionFailed, hostName);

                        m_moduleAccess.TerminateDevice(new string[] { strReason });
                    }
                }
            
                // Refreshes access rights once the device is up. The same refresh runs whenever
                // the device-control resource reports an access-rights change.
                OnAccessRightsChanged();


                m_bInitialized = true;
            }
            catch (Exception ex)
            {
                CustomLogger.AddDebugLog(String.Format(@"InitializeDevice: Module:[{0}]; Error:[{1}]",
                                         UniqueIdentifier,
                                         ex.Message),
                                         LoggingPriorities.Normal);


                throw new RCControlException(RCControlException.RCActions.NO_ABORT, "Failed to initialize device!");
            }
        }

        /// <summary>
        /// Shared by both AbortRun entry points. It refuses before InitializeDevice and wraps
        /// module-access failures, in both cases as NO_ABORT RCControlExceptions. The
        /// IRCControlIFBase entry always passes true for isMasterModule.
        /// </summary>
        void AbortRun(bool isMasterModule)
        {
            if (!m_bInitialized)
            {
                throw new RCControlException(RCControlException.RCActions.NO_ABORT, "Failed to abort run!");
            }

            try
            {
                CustomLogger.AddDebugLog(String.Format(@"AbortRun called: Module:[{0}], IsMaster:[{1}];",
                                         UniqueIdentifier,
                                         isMasterModule.ToString()),
                                         LoggingPriorities.Normal);
                
                m_moduleAccess.AbortRun(isMasterModule);
            }
            catch (Exception ex)
            {
                CustomLogger.AddDebugLog("AbortRun failed (" + ex.Message + ")",
                                         LoggingPriorities.Critical);
                throw new RCControlException(RCControlException.RCActions.NO_ABORT, "Failed to abort run!");
            }
        }

        void IRCControlIFBase.AbortRun()
        {
            this.AbortRun(true);
        }

        /// <summary>
        /// Must be the first configuration call and may run only once; a second call throws, and
        /// like any failure here it surfaces as an RCFatalException. Subsystems are suspended while
        /// the config business object is built and deserialized under the write lock, and are
        /// resumed in finally even if deserialization fails.
        /// </summary>
        void IRCControlIFBase.SetConfigSettings(string xmlConfigSettings)
        {
            try
            {
                CustomLogger.AddDebugLog(String.Format("Control IF.SetConfigSettings() configXml: {0}", xmlConfigSettings), LoggingPriorities.Normal);
                if (m_configBO != null)
                {
                    throw new Exception("SetConfigSettings has already been called.");
                }

                OnSuspendSubSystems();
                try
                {
                    using (new LockedWriteAccess(m_dataLock))
                    {
                        m_configBO = (TConfigBO)BOService.Create(m_serviceProvider, m_initialModuleType);
                        m_configBO.DeserializeCurrentConfig(xmlConfigSettings);

                        if (m_configResources != null)
                        {
                            m_configResources.UpdateConfiguration(m_configBO.Config);
                        }

                        OnConfigChanged(true);
                    }
                }
                finally
                {
                    OnResumeSubSystems();
                }

                // USB case
                if (m_LCDevDrv == null)
                {
                    // No lab-device object came through SetLabDeviceObjects, so one is built from
                    // the configured address and this class owns its connection.
                    m_LCDevDrv = InitLDTModule(m_configBO.Config.ConnectionInfo.Address);
                    m_externalInitialized = false;
                }

                // The module access is created only after the configuration exists, so
                // CreateModuleAccess can already see ConfigBO.
                InitializeModuleAccesses();

                // Event queues are created last. Each names its worker and calls the matching
                // Raise method, which invokes the subscribers.
                m_runStateEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<DeviceRunStates>(RaiseRunStateChanged, @"RCDriverBaseControlIFRunStateEvents");
                m_connectionStateEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<EDeviceConnectionStates>(RaiseConnectionStateChanged, @"RCDriverBaseControlIFConnectionStateEvents");
                m_readyStateEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<EDeviceReadyStates>(RaiseReadyStateChanged, @"RCDriverBaseControlIFReadyStateEvents");
                m_errorStateEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<EDeviceErrorStates>(RaiseErrorStateChanged, @"RCDriverBaseControlIFErrorStateEvents");
                m_stateInfoChangedEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<IRCBasicStateInfos>(RaiseStateInfoChanged, @"RCDriverBaseControlIFInfoChanged");

                m_asyncExecutionHelper = new AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject>(ExecuteFunctionAsync, @"RCDriverBaseControlIFChangedEvents");
                m_directDeviceEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<string>(AsyncDirectDeviceEvent, @"RCDriverBaseControlIFDeviceEvents");

            }
            catch (Exception exception)
            {
                throw new RCFatalException("Error in SetConfigSettings!", exception);
            }
        }

        /// <summary>
        /// Replaces the configuration of an already set-up driver, entirely under the write lock
        /// with subsystems suspended. A copy of the current method is taken first so that the
        /// effect of the config change on the method can be detected at the end.
        /// </summary>
        void IRCControlIFBase.DownloadConfigSettings(string xmlConfigSettings)
        {
            CustomLogger.AddDebugLog(String.Format(@"DownloadConfigSettings: Module:[{0}]; xml:{1}",
                                        UniqueIdentifier,
                                        xmlConfigSettings),
                                        LoggingPriorities.Normal);

            using (new LockedWriteAccess(m_dataLock))
            {
                OnSuspendSubSystems();
                // Forgets the last sent config XML, so the next config-change notification is not
                // suppressed as a duplicate of one sent before this download.
                m_lastConfigXmlInConfigChangeEvent = String.Empty; 
                
                var methodHasChanged = false;
                try
                {
                    var prevMethodBO = (TMethodBO)((IMethodBOService)BOService).Create(m_configBO.Config);
                    prevMethodBO.Method.CopyFrom(m_methodBO.Method);

                    // The downloaded XML goes into a temporary config business object; only what
                    // OnMergeConfigChanges copies reaches ConfigBO.
                    var configBO = (TConfigBO)BOService.Create(ConfigBO.Config.ServiceProvider, ConfigBO.Config.ModuleType);
                    configBO.DeserializeCurrentConfig(xmlConfigSettings);

                    OnMergeConfigChanges(configBO);

                    if (m_configResources != null)
                    {
                        m_configResources.UpdateConfiguration(m_configBO.Config);
                    }

                    OnConfigChanged(false);

                    if (m_moduleAccess != null)
                    {
                        // The device receives the merged configuration, then
                        // OnFinalizeUpdateConfig reads method, status and diag back from it.
                        m_moduleAccess.UpdateConfig(m_configBO.Config);
                    }

                    OnFinalizeUpdateConfig();

                    methodHasChanged = ObjectChangedHelper.CheckForChanges(m_methodBO.Method, prevMethodBO.Method);
                }
                finally
                {
                    OnResumeSubSystems();

                    // methodHasChanged is still false if an exception occurred before the
                    // comparison, so no MethodChange is queued then; the exception propagates
                    // after resuming.
                    if (methodHasChanged)
                    {
                        AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(m_methodBO.Method.Serialize(), OnFireMethodChangedEvent));
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the method, status and diag business objects with what the device now
        /// reports, replacing the defaults OnConfigChanged set.
        /// </summary>
        protected virtual void OnFinalizeUpdateConfig()
        {
            if (m_moduleAccess != null)
            {
                m_methodBO.Method.CopyFrom(m_moduleAccess.GetDeviceMethod());
                m_statusBO.Status.CopyFrom(m_moduleAccess.GetDeviceStatus());
                m_diagBO.Diag.CopyFrom(m_moduleAccess.GetDeviceDiag());
            }
        }

        void IRCControlIFBase.SetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IRCControlIFBase.SetInstrumentInfo(string strTempPath, string strInstID)
        {
            // We don't need anything here
        }

        void IRCControlIFBase.StartRun()
        {
            StartRunWithoutInjectionInternal();
        }

        void IRCControlIFBase.TerminateDevice()
        {
            TerminateDevice(UIControls.UIControlsResources.String_OfflineReason_NotInitialized);
        }

        void TerminateDevice(String reason)
        {
            var reasons = new List<string>();
            reasons.Add(reason);
            TerminateDevice(reasons);
        }

        /// <summary>
        /// Module-access termination happens under the write lock. The connection is then closed
        /// only if this class created it and it is still connected; an externally supplied
        /// connection is not disconnected here. Dispose also calls this.
        /// </summary>
        void TerminateDevice(System.Collections.Generic.IEnumerable<string> reasons)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                if (m_moduleAccess != null)
                {
                    CustomLogger.AddDebugLog(String.Format(@"TerminateDevice: Module:[{0}]",
                                             UniqueIdentifier),
                                             LoggingPriorities.Normal);
                    m_moduleAccess.TerminateDevice(reasons);
                }
            }
            // Usb case
            if( !m_externalInitialized && 
                m_LCDevDrv != null &&
                m_LCDevDrv.Connection != null &&
                m_LCDevDrv.Connection.Connected)
            {
                m_LCDevDrv.Connection.Disconnect();
            }
        }


        /// <summary>
        /// Subscribers are stored in a private delegate, so FireDeviceNotificationEvent and the
        /// config-change duplicate check can test whether anyone listens.
        /// </summary>
        event DeviceNotificationEventHandler IRCControlIFBaseEvents.DeviceNotification
        {
            add
            {
                m_deviceNotificationEventHandler += value;
            }
            remove
            {
                m_deviceNotificationEventHandler -= value;
            }
        }
        private DeviceNotificationEventHandler m_deviceNotificationEventHandler;

        public event DriverRequestEventHandler DriverRequest;

        /// <summary>
        /// Used through the access-rights service. The subscriber fills the responses array through
        /// the ref parameter; with no subscriber the result is null.
        /// </summary>
        public IRCDriverRequest[] FireDriverRequest(String[] ids)
        {
            if( this.DriverRequest != null )
            {
                IRCDriverRequest[] responses = null;
                DriverRequest(ids, ref responses);
                return responses;
            }
            return null;
        }

        event LogErrorEventHandler IRCControlIFBaseEvents.LogError
        {
            add
            {
                m_logErrorHandler += value;
            }
            remove
            {
                m_logErrorHandler -= value;
            }
        }
        private LogErrorEventHandler m_logErrorHandler;

        #endregion

        #region IRCControlRun Members


        void IRCControlRun.AcquisitionIsComplete()
        {
            m_moduleAccess.AcquisitionIsComplete();
        }

        /// <summary>
        /// The whole download runs under the write lock. The XML is parsed into a temporary clone,
        /// so a bad method never touches the current one, and parse errors become ABORT_RUN.
        /// </summary>
        void IRCControlRun.DownloadSettings(string xmlMethod, IRCDownloadInfo downloadInfo)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                var newMethod = m_methodBO.Method.CreateTemporaryClone();

                try
                {
                    CustomLogger.AddDebugLog(String.Format(@"DownloadSettings: Module:[{0}]; Method:[{1}]",
                                             UniqueIdentifier,
                                             xmlMethod),
                                             LoggingPriorities.Normal);
                    newMethod.Deserialize(xmlMethod);
                }
                catch (Exception e)
                {
                    CustomLogger.AddDebugLog(String.Format(@"DownloadSettings: Module:[{0}]; Method:[{1}]; Error:[Invalid method file]",
                                             UniqueIdentifier,
                                             xmlMethod),
                                             LoggingPriorities.Normal);
                    throw new RCControlException(RCControlException.RCActions.ABORT_RUN, string.Format("Invalid method ({0})", e.Message));
                }

                // After checks against the configuration and against limits, the method goes to
                // the device first and only then into the local business object. That step also
                // queues a MethodChange if the method differs.
                try
                {
                    var methodValidationErrors = new List<BOValidationError>();
                    if (newMethod.IsConsistentWithConfig(methodValidationErrors) != BOValidationResult.VALID)
                    {
                        throw new RCDriverException("Method does not match current configuration.");
                    }
                    if (newMethod.Validate().Count > 0)
                    {
                        throw new RCDriverException("Limit or Plausibility error in method");
                    }

                    m_moduleAccess.DownloadMethod(newMethod);

                    OnDeviceMethodChanged(newMethod);

                    // Preview mode
                    if (m_moduleAccess.IsPreviewRun)
                    {
                        m_moduleAccess.InitPreviewRun();
                    }

                    // Unless the caller asked only to download, the system is made ready with
                    // true; SetDeviceActivityState makes the same call with false.
                    if (!downloadInfo.DownloadOnly)
                    {
                        m_moduleAccess.MakeSystemReady(true);
                    }
                }
                catch (ExceptionWithoutAbort e)
                {
                    // The exception type decides the RC action. ExceptionWithoutAbort gives
                    // NO_ABORT, RCDriverException (including the two validation failures above)
                    // gives ABORT_RUN, and anything else becomes an RCFatalException without the
                    // original error.
                    CustomLogger.AddDebugLog(String.Format(@"DownloadSettings failed (ExceptionWithoutAbort): Module:[{0}]; Method:[{1}]; Error:[{2}]",
                                             UniqueIdentifier,
                                             xmlMethod,
                                             e.Message),
                                             LoggingPriorities.Normal);
                    throw new RCControlException(RCControlException.RCActions.NO_ABORT, e);
                }
                catch (RCDriverException e)
                {
                    CustomLogger.AddDebugLog(String.Format(@"DownloadSettings failed (RCDriverException): Module:[{0}]; Method:[{1}]; Error:[{2}]",
                                             UniqueIdentifier,
                                             xmlMethod,
                                             e.Message),
                                             LoggingPriorities.Normal);
                    throw new RCControlException(RCControlException.RCActions.ABORT_RUN, e);
                }
                catch
                {
                    CustomLogger.AddDebugLog(String.Format(@"DownloadSettings failed (Exception): Module:[{0}]; Method:[{1}]; Error:[Unspecified exception]",
                                             UniqueIdentifier,
                                             xmlMethod),
                                             LoggingPriorities.Normal);
                    throw new RCFatalException("DownloadSettings() failed!");
                }
            }
        
        }

        /// <summary>
        /// Refuses with ABORT_RUN before InitializeDevice. Without a module access it returns
        /// without doing anything.
        /// </summary>
        void IRCControlRun.InitializeDeviceForRun(IRCInitializeDeviceFlags flags)
        {

            if (!m_bInitialized)
            {
                throw new RCControlException(RCControlException.RCActions.ABORT_RUN, "InitializeDeviceForRun() failed!");
            }

            if (m_moduleAccess != null)
            {
                m_moduleAccess.InitializeDeviceForRun(flags.Preview, flags.Shutdown);
            }
        }

        bool IRCControlRun.IsDeviceInitializedForRun()
        {
            return m_moduleAccess != null && m_moduleAccess.IsDeviceInitializedForRun;
        }


        EDeviceReadyForInjection IRCControlRun.IsDeviceReadyForInjection()
        {
            if (!OnIsDeviceReadyForInjection())
            {
                return EDeviceReadyForInjection.FALSE;
            }
            return EDeviceReadyForInjection.TRUE;
        }

        /// <summary>
        /// Answers true both when there is no module access and when the query throws.
        /// </summary>
        bool IRCControlRun.IsDeviceRunComplete()
        {
            if (m_moduleAccess == null)
            {
                return true;
            }

            try
            {
                return m_moduleAccess.IsDeviceRunComplete();
            }
            catch // Catch all exceptions since RC needs to call this function during abort
            {
                return true;
            }
        }

        void IRCControlRun.RunHasBeenTriggered()
        {
            // We dont need to do anything for this 
        }

        /// <summary>
        /// Only checks. It throws ABORT_RUN unless InitializeDevice succeeded and the module access
        /// reports it is initialized for run.
        /// </summary>
        void IRCControlRun.SystemIsReadyForRun()
        {
            if (!m_bInitialized || !m_moduleAccess.IsDeviceInitializedForRun)
            {
                throw new RCControlException(RCControlException.RCActions.ABORT_RUN, "SystemIsReadyForRun() failed!");
            }
        }

        /// <summary>
        /// The four state handlers map LC base states to RapidControl states and pass them to the
        /// virtual On...Changed methods, which queue them.
        /// </summary>
        void ControlIFBase_RunStateChangedEvent(object sender, StateChangedEventArgs<LCDrivers.LCBaseBO.DeviceRunStates> e)
        {
            OnRunStateChanged(DeviceStateToRCDeviceStateMapper.Convert(e.NewValue));
        }

        void ControlIFBase_ReadyStateChangedEvent(object sender, StateChangedEventArgs<LCDrivers.LCBaseBO.DeviceReadyStates> e)
        {
            OnReadyStateChanged(DeviceStateToRCDeviceStateMapper.Convert(e.NewValue));
        }

        void ControlIFBase_ErrorStateChangedEvent(object sender, StateChangedEventArgs<LCDrivers.LCBaseBO.DeviceErrorStates> e)
        {
            OnErrorStateChanged(DeviceStateToRCDeviceStateMapper.Convert(e.NewValue));
        }

        void ControlIFBase_ConnectionStateChangedEvent(object sender, StateChangedEventArgs<LCDrivers.LCBaseBO.DeviceConnectionStates> e)
        {
            OnConnectionStateChanged(DeviceStateToRCDeviceStateMapper.Convert(e.NewValue));
        }

        /// <summary>
        /// Collects the error, not-ready and offline descriptions into one state-info object for
        /// the ordered queue.
        /// </summary>
        void ControlIFBase_StateInfoChangedEvent(object sender, StateInfoEventArgs e)
        {
            BasicStateInfoHelper stateInfos = new BasicStateInfoHelper();
            stateInfos.ErrorInfo.AddRange(e.ErrorDescriptionList);
            stateInfos.NotReadyInfo.AddRange(e.NotReadyDescriptionList);
            stateInfos.OfflineInfo.AddRange(e.OfflineDescriptionList);

            OnStateInfoChanged(stateInfos);
        }

        private ConnectionStateEventHandler m_setDeviceConnectionState;

        /// <summary>
        /// Adding a handler calls it at once, on the caller's thread, with the current connection
        /// state, or offline when there is no module access yet; later changes arrive through the
        /// ordered queue. The error, ready and run events below follow the same pattern, with no
        /// error, not ready and not ready to run as their defaults.
        /// </summary>
        event ConnectionStateEventHandler IRCControlBasicRunStatesEvents.SetDeviceConnectionState
        {
            add
            {
                m_setDeviceConnectionState += value;
                var state = m_moduleAccess == null ? LCDrivers.LCBaseBO.DeviceConnectionStates.eOffline : m_moduleAccess.ConnectionState;
                value(DeviceStateToRCDeviceStateMapper.Convert(state));
            }
            remove
            {
                m_setDeviceConnectionState -= value;
            }
        }

        /// <summary>
        /// Handler for when <see cref="m_moduleAccess.ConnectionState"/> changes.
        /// Notifies true subscribers of the new connection state.
        /// </summary>
        /// <param name="newConnectionState">The new state that is passed to true subscribers.</param>
        protected virtual void OnConnectionStateChanged(EDeviceConnectionStates newConnectionState)
        {
            // Before SetConfigSettings and after Dispose the queue is null and the change is
            // dropped; the same holds for the error, ready, run and state-info methods.
            if (m_connectionStateEventHelper != null)
            {
                m_connectionStateEventHelper.Enqueue(newConnectionState);
            }
        }
        private void RaiseConnectionStateChanged(EDeviceConnectionStates newConnectionState)
        {
            if (this.m_setDeviceConnectionState != null)
            {
                this.m_setDeviceConnectionState(newConnectionState);
            }
        }

        private ErrorStateEventHandler m_setDeviceErrorState;

        event ErrorStateEventHandler IRCControlBasicRunStatesEvents.SetDeviceErrorState
        {
            add
            {
                m_setDeviceErrorState += value;
                var state = m_moduleAccess == null ? LCDrivers.LCBaseBO.DeviceErrorStates.eNoError : m_moduleAccess.ErrorState;
                value(DeviceStateToRCDeviceStateMapper.Convert(state));
            }
            remove
            {
                m_setDeviceErrorState -= value;
            }
        }

        /// <summary>
        /// Handler for when <see cref="m_moduleAccess.ErrorState"/> changes.
        /// Notifies true subscribers of the new error state.
        /// </summary>
        /// <param name="newErrorState">The new state that is passed to true subscribers.</param>
        protected virtual void OnErrorStateChanged(EDeviceErrorStates newErrorState)
        {
            if (m_errorStateEventHelper != null)
            {
                m_errorStateEventHelper.Enqueue(newErrorState);
            }
        }
        private void RaiseErrorStateChanged(EDeviceErrorStates newErrorState)
        {
            if (this.m_setDeviceErrorState != null)
            {
                this.m_setDeviceErrorState(newErrorState);
            }
        }

        private ReadyStateEventHandler m_setDeviceReadyState;

        event ReadyStateEventHandler IRCControlBasicRunStatesEvents.SetDeviceReadyState
        {
            add
            {
                m_setDeviceReadyState += value;
                var state = m_moduleAccess == null ? LCDrivers.LCBaseBO.DeviceReadyStates.eNotReady : m_moduleAccess.ReadyState;
                value(DeviceStateToRCDeviceStateMapper.Convert(state));
            }
            remove
            {
                m_setDeviceReadyState -= value;
            }
        }

        /// <summary>
        /// Handler for when <see cref="m_moduleAccess.ReadyState"/> changes.
        /// Notifies true subscribers of the new ready state.
        /// </summary>
        /// <param name="newReadyState">The new state that is passed to true subscribers.</param>
        protected virtual void OnReadyStateChanged(EDeviceReadyStates newReadyState)
        {
            if (m_readyStateEventHelper != null)
            {
                m_readyStateEventHelper.Enqueue(newReadyState);
            }
        }
        private void RaiseReadyStateChanged(EDeviceReadyStates newReadyState)
        {
            if (this.m_setDeviceReadyState != null)
            {
                this.m_setDeviceReadyState(newReadyState);
            }
        }

        private RunStateEventHandler m_setDeviceRunState;

        event RunStateEventHandler IRCControlBasicRunStatesEvents.SetDeviceRunState
        {
            add
            {
                m_setDeviceRunState += value;
                var state = m_moduleAccess == null ? LCDrivers.LCBaseBO.DeviceRunStates.eNotReadyToRun : m_moduleAccess.RunState;
                value(DeviceStateToRCDeviceStateMapper.Convert(state));
            }
            remove
            {
                m_setDeviceRunState -= value;
            }
        }

        /// <summary>
        /// Handler for when <see cref="m_moduleAccess.RunState"/> changes.
        /// Notifies true subscribers of the new run state.
        /// </summary>
        /// <param name="newRunState">The new state that is passed to true subscribers.</param>
        protected virtual void OnRunStateChanged(EDeviceRunStates newRunState)
        {
            // Entering the initializing state clears every trace's pending annotations under the
            // write lock before the state is queued. Annotations collected before initialization
            // are therefore not turned into markers afterwards.
            if(newRunState == EDeviceRunStates.eDeviceInitializing)
            {
                using (new LockedWriteAccess(DataLock))
                {
                    foreach(var annotationsForOneTrace in m_monitorTraceAnnotationsArray)
                    {
                        annotationsForOneTrace.Clear();
                    }
                }
            }
            if (m_runStateEventHelper != null)
            {
                m_runStateEventHelper.Enqueue(newRunState);
            }
        }

        private void RaiseRunStateChanged(EDeviceRunStates newRunState)
        {
            if (this.m_setDeviceRunState != null)
            {
                this.m_setDeviceRunState(newRunState);
            }
        }

        #endregion

        #region IRCControlPreSequencePhase Members
        /// <summary>
        /// Pre- and post-sequence phase calls are forwarded unchanged and need the module access
        /// created by SetConfigSettings.
        /// </summary>
        void IRCControlPreSequencePhase.InitializeDeviceForPreSequencePhase()
        {
            m_moduleAccess.InitializeDeviceForPreSequencePhase();
        }

        bool IRCControlPreSequencePhase.IsDeviceInitializedForPreSequencePhase()
        {
            return m_moduleAccess.IsDeviceInitializedForPreSequencePhase();
        }

        bool IRCControlPreSequencePhase.IsPreSequencePhaseComplete()
        {
            return m_moduleAccess.IsPreSequencePhaseComplete();
        }

        void IRCControlPreSequencePhase.PerformPreSequencePhase()
        {
            m_moduleAccess.PerformPreSequencePhase();
        }
        #endregion

        #region IRCControlPostSequencePhase Members
        void IRCControlPostSequencePhase.InitializeDeviceForPostSequencePhase()
        {
            m_moduleAccess.InitializeDeviceForPostSequencePhase();
        }

        bool IRCControlPostSequencePhase.IsDeviceInitializedForPostSequencePhase()
        {
            return m_moduleAccess.IsDeviceInitializedForPostSequencePhase();
        }

        bool IRCControlPostSequencePhase.IsPostSequencePhaseComplete()
        {
            return m_moduleAccess.IsPostSequencePhaseComplete();
        }

        void IRCControlPostSequencePhase.PerformPostSequencePhase()
        {
            m_moduleAccess.PerformPostSequencePhase();
        }
        #endregion

        #region IRCControlDeviceActivityState Members
        /// <summary>
        /// Ready makes the system ready with false, standby puts it in standby, and any other value
        /// throws.
        /// </summary>
        void IRCControlDeviceActivityState.SetDeviceActivityState(ERCDeviceActivityState eState)
        {
            var nState = eState;
            switch (nState)
            {
                case ERCDeviceActivityState.ACTIVITY_READY:
                    m_moduleAccess.MakeSystemReady(false);
                    break;
                case ERCDeviceActivityState.ACTIVITY_STANDBY:
                    m_moduleAccess.GetSystemStandby();
                    break;
                default:
                    throw new Exception("Unsupported ERCDeviceActivityState");
            }
        }
        #endregion
        
        #region IRCControlDeviceStatus Members

        /// <summary>
        /// Takes the write lock because refreshing updates the status business object. If reading
        /// from the device fails, the last known status is serialized instead.
        /// </summary>
        void IRCControlDeviceStatus.GetDeviceStatus(out string xmlStatus)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                if (m_moduleAccess != null)
                {
                    try
                    {
                        var driverStatus = m_moduleAccess.GetDeviceStatus();
                        OnDeviceStatusChanged(driverStatus);
                    }
                    catch (Exception)
                    {
                        // Read Status failed, simply re-serialize current status
                    }
                }
                xmlStatus = m_statusBO.SerializeCurrentStatus();
            }
        }
        #endregion
        
        #region IRCControlExtendRun Members

        /// <summary>
        /// Needs InitializeDevice. Preview runs are left untouched, and device failures become
        /// NO_ABORT RCControlExceptions with the cause attached.
        /// </summary>
        void IRCControlExtendRun.ExtendRun(double dExtendTime)
        {
            if (!m_bInitialized)
            {
                throw new RCControlException(RCControlException.RCActions.NO_ABORT, "Failed to extend run!");
            }

            // Do nothing if Preview
            if (m_moduleAccess.IsPreviewRun)
            {
                return;
            }

            try
            {
                m_moduleAccess.ExtendRun(dExtendTime);
            }
            catch (Exception e)
            {
                throw new RCControlException(RCControlException.RCActions.NO_ABORT, "Failed to extend run!", e);
            }
        }

        #endregion

        #region IRCControlDeviceControl Members

        /// <summary>
        /// Without a module access nothing is sent, and deserialization or send errors are
        /// swallowed.
        /// </summary>
        void IRCControlDeviceControl.DoDirectControl(string xmlDirectInfo)
        {
            if (m_moduleAccess != null)
            {
                try
                {
                    var command = m_commandBO.Deserialize(xmlDirectInfo);
                    m_moduleAccess.SendDirectControlCommand(command);
                }
                catch (Exception)
                {
                    // Exceptions are not supported since DirectControl
                    // have no return value
                }
            }
        }

        /// <summary>
        /// xmlResponse stays null when there is no module access, when the device gives no
        /// response, or when anything throws.
        /// </summary>
        void IRCControlDeviceControl.DoRequestResponse(string xmlRequest, out string xmlResponse)
        {
            xmlResponse = null;
            if (m_moduleAccess != null)
            {
                try
                {
                    IRequest request = m_commandBO.Deserialize(xmlRequest) as IRequest;
                    IResponse response;
                    m_moduleAccess.ProcessRequest(request, out response);
                    if (response != null)
                    {
                        xmlResponse = m_commandBO.Serialize(response);
                    }
                }
                catch (Exception)
                {
                    // Exceptions are not supported since DoRequestResponse
                    // have no return value
                }
            }
        }

        #endregion

        #region IRCControlMethodUpload Members

        /// <summary>
        /// Waits for any method upload in progress before serializing under the read lock. On
        /// failure xmlMethod is null and the error is only logged.
        /// </summary>
        void IRCControlMethodUpload.UploadSettings(out string xmlMethod)
        {
            try
            {
                if (m_moduleAccess != null)
                {
                    m_moduleAccess.WaitForMethodUpload();
                }
                
                using (new LockedReadAccess(m_dataLock))
                {
                    // Make sure that latest commited settings from the device
                    // is read
                    xmlMethod = m_methodBO.SerializeCurrentMethod();
                }

                CustomLogger.AddDebugLog(String.Format(@"UploadSettings: Module:[{0}]; Method:[{1}]",
                                        UniqueIdentifier,
                                        xmlMethod),
                                        LoggingPriorities.Normal);
            }
            catch (Exception e)
            {
                xmlMethod = null;

                string errorLog = String.Format(@"UploadSettings: Module:[{0}]; Method:[]; Error:[{1}]",
                                                UniqueIdentifier,
                                                e.Message);
                CustomLogger.AddDebugLog(errorLog, LoggingPriorities.Normal);
            }
        }

        #endregion

        #region IRCDriverDataEventsIF Members

        event RequestDriverDataEventHandler IRCDriverDataEventsIF.RequestDriverData
        {
            add
            {
                m_driverStorage.RequestDriverData += value;
            }
            remove
            {
                m_driverStorage.RequestDriverData -= value;
            }
        }

        event StoreDriverDataEventHandler IRCDriverDataEventsIF.StoreDriverData
        {
            add
            {
                m_driverStorage.StoreDriverData += value;
            }
            remove
            {
                m_driverStorage.StoreDriverData -= value;
            }
        }

        event UnlockDriverDataEventHandler IRCDriverDataEventsIF.UnlockDriverData
        {
            add
            {
                m_driverStorage.UnlockDriverData += value;
            }
            remove
            {
                m_driverStorage.UnlockDriverData -= value;
            }
        }

        #endregion

        #region IRCDirectDeviceCommunication Members
        event DirectDeviceCommunicationEventHandler IRCDirectDeviceCommunication.Callback
        {
            add
            {
                m_directDeviceCommunicationCallback += value;
            }
            remove
            {
                m_directDeviceCommunicationCallback -= value;
            }
        }

        /// <summary>
        /// Passed straight to the module access, and its answer is returned as given.
        /// </summary>
        string IRCDirectDeviceCommunication.Execute(String parameters)
        {
            return m_moduleAccess.Execute(parameters);
        }

        private DirectDeviceCommunicationEventHandler m_directDeviceCommunicationCallback = null;
 
        #endregion

        #region IRCResourceProvider Members

        /// <summary>
        /// The cache check and the creation happen under the dictionary lock, so two callers asking
        /// for the same identifier share one resource. The reference counter of an RCResources
        /// rises on every call that returns it, cache hit or not, and Dispose prepares it before
        /// disposing. Unknown identifiers return null without touching the cache.
        /// </summary>
        void IRCResourcesProvider.GetResourceInterface(string identifier, out IRCResources resources)
        {
            lock (m_driverResources)
            {
                if (!m_driverResources.TryGetValue(identifier, out resources))
                {
                    using (new LockedReadAccess(m_dataLock))
                    {
                        resources = CreateResources(identifier);
                        if (resources != null)
                        {
                            m_driverResources[identifier] = resources;
                        }
                    }
                }
                
                // Should increase the ref counter for the resource implementation.
                if (resources != null && resources is RCResources)
                {
                    ((RCResources)resources).IncrementResourceRefCounter();
                }
            }
        }
        #endregion

        void mRCDeviceControlResources_AccessRightsChangedEventHandler(object sender, EventArgs e)
        {
            OnAccessRightsChanged();
        }
        /// <summary>
        /// Looks up the access-rights service registered in OnAddServices. If none is registered,
        /// or it is of another type, the cast gives null and nothing happens.
        /// </summary>
        protected virtual void OnAccessRightsChanged()
        {
            var accessRightsService = m_serviceProvider.GetService(typeof(IAccessRightsService)) as DriverControlRequestService;
            if(accessRightsService != null)
            {
                accessRightsService.UpdateAccessRights();
            }
        }

        #region StateInfoChanged
        public event StateInfoChangedEventHandler StateInfoChanged;

        /// <summary>
        /// Queued like the state changes; RaiseStateInfoChanged delivers the change to
        /// StateInfoChanged subscribers.
        /// </summary>
        protected virtual void OnStateInfoChanged(IRCBasicStateInfos stateInfos)
        {
            if (m_stateInfoChangedEventHelper != null)
            {
                m_stateInfoChangedEventHelper.Enqueue(stateInfos);
            }
        }

        private void RaiseStateInfoChanged(IRCBasicStateInfos stateInfos)
        {
            if (this.StateInfoChanged != null)
            {
                this.StateInfoChanged(stateInfos);
            }
        }

        /// <summary>
        /// Snapshot of the module access's current description lists, empty when there is no module
        /// access.
        /// </summary>
        public IRCBasicStateInfos GetBasicStateInfos()
        {
            var stateInfos = new Agilent.LCDrivers.RapidControl.DataHelper.BasicStateInfoHelper();

            if (m_moduleAccess != null)
            {
                stateInfos.NotReadyInfo.AddRange(m_moduleAccess.NotReadyDescriptionList);
                stateInfos.ErrorInfo.AddRange(m_moduleAccess.ErrorDescriptionsList);
                stateInfos.OfflineInfo.AddRange(m_moduleAccess.OfflineDescriptionList); 
            }
   
            return stateInfos;

        }
        
        #endregion

        #region IRCControlBasicStates

        /// <summary>
        /// Without a module access the reported states are offline, error-state ready, not ready
        /// and not ready to run.
        /// </summary>
        public IRCBasicStates GetBasicStates()
        {
            var stateInfos = new Agilent.LCDrivers.RapidControl.DataHelper.BasicStateHelper();

            if (m_moduleAccess != null)
            {
                stateInfos.ConnectionState = DeviceStateToRCDeviceStateMapper.Convert(m_moduleAccess.ConnectionState);
                stateInfos.ErrorState = DeviceStateToRCDeviceStateMapper.Convert(m_moduleAccess.ErrorState);
                stateInfos.ReadyState = DeviceStateToRCDeviceStateMapper.Convert(m_moduleAccess.ReadyState);
                stateInfos.RunState = DeviceStateToRCDeviceStateMapper.Convert(m_moduleAccess.RunState);
            }
            else
            {
                stateInfos.ConnectionState = EDeviceConnectionStates.eDeviceOffline;
                stateInfos.ErrorState = EDeviceErrorStates.eDeviceReady;
                stateInfos.ReadyState = EDeviceReadyStates.eDeviceNotReady;
                stateInfos.RunState = EDeviceRunStates.eDeviceNotReadyToRun;
            }

            return stateInfos;
        }

        #endregion

        #region IRCControlMonitorTrace Members

        /// <summary>
        /// traceNumber is 1-based, so trace 1 reads annotation list 0 and MonitorTraces[0]. Pending
        /// annotations for this module become fraction markers, the data come from the signal
        /// buffer, and names and units come from the configuration.
        /// </summary>
        public void GetMonitorTraceData(int traceNumber, out IRCMonitorTraceDataInfo monitorTraceInfo, out double[] dTime, out double[] dData)
        {
            using (new LockedReadAccess(DataLock))
            {
                dTime = null;
                dData = null;
                MonitorTraceDataInfoHelper monitorTraceInfoHelper = null;

                List<IMonitorTraceAnnotation> monitorTraceAnnotationsForThisTrace = m_monitorTraceAnnotationsArray[traceNumber - 1];
                if (monitorTraceAnnotationsForThisTrace.Count > 0)
                {
                    List<IMonitorTraceAnnotation> monitorTraceAnnotationsForThisConfiguration = new List<IMonitorTraceAnnotation>();
                    foreach (IMonitorTraceAnnotation monitorTraceAnnotation in monitorTraceAnnotationsForThisTrace)
                    {
                        // Annotations are matched on module type and serial number, since
                        // AddMonitorTraceAnnotation puts each one into every trace list whatever
                        // its target.
                        if(ConfigBO.Config.ModuleType == monitorTraceAnnotation.Target.ModuleID &&
                           ConfigBO.Config.SerialNumber == monitorTraceAnnotation.Target.SerialNumber)
                        {
                            monitorTraceAnnotationsForThisConfiguration.Add(monitorTraceAnnotation);
                        }
                    }
                    if (monitorTraceAnnotationsForThisConfiguration.Count > 0)
                    {
                        var monitorTraceDataInfo = new AnnotatedMonitorTraceDataInfoHelper();
                        // Iterates the filtered copy, so removing from the per-trace list does not
                        // disturb the loop. A delivered annotation is removed from this trace
                        // only; one annotation added once appears on trace 1 and on trace 2 and is
                        // reported once by each. An unknown annotation type throws before its
                        // removal, leaving it in the list.
                        foreach (IMonitorTraceAnnotation monitorTraceAnnotation in monitorTraceAnnotationsForThisConfiguration)
                        {
                            switch (monitorTraceAnnotation.AnnotationType)
                            {
                                case EAnnotationType.FractionStart:
                                    monitorTraceDataInfo.AddMarker(new FractionStartDataMarker(monitorTraceAnnotation.Time));
                                    break;
                                case EAnnotationType.FractionEnd:
                                    monitorTraceDataInfo.AddMarker(new FractionEndDataMarker(monitorTraceAnnotation.Time));
                                    break;
                                default:
                                    throw new System.ComponentModel.InvalidEnumArgumentException(string.Format("Received an invalid AnnotationType: {0}", monitorTraceAnnotation.AnnotationType));
                            }
                            monitorTraceAnnotationsForThisTrace.Remove(monitorTraceAnnotation);
                            monitorTraceInfoHelper = monitorTraceDataInfo;
                        }
                    }
                }
                // Without matching annotations a plain info helper is used.
                if(monitorTraceInfoHelper == null)
                {
                    monitorTraceInfoHelper = new MonitorTraceDataInfoHelper();
                }
                IModuleUnitHelper unitHelper = OnGetModuleUnitHelper();
                var monitorTraceProperties = ConfigBO.Config.MonitorTraces[traceNumber - 1];
                
                bool bStartFound = false;
                int nStartIndexSignal = 0;
                // Without a signal buffer, dTime and dData stay null and the start flag and start
                // index stay false and 0.
                if (ModuleAccess != null && ModuleAccess.SignalBuffer != null)
                {
                    List<double> monData;
                    List<double> timeData;
                    OnGetMonitorData(traceNumber - 1, out timeData, out monData, out bStartFound, out nStartIndexSignal);
                                
                    dData = monData.ToArray();
                    dTime = timeData.ToArray();
                }
                
                monitorTraceInfoHelper.TraceName = GetMonitorTraceName(monitorTraceProperties);
                monitorTraceInfoHelper.YAxisTitle = GetMonitorTraceDisplayUnit(monitorTraceProperties);
                monitorTraceInfoHelper.YAxisMult = monitorTraceProperties.YAxisMultiplier;
                monitorTraceInfoHelper.ContainsStart = bStartFound;
                monitorTraceInfoHelper.StartIndex = nStartIndexSignal;
                monitorTraceInfoHelper.SignalIndex = monitorTraceProperties.SignalIndex;
                monitorTraceInfoHelper.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                monitorTraceInfoHelper.SignalID = GetMonitorSignalID(monitorTraceProperties);
                monitorTraceInfoHelper.DetectorPositionID = string.Empty;
                monitorTraceInfo = monitorTraceInfoHelper;
                // Converts dData in place to the display unit for this trace's y-axis unit.
                unitHelper.ConvertUnitsForDisplay(monitorTraceProperties.YAxisUnit, dData, ConfigBO.Config);
            }
        }

        /// <summary>
        /// SignalID here is the 0-based trace index.
        /// </summary>
        protected virtual void OnGetMonitorData(int SignalID, out List<double> timepoints, out List<double> datapoints, out bool containsStart, out int startIndex)
        {
            this.ModuleAccess.SignalBuffer.GetMonitorData(SignalID, out timepoints, out datapoints, out containsStart, out startIndex);
        }

        protected virtual String GetMonitorTraceDisplayUnit(IConfigSignalProperties property)
        {
            IModuleUnitHelper helper = OnGetModuleUnitHelper();

            return UnitHelper.GetUnitString(helper.GetDisplayUnit(property.YAxisUnit, ConfigBO.Config));
        }

        /// <summary>
        /// For display name 'Pump', trace name 'Pressure' and unit string 'bar' this gives 'Pump:
        /// Pressure (bar)'; GetMonitorSignalID below gives 'Pressure (bar)' without the display
        /// name.
        /// </summary>
        protected virtual String GetMonitorTraceName(IConfigSignalProperties property)
        {
            IModuleUnitHelper helper = OnGetModuleUnitHelper();
            return ConfigBO.Config.DisplayName + @": " + property.TraceName + @" (" + 
                UnitHelper.GetUnitString(helper.GetDisplayUnit(property.YAxisUnit, ConfigBO.Config)) + @")";
        }

        protected virtual String GetMonitorSignalID(IConfigSignalProperties property)
        {
            IModuleUnitHelper helper = OnGetModuleUnitHelper();
            return property.TraceName + @" (" +
                UnitHelper.GetUnitString(helper.GetDisplayUnit(property.YAxisUnit, ConfigBO.Config)) + @")";
        }

        #endregion

        #region IRCControlAuxTraces Members

        /// <summary>
        /// nTraceNumber is 1-based, as for monitor traces. Aux data come from the signal buffer and
        /// are converted in place to the display unit of AuxTraces[nTraceNumber - 1].
        /// </summary>
        public void GetAuxTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo auxTraceDataInfo)
        {
            using (new LockedReadAccess(DataLock))
            {
                bool bEndOfData = false;
                auxTraceDataInfo = new AuxTraceDataInfoHelper();
                List<double> timePoints;
                List<double> auxData;
                OnGetAuxData(nTraceNumber - 1, out timePoints, out auxData, out bEndOfData);
                auxTraceDataInfo.EndOfData = bEndOfData;

                dTime = timePoints.ToArray();
                dData = auxData.ToArray();

                // Convert to display Unit
                var auxProperties = ConfigBO.Config.AuxTraces[nTraceNumber - 1];
                var unitHelper = OnGetModuleUnitHelper();

                unitHelper.ConvertUnitsForDisplay(auxProperties.YAxisUnit, dData, ConfigBO.Config);

            }
        }
        
        protected virtual void OnGetAuxData(int SignalID, out List<double> timepoints, out List<double> datapoints, out bool endOfData)
        {
            this.ModuleAccess.SignalBuffer.GetAuxData(SignalID, out timepoints, out datapoints, out endOfData);
        }

        public void SetCollectAuxTraceInfo(int nTraceNum, double dAuxRunTime)
        {
            // Not supported since enabling of GPIO bits is not supported.
        }

        #endregion

        #region IRCControlChromTraces Members

        /// <summary>
        /// Only values are returned, and dTime is always null; the start time comes from
        /// GetChromTraceDataStartOffset. The trace number is 1-based and the values are converted
        /// in place to display units.
        /// </summary>
        public void GetChromTraceData(int nTraceNumber, out double[] dTime, out double[] chromData, out IRCChromTraceDataInfo chromTraceInfo)
        {
            using (new LockedReadAccess(DataLock))
            {
                dTime = null;
                chromTraceInfo = new ChromTraceDataInfoHelper();
                bool bEndOfData = false;
                List<double> tempChromData;
                OnGetChromData(nTraceNumber - 1, out tempChromData, out bEndOfData);
                
                chromTraceInfo.EndOfData = bEndOfData;

                chromData = tempChromData.ToArray();

                // Convert to display Unit
                IConfigSignalProperties signalProperties = ConfigBO.Config.ChromTraces[nTraceNumber - 1];
                IModuleUnitHelper unitHelper = OnGetModuleUnitHelper();

                unitHelper.ConvertUnitsForDisplay(signalProperties.YAxisUnit, chromData, ConfigBO.Config);
            }
        }

        protected virtual void OnGetChromData(int SignalID, out List<double> chromdata, out bool endOfData)
        {
            this.ModuleAccess.SignalBuffer.GetChromData(SignalID, out chromdata, out endOfData);
        }

        /// <summary>
        /// Also 1-based, and answered by the signal buffer.
        /// </summary>
        public void GetChromTraceDataStartOffset(int nTraceNumber, out double dOffsetTime)
        {
            this.ModuleAccess.SignalBuffer.GetChromTraceDataStartOffset(nTraceNumber - 1, out dOffsetTime);
        }

        #endregion

        #region IControlIFUnitTest Members

        /// <summary>
        /// Refused while the module is online and allowed whenever there is no module access.
        /// SimulateDiag below applies the same rule.
        /// </summary>
        void IControlIFUnitTest.SimulateDeviceStatus(IStatus newStatus)
        {
            if (m_moduleAccess != null && m_moduleAccess.ConnectionState == DeviceConnectionStates.eOnline)
            {
                throw new InvalidOperationException("SimulateDeviceStatus not allowed when in online mode");
            }

            using (new LockedWriteAccess(m_dataLock))
            {
                OnDeviceStatusChanged(newStatus);
            }
        }

        void IControlIFUnitTest.SimulateDiag(IDiag newDiag)
        {
            if (m_moduleAccess != null && m_moduleAccess.ConnectionState == DeviceConnectionStates.eOnline)
            {
                throw new InvalidOperationException("SimulateDiag not allowed when in online mode");
            }

            using (new LockedWriteAccess(m_dataLock))
            {
                OnDeviceDiagChanged(newDiag);
            }
        }

        string IControlIFUnitTest.GetDiagXml()
        {
            using (new LockedReadAccess(m_dataLock))
            {
                return m_diagBO.SerializeCurrentDiag();
            }
        }

        #endregion

        /// <summary>
        /// Worker for the ordered change queue. It calls the stored function with its stored
        /// payload, for example OnFireMethodChangedEvent with method XML.
        /// </summary>
        void ExecuteFunctionAsync(AsyncExecutionHelperObject executionHelperObject)
        {
            executionHelperObject.Function(executionHelperObject.Object);
        }

        /// <summary>
        /// Lets subclasses queue their own notifications behind the method and config changes; the
        /// queue is null before SetConfigSettings and after Dispose.
        /// </summary>
        protected AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject> AsyncExecutionHelperWithGuaranteedOrder
        {
            get
            {
                return m_asyncExecutionHelper;
            }
        }

        #region IMonitorTraceAnnotationConsumer
        public void AddMonitorTraceAnnotation(IMonitorTraceAnnotation annotation)
        {
            // A write lock is taken here because every per-trace list is changed. That keeps it
            // out of the way of config changes, run-state clears and concurrent
            // GetMonitorTraceData calls.
            using (new LockedWriteAccess(DataLock))
            {
                // The array is empty before SetConfigSettings has sized it in OnConfigChanged, so
                // annotations added then are dropped.
                foreach (var monitorTraceAnnotations in m_monitorTraceAnnotationsArray)
                {
                    monitorTraceAnnotations.Add(annotation);
                }
            }
        }
        #endregion

        /// <summary>
        /// One list per monitor trace, indexed by trace number minus 1. It is sized in
        /// OnConfigChanged and cleared on config changes and when the run state becomes
        /// initializing.
        /// </summary>
        private readonly List<List<IMonitorTraceAnnotation>> m_monitorTraceAnnotationsArray = new List<List<IMonitorTraceAnnotation>>();
    }
}
