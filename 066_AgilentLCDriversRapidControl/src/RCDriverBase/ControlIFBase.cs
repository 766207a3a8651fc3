/*
 * Implements an abstract, generic driver base. It turns calls from the host control interfaces
 * into calls on a module-access object that a subclass supplies, and turns that object's events
 * back into host notifications. SetConfigSettings must run once before almost anything else. It
 * builds the config, method, status, diag and command objects, creates or adopts the device driver
 * object, wires up the module access, and creates the ordered async queues that deliver state and
 * change events. Device-side changes are copied into the local business objects under one
 * reader-writer lock, pushed to any resource views the host has requested, and queued for
 * delivery. Dispose reverses the setup: it terminates the device, unhooks and disposes the module
 * access, then disposes the resources and the queues.
 */
using System;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.CommnicationInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using ControlIFBaseInterfaces = Agilent.RapidControl.ControlInterfaces;  
 
using Agilent.RapidControl.DataInterfaces;
using System.Threading;
using Agilent.RapidControl.ResourceInterfaces;
using System.Collections.Generic;
using Agilent.RapidControl.Types;
 
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.DriverBase.DriverItems;
using CustomEnterpriseLogging = Agilent.Shared.CustomEnterpriseLogging;
using Types = Agilent.RapidControl.Types;
using System.ComponentModel;
using System.Globalization;
using System.Diagnostics;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    // The abstract class ControlIFBase is the foundation of all drivers.
    // It takes care of data access, threadsafety, startup and shutdown of the application environment
    // as well as initialization of data objects. 
    public abstract partial class ControlIFBase<TConfigBO, TMethodBO, TStatusBO, TModuleAccess> : RCComponentIFBase,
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
                                                                                          Agilent.RapidControl.IRCIFBase,
                                                                                          IControlIFMonitorTraceAnnotationConsumer,
                                                                                          IControlIF
        where TConfigBO : class, IGenericLCConfigBO
        where TMethodBO : class, IGenericLCMethodBO
        where TStatusBO : class, IGenericLCStatusBO
        where TModuleAccess : class, IGenericModuleAccess
    {
        // {0} is filled with the host name in InitLDTModule, so host "lc1" gives the address
        // "Device=lc1;Timeout=30".
        private const string LICOP_CONNECT_STRING = "Device={0};Timeout=30";
        // Comes from the constructor and is used only when SetConfigSettings creates the first
        // config object. DownloadConfigSettings takes the module type from the existing config
        // instead.
        private readonly string m_initialModuleType;

        // Asynchornous helpers
        private AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject> m_asyncExecutionHelper;

        // Direct device events from the module access are queued here instead of being forwarded
        // inside the module-access event handler. The queue hands each string to
        // AsyncDirectDeviceEvent in the order it was enqueued. The queue exists only from the end
        // of SetConfigSettings until Dispose.
        private AsyncExecutionHelperWithGuaranteedOrder<string> m_directDeviceEventHelper;

        #region Data

        // Data Access
        private readonly ReadWriteLock m_dataLock = new ReadWriteLock();
        

        // Subclasses get the same lock instance that the device-event handlers and host calls use,
        // so their reads and writes of the business objects and annotation lists serialize with
        // the base class.
        protected ReadWriteLock DataLock
        {
            get { return m_dataLock; }
        }
         
        // Core
        private IGenericDiagBO m_diagBO;
        // Created once, in the first OnConfigChanged. It deserializes direct-control and request
        // XML and serializes responses, so DoDirectControl and DoRequestResponse need
        // SetConfigSettings to have run.
        private IGenericCommandBO m_commandBO;

        // Null until SetConfigSettings, which uses a non-null value to reject a second call.
        // UniqueIdentifier and most members dereference it without a check, so they need that call
        // to have happened first.
        private TConfigBO m_configBO = null;
        // Method and status objects are created in the first OnConfigChanged and then updated or
        // reset in place. The Method and Status instances passed to resource views in
        // CreateResources therefore stay the same objects across configuration downloads.
        private TMethodBO m_methodBO = null;
        private TStatusBO m_statusBO = null;
        // Cleared at the start of every InitializeDevice and set only when that method finishes
        // without an exception. The branch where the connection fails and the device is terminated
        // also ends with true, because it throws nothing. AbortRun, ExtendRun,
        // InitializeDeviceForRun, SystemIsReadyForRun and the injection-readiness check all test
        // it.
        private bool m_bInitialized;

        // Created through the subclass in InitializeModuleAccesses near the end of
        // SetConfigSettings, and set back to null in Dispose. Members that check for null answer
        // with offline or default values; the others would throw if called outside that window.
        private TModuleAccess m_moduleAccess = null;

        // Device control resources
        private RCDeviceControlResources m_rcDeviceControlResources;

        // Resources
        private readonly Dictionary<string, IRCResources> m_driverResources = new Dictionary<string, IRCResources>();
        // Each typed resource field is set only when the host first requests that identifier
        // through CreateResources. That is why suspend, resume and configuration updates check
        // each one for null.
        private RCConfigResources m_configResources;
        private RCMethodResources m_methodResources;
        private RCStatusResources m_statusResources;
        private RCDiagResources m_diagResources;

        // Device State Event helpers
        private AsyncExecutionHelperWithGuaranteedOrder<EDeviceRunStates> m_runStateEventHelper = null;

        // The run, connection, ready and error state queues are created at the end of
        // SetConfigSettings and nulled in Dispose. The On...StateChanged methods enqueue only when
        // their queue exists, so state changes raised before or after that window are not
        // forwarded.
        private AsyncExecutionHelperWithGuaranteedOrder<EDeviceConnectionStates> m_connectionStateEventHelper = null;

        private AsyncExecutionHelperWithGuaranteedOrder<EDeviceReadyStates> m_readyStateEventHelper = null;

        private AsyncExecutionHelperWithGuaranteedOrder<EDeviceErrorStates> m_errorStateEventHelper = null;

        // External Device Interface - if used in unified_control configuration
        protected bool m_externalInitialized = false;
        // Either injected through SetLabDeviceObjects, which also sets m_externalInitialized, or
        // created by SetConfigSettings for stand-alone use. This class connects and disconnects
        // only the stand-alone instance.
        protected AgilentLCDevDrv m_LCDevDrv = null;

        // Services
        private readonly ServiceProvider m_serviceProvider = new ServiceProvider();
        // Registered as IDriverStorageService in OnAddServices. The IRCDriverDataEventsIF event
        // accessors forward host subscriptions to this object, so storage requests made through
        // the service reach the host handlers.
        private readonly DriverStorageService m_driverStorage = new DriverStorageService();

        // Monitor trace annotations, one list per monitor trace
        private readonly List<List<IMonitorTraceAnnotation>> m_monitorTraceAnnotationsArray = new List<List<IMonitorTraceAnnotation>>();

        // Holds the last XML passed to the config-change notification so that an identical
        // consecutive XML can be suppressed. DownloadConfigSettings resets it to empty, so the
        // first notification after a download is always sent.
        private string m_lastConfigXmlInConfigChangeEvent;
        
        // IRCControlBasicStateInfoEvents event helper
        private AsyncExecutionHelperWithGuaranteedOrder<IRCBasicStateInfos> m_stateInfoChangedEventHelper = null;
        #endregion

        // OnAddServices is virtual and is called here. An override therefore runs before the
        // constructor body of any derived class, and must not rely on fields that the derived
        // constructor sets.
        protected ControlIFBase(string moduleType)
        {
            m_initialModuleType = moduleType;
            OnAddServices(m_serviceProvider);
            
        }

        #region Dispose Pattern Support

        // Teardown order matters. The base class is disposed first, then the device is terminated
        // while event handlers and queues still exist. Next the module-access events are unhooked
        // and the module access is disposed, then the resources, and finally the queues.
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Terminates with the "not initialized" offline reason. TerminateDevice also
            // disconnects a stand-alone connection. It uses UniqueIdentifier only when module
            // access exists, which implies the config object exists.
            TerminateDevice(Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_OfflineReason_NotInitialized);

            if (m_moduleAccess != null)
            {
                // The subclass hook runs while the module access is still set and still
                // subscribed, so the override can use both before they are removed.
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


                // The module access is disposed only when its runtime type implements IDisposable.
                // The reference is cleared in either case.
                if (m_moduleAccess is IDisposable)
                {
                    IDisposable driver = m_moduleAccess as IDisposable;
                    driver.Dispose();
                }
                m_moduleAccess = null;
            }

            // Dispose existing resource interfaces
            if (m_driverResources != null)
            {
                // Locks the same dictionary that GetResourceInterface locks, so no resource can be
                // created or handed out while the existing ones are disposed.
                lock (m_driverResources)
                {
                    foreach (var instanceResource in m_driverResources.Values)
                    {
                        if (instanceResource is IDisposable)
                        {
                            // need to prepare dispose of resource - to break circle RCRefCounter and RCResources
                            if (instanceResource is RCResources)
                            {
                                ((RCResources) instanceResource).PrepareResourceRefCounterForDispose();
                            }
                            ((IDisposable)instanceResource).Dispose();
                        }
                    }
                    // Emptying the cache after disposal means a later GetResourceInterface call
                    // would build new resource objects rather than return disposed ones.
                    m_driverResources.Clear();
                }
            }

            // note: (Dispose) event helper don't carries to dispose this event helper instance
            // they don't return until this Dispose is called
            if (m_runStateEventHelper != null)
            {
                // Each queue is disposed and then nulled. Because the On...Changed methods check
                // for null before enqueueing, any late device event is dropped rather than sent to
                // a disposed queue.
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

        #endregion Dispose Pattern Support

        #region Implementation of RCDriverBase

        // Builds "ModuleType:SerialNumber" for log lines; type "PUMP" with serial "123" gives
        // "PUMP:123". It dereferences the config object, so it throws before SetConfigSettings.
        protected string UniqueIdentifier
        {
            get { return m_configBO.Config.ModuleType +":"+ m_configBO.Config.SerialNumber; }
        }


        // Accepts the driver object only once; a second call aborts the sequence. It must come
        // before SetConfigSettings: that method then sees a non-null m_LCDevDrv, skips creating
        // its own, and connect and disconnect are left to the caller.
        void IControlIF.SetLabDeviceObjects(AgilentLCDevDrv lcDevDrv)
        {
            if (m_LCDevDrv != null)
            {
                throw new Types.RCControlException(Types.RCControlException.RCActions.AbortSequence, "Error caused by UnifiedControl: SetLabDeviceObjects already called");
            }
            m_LCDevDrv = lcDevDrv;
            m_externalInitialized = true;
        }

        // Creates the subclass module access, attaches the log handler, hands over the service
        // provider, and subscribes every state, change and direct-event handler. It runs before
        // SetConfigSettings creates the queues, so state events raised during this wiring find no
        // queue and are dropped.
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

        // Pure delegation; the module access must already exist.
        void IControlIF.GetExpectedModules(out List<string> moduleTypes, out List<string> serialNumbers)
        {
            m_moduleAccess.GetExpectedModules(out moduleTypes, out serialNumbers);
        }

        // Chooses between the two connector implementations from the application customization
        // setting and attaches the chosen connector to a new driver object. It only sets the
        // address from LICOP_CONNECT_STRING; the connection is opened later in InitializeDevice.
        private static AgilentLCDevDrv InitLDTModule(string hostName)
        {
            IConnect connModule;

            if (ApplicationCustomization.ApplicationCustomization.Settings.LicopType == ApplicationCustomization.LicopTypeEnum.DotNetLicop)
            {
                connModule = new AgilentNETLICOPConnector();
            }
            else
            {
                connModule = new AgilentLICOPConnector();
            }

            AgilentLCDevDrv l = new AgilentLCDevDrv();
            l.Connection = connModule;
            connModule.Address = string.Format(LICOP_CONNECT_STRING, hostName);

            return l;
        }

        protected TConfigBO ConfigBO
        {
            get { return m_configBO; }
        }

        protected TMethodBO MethodBO
        {
            get { return m_methodBO; }
        }

        protected TStatusBO StatusBO
        {
            get { return m_statusBO; }
        }

        // Null before SetConfigSettings and after Dispose, like the field behind it.
        protected TModuleAccess ModuleAccess
        {
            get { return m_moduleAccess; }
        }

        // Called once per SetConfigSettings, inside InitializeModuleAccesses. The result is
        // dereferenced immediately, so an implementation must return a non-null object.
        protected abstract TModuleAccess CreateModuleAccess();

        // The returned object is cast to the config, method, status, diag and command service
        // interfaces at their use sites. An implementation that lacks one of them fails with an
        // InvalidCastException at that cast.
        protected abstract Agilent.DriverBase.DriverBaseBO.IBOService BOService { get; }

        // Registers the access-rights service, which routes requests through FireDriverRequest,
        // and the driver storage service. An override that skips the base call loses both;
        // OnAccessRightsChanged then finds no service and does nothing.
        protected virtual void OnAddServices(DriverBase.DriverBaseBO.ServiceProvider provider)
        {
            m_serviceProvider.Add(typeof(IAccessRightsService), new DriverControlRequestService(FireDriverRequest));
            m_serviceProvider.Add(typeof(IDriverStorageService), m_driverStorage);
        }

        protected virtual void OnReleaseModuleAccess()
        {

        }

        // The base merge copies only the firmware revision from the freshly deserialized config
        // into the existing config object. For example, a stored revision "R1" and a downloaded
        // "R2" leave "R2" stored. Every other downloaded field is ignored unless a subclass
        // override copies it.
        protected virtual void OnMergeConfigChanges(TConfigBO newConfig)
        {
            if (newConfig.Config.FirmwareRevision != m_configBO.Config.FirmwareRevision)
            {
                m_configBO.Config.FirmwareRevision = newConfig.Config.FirmwareRevision;
            }
        }

        // Suspends the module access and each resource view that exists. Callers pair it with
        // OnResumeSubSystems in a finally block so that a failed configuration change does not
        // leave them suspended.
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

        // Resumes the module access first. Then each existing diag, status and method view is
        // resumed and immediately refreshed from the current business object, so it shows the
        // values changed while it was suspended.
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


        // Runs after every configuration change. Each business object is created on the first call
        // and adapted or reset on later calls. Existing resource views receive the new
        // configuration, and the annotation lists are rebuilt. firstSetConfigSettings is not read
        // by this base implementation.
        protected virtual void OnConfigChanged(bool firstSetConfigSettings)
        {
            // import settings for command BO
            if (m_commandBO == null)
            {
                // Created only once; later configuration changes keep the command object built
                // from the first configuration.
                m_commandBO = ((ICommandBOService)BOService).Create(m_configBO.Config);
            }

            // import settings for method BO
            if (m_methodBO == null)
            {
                // The first call creates the method from the configuration. Later calls adapt the
                // existing method to the new configuration instead of replacing it.
                m_methodBO = (TMethodBO)((IMethodBOService)BOService).Create(m_configBO.Config);
            }
            else
            {
                m_methodBO.Method.UpdateConfiguration(m_configBO.Config);
            }

            // import settings for status BO
            if (m_statusBO == null)
            {
                m_statusBO = (TStatusBO)((IStatusBOService)BOService).Create(ConfigBO);
            }
            else
            {
                // On later calls, status and diag go back to their defaults.
                // DownloadConfigSettings then refills them from the device in
                // OnFinalizeUpdateConfig.
                m_statusBO.SetDefaults();
            }


            // import settings for diag BO
            if (m_diagBO == null)
            {
                m_diagBO = ((IDiagBOService)BOService).Create(ConfigBO);
            }
            else
            {
                m_diagBO.SetDefaults();
            }


            // Set configuration for resources if interfaces are already registered
            if (m_methodResources != null)
            {
                m_methodResources.UpdateConfiguration(m_configBO.Config);
            }

            if (m_statusResources != null)
            {
                m_statusResources.UpdateConfiguration(m_configBO.Config);
            }

            if (m_diagResources != null)
            {
                m_diagResources.UpdateConfiguration(m_configBO.Config);
            }

            // one annotation list per monitor trace
            m_monitorTraceAnnotationsArray.Clear();
            // One empty list per configured monitor trace, so any annotations already stored are
            // dropped. Three monitor traces give three lists. GetMonitorTraceData indexes these
            // lists with traceNumber - 1, so their count must match MonitorTraces.
            for (int i = 0; i < ConfigBO.Config.MonitorTraces.Count; i++)
            {
                m_monitorTraceAnnotationsArray.Add(new List<IMonitorTraceAnnotation>());
            }
            CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("OnConfigChanged for module {0}:{1}; m_monitorTraceAnnotationsArray contains {2} elements.", ConfigBO.Config.ModuleType, ConfigBO.Config.SerialNumber, m_monitorTraceAnnotationsArray.Count), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
        }

        // Builds a new resource view for a known identifier and keeps it in its typed field as
        // well. An unknown identifier returns null, and GetResourceInterface does not cache null.
        // The method, status and diag cases need the business objects, so this only works after
        // SetConfigSettings.
        protected virtual IRCResources CreateResources(string identifier)
        {
            switch (identifier)
            {
                case "config":
                    m_configResources = new RCConfigResources(m_configBO.Config, AutomationEngineMode.Disabled);
                    return m_configResources;
                case "method":
                    m_methodResources = new RCMethodResources(m_configBO.Config, m_methodBO.Method, AutomationEngineMode.Disabled);
                    // A write through the method view triggers methodResources_AfterWriteAccess,
                    // which downloads the written method to the device.
                    m_methodResources.AfterWriteAccess += methodResources_AfterWriteAccess;
                    return m_methodResources;
                case "status":
                    m_statusResources = new RCStatusResources(ConfigBO, m_statusBO.Status, AutomationEngineMode.Disabled);
                    return m_statusResources;
                case "ExtendedRunInformation":
                    m_diagResources = new RCDiagResources(ConfigBO, m_diagBO.Diag, AutomationEngineMode.Disabled);
                    return m_diagResources;
                case "devicecontrol":
                    // When access rights change on the device-control view, OnAccessRightsChanged
                    // refreshes the access-rights service.
                    m_rcDeviceControlResources = new RCDeviceControlResources();
                    m_rcDeviceControlResources.AccessRightsChangedEventHandler += mRCDeviceControlResources_AccessRightsChangedEventHandler;
                    return m_rcDeviceControlResources;
            }

            return null;
        }

        /// <summary>
        /// extension point to define the behaviour if RC want to know if the device
        /// can inject the sample
        /// </summary>
        /// <returns>true if module is ready to inject</returns>
        protected virtual bool OnIsDeviceReadyForInjection()
        {
            // Until InitializeDevice has completed, this reports not ready without touching the
            // module access.
            if (m_bInitialized)
            {
                return m_moduleAccess.IsDeviceReadyForInjection;
            }
            return false;
        }

        /// <summary>
        /// extension point to define helper methods for specific unit helper usage
        /// </summary>
        /// <returns></returns>
        protected virtual IModuleUnitHelper OnGetModuleUnitHelper()
        {
            // The default unit helper. The trace methods ask this virtual for display units and
            // unit conversion, so an override changes every trace at once.
            return new DefaultModuleUnitHelper();
        }
        #endregion Implementation of RCDriverBase

        #region Utilities

        // Returns true only if the type and serial number appear together at the same index of the
        // expected-module lists. With types [A, B] and serials [1, 2], (B, 2) matches at index 1
        // but (B, 1) does not. Null lists, or lists of different length, give false.
        private bool CompareModuleDescriptionsWithAnnotationDescription(string moduleType, string serialNumber)
        {
            List<string> moduleTypeList;
            List<string> serialNumberList;
            m_moduleAccess.GetExpectedModules(out moduleTypeList, out serialNumberList);
            if (moduleTypeList != null && serialNumberList != null && moduleTypeList.Count == serialNumberList.Count)
            {
                for (int i = 0; i < moduleTypeList.Count; i++)
                {
                    if (moduleTypeList[i] == moduleType && serialNumberList[i]==serialNumber)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        // A failing download is only logged and is not rethrown, so the code that wrote to the
        // method view gets no error.
        private void methodResources_AfterWriteAccess(object sender, RCMethodResources.MethodEventArgs e)
        {
            try
            {
                m_moduleAccess.DownloadMethod(e.Method);
                CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("DownloadSettings: Module:[{0}]; DriverItemMethod", UniqueIdentifier), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
            }
            catch (Exception ex)
            {
                CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("DownloadSettings: Module:[{0}]; DriverItemMethod; Error:[{1}]", UniqueIdentifier, ex.Message), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
            }
        }

        // Runs on the ordered async queue; the payload is typed object because
        // AsyncExecutionHelperObject carries object. The event fires only when someone is
        // subscribed to the device notification and the payload is a string.
        protected virtual void OnFireMethodChangedEvent(object methodXml)
        {
            // make sure event is listend to
            if (m_deviceNotificationEventHandler != null
                && methodXml is string)
            {
                CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("Module:[{1}]; Fire MethodChange; MethodXml: {0} ", methodXml as string, UniqueIdentifier), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                FireDeviceNotificationEvent(EDeviceNotification.methodChange, methodXml as string);
            }
        }

        // A method change raised by the device is applied under the write lock, so readers never
        // see a half-copied method.
        private void ModuleAccess_MethodChanged(object sender, MethodChangedEventArgs e)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                OnDeviceMethodChanged(e.NewMethod);
            }
        }

        // Compares before copying, because after CopyFrom the two methods would always be equal.
        // The resource view is refreshed every time, but a notification is queued only for real
        // changes. It dereferences the general queue, which exists only from the end of
        // SetConfigSettings until Dispose.
        private void OnDeviceMethodChanged(IMethod method)
        {
            bool hasChanges = ObjectChangedHelper.CheckForChanges(method, m_methodBO.Method);
            m_methodBO.Method.CopyFrom(method);

            if (m_methodResources != null)
            {
                m_methodResources.UpdateMethod(m_methodBO.Method);
            }

            // fire notify event that method was changed
            if (hasChanges)
            {
                // Use async function to send the event that config changed
                AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
                                                                   m_methodBO.Method.Serialize(),
                                                                   OnFireMethodChangedEvent));
            }
        }

        // Unlike the method handler, this handler does not change the stored config object; it
        // only queues a notification with the device's configuration.
        private void ModuleAccess_ConfigChanged(object sender, ConfigChangedEventArgs e)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                OnDeviceConfigChanged(e.NewConfig);
            }
        }

        // Serializing while the caller holds the write lock fixes the XML to the configuration at
        // event time; delivery then happens from the queue.
        private void OnDeviceConfigChanged(IConfiguration configuration)
        {
            // Use async function to send the event that config changed
            AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
                                                               configuration.Serialize(),
                                                               OnFireConfigChangedEvent));
        }

        // Suppresses a notification whose XML equals the last one sent: "a" then "a" fires once,
        // while "a", "b", "a" fires three times. The last XML is recorded only when there is a
        // subscriber, so payloads sent with nobody listening do not suppress later ones.
        protected virtual void OnFireConfigChangedEvent(object configXml)
        {
            if (configXml is string)
            {
                CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("Module:[{1}]; Fire configChange; configXml: {0} ", configXml as string, UniqueIdentifier), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                // make sure event is listend to
                if (m_deviceNotificationEventHandler != null)
                {
                    if (m_lastConfigXmlInConfigChangeEvent != configXml as string)
                    {
                        FireDeviceNotificationEvent(EDeviceNotification.configChange, configXml as string);
                    }
                    else
                    {
                        CustomEnterpriseLogging.CustomLogger.AddDebugLog("Suppress config change event, since no changes to last config xml", CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                    }
                    m_lastConfigXmlInConfigChangeEvent = configXml as string;
                }
                else
                {
                    CustomEnterpriseLogging.CustomLogger.AddDebugLog("Warning: Application does not listen to configChange event (DeviceNotificationEvent)",
                                        CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                }
            }
        }

        // Copies the device diag into the stored object and refreshes the diag view if it exists.
        // Callers hold the write lock.
        protected virtual void OnDeviceDiagChanged(IDiag diag)
        {
            m_diagBO.Diag.CopyFrom(diag);
            if (m_diagResources != null)
            {
                m_diagResources.UpdateDiag(m_diagBO.Diag);
            }
        }

        private void ModuleAccess_DiagChanged(object sender, DiagChangedEventArgs e)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                OnDeviceDiagChanged(e.NewDiag);
            }
        }

        // Same pattern for status. It is called from GetDeviceStatus and SimulateDeviceStatus,
        // both under the write lock.
        private void OnDeviceStatusChanged(IStatus newState)
        {
            m_statusBO.Status.CopyFrom(newState);
            if (m_statusResources != null)
            {
                m_statusResources.UpdateStatus(m_statusBO.Status);
            }
        }

        // Any failure is logged at high priority and reported as an Abort-action control
        // exception. The original exception is not attached, so its message survives only in the
        // log.
        private void StartRunWithoutInjectionInternal()
        {
            try
            {
                m_moduleAccess.StartRunWithoutInjection();
                CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("***************** StartRunWithoutInjection Triggered *****************"), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
            }
            catch (Exception ex)
            {
                CustomEnterpriseLogging.CustomLogger.AddDebugLog("StartRunWithoutInjection failed (" + ex.Message + ")",
                                                                    CustomEnterpriseLogging.LoggingPriorities.
                                                                        highPriority);
                throw new Types.RCControlException(Types.RCControlException.RCActions.Abort, "Failed to start run!");
            }

        }

        // Same handling as the no-injection start: log at high priority, then an Abort-action
        // exception without the inner exception.
        private void StartRunInternal()
        {
            try
            {
                m_moduleAccess.StartRun();
                CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("***************** StartRun Triggered *****************"), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
            }
            catch (Exception ex)
            {
                CustomEnterpriseLogging.CustomLogger.AddDebugLog("StartRun failed (" + ex.Message + ")",
                                                                    CustomEnterpriseLogging.LoggingPriorities.highPriority);
                throw new Types.RCControlException(Types.RCControlException.RCActions.Abort, "Failed to start run!");
            }
        }
        #endregion Utilities

        #region Implementation of IRCControlIFBaseEvents interface

        // locally defined event handlers
        private DeviceNotificationEventHandler m_deviceNotificationEventHandler;
        // The explicit event stores handlers in a private field, which FireDeviceNotificationEvent
        // and the change notifiers test and invoke.
        event DeviceNotificationEventHandler IRCControlIFBaseEvents.DeviceNotification
        {
            add { m_deviceNotificationEventHandler += value; }
            remove { m_deviceNotificationEventHandler -= value; }
        }

        public event DriverRequestEventHandler DriverRequest;

        // Passes the same ref variable to every subscriber of the multicast delegate, so the array
        // returned is the one the last handler assigned. Without subscribers the result is null.
        public IRCDriverRequest[] FireDriverRequest(string[] ids)
        {
            if (DriverRequest != null)
            {
                IRCDriverRequest[] requests = null;
                DriverRequest(ids, ref requests);
                return requests;
            }
            else
            {
                return null;
            }
        }

        private LogErrorEventHandler m_logErrorHandler;
        event LogErrorEventHandler IRCControlIFBaseEvents.LogError
        {
            add { m_logErrorHandler += value; }
            remove { m_logErrorHandler -= value; }
        }

        // Always writes to the debug log, even when no host handler is attached, and then forwards
        // to the handler if one exists.
        protected void FireLogError(ELogErrorCodes errorCode, string localizedErrorMsg, string errorMessage)
        {
            CustomEnterpriseLogging.CustomLogger.AddDebugLog("ControlIF log error: " + errorCode + ", " + errorMessage,
                                                             CustomEnterpriseLogging.LoggingPriorities.LowPriority);
            if (m_logErrorHandler != null)
            {
                m_logErrorHandler(errorCode, localizedErrorMsg, errorMessage);
            }
        }

        // Maps module log events to error codes by priority. Abort of both sequence and run comes
        // first, then sequence only, then run only, then audit, then plain error. An audit event
        // with AbortRun set therefore becomes rcAbortRun. Event arguments of any other type are
        // ignored.
        private void LogModuleEvent(object sender, EventArgs e)
        {
            LogModuleEventEventArgs ve = e as LogModuleEventEventArgs;
            if (ve == null)
            {
                return;
            }

            if ((ve.AbortSequence) && (ve.AbortRun))
            {
                FireLogError(ELogErrorCodes.rcAbortSequenceAndRun, ve.EventLocalizedText, ve.EventText);
            }
            else if (ve.AbortSequence)
            {
                FireLogError(ELogErrorCodes.rcAbortSequence, ve.EventLocalizedText, ve.EventText);
            }
            else if (ve.AbortRun)
            {
                FireLogError(ELogErrorCodes.rcAbortRun, ve.EventLocalizedText, ve.EventText);
            }
            else if (ve.EventType == LogModuleEventEventArgs.ModuleEventTypeEnum.Audit)
            {
                FireLogError(ELogErrorCodes.rcServicePriorityMessage, ve.EventLocalizedText, ve.EventText);
            }
            else
            {
                FireLogError(ELogErrorCodes.rcError, ve.EventLocalizedText, ve.EventText);
            }
        }

        // Invokes the handlers synchronously on the calling thread; the change notifiers call it
        // from the async queue.
        protected void FireDeviceNotificationEvent(EDeviceNotification notificationType, string xml)
        {
            CustomEnterpriseLogging.CustomLogger.AddDebugLog("ControlIF device notification: " + notificationType,
                                                             CustomEnterpriseLogging.LoggingPriorities.LowPriority);
            if (m_deviceNotificationEventHandler != null)
            {
                m_deviceNotificationEventHandler(notificationType, xml);
            }
        }

        // The direct-event queue delivers here, and this passes each string to the host callback
        // if one is registered.
        private void AsyncDirectDeviceEvent(string eventData)
        {
            CustomEnterpriseLogging.CustomLogger.AddDebugLog("ControlIF AsyncDirectDeviceEvent: " + eventData,
                                                             CustomEnterpriseLogging.LoggingPriorities.LowPriority);
            if (m_directDeviceCommunicationCallback != null)
            {
                m_directDeviceCommunicationCallback(eventData);
            }
        }

        private void ModuleAccess_DirectDeviceEvent(object sender, DirectDeviceEventArgs e)
        {
            CustomEnterpriseLogging.CustomLogger.AddDebugLog("ControlIF ModuleAccess_DirectDeviceEvent: " + e.EventData,
                                                             CustomEnterpriseLogging.LoggingPriorities.LowPriority);
            // Enqueues instead of calling the host directly, so the module access's raising thread
            // does not wait on the host callback.
            m_directDeviceEventHelper.Enqueue(e.EventData);
        }
        #endregion Implementation of IRCControlIFBaseEvents interface

        #region Implementation of IControlIF interface

        void  IControlIF.TerminateDevice(IEnumerable<string> reasons)
        {
            // The IControlIF entry points delegate to the private helpers shared with the other
            // host interfaces.
            TerminateDevice(reasons);
        }

        // control gives abortcall to module
        void IControlIF.AbortRun(bool isMasterModule)
        {
            AbortRun(isMasterModule);
        }

        void IControlIF.StartRun()
        {
            StartRunInternal();
        }

        void IControlIF.StartRunWithoutInjection()
        {
            StartRunWithoutInjectionInternal();
        }

        #endregion Implementation of IControlIF interface

        #region Implementation of IRCControlIFBase interface

        //   device chek failed exceptions
        void IRCControlIFBase.InitializeDevice()
        {
            // An injected driver is assumed to be connected already, so only the module access is
            // initialized. The stand-alone driver is connected first. If Connect returns false,
            // the module access is terminated with a "connection failed" reason instead. Any
            // exception becomes a Continue-action control exception, leaving m_bInitialized false.
            m_bInitialized = false;
            try
            {
                if (m_externalInitialized)
                {
                    m_moduleAccess.InitializeDevice();
                }
                else
                {
                    // Get the Device data from the configXML
                    string hostName = m_configBO.Config.ConnectionInfo.Address;
                    // Connect reports failure through its return value, which selects the
                    // terminate branch below; exceptions go to the outer catch.
                    Boolean bConnected = m_LCDevDrv.Connection.Connect();
                    if (bConnected)
                    {
                        CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("InitLDTModule: HostName:[{0}]", hostName), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                        m_moduleAccess.InitializeDevice();
                    }
                    else
                    {
                        CustomEnterpriseLogging.CustomLogger.AddErrorLog(String.Format("InitLDTModule: Connection to {0} failed", hostName), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                        // The offline reason text includes the host name, so the host can show
                        // which address could not be reached.
                        string offlineReason = String.Format(Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_OfflineReason_ConnectionFailed, hostName);
                        m_moduleAccess.TerminateDevice(new[] { offlineReason });
                    }
                }

                // Access rights are refreshed on both branches before initialization is marked
                // complete.
                OnAccessRightsChanged();

                m_bInitialized = true;
            }
            catch (Exception ex)
            {
                CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("InitializeDevice: Module:[{0}]; Error:[{1}]", UniqueIdentifier, ex.Message), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                throw new Types.RCControlException(Types.RCControlException.RCActions.Continue, "Failed to initialize device!");
            }
        }

        // Unlike run start failures, both "not initialized" and a failing module abort are
        // reported with the Continue action. The original exception is logged but not attached.
        private void AbortRun(bool isMasterModule)
        {
            if (!m_bInitialized)
            {
                throw new Types.RCControlException(Types.RCControlException.RCActions.Continue, "Failed to abort run!");
            }
            try
            {
                CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("AbortRun called: Module:[{0}], IsMaster:[{1}];", UniqueIdentifier, isMasterModule.ToString()), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                m_moduleAccess.AbortRun(isMasterModule);
            }
            catch (Exception ex)
            {
                CustomEnterpriseLogging.CustomLogger.AddDebugLog("AbortRun failed (" + ex.Message + ")",
                                                                    CustomEnterpriseLogging.LoggingPriorities.highPriority);
                throw new Types.RCControlException(Types.RCControlException.RCActions.Continue, "Failed to abort run!");
            }
        }

        // caller will run this functiona as master module
        void IRCControlIFBase.AbortRun()
        {
            // Calls through this host interface always abort as the master module.
            AbortRun(true);
        }

        // config check failed exceptions:
        void IRCControlIFBase.SetConfigSettings(string xmlConfigSettings)
        {
            // Steps: reject a repeat call, suspend the subsystems, build and deserialize the
            // config under the write lock, run the first OnConfigChanged, and resume. Then create
            // the stand-alone driver if none was injected, wire the module access, and finally
            // create the queues. Any failure, including the repeat-call exception, becomes an
            // RCFatalException with the cause as inner exception.
            try
            {
                CustomEnterpriseLogging.CustomLogger.AddDebugLog("Control IF.SetConfigSettings() configXml: " + xmlConfigSettings, CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                if (m_configBO != null)
                {
                    throw new Exception("SetConfigSettings has already been called.");
                }

                // prepare for config change
                OnSuspendSubSystems();
                try
                {
                    // m_configBO is assigned before DeserializeCurrentConfig runs. If
                    // deserialization throws, the field is already set, and a later call is
                    // rejected as already called.
                    using (new LockedWriteAccess(m_dataLock))
                    {
                        m_configBO = (TConfigBO)((IConfigBOService)BOService).Create(m_serviceProvider, m_initialModuleType);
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

                        // Resumes even when deserialization or OnConfigChanged threw, so views and
                        // module access are not left suspended before the exception is wrapped.
                        OnResumeSubSystems();
                    
                }

                // Stand-alone case: the driver object is built from the configured address here,
                // but it is not connected until InitializeDevice.
                if (m_LCDevDrv == null)
                {
                    // single Instrument ("stand alone" use case)

                    m_LCDevDrv = InitLDTModule(m_configBO.Config.ConnectionInfo.Address);
                    m_externalInitialized = false;
                }

                // Wired only after the business objects exist, because module-access events copy
                // into them.
                InitializeModuleAccesses();

                // Each kind of notification gets its own named queue, so order is kept within a
                // kind. The general queue runs ExecuteFunctionAsync for the method and config
                // change notifications.
                m_runStateEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<EDeviceRunStates>(RaiseRunStateChanged, "RCDriverBaseControlIFRunStateEvents");
                m_connectionStateEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<EDeviceConnectionStates>(RaiseConnectionStateChanged, "RCDriverBaseControlIFConnectionStateEvents");
                m_readyStateEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<EDeviceReadyStates>(RaiseReadyStateChanged, "RCDriverBaseControlIFReadyStateEvents");
                m_errorStateEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<EDeviceErrorStates>(RaiseErrorStateChanged, "RCDriverBaseControlIFErrorStateEvents");
                m_stateInfoChangedEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<IRCBasicStateInfos>(RaiseStateInfoChanged, "RCDriverBaseControlIFInfoChanged");
                m_asyncExecutionHelper = new AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject>(ExecuteFunctionAsync, "RCDriverBaseControlIFChangedEvents");
                m_directDeviceEventHelper = new AsyncExecutionHelperWithGuaranteedOrder<string>(AsyncDirectDeviceEvent, "RCDriverBaseControlIFDeviceEvents");
            }
            catch (Exception ex)
            {
                 throw new RCFatalException("Error in SetConfigSettings!", ex);
            }
        }

        // Runs a queued pair by calling its stored callback with its stored payload, for example
        // OnFireMethodChangedEvent with the serialized method XML.
        private void ExecuteFunctionAsync(AsyncExecutionHelperObject executionHelperObject)
        {
            executionHelperObject.Function(executionHelperObject.Object);
        }

        // Lets subclasses queue their own callbacks on the same ordered queue as the method and
        // config notifications. It is null before SetConfigSettings completes and after Dispose.
        protected AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject> AsyncExecutionHelperWithGuaranteedOrder
        {
            get
            {
                return m_asyncExecutionHelper;
            }
        }

        // config check failed
        void IRCControlIFBase.DownloadConfigSettings(string xmlConfigSettings)
        {
            // Everything runs under the write lock. The steps are: suspend, clear the last sent
            // config XML, snapshot the method, deserialize into a separate config object, merge,
            // and push the config to views and business objects. The config then goes to the
            // module access, current device data is fetched back, and a method-change notification
            // is queued if the method differs. Exceptions are not wrapped here.
            CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("DownloadConfigSettings: Module:[{0}]; xml:{1}", UniqueIdentifier, xmlConfigSettings), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
            // update settings and resources within data lock settings
            using (new LockedWriteAccess(m_dataLock))
            {
                // prepare for config change
                OnSuspendSubSystems();
                // remember last config xml for PropertyChange event, in case that config xml doesn't change the DeviceChange event should not be issued
                m_lastConfigXmlInConfigChangeEvent = string.Empty;
                bool hasMethodChanged = false;
                try
                {
                    // clone old method
                    TMethodBO oldMethod = (TMethodBO)((IMethodBOService)BOService).Create(m_configBO.Config);
                    oldMethod.Method.CopyFrom(m_methodBO.Method);

                    // Deserialize the string xmlResults, which includes the Config entry, for the BOs.
                    TConfigBO configBO = (TConfigBO)((IConfigBOService)BOService).Create(m_configBO.Config.ServiceProvider, m_configBO.Config.ModuleType);
                    configBO.DeserializeCurrentConfig(xmlConfigSettings);


                    OnMergeConfigChanges(configBO);

                    if (m_configResources != null)
                    {
                        m_configResources.UpdateConfiguration(m_configBO.Config);
                    }

                    OnConfigChanged(false);

                    if (m_moduleAccess != null)
                    {
                        m_moduleAccess.UpdateConfig(m_configBO.Config);
                    }

                    // Refills method, status and diag from the device after the config update;
                    // status and diag were just reset to defaults by OnConfigChanged.
                    OnFinalizeUpdateConfig();

                    // trigger methidchanged event if module method was changed
                    hasMethodChanged = ObjectChangedHelper.CheckForChanges(m_methodBO.Method, oldMethod.Method);
                }
                finally
                {
                    // leave config change settings
                    OnResumeSubSystems();
                    // The flag is set only by the last step of the try block. If any earlier step
                    // threw, no method notification is queued, but the subsystems are still
                    // resumed.
                    if (hasMethodChanged)
                    {
                        // Use async function to send the event that config changed
                        AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
                                                                           m_methodBO.Method.Serialize(),
                                                                           OnFireMethodChangedEvent));
                    }         
                }
            }
        }

        // Overwrites the stored method, status and diag with what the module access currently
        // reports. Without module access, the values from OnConfigChanged stay.
        protected virtual void OnFinalizeUpdateConfig()
        {
            if (m_moduleAccess != null)
            {
                m_methodBO.Method.CopyFrom(m_moduleAccess.GetDeviceMethod());
                m_statusBO.Status.CopyFrom(m_moduleAccess.GetDeviceStatus());
                m_diagBO.Diag.CopyFrom(m_moduleAccess.GetDeviceDiag());
            }
        }

        // for future needs
        void IRCControlIFBase.SetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IRCControlIFBase.SetInstrumentInfo(string strTempPath, string strInstID)
        {
            // nothing to do for MicroAS LC use case
        }

        // Calls through this host interface start the run through the no-injection path; only
        // IControlIF.StartRun uses StartRunInternal.
        void IRCControlIFBase.StartRun()
        {
            StartRunWithoutInjectionInternal();
        }

        // local method to avoid problems with null-references inside of
        // constructors of subclasses
        void IRCControlIFBase.TerminateDevice()
        {
            // Uses the same "not initialized" offline reason that Dispose uses.
            TerminateDevice(Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_OfflineReason_NotInitialized);
        }

        // Wraps the single reason in a one-item list for the list-based overload.
        private void TerminateDevice(string reason)
        {
            List<string> reasons = new List<string>();
            reasons.Add(reason);
            TerminateDevice(reasons);
        }

        // The module access is terminated under the write lock. A stand-alone connection that is
        // still open is then disconnected outside the lock. An injected driver's connection is
        // never closed here, because its owner manages it.
        private void TerminateDevice(IEnumerable<string> reasons)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                if (m_moduleAccess != null)
                {
                    CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("TerminateDevice: Module:[{0}]", UniqueIdentifier), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                    m_moduleAccess.TerminateDevice(reasons);
                }
            }
            if (!m_externalInitialized && m_LCDevDrv != null && m_LCDevDrv.Connection != null && m_LCDevDrv.Connection.Connected)
            {
                m_LCDevDrv.Connection.Disconnect();
            }
        }

        #endregion Implementation of IRCControlIFBase interface

        #region Implementation of IControlIFUnitTest interface

        // The simulation is refused only when module access exists and is online. With no module
        // access, or a module that is not online, the status is applied as if the device had sent
        // it.
        void IControlIFUnitTest.SimulateDeviceStatus(IStatus newStatus)
        {
            // unit test only allowed when m_moduleAccess member is null (no LICOP connection possible)
            if (m_moduleAccess != null)
            {
                if (m_moduleAccess.ConnectionState == DeviceConnectionStates.Online)
                {
                    throw new InvalidOperationException("SimulateDeviceStatus not allowed when in online mode");
                }
            }

            using (new LockedWriteAccess(m_dataLock))
            {
                OnDeviceStatusChanged(newStatus);
            }
        }

        // Same guard as the status simulation. The diag is then copied into the stored object and
        // the diag view.
        void IControlIFUnitTest.SimulateDiag(IDiag newDiag)
        {
            // unit test only allowed when m_moduleAccess member is null (no LICOP connection possible)
            if (m_moduleAccess != null)
            {
                if (m_moduleAccess.ConnectionState == DeviceConnectionStates.Online)
                {
                    throw new InvalidOperationException("SimulateDiag not allowed when in online mode");
                }
            }

            using (new LockedWriteAccess(m_dataLock))
            {
                OnDeviceDiagChanged(newDiag);
            }
        }


        // Serializes under the read lock; needs the diag object, so it requires SetConfigSettings.
        string IControlIFUnitTest.GetDiagXml()
        {
            String resultString;
            using (new LockedReadAccess(m_dataLock))
            {
                resultString = m_diagBO.SerializeCurrentDiag();
            }
            return resultString;
        }

        #endregion Implementation of IControlIFUnitTest interface

        #region Implementation of IRCControlRun interface

        // Pure delegation; the module access must exist.
        void IRCControlRun.AcquisitionIsComplete()
        {
            m_moduleAccess.AcquisitionIsComplete();
        }

        // XML Schema exceptions:
        void IRCControlRun.DownloadSettings(string xmlMethod, IRCDownloadInfo downloadInfo)
        {
            // update status and (when method was deserialized) method within data lock settings
            using (new LockedWriteAccess(m_dataLock))
            {
                // create copy of current method, the method should be changed by xmlMethod deserialization
                // when the exception keeps the object in a defined state
                IMethod tempMethod = m_methodBO.Method.CreateTemporaryClone();

                // Deserialize the string xmlMethod into temporary Method object
                try
                {
                    // The XML goes into a temporary clone, so a malformed method leaves the stored
                    // method untouched. A deserialization exception becomes an Abort-action
                    // "Invalid method" error.
                    CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("DownloadSettings: Module:[{0}]; Method:[{1}]", UniqueIdentifier, xmlMethod), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                    bool isSchemaValid;
                    tempMethod.TryDeserializeAndSchemaValidate(xmlMethod, out isSchemaValid);                  
                    
                    // An XML that does not match the schema is not fatal. The unknown elements are
                    // ignored, and a service-priority message is sent instead.
                    if (!isSchemaValid)
                    {
                        string logMessage = Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.ResourceManager.GetString("String_IgnoreMethodElementsDuringDownload", CultureInfo.InvariantCulture);
                        // The invariant-culture text, formatted with the driver version and empty
                        // if the resource is missing, goes into FireLogError's third argument. The
                        // current-culture text goes into its second.
                        string logMessageLocalized = logMessage == null ? String.Empty : String.Format(logMessage, DriverVersion.DisplayDriverVersion);
                        string errorMessage = String.Format(Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_IgnoreMethodElementsDuringDownload, DriverVersion.DisplayDriverVersion);
                        
                        FireLogError(ELogErrorCodes.rcServicePriorityMessage, errorMessage, logMessageLocalized);
                    }
                }
                catch (Exception ex)
                {
                    CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("DownloadSettings: Module:[{0}]; Method:[{1}]; Error:[Invalid method file]", UniqueIdentifier, xmlMethod), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                    throw new RCControlException(RCControlException.RCActions.Abort, String.Format("Invalid method ({0})", ex.Message));
                }
                //Validate method
                try
                {
                    List<BOValidationError> bOValidationErrorList = new List<BOValidationError>();
                    // The method must be fully consistent with the configuration, and Validate
                    // must return no errors. Either failure raises RCDriverException, which the
                    // catch below turns into an Abort.
                    if (tempMethod.IsConsistentWithConfig(bOValidationErrorList) != ResolutionEnum.AllRight)
                    {
                        throw new RCDriverException("Method does not match current configuration.");
                    }
                    if (tempMethod.Validate().Count > 0)
                    {
                        throw new RCDriverException("Limit or Plausibility error in method");
                    }

                    // install method in module
                    m_moduleAccess.DownloadMethod(tempMethod);

                    // update method BO accordingly
                    OnDeviceMethodChanged(tempMethod);

                    // For a preview run, the run is prepared right after the new method is
                    // installed and stored.
                    if (m_moduleAccess.IsPreviewRun)
                    {
                        m_moduleAccess.InitPreviewRun();
                    }

                    // A download-only request installs the method without making the system ready.
                    if (!downloadInfo.DownloadOnly)
                    {
                        m_moduleAccess.MakeSystemReady(true);
                    }
                }
                catch (ExceptionWithoutAbort ex)
                {
                    // Exception mapping: ExceptionWithoutAbort becomes Continue and
                    // RCDriverException becomes Abort, both with the cause attached; anything else
                    // becomes a fatal exception. If a step after DownloadMethod fails, the method
                    // has already reached the device and the stored method.
                    CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("DownloadSettings failed (ExceptionWithoutAbort): Module:[{0}]; Method:[{1}]; Error:[{2}]", UniqueIdentifier, xmlMethod, ex.Message), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                    throw new RCControlException(RCControlException.RCActions.Continue, ex);
                }
                catch (RCDriverException ex)
                {
                    CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("DownloadSettings failed (RCDriverException): Module:[{0}]; Method:[{1}]; Error:[{2}]", UniqueIdentifier, xmlMethod, ex.Message), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                    throw new RCControlException(RCControlException.RCActions.Abort, ex);
                }
                catch
                {
                    CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format("DownloadSettings failed (Exception): Module:[{0}]; Method:[{1}]; Error:[Unspecified exception]", UniqueIdentifier, xmlMethod), CustomEnterpriseLogging.LoggingPriorities.LowPriority);
                    throw new RCFatalException("DownloadSettings() failed!");
                }
            }
        }

        // When initialized but without module access, the call silently does nothing. When not
        // initialized, it is reported with the Abort action.
        void IRCControlRun.InitializeDeviceForRun(IRCInitializeDeviceFlags flags)
        {
            if (m_bInitialized)
            {
                if (m_moduleAccess != null)
                {
                    m_moduleAccess.InitializeDeviceForRun(flags.Preview, flags.Shutdown);
                }
            }
            else
            {
                throw new Types.RCControlException(Types.RCControlException.RCActions.Abort,
                                                   "InitializeDeviceForRun() failed!");
            }
        }

        // Without module access this answers false rather than throwing.
        bool IRCControlRun.IsDeviceInitializedForRun()
        {
            if (m_moduleAccess != null)
            {
                return m_moduleAccess.IsDeviceInitializedForRun;
            }
            else
            {
                return false;
            }
        }

        // Maps the virtual readiness check to the host's yes/no value; overriding
        // OnIsDeviceReadyForInjection changes this answer.
        EDeviceReadyForInjection IRCControlRun.IsDeviceReadyForInjection()
        {
            if (!OnIsDeviceReadyForInjection())
            {
                return EDeviceReadyForInjection.No;
            }
            else
            {
                return EDeviceReadyForInjection.Yes;
            }
        }

        // Both a missing module access and a failing query count as complete, so a caller polling
        // for completion stops polling.
        bool IRCControlRun.IsDeviceRunComplete()
        {
            if (m_moduleAccess == null)
            {
                return true;
            }

            bool isDeviceRunComplete;
            try
            {
                isDeviceRunComplete = m_moduleAccess.IsDeviceRunComplete();
            }
            catch
            {
                isDeviceRunComplete = true;
            }

            return isDeviceRunComplete;
        }

        void IRCControlRun.RunHasBeenTriggered()
        {
        }

        // Short-circuit order matters: when not initialized, the module access is not touched,
        // which avoids a null dereference before setup.
        void IRCControlRun.SystemIsReadyForRun()
        {
            if (!m_bInitialized 
                || !m_moduleAccess.IsDeviceInitializedForRun
               )
            {
                throw new Types.RCControlException(Types.RCControlException.RCActions.Abort,
                                                   "SystemIsReadyForRun() failed!");
            }
        }
        #endregion Implementation of IRCControlRun interface

        #region Implementation of IRCControlBasicRunStatesEvents interface

        // Each state handler converts the module's state type to the host enum, then passes it to
        // the virtual On...Changed method, which queues it.
        private void ControlIFBase_RunStateChangedEvent(object sender, StateChangedEventArgs<DeviceRunStates> e)
        {
            OnRunStateChanged(DeviceStateToRCDeviceStateMapper.Convert(e.NewValue));
        }

        private void ControlIFBase_ReadyStateChangedEvent(object sender, StateChangedEventArgs<DeviceReadyStates> e)
        {
            OnReadyStateChanged(DeviceStateToRCDeviceStateMapper.Convert(e.NewValue));
        }

        private void ControlIFBase_ErrorStateChangedEvent(object sender, StateChangedEventArgs<DeviceErrorStates> e)
        {
            OnErrorStateChanged(DeviceStateToRCDeviceStateMapper.Convert(e.NewValue));
        }

        private void ControlIFBase_ConnectionStateChangedEvent(object sender, StateChangedEventArgs<DeviceConnectionStates> e)
        {
            OnConnectionStateChanged(DeviceStateToRCDeviceStateMapper.Convert(e.NewValue));
        }

        // Copies the three description lists into a fresh helper before queuing, so the queued
        // object is separate from the event arguments.
        private void ControlIFBase_StateInfoChangedEvent(object sender, StateInfoEventArgs e)
        {
            BasicStateInfoHelper stateInfos = new BasicStateInfoHelper();
            stateInfos.ErrorInfo.AddRange(e.ErrorDescriptionList);
            stateInfos.NotReadyInfo.AddRange(e.NotReadyDescriptionList);
            stateInfos.OfflineInfo.AddRange(e.OfflineDescriptionList);
            OnStateInfoChanged(stateInfos);
        }

        #region Implementation of IRCControlBasicRunStatesEvents.SetDeviceConnectionState

        private event ConnectionStateEventHandler m_setDeviceConnectionState;
        // The new subscriber is called synchronously on the subscribing thread with the current
        // state, or Offline without module access. That call bypasses the queue, so it can
        // interleave with a queued notification.
        event ConnectionStateEventHandler IRCControlBasicRunStatesEvents.SetDeviceConnectionState
        {
            add
            {
                m_setDeviceConnectionState += value;

                // ensure late subscribers are called as well
                DeviceConnectionStates curState = m_moduleAccess == null
                                                                  ? DeviceConnectionStates.Offline
                                                                  : m_moduleAccess.ConnectionState;
                value(DeviceStateToRCDeviceStateMapper.Convert(curState));
            }
            remove { m_setDeviceConnectionState -= value; }
        }

        // Only enqueues; RaiseConnectionStateChanged delivers on the queue, which keeps connection
        // states in the order they arrived.
        protected virtual void OnConnectionStateChanged(EDeviceConnectionStates newConnectionState)
        {
            if (m_connectionStateEventHelper != null)
            {
                m_connectionStateEventHelper.Enqueue(newConnectionState);
            }
        }

        private void RaiseConnectionStateChanged(EDeviceConnectionStates newConnectionState)
        {
            if (m_setDeviceConnectionState != null)
            {
                m_setDeviceConnectionState(newConnectionState);
            }
        }
        #endregion

        #region Implementation of IRCControlBasicRunStateEvents.SetDeviceErrorState

        private event ErrorStateEventHandler m_setDeviceErrorState;
        // Same immediate current-state call as for connection state, with Offline as the error
        // state when no module access exists.
        event ErrorStateEventHandler IRCControlBasicRunStatesEvents.SetDeviceErrorState
        {
            add
            {
                m_setDeviceErrorState += value;

                // ensure late subscribers are called as well
                DeviceErrorStates curState = m_moduleAccess == null
                                                                  ? DeviceErrorStates.Offline
                                                                  : m_moduleAccess.ErrorState;
                value(DeviceStateToRCDeviceStateMapper.Convert(curState));
            }
            remove { m_setDeviceErrorState -= value; }
        }
        #endregion
     
        protected virtual void OnErrorStateChanged(EDeviceErrorStates newErrorState)
        {
            if (m_errorStateEventHelper != null)
            {
                m_errorStateEventHelper.Enqueue(newErrorState);
            }
        }

        private void RaiseErrorStateChanged(EDeviceErrorStates newErrorState)
        {
            // make sure event is listend to
            if (m_setDeviceErrorState != null)
            {
                m_setDeviceErrorState(newErrorState);
            }
        }
        #endregion

        #region Implementation of IRCControlBasicRunStategetSetDeviceReadyState

        private ReadyStateEventHandler m_setDeviceReadyState;
        // Same pattern for ready state: the new subscriber first receives the current ready state,
        // or Offline without module access.
        event ReadyStateEventHandler IRCControlBasicRunStatesEvents.SetDeviceReadyState
        {
            add
            {
                m_setDeviceReadyState += value;

                // ensure late subscribers are called as well
                DeviceReadyStates curState = m_moduleAccess == null
                                                                  ? DeviceReadyStates.Offline
                                                                  : m_moduleAccess.ReadyState;
                value(DeviceStateToRCDeviceStateMapper.Convert(curState));
            }
            remove { m_setDeviceReadyState -= value; }
        }
     
        protected virtual void OnReadyStateChanged(EDeviceReadyStates newReadyState)
        {
            if (m_readyStateEventHelper != null)
            {
                m_readyStateEventHelper.Enqueue(newReadyState);
            }
        }

        private void RaiseReadyStateChanged(EDeviceReadyStates newReadyState)
        {
            // make sure event is listend to
            if (m_setDeviceReadyState != null)
            {
                m_setDeviceReadyState(newReadyState);
            }
        }
        #endregion

        #region Implementation of IRCControlBasicRunStates.RunStatechanged
        private RunStateEventHandler m_setDeviceRunState;
        event RunStateEventHandler IRCControlBasicRunStatesEvents.SetDeviceRunState
        {
            add
            {
                m_setDeviceRunState += value;

                // ensure late subscribers are called as well
                DeviceRunStates curState = m_moduleAccess == null
                                                           ? DeviceRunStates.Offline
                                                           : m_moduleAccess.RunState;
                value(DeviceStateToRCDeviceStateMapper.Convert(curState));
            }
            remove { m_setDeviceRunState -= value; }
        }
     
        // On a transition to Ready, every monitor-trace annotation list is cleared under the write
        // lock before the state is queued, so annotations from the previous run are not shown
        // again. An override that skips the base call keeps old annotations and stops the
        // run-state notifications.
        protected virtual void OnRunStateChanged(EDeviceRunStates newRunState)
        {
            if (newRunState == EDeviceRunStates.Ready)
            {
                using (new LockedWriteAccess(DataLock))
                {
                    foreach (var annotationList in m_monitorTraceAnnotationsArray)
                    {
                        annotationList.Clear();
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
            // make sure event is listend to
            if (m_setDeviceRunState != null)
            {
                m_setDeviceRunState(newRunState);
            }
        }

        #endregion

        #region Implementation of IRCControlPreSequencePhase interface

        // The pre-sequence methods delegate directly and require the module access to exist.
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

        #endregion Implementation of IRCControlPreSequencePhase interface

        #region Implementation of IRCControlPostSequencePhase


        // The post-sequence methods delegate the same way and also require the module access.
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
        #endregion Implementation of IRCControlPostSequencePhase

        #region Implementation of IRCControlDeviceStatus interface

        // Takes the write lock because refreshing changes the stored status. If the device query
        // or the copy fails, the exception is ignored and the last known status is serialized.
        void IRCControlDeviceStatus.GetDeviceStatus(out string xmlStatus)
        {
            using (new LockedWriteAccess(m_dataLock))
            {
                // get current state from modules
                if (m_moduleAccess != null)
                {
                    try
                    {
                        IStatus devState = m_moduleAccess.GetDeviceStatus();
                        OnDeviceStatusChanged(devState);
                    }
                    catch (Exception)
                    { }
                }

                // return current state
                xmlStatus = m_statusBO.SerializeCurrentStatus();
            }
        }

        #endregion Implementation of IRCControlDeviceStatus interface

        #region Implementation of IRCControlExtendRun interface

        // Preview runs return without extending. A failure from the module is wrapped with the
        // Continue action and the cause attached.
        void IRCControlExtendRun.ExtendRun(double dExtendTime)
        {
            if (!m_bInitialized)
            {
                throw new RCControlException(RCControlException.RCActions.Continue, "Failed to extend run!");
            }

            if (m_moduleAccess.IsPreviewRun)
            {
                // do not try to call ExtendRun for preview runs!
                return;
            }

            try
            {
                m_moduleAccess.ExtendRun(dExtendTime);
            }
            catch (Exception ex)
            {
                throw new RCControlException(RCControlException.RCActions.Continue, "Failed to extend run!", ex);
            }
        }
        #endregion Implementation of IRCControlExtendRun interface

        #region Implementation of IRCControlDeviceControl interface

        // Without module access nothing happens. Deserialization or sending failures are caught
        // and give the caller no feedback.
        void IRCControlDeviceControl.DoDirectControl(string xmlDirectInfo)
        {
            if (m_moduleAccess != null)
            {
                try
                {
                    ICommand commandBo =  m_commandBO.Deserialize(xmlDirectInfo);
                    m_moduleAccess.SendDirectControlCommand(commandBo);
                }
                catch (Exception)
                { }
            }
        }

        // xmlResponse stays null when there is no module access, when deserializing or processing
        // throws, or when the module returns no response.
        void IRCControlDeviceControl.DoRequestResponse(string xmlRequest, out string xmlResponse)
        {
            xmlResponse = null;

            if (m_moduleAccess != null)
            {
                try
                {
                    IRequest request = (IRequest)m_commandBO.Deserialize(xmlRequest);

                    IResponse response;

                    m_moduleAccess.ProcessRequest(request, out response);

                    if (response != null)
                    {

                        xmlResponse = m_commandBO.Serialize(response);
                    }
                }
                catch (Exception)
                { }
            }

        }
        #endregion Implementation of IRCControlDeviceControl interface

        #region IRCControlMethodUpload Members

        // Waits for a pending upload from the device before serializing the stored method under
        // the read lock. On any failure the output is null and the error is only logged.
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

                CustomEnterpriseLogging.CustomLogger.AddDebugLog(String.Format(@"UploadSettings: Module:[{0}]; Method:[{1}]",
                                        UniqueIdentifier,
                                        xmlMethod),
                                        CustomEnterpriseLogging.LoggingPriorities.Normal);
            }
            catch (Exception e)
            {
                xmlMethod = null;

                string errorLog = String.Format(@"UploadSettings: Module:[{0}]; Method:[]; Error:[{1}]",
                                                UniqueIdentifier,
                                                e.Message);
                CustomEnterpriseLogging.CustomLogger.AddDebugLog(errorLog, CustomEnterpriseLogging.LoggingPriorities.Normal);
            }
        }

        #endregion

        #region Implementation of IRCDriverDataEventsIF

        // All three storage events are forwarded to the storage service, which raises them when
        // services request, store or unlock driver data.
        event RequestDriverDataEventHandler IRCDriverDataEventsIF.RequestDriverData
        {
            add { m_driverStorage.RequestDriverData += value; }
            remove { m_driverStorage.RequestDriverData -= value; }
        }

        event StoreDriverDataEventHandler IRCDriverDataEventsIF.StoreDriverData
        {
            add { m_driverStorage.StoreDriverData += value; }
            remove { m_driverStorage.StoreDriverData -= value; }
        }

        event UnlockDriverDataEventHandler IRCDriverDataEventsIF.UnlockDriverData
        {
            add { m_driverStorage.UnlockDriverData += value; }
            remove { m_driverStorage.UnlockDriverData -= value; }
        }

        #endregion IRCDriverDataEventsIF

        #region Implementation of IRCDirectDeviceCommunication interface

        private DirectDeviceCommunicationEventHandler m_directDeviceCommunicationCallback;
        
        // performance issue (event will send to many applications)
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

        // Pure delegation; the module access must exist.
        string IRCDirectDeviceCommunication.Execute(string parameters)
        {
            return m_moduleAccess.Execute(parameters);
        }
        #endregion Implementation of IRCDirectDeviceCommunication interface

        #region Implementation of IRCResourceProvider interface

        // Caches one resource per identifier. The dictionary lock is taken before the data read
        // lock; Dispose uses the same dictionary lock. Each successful call, including the first,
        // increments the resource's reference counter. An unknown identifier yields null and no
        // count.
        void IRCResourcesProvider.GetResourceInterface(string identifier, out IRCResources resources)
        {
            // lock for multi threaded access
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
                if (resources != null && resources is RCResources)
                {
                    (resources as RCResources).IncrementResourceRefCounter();
                }
            }// lock
        }
        #endregion

        #region Implementation of IRCControlDeviceActivityState interface

        // Reduce maps to standby, and increase maps to MakeSystemReady(false). Any other value
        // throws, and the module access must exist.
        void IRCControlDeviceActivityState.SetDeviceActivityState(ERCDeviceActivityState eState)
        {
            switch (eState)
            {
                case ERCDeviceActivityState.ReduceActivity:
                    m_moduleAccess.GetSystemStandby();
                    break;

                case ERCDeviceActivityState.IncreaseActivity:
                    m_moduleAccess.MakeSystemReady(false);
                    break;
                    
                default:
                    throw new Exception("Unsupported ERCDeviceActivityState");
            }
        }

        #endregion


        // event handler for sub driver interfaces - RCDeviceControlResources access rights changed event handler
        private void mRCDeviceControlResources_AccessRightsChangedEventHandler(object sender, EventArgs e)
        {
            OnAccessRightsChanged();
        }

        // Finds the access-rights service registered in OnAddServices. If an override registered a
        // different type under that key, the cast yields null and nothing is refreshed.
        protected virtual void OnAccessRightsChanged()
        {
            DriverControlRequestService service = m_serviceProvider.GetService(typeof (IAccessRightsService)) as DriverControlRequestService;
            if (service != null)
            {
                service.UpdateAccessRights();
            }
        }

        #region IRCControlBasicStateInfoEvents

        public event StateInfoChangedEventHandler StateInfoChanged;

        // Queues the state infos; RaiseStateInfoChanged delivers them to StateInfoChanged in
        // order.
        protected virtual void OnStateInfoChanged(IRCBasicStateInfos stateInfos)
        {
            if (m_stateInfoChangedEventHelper != null)
            {
                m_stateInfoChangedEventHelper.Enqueue(stateInfos);
            }
        }

        private void RaiseStateInfoChanged(IRCBasicStateInfos stateInfos)
        {
            if (StateInfoChanged != null)
            {
                StateInfoChanged(stateInfos);
            }
        }

        // Returns a fresh snapshot of the three description lists, all empty without module
        // access.
        public IRCBasicStateInfos GetBasicStateInfos()
        {
            BasicStateInfoHelper stateInfoHelper = new BasicStateInfoHelper();
            if (m_moduleAccess != null)
            {
                stateInfoHelper.NotReadyInfo.AddRange(m_moduleAccess.NotReadyDescriptionList);
                stateInfoHelper.ErrorInfo.AddRange(m_moduleAccess.ErrorDescriptionsList);
                stateInfoHelper.OfflineInfo.AddRange(m_moduleAccess.OfflineDescriptionList);
            }
            return stateInfoHelper;
        }

        // Without module access the answer is offline, no error, and unknown ready and run states.
        public IRCBasicStates GetBasicStates()
        {
            BasicStateHelper stateHelper = new BasicStateHelper();
            if (m_moduleAccess != null)
            {
                stateHelper.ConnectionState = DeviceStateToRCDeviceStateMapper.Convert(m_moduleAccess.ConnectionState);
                stateHelper.ErrorState = DeviceStateToRCDeviceStateMapper.Convert(m_moduleAccess.ErrorState);
                stateHelper.ReadyState = DeviceStateToRCDeviceStateMapper.Convert(m_moduleAccess.ReadyState);
                stateHelper.RunState = DeviceStateToRCDeviceStateMapper.Convert(m_moduleAccess.RunState);
            }
            else
            {
                stateHelper.ConnectionState = EDeviceConnectionStates.Offline;
                stateHelper.ErrorState = EDeviceErrorStates.noError;
                stateHelper.ReadyState = EDeviceReadyStates.Unknown;
                stateHelper.RunState = EDeviceRunStates.Unknown;
            }
            return stateHelper;
        }

        #endregion
        #region IRCControlMonitorTrace
        // traceNumber is 1-based: trace 1 uses annotation list 0 and MonitorTraces[0]. Zero, or a
        // number above the trace count, throws ArgumentOutOfRangeException.
        public void GetMonitorTraceData(int traceNumber, out IRCMonitorTraceDataInfo monitorTraceInfo,
                                         out double[] dTime, out double[] dData)
        {
            using (new LockedReadAccess(DataLock))
            {
                dTime = null;
                dData = null;
                // Create Monitor Trace Info oibject
                MonitorTraceDataInfoHelper localMonitorTraceInfo = null;
                //add Annotations if available
                List<IMonitorTraceAnnotation> annotationsToDelete = m_monitorTraceAnnotationsArray[traceNumber - 1];
                // Annotations whose module and serial match an expected module become markers and
                // are removed from this trace's list; the others remain. For [start at 1.5 for
                // (P,1), end at 2.0 for (X,9)] with (P,1) expected, one start marker is added and
                // only the second annotation stays.
                if (annotationsToDelete.Count > 0)
                {
                    //check if annotation are for items in the method
                    List<IMonitorTraceAnnotation> annotationToAdd = new List<IMonitorTraceAnnotation>();
                    foreach (var annotation in annotationsToDelete)
                    {
                        if (CompareModuleDescriptionsWithAnnotationDescription(annotation.Target.ModuleID, annotation.Target.SerialNumber))
                        {
                        annotationToAdd.Add(annotation);
                    }
                }
                    // add correct annotations to Trace
                    if (annotationToAdd.Count > 0)
                    {
                        AnnotatedMonitorTraceDataInfoHelper annotatedMonitorTraceInfo = new AnnotatedMonitorTraceDataInfoHelper();
                        foreach (var annotation in annotationToAdd)
                    {
                        switch (annotation.AnnotationType)
                        {
                            case EAnnotationType.FractionStart:
                                    annotatedMonitorTraceInfo.AddMarker(new FractionStartDataMarker(annotation.Time));
                                break;
                            case EAnnotationType.FractionEnd:
                                    annotatedMonitorTraceInfo.AddMarker(new FractionEndDataMarker(annotation.Time));
                                break;
                            default:
                                // An unsupported annotation type throws here, after earlier
                                // annotations in the loop have already been turned into markers
                                // and removed.
                                throw new InvalidEnumArgumentException(
                                    string.Format("Received an invalid AnnotationType: {0}", annotation.AnnotationType));
                        }
                            annotationsToDelete.Remove(annotation);
                        }
                        localMonitorTraceInfo = annotatedMonitorTraceInfo;
                    }
                }
                // normal Monitor Trace Info
                if (localMonitorTraceInfo == null)
                {
                    // With no matching annotations, a plain trace info without markers is
                    // returned.
                    localMonitorTraceInfo = new MonitorTraceDataInfoHelper();
                }
                
                // Get unit helper
                IModuleUnitHelper moduleUnitHelper = OnGetModuleUnitHelper();

                // Get Signal properties
                IConfigSignalProperties signalProperties = m_configBO.Config.MonitorTraces[traceNumber - 1];

                // default init
                bool containsStart = false;
                int startIndex = 0;

                // has module already created some data
                if (ModuleAccess != null && ModuleAccess.SignalBuffer != null)
                {
                    // get trace data from module
                    List<double> timepointsList, datapointsList;
                    // Data is fetched only when the module has a signal buffer. Otherwise dTime
                    // and dData stay null, ContainsStart is false and StartIndex is 0.
                    OnGetMonitorData(traceNumber - 1, out timepointsList, out datapointsList, out containsStart, out startIndex);
                    dTime = timepointsList.ToArray();
                    dData = datapointsList.ToArray();
                }

                // define Monitor Trace Display infos
                localMonitorTraceInfo.TraceName = GetMonitorTraceName(signalProperties);
                // The display fields come from the virtual helpers below, so subclasses can change
                // naming, units or the multiplier for each trace.
                localMonitorTraceInfo.YAxisTitle = GetMonitorTraceDisplayUnit(signalProperties);
                localMonitorTraceInfo.YAxisMult = GetYAxisMultiplier(signalProperties);
                localMonitorTraceInfo.ContainsStart = containsStart;
                localMonitorTraceInfo.StartIndex = startIndex;
                localMonitorTraceInfo.SignalIndex = signalProperties.SignalIndex;
                localMonitorTraceInfo.DeviceShortName = m_configBO.Config.DeviceCapability.ModuleShortName;
                localMonitorTraceInfo.SignalID = GetMonitorSignalID(signalProperties);
                localMonitorTraceInfo.DetectorPositionID = string.Empty;
                monitorTraceInfo = localMonitorTraceInfo;

                // convert unit of dData accordingly
                moduleUnitHelper.ConvertUnitsForDisplay(signalProperties.YAxisUnit,
                                                        dData, m_configBO.Config);
            }
        }

        // SignalID receives the zero-based trace index here, not the signal index from the
        // configuration.
        protected virtual void OnGetMonitorData(int SignalID, out List<double> timepoints, out List<double> datapoints, out bool containsStart, out int startIndex)
        {
            m_moduleAccess.SignalBuffer.GetMonitorData(SignalID, out timepoints, out datapoints, out containsStart, out startIndex);
        }

        // Asks the unit helper for the display unit of the trace's Y-axis unit under the current
        // configuration, and turns it into its display string.
        protected virtual string GetMonitorTraceDisplayUnit(IConfigSignalProperties property)
        {
            return UnitHelper.GetUnitString(OnGetModuleUnitHelper().GetDisplayUnit(property.YAxisUnit, m_configBO.Config));
        }

        protected virtual string GetMonitorTraceName(IConfigSignalProperties property)
        {
            // Display name "Pump", trace "Pressure" and unit string "bar" give "Pump: Pressure
            // (bar)".
            return m_configBO.Config.DisplayName + ": " + property.TraceName + " (" + UnitHelper.GetUnitString(OnGetModuleUnitHelper().GetDisplayUnit(property.YAxisUnit, m_configBO.Config)) + ")";
        }

        protected virtual string GetMonitorSignalID(IConfigSignalProperties property)
        {
            // The same text without the device name, for example "Pressure (bar)".
            return property.TraceName + " (" + UnitHelper.GetUnitString(OnGetModuleUnitHelper().GetDisplayUnit(property.YAxisUnit, m_configBO.Config)) + ")";
        }

        // Returns the configured multiplier unchanged; subclasses can override it.
        protected virtual double GetYAxisMultiplier(IConfigSignalProperties property)
        {
            return property.YAxisMultiplier;
        }
        #endregion IRCControlMonitorTrace

        #region IRCControlAuxTraces

        // traceNumber is 1-based, like the monitor traces. The data comes from the module's signal
        // buffer, and the values are converted to display units after the arrays are built.
        public void GetAuxTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo auxTraceDataInfo)
        {
            using (new LockedReadAccess(DataLock))
            {

                bool endOfFile = false;

                auxTraceDataInfo = new AuxTraceDataInfoHelper();

                List<double> timepointsList, datapointsList;
                OnGetAuxData(nTraceNumber - 1, out timepointsList, out datapointsList, out endOfFile);

                ((AuxTraceDataInfoHelper)auxTraceDataInfo).EndOfData = endOfFile;

                dTime = timepointsList.ToArray();
                dData = datapointsList.ToArray();

                IConfigSignalProperties property = m_configBO.Config.AuxTraces[nTraceNumber - 1];

                // Get unit helper
                IModuleUnitHelper moduleUnitHelper = OnGetModuleUnitHelper();

                // convert unit of dData accordingly
                moduleUnitHelper.ConvertUnitsForDisplay(property.YAxisUnit, dData, m_configBO.Config);
            }
        }

        // Zero-based trace index; reads directly from the module's signal buffer.
        protected virtual void OnGetAuxData(int SignalID, out List<double> timepoints, out List<double> datapoints, out bool endOfData)
        {
            m_moduleAccess.SignalBuffer.GetAuxData(SignalID, out timepoints, out datapoints, out endOfData);
        }

        public void SetCollectAuxTraceInfo(int nTraceNum, double dAuxRunTime)
        {
        }

        #endregion IRCControlAuxTraces

        #region IRCControlChromTraces

        public void GetChromTraceData(int nTraceNumber, out double[] dTime, out double[] chromData, out IRCChromTraceDataInfo chromTraceInfo)
        {
            using (new LockedReadAccess(DataLock))
            {

                // Mess: Yes there are chrom traces without dedicated dTime
                dTime = null;
                // EndOfData is copied from the buffer's answer, so the host can tell when no more
                // chromatogram data will come.
                chromTraceInfo = new ChromTraceDataInfoHelper();

                bool endOfFile = false;
                List<double> datapointsList;
                OnGetChromData(nTraceNumber - 1, out datapointsList, out endOfFile);
                ((ChromTraceDataInfoHelper)chromTraceInfo).EndOfData = endOfFile;
                chromData = datapointsList.ToArray();

                IConfigSignalProperties property = m_configBO.Config.ChromTraces[nTraceNumber - 1];

                // Get unit helper
                IModuleUnitHelper moduleUnitHelper = OnGetModuleUnitHelper();

                // convert unit of dData accordingly
                moduleUnitHelper.ConvertUnitsForDisplay(property.YAxisUnit, chromData, m_configBO.Config);
            }
        }

        // Zero-based trace index; returns only data points, with no time array.
        protected virtual void OnGetChromData(int SignalID, out List<double> chromdata, out bool endOfData)
        {
            m_moduleAccess.SignalBuffer.GetChromData(SignalID, out chromdata, out endOfData);
        }
        // Converts the host's 1-based trace number to the buffer's zero-based index.
        public void GetChromTraceDataStartOffset(int nTraceNumber, out double dOffsetTime)
        {
            m_moduleAccess.SignalBuffer.GetChromTraceDataStartOffset(nTraceNumber-1, out dOffsetTime);
        }
        #endregion IRCControlChromTraces

        #region IControlIFMonitorTraceAnnotationConsumer

        // The same annotation object is added to every monitor trace's list. Each trace then
        // consumes its own reference in GetMonitorTraceData. All lists are cleared when the run
        // state becomes Ready or the configuration changes.
        public void AddMonitorTraceAnnotation(IMonitorTraceAnnotation annotation)
        {
            using (new LockedWriteAccess(DataLock))
            {   
                foreach (var annotationList in m_monitorTraceAnnotationsArray)
                {
                    annotationList.Add(annotation);
                }
            }
        }
        #endregion IControlIFMonitorTraceAnnotationConsumer
    }
}
