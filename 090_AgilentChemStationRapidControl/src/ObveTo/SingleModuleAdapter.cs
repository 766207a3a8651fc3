/*
 * Wraps one instrument module's runtime adapters and connects them to the ChemStation application
 * and its data exchange interface; there are data, user interface, generic, driver item and
 * background edit adapters, plus a control adapter in online mode only. The constructor stores its
 * inputs and subscribes to application-wide events. Initialize must then be called: it creates the
 * adapters, hooks their shared events to this object's handlers, initializes them in a fixed
 * dependency order and loads the module configuration, then builds the resource helper from the
 * adapters' interfaces. Application lifecycle and access-rights notifications are passed to every
 * adapter, each in its own try block, and device runtime and sequence-lock events are forwarded to
 * the data exchange interface. Dispose unhooks and releases the helper and adapters, and later
 * calls return at the disposed flag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Interop;

using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Configuration;
using Agilent.ChemStation.Util.PluginServices;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.Configuration;
using Inter = Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.hpcoreApi;
using InstConfig = Agilent.ChemStation.RapidControl.Configuration.InstrumentConfig;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
  /// <summary>
  /// RCAdapter is an API to the RC nativ library and the VB part of the chemstation gci framework
  /// </summary>
  internal partial class SingleModuleAdapter : IDisposable
  {
    #region private attributes

    /// <summary>
    /// Fixed at construction; only eOnline makes InitAdapter create the control adapter and hook
    /// the device state events.
    /// </summary>
    private readonly EApplicationMode m_AppMode;
    private ModuleInfo m_ModuleInfo;
    private DataAdapter m_DataAdapter;
    /// <summary>
    /// Stays null unless the mode is eOnline, so every use of it in this class is preceded by a
    /// null check or passes the null on.
    /// </summary>
    private ControlAdapter m_ControlAdapter;
    private GenericAdapter m_GenericAdapter;
    private DriverItemAdapter m_DriverItemAdapter;
    private BackgroundEditAdapter m_BackgroundEditAdapter;
    private UserInterfaceAdapter m_UserInterfaceAdapter;

    /// <summary>
    /// Receives the forwarded runtime, post-run time and sequence-lock calls; set by the
    /// constructor and replaceable through SetDataExchange.
    /// </summary>
    private IChemStationDataExchange m_ChemStationDataExchange;

    private bool m_bOpenIsoPlotAtEndOfRun     = false;
    private bool m_bDeviceRunAborted          = false;
    private bool m_bPreSequencePhase          = false;

    private ApplicationInterfaceAccessProvider m_AppIfcAccessProvider;
    private ApplicationDefaultResourcesContainer m_AppResourceContainer;

    /// <summary>
    /// Created in the constructor with a name built from the module instance ID, e.g. an ID of "M1"
    /// gives "M1.DataChangeProcessor"; released and set to null in Dispose.
    /// </summary>
    private AsyncExecutionHelper<DataChangeArgs> m_DataChangeProcessor = null;

    private bool m_bAcquisitionRunning = false;

    private readonly InstrumentConfig m_InstrumentConfig;
    /// <summary>
    /// Set as the very last step of Dispose; once true, any later Dispose call returns at its first
    /// check.
    /// </summary>
    private bool m_bDisposed;

    private string m_currentMethodXml;
    private string m_currentConfigXml;
    private string m_currentPretreatXml;

    /// <summary>
    /// Null until InitResourceCPHelper builds it without an exception, and null again after
    /// Dispose; OnInitialMethodLoaded checks it before use.
    /// </summary>
    private ResourceCPHelper m_ResourceCPHelper = null;

    private UVSpectrumTrace m_UVSpectrumTrace = null;

    private readonly object m_RawdataStateSync = new object();
    private readonly Dictionary<RawDataBase, int> m_RegisteredTraces = new Dictionary<RawDataBase, int>();

    #endregion

    #region creation

    /// <summary>
    /// create a new RCAdapter
    /// </summary>
    public SingleModuleAdapter(EApplicationMode Mode, InstrumentConfig InstrumentConfig, ModuleInfo Module, IChemStationDataExchange DataExchange)
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::RapidControlAdapter"))
      {
        m_AppMode = Mode;
        m_ModuleInfo = Module;
        m_ChemStationDataExchange = DataExchange;
        m_InstrumentConfig = InstrumentConfig;
        m_DataChangeProcessor = new AsyncExecutionHelper<DataChangeArgs>(m_ModuleInfo.ModuleInstanceID + ".DataChangeProcessor");

        // interface provider
        m_AppResourceContainer = new ApplicationDefaultResourcesContainer();
        // The access provider is built on the resource container, whose OpenConfigUI and
        // OpenMethodUI events are routed to this object on the next lines.
        m_AppIfcAccessProvider = new ApplicationInterfaceAccessProvider(m_AppResourceContainer);

        // register event handlers  
        m_AppResourceContainer.OpenConfigUI += this.AppResourceContainer_OpenConfigUI;
        m_AppResourceContainer.OpenMethodUI += this.AppResourceContainer_OpenMethodUI;

        // These application-wide subscriptions are active from construction on, before Initialize
        // creates any adapter; the lifecycle handlers below null-check each adapter field, which
        // covers that window.
        AppContext.getInstance().ApplicationPreMacroReady += new System.EventHandler(this.OnApplicationPreMacroReady);
        AppContext.getInstance().ApplicationReady += new System.EventHandler(this.OnApplicationReady);
        AppContext.getInstance().ApplicationShutdown += new System.EventHandler(this.OnApplicationShutdown);
        AppContext.getInstance().Instrument.OnAccessRightsChanged += new InstrumentContext.AccessRightsChangedHandler(this.OnAccessRightsChanged);
      }
    }

    /// <summary>
    /// Inits all adapters
    /// </summary>
    public void Initialize()
    {
      // InitAdapter must run before InitResourceCPHelper, because the helper takes its interfaces
      // from the control and data adapters; in the other order all three interfaces would be null.
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::Initialize"))
      {
        InitAdapter();
        InitResourceCPHelper();
      }
    }
    #endregion

    #region initialization

    /// <summary>
    /// Init the chem station data adapter
    /// </summary>
    protected void InitAdapter()
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::InitAdapter"))
      {
        // create all needed adapters
        m_DataAdapter = new DataAdapter(m_ModuleInfo);
        // The two initial-load handlers are attached before Initialize and LoadModuleConfiguration
        // run further down, so they are already in place when initialization and configuration
        // loading happen.
        SubscribeGenericAdapterEvents(m_DataAdapter);
        m_DataAdapter.OnInitialConfigurationLoaded += new RCAEvent(OnInitialConfigurationLoaded);
        m_DataAdapter.OnInitialMethodLoaded += new RCAEvent(OnInitialMethodLoaded);

        m_UserInterfaceAdapter = new UserInterfaceAdapter(m_ModuleInfo);
        SubscribeGenericAdapterEvents(m_UserInterfaceAdapter);

        m_GenericAdapter = new GenericAdapter(m_ModuleInfo);
        SubscribeGenericAdapterEvents(m_GenericAdapter);

        m_DriverItemAdapter = new DriverItemAdapter(m_ModuleInfo);
        SubscribeGenericAdapterEvents(m_DriverItemAdapter);

        m_BackgroundEditAdapter = new BackgroundEditAdapter(m_ModuleInfo);
        SubscribeGenericAdapterEvents(m_BackgroundEditAdapter);

        // control only in NON OFFLINE
        if (EApplicationMode.eOnline == m_AppMode)
        {
          // In any mode other than eOnline, this block is skipped: no control adapter exists and
          // the device state, run trace, runtime, post-runtime, lock and rogue-start handlers are
          // never attached.
          m_ControlAdapter = new ControlAdapter(m_ModuleInfo);
          SubscribeGenericAdapterEvents(m_ControlAdapter);
          m_ControlAdapter.DeviceStateChangeEvents.OnDeviceConnectionStateChanged += new DeviceConnectionStateChangedHandler(DeviceStateChangeEvents_OnDeviceConnectionStateChanged);
          m_ControlAdapter.DeviceStateChangeEvents.OnDeviceErrorStateChanged += new DeviceErrorStateChangedHandler(DeviceStateChangeEvents_OnDeviceErrorStateChanged);
          m_ControlAdapter.DeviceStateChangeEvents.OnDeviceReadyStateChanged += new DeviceReadyStateChangedHandler(DeviceStateChangeEvents_OnDeviceReadyStateChanged);
          m_ControlAdapter.DeviceStateChangeEvents.OnDeviceRunStateChanged += new DeviceRunStateChangedHandler(DeviceStateChangeEvents_OnDeviceRunStateChanged);
          m_ControlAdapter.DeviceStateChangeEvents.OnTransition += new DeviceStateTransitionHandler(DeviceStateChangeEvents_OnTransition);
          m_ControlAdapter.OnRunTracePollingStarted += new ControlAdapter.RunTracePollingStartedHandler(ControlAdapter_OnRunTracePollingStarted);
          m_ControlAdapter.OnRunTracePollingStopped += new ControlAdapter.RunTracePollingStoppedHandler(ControlAdapter_OnRunTracePollingStopped);
          m_ControlAdapter.OnRuntimeChanged += new DeviceRuntimeChangedHandler(this.Device_OnRuntimeChanged);
          m_ControlAdapter.OnPostRuntimeChanged += new DevicePostRuntimeChangedHandler(this.Device_OnPostRuntimeChanged);
          m_ControlAdapter.OnLockSequenceLines += new DeviceLockSequenceLinesHandler(this.Device_OnLockSequenceLines);

          m_ControlAdapter.OnRogueStartRun += new ControlAdapter.OnRogueStartRunHandler(ControlAdapter_OnRogueStartRun);

          // Device state and raw data state are pushed once right after hooking and before any
          // adapter is initialized, so raw data starts as READY; run trace polling later switches
          // it between BUSY and READY.
          UpdateDeviceState(EUpdateDeviceStateReason.eUpdateAll);
          UpdateRawdataState(ACTUAL_RAWDATA_STATE.RAWDATA_STATE_READY);
        }

        // The four adapters other than control were all just assigned with new, so only the
        // control check can fail here. Order matters: data first, user interface before control,
        // then generic, control, driver item and background edit.
        if (m_DataAdapter != null)
          m_DataAdapter.Initialize(); //Must be first initialized (method items refer to module config!)

        if (m_UserInterfaceAdapter != null)
          m_UserInterfaceAdapter.Initialize(); //before control or diagnostic driven user interfaces

        if (m_GenericAdapter != null)
          m_GenericAdapter.Initialize();

        if (m_ControlAdapter != null)
          m_ControlAdapter.Initialize();

        if (m_DriverItemAdapter != null)
        {
          // SetRuntimeAdapter is handed m_ControlAdapter as it stands, which is null in every mode
          // other than eOnline.
          m_DriverItemAdapter.Initialize();
          //Must be initialized after DataAdapter and ControlAdapter
          m_DriverItemAdapter.SetRuntimeAdapter(m_DataAdapter, m_ControlAdapter);
        }

        if (m_BackgroundEditAdapter != null)
          m_BackgroundEditAdapter.Initialize();

        // do everything after the inits, because the plugins or other drivers might help to put things like Module Logfile in the right folder

        ModuleConfig CurrentModuleConfig = m_InstrumentConfig.GetModuleConfig(m_ModuleInfo.UniqueModuleConfigID);

        // Configuration loading runs last, after all adapters are initialized, using the module
        // config looked up by UniqueModuleConfigID; m_DataAdapter needs no null check since it was
        // assigned above.
        m_DataAdapter.LoadModuleConfiguration(CurrentModuleConfig);
      }
    }
    #endregion

    #region Runtime callbacks
    /// <summary>
    /// handles the lock seq lines event of loaded driver
    /// </summary>
    /// <param name="nLine1">seq categories to lock</param>
    /// <param name="nLine2">seq items to lock</param>
    private void Device_OnLockSequenceLines(int nLine1, int nLine2)
    {
      // Both line values are passed on unchanged to the data exchange interface.
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::Device_OnLockSequenceLines"))
        this.m_ChemStationDataExchange.DevLockSequenceLines(nLine1, nLine2);
    }


    void ControlAdapter_OnRunTracePollingStopped()
    {
      // When polling stops, raw data returns to READY, the same state set at startup in
      // InitAdapter.
      UpdateRawdataState(ACTUAL_RAWDATA_STATE.RAWDATA_STATE_READY);
    }

    void ControlAdapter_OnRunTracePollingStarted()
    {
      // While run traces are being polled, raw data is reported as BUSY.
      UpdateRawdataState(ACTUAL_RAWDATA_STATE.RAWDATA_STATE_BUSY);
    }
    #endregion
    #region process step

    /// <summary>
    /// Inits the interface that connects to the resource container process
    /// </summary>
    private void InitResourceCPHelper()
    {
      using (ScopeTracer Tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::InitResourceCPHelper"))
      {
        try
        {
          // Each interface starts null and stays null if its adapter is missing; in non-online
          // modes ControlIF is always passed as null.
          RCInterfaceBase ControlIF = null;
          RCInterfaceBase ConfigIF = null;
          RCInterfaceBase ProcessIF = null;

          if (m_ControlAdapter != null)
            ControlIF = m_ControlAdapter.ControlIF;
          if (m_DataAdapter != null)
          {
            ConfigIF = m_DataAdapter.ConfigIF;
            ProcessIF = m_DataAdapter.ProcessIF;
          }
          m_ResourceCPHelper = new ResourceCPHelper(
            this.m_ModuleInfo,
            ControlIF,
            ConfigIF,
            ProcessIF);

          // Runs only after the helper was built; if the ResourceCPHelper constructor throws, this
          // call is skipped and m_ResourceCPHelper stays null.
          if (m_BackgroundEditAdapter != null)
            m_BackgroundEditAdapter.SetRuntimeAdapter(m_DataAdapter, m_ControlAdapter, m_ResourceCPHelper);
        }
        catch (Exception ex)
        {
          // The exception is traced and logged but not rethrown, so Initialize still returns
          // normally, only without a resource helper.
          Tracer.TraceException(ex);
          AppContext.getInstance().LogException(ex);
        }
      }
    }

    #endregion

    #region data

    /// <summary>
    /// Sets the chem station data exchange interface
    /// </summary>
    public void SetDataExchange(IChemStationDataExchange dataExchange)
    {
      // Only replaces the reference; later runtime, post-runtime and lock forwards go to the new
      // interface. There is no null check, so passing null here makes those forwards throw
      // NullReferenceException.
      m_ChemStationDataExchange = dataExchange;
    }
    #endregion

    #region Callbacks

    #region Application callbacks

    private void OnApplicationShutdown(object sender, EventArgs e)
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::OnApplicationShutdown"))
      {
        // Each adapter is told in its own try block, so an exception from one is logged and the
        // rest are still notified; the order is data, user interface, generic, driver item,
        // background edit, then control.
        try
        {
          if (m_DataAdapter != null)
            m_DataAdapter.OnApplicationUninitializing();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_UserInterfaceAdapter != null)
            this.m_UserInterfaceAdapter.OnApplicationUninitializing();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_GenericAdapter != null)
            this.m_GenericAdapter.OnApplicationUninitializing();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_DriverItemAdapter != null)
            this.m_DriverItemAdapter.OnApplicationUninitializing();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_BackgroundEditAdapter != null)
            this.m_BackgroundEditAdapter.OnApplicationUninitializing();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_ControlAdapter != null)
            this.m_ControlAdapter.OnApplicationUninitializing();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
      }
    }

    private void OnApplicationPreMacroReady(object sender, EventArgs e)
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::OnApplicationPreMacroReady"))
      {
        try
        {
          // Only the user interface adapter takes part in the pre-macro stage; the other adapters
          // are not notified here.
          if (this.m_UserInterfaceAdapter != null)
            this.m_UserInterfaceAdapter.OnApplicationPreMacroReady();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
      }
    }

    private void OnApplicationReady(object sender, EventArgs e)
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::OnApplicationReady"))
      {
        m_ModuleInfo.ModuleLogFile.LogLine("Application ready");

        // Same per-adapter isolation and order as in OnApplicationShutdown: data, user interface,
        // generic, driver item, background edit, control.
        try
        {
          if (m_DataAdapter != null)
            m_DataAdapter.OnApplicationInitialized();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_UserInterfaceAdapter != null)
            this.m_UserInterfaceAdapter.OnApplicationInitialized();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_GenericAdapter != null)
            this.m_GenericAdapter.OnApplicationInitialized();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_DriverItemAdapter != null)
            this.m_DriverItemAdapter.OnApplicationInitialized();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_BackgroundEditAdapter != null)
            this.m_BackgroundEditAdapter.OnApplicationInitialized();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_ControlAdapter != null)
            this.m_ControlAdapter.OnApplicationInitialized();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          // The online spectra menu is added only when the data adapter lists at least one monitor
          // UV spectrum trace, the instrument allows spectra and it is not an offline instrument.
          // The DataAdapter property is read without a null check; a null adapter ends in the
          // catch below and is logged.
          if (this.DataAdapter.MonitorUVSpectrumTraces.Length > 0
            && AppContext.getInstance().Instrument.IsSpectraAllowed
            && !AppContext.getInstance().Instrument.IsOfflineInstrument
            )
          {
            // The menu path joins the localized View menu name and the online spectra text with
            // "|", and the module display name becomes the entry under it.
            string menuPath = AppContext.LocalizedMenuNames.View + "|" + Resources.STR_MENU_ONLINESPECTRA;
            string chromatogram = this.m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName;
            // InvariantCulture keeps the macro text independent of the user's locale; e.g.
            // GCIInstanceNumber 3 gives "ShowSpectra ON, GCI3", which is run when the entry is
            // chosen.
            string macroString = string.Format(CultureInfo.InvariantCulture, "ShowSpectra ON, {0}", "GCI" + this.m_ModuleInfo.GCIInstanceNumber);
            CoreMenu onlineSpectraMenu = new CoreMenu(menuPath,
                                                      chromatogram,
                                                      macroString,"","","",0,"",90010500);

            // The entry is added as a GCI menu at the TOP position of the application's menu set.
            PluginServices.getInstance().AddMenu(onlineSpectraMenu, "TOP", CoreMenu.MENUTYPE.GCI);
          }
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
      }
    }

    private void OnAccessRightsChanged()
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::OnAccessRightsChanged"))
      {
        // Access-rights changes reach all adapters in the same isolated, fixed order as the
        // lifecycle notifications.
        try
        {
          if (this.m_DataAdapter != null)
            this.m_DataAdapter.OnAccessRightsChanged();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_UserInterfaceAdapter != null)
            this.m_UserInterfaceAdapter.OnAccessRightsChanged();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_GenericAdapter != null)
            this.m_GenericAdapter.OnAccessRightsChanged();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_DriverItemAdapter != null)
            this.m_DriverItemAdapter.OnAccessRightsChanged();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_BackgroundEditAdapter != null)
            this.m_BackgroundEditAdapter.OnAccessRightsChanged();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
        try
        {
          if (this.m_ControlAdapter != null)
            this.m_ControlAdapter.OnAccessRightsChanged();
        }
        catch (Exception ex)
        {
          AppContext.getInstance().LogException(ex);
        }
      }
    }
    #endregion

    #region Device Callbacks

    /// <summary>
    /// Null before Initialize has run and again after Dispose.
    /// </summary>
    public DataAdapter DataAdapter
    {
      get { return m_DataAdapter; }
    }

    /// <summary>
    /// True only in eOnline mode after Initialize, until Dispose clears the field.
    /// </summary>
    public bool ControlAdapterAvailable
    {
      get { return m_ControlAdapter != null; }
    }
    public ControlAdapter ControlAdapter
    {
      get { return m_ControlAdapter; }
    }
    public UserInterfaceAdapter UserInterfaceAdapter
    {
      get { return m_UserInterfaceAdapter; }
    }

    public GenericAdapter GenericAdapter
    {
      get { return m_GenericAdapter; }
    }

    public DriverItemAdapter DriverItemAdapter
    {
      get { return m_DriverItemAdapter; }
    }

    public BackgroundEditAdapter BackgroundEditAdapter
    {
      get { return m_BackgroundEditAdapter; }
    }

    #endregion

    #endregion

    #region IDisposable Members


    void ControlAdapter_OnRogueStartRun()
    {
    }

    private void Device_OnPostRuntimeChanged(TimeSpan dTimeSinceStartOfPostRun)
    {
      // The elapsed post-run time is passed as fractional minutes, e.g. 2 minutes 30 seconds gives
      // 2.5.
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::Device_OnPostRuntimeChanged"))
        this.m_ChemStationDataExchange.DevSetPosttime(dTimeSinceStartOfPostRun.TotalMinutes);
    }

    private void Device_OnRuntimeChanged(TimeSpan dTimeSinceStartOfRun)
    {
      // The elapsed run time is passed as fractional minutes, e.g. 90 seconds gives 1.5.
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::Device_OnRuntimeChanged"))
        this.m_ChemStationDataExchange.DevSetRuntime(dTimeSinceStartOfRun.TotalMinutes);
    }

    private void OnInitialMethodLoaded(RCAEventInfo EventInfo)
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::OnInitialMethodLoaded"))
      {
        // The resource helper is initialized before run traces are registered; if
        // InitResourceCPHelper failed, the helper step is skipped and trace registration still
        // happens.
        m_ModuleInfo.ModuleLogFile.LogLine("Initial Method Loaded");

        if (m_ResourceCPHelper != null)
          m_ResourceCPHelper.Initialize();

        RegisterRunTraces();
      }
    }

    private void OnInitialConfigurationLoaded(RCAEventInfo EventInfo)
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::OnInitialConfigurationLoaded"))
      {
        // After logging, injector events are hooked only when the data adapter reports injectors,
        // and the unique storage name is copied from the loaded configuration into the module
        // info.
        m_ModuleInfo.ModuleLogFile.LogLine("Initial Configuration Loaded");
        // subscribe to injector inject location change event
        if (m_DataAdapter.InjectorsAvailable)
        {
          // Location availability changes and active injector changes are routed to this object's
          // injector handlers.
          m_DataAdapter.Injectors.OnUpdateInjectLocationAvailability += new Injectors.UpdateInjectLocationAvailabilityDelegate(this.Injectors_OnUpdateInjectLocationAvailability);
          m_DataAdapter.Injectors.OnActiveInjectorChanged += new Injectors.ActiveInjectorChangedDelegate(this.Injectors_OnActiveInjectorChanged);
        }
        //Set unique storage name for CDS
        m_ModuleInfo.UniqueStorageName = m_DataAdapter.ConfigModuleInfo.UniqueStorageName;
      }
    }

    /// <summary>
    /// Free all resources
    /// </summary>
    public void Dispose()
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::Dispose"))
      {
        // A second call returns here without touching any field, since everything below has
        // already been released and nulled.
        if (m_bDisposed)
          return;

        // The resource helper goes first, as it was built from the control, configuration and
        // process interfaces of the control and data adapters that are released afterwards.
        if (m_ResourceCPHelper != null)
        {
          m_ResourceCPHelper.Dispose();
          m_ResourceCPHelper = null;
        }

        if (m_DriverItemAdapter != null)
        {
          // Each adapter is unhooked from the shared handlers before it is disposed, and its field
          // is nulled so the properties report null afterwards.
          UnsubscribeGenericAdapterEvents(m_DriverItemAdapter);
          m_DriverItemAdapter.Dispose();
          m_DriverItemAdapter = null;
        }

        if (m_BackgroundEditAdapter != null)
        {
          UnsubscribeGenericAdapterEvents(m_BackgroundEditAdapter);
          m_BackgroundEditAdapter.Dispose();
          m_BackgroundEditAdapter = null;
        }

        if (m_ControlAdapter != null)
        {
          UnsubscribeGenericAdapterEvents(m_ControlAdapter);
          // Every extra control adapter subscription made in InitAdapter is removed; the new
          // delegate instances match the ones added because they wrap the same target and method.
          m_ControlAdapter.DeviceStateChangeEvents.OnDeviceConnectionStateChanged -= new DeviceConnectionStateChangedHandler(this.DeviceStateChangeEvents_OnDeviceConnectionStateChanged);
          m_ControlAdapter.DeviceStateChangeEvents.OnDeviceErrorStateChanged -= new DeviceErrorStateChangedHandler(this.DeviceStateChangeEvents_OnDeviceErrorStateChanged);
          m_ControlAdapter.DeviceStateChangeEvents.OnDeviceReadyStateChanged -= new DeviceReadyStateChangedHandler(this.DeviceStateChangeEvents_OnDeviceReadyStateChanged);
          m_ControlAdapter.DeviceStateChangeEvents.OnDeviceRunStateChanged -= new DeviceRunStateChangedHandler(this.DeviceStateChangeEvents_OnDeviceRunStateChanged);
          m_ControlAdapter.DeviceStateChangeEvents.OnTransition -= new DeviceStateTransitionHandler(this.DeviceStateChangeEvents_OnTransition);
          m_ControlAdapter.OnRunTracePollingStarted -= new ControlAdapter.RunTracePollingStartedHandler(ControlAdapter_OnRunTracePollingStarted);
          m_ControlAdapter.OnRunTracePollingStopped -= new ControlAdapter.RunTracePollingStoppedHandler(ControlAdapter_OnRunTracePollingStopped);
          m_ControlAdapter.OnRogueStartRun -= new ControlAdapter.OnRogueStartRunHandler(ControlAdapter_OnRogueStartRun);
          m_ControlAdapter.OnRuntimeChanged -= new DeviceRuntimeChangedHandler(this.Device_OnRuntimeChanged);
          m_ControlAdapter.OnPostRuntimeChanged -= new DevicePostRuntimeChangedHandler(this.Device_OnPostRuntimeChanged);
          m_ControlAdapter.OnLockSequenceLines -= new DeviceLockSequenceLinesHandler(this.Device_OnLockSequenceLines);
          m_ControlAdapter.Dispose();
          m_ControlAdapter = null;
        }

        if (m_GenericAdapter != null)
        {
          UnsubscribeGenericAdapterEvents(m_GenericAdapter);
          m_GenericAdapter.Dispose();
          m_GenericAdapter = null;
        }

        if (m_DataAdapter != null)
        {
          UnsubscribeGenericAdapterEvents(m_DataAdapter);
          m_DataAdapter.Dispose();
          m_DataAdapter = null;
        }

        if (m_UserInterfaceAdapter != null)
        {
          UnsubscribeGenericAdapterEvents(m_UserInterfaceAdapter);
          m_UserInterfaceAdapter.Dispose();
          m_UserInterfaceAdapter = null;
        }

        // The data change processor created in the constructor is released after all adapters.
        if (m_DataChangeProcessor != null)
        {
          m_DataChangeProcessor.Dispose();
          m_DataChangeProcessor = null;
        }

        // unregister events
        if (m_AppResourceContainer != null)
        {
          // Removes the two handlers added in the constructor before dropping the container
          // reference.
          m_AppResourceContainer.OpenConfigUI -= this.AppResourceContainer_OpenConfigUI;
          m_AppResourceContainer.OpenMethodUI -= this.AppResourceContainer_OpenMethodUI;

          m_AppResourceContainer = null;
        }

        if (m_AppIfcAccessProvider != null)
          m_AppIfcAccessProvider = null;

        // free the module info
        m_ModuleInfo = null;
      }

      m_TraceSource = null; // moved here in order to avoid null reference during cleanup

      GC.SuppressFinalize(this);
      // Set only after the tracer scope and the trace source are cleared, so the flag marks the
      // end of all cleanup steps.
      m_bDisposed = true;
    }
    #endregion

    #region Private Helpers

    /// <summary>
    /// Helper for subscription of adapters
    /// </summary>
    /// <param name="adapter">adapter to subscribe events</param>
    private void SubscribeGenericAdapterEvents(AdapterBase adapter)
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::SubscribeGenericAdapterEvents"))
      {
        // Every adapter raises into the same eight handlers, so data changes, direct control,
        // driver requests, error logs, responses and internal operations from any adapter arrive
        // at one set of methods here.
        adapter.OnDataChanged += new RCADataChangedEventHandler(this.Handle_OnDataChanged);
        adapter.OnDirectControl += new RCADirectControlEventHandler(this.Handle_OnDirectControl);
        adapter.OnDriverRequest += new RCADriverRequestEventHandler(this.Handle_OnDriverRequest);
        adapter.OnLogError += new RCALogErrorEventHandler(this.Handle_OnLogError);
        adapter.OnRequestResponse += new RCARequestResponseEventHandler(this.Handle_OnRequestResponse);
        adapter.OnInternalDoOperation += new RCAInternalDoOperationEventHandler(Handle_OnInternalDoOperation);
        adapter.OnInternalGetValue += new RCAInternalGetValueEventHandler(this.Handle_OnInternalGetValue);
        adapter.OnInternalSetValue += new RCAInternalSetValueEventHandler(this.Handle_OnInternalSetValue);
      }
    }

    /// <summary>
    /// Helper for unsubscription of adapters
    /// </summary>
    /// <param name="adapter">adapter to subscribe events</param>
    private void UnsubscribeGenericAdapterEvents(AdapterBase adapter)
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::UnsubscribeGenericAdapterEvents"))
      {
        // Removal by method group matches the delegates added in SubscribeGenericAdapterEvents,
        // since equal target and method make equal delegates; both lists must stay in step.
        adapter.OnDataChanged -= this.Handle_OnDataChanged;
        adapter.OnDirectControl -= this.Handle_OnDirectControl;
        adapter.OnDriverRequest -= this.Handle_OnDriverRequest;
        adapter.OnLogError -= this.Handle_OnLogError;
        adapter.OnRequestResponse -= this.Handle_OnRequestResponse;
        adapter.OnInternalDoOperation -= this.Handle_OnInternalDoOperation;
        adapter.OnInternalGetValue -= this.Handle_OnInternalGetValue;
        adapter.OnInternalSetValue -= this.Handle_OnInternalSetValue;
      }
    }
    #endregion
    /// <summary>
    /// handles the writing of internal attributes
    /// </summary>
    /// <param name="EventInfo">Info about caller</param>
    /// <param name="Code">Code of value to query</param>
    /// <param name="args">Values passed to query</param>
    private void Handle_OnInternalSetValue(RCAEventInfo EventInfo, RCAValueCode Code, params object[] args)
    {
      using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::Handle_OnInternalSetValue"))
      {
        // The switch has no default branch, so any value code not listed below is ignored.
        // Arguments are cast directly, so a missing element or a wrong type throws.
        switch (Code)
        {
          case RCAValueCode.ePersistInstConfigOption:
            {
              // args[0] holds the option name and args[1] its value. A null or empty name makes
              // this a no-op; otherwise the setting is stored and the instrument configuration is
              // saved to XML at once.
              string OptionConfigName = (string)args[0];
              string OptionValue = (string)args[1];
              if (!string.IsNullOrEmpty(OptionConfigName))
              {
                m_InstrumentConfig.SetSetting(OptionConfigName, OptionValue);
                m_InstrumentConfig.SaveToXML();
              }
              break;
            }
          case RCAValueCode.ePersistConfigOption:
            {
              // Module-level option passed to the data adapter; unlike the instrument option
              // above, the name is not checked for empty here.
              string OptionName = (string)args[0];
              string OptionValue = (string)args[1];
              m_DataAdapter.SetConfigOption(OptionName, OptionValue);
              break;
            }
          case RCAValueCode.ePersistMethodOption:
            {
              // Method-level option passed to the data adapter with the same name and value
              // argument layout.
              string OptionName = (string)args[0];
              string OptionValue = (string)args[1];
              m_DataAdapter.SetMethodOption(OptionName, OptionValue);
              break;
            }
          case RCAValueCode.eIsPretreatEnabled:
            {
              // args[0] must be a boxed bool; a string such as "true" would throw
              // InvalidCastException rather than be parsed.
              m_DataAdapter.PretreatEnabled = (bool)args[0];
              break;
            }
          case RCAValueCode.eIsPretreatAvoidanceEnabled:
            {
              // Same bool requirement as the pretreat flag above; the value is handed straight to
              // the data adapter.
              m_DataAdapter.PretreatAvoidanceEnabled = (bool)args[0];
              break;
            }
        }
      }
    }
  }
}
