/*
 * Hosts an instrument method editor for the Rapid/Control framework: the framework pushes
 * configuration XML, then method XML, into the control and later pulls the edited method back out
 * as XML. SetConfigSettings builds or updates the config, method, status and resolution objects on
 * the UI thread, and SetMethodSettings loads method XML into the method object while its change
 * events are suspended. Each change the method object raises goes through business validation,
 * expected-trace recalculation and a dirty check. The dirty check compares the current
 * serialization with the last XML exchanged with the framework. Expected-trace notifications are
 * throttled by a 500 ms timer, and helpers walk the child control tree for focus checks and grid
 * edit mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Agilent.RapidControl;
using Agilent.RapidControl.UI.MethodInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.Types;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Agilent.DriverBase.DriverBaseBO;
using System.Diagnostics;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.RapidControl.DriverStorageInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Configuration must arrive before method settings: SafeSetMethodSettings does nothing while
    /// the method or config object is null, and ResolveMethod and SetDeviceStatus rely on the
    /// helper and status objects that OnConfigChanged creates.
    /// </summary>
    public class MethodUIBase : FixedResizingCommonUIControl, IRCUIMethodControl, IRCUIMethodControlEvents, IRCDriverDataEventsIF, IRCUIMethodResolution, IRCUIMethodModifyState, IRCUIMethodBase, IRCUIMethodBaseEvents, IRCUIMethodModifyStateEvents, IRCIFBase, IControlEditModeInformation
    {
        
        /// <summary>
        /// Module type captured by the runtime constructor and passed to the config service when
        /// the first configuration arrives.
        /// </summary>
        private readonly string m_initialModuleType;
        /// <summary>
        /// Guards m_deferredExpectedTraces, which UpdateExpectedTrace and the timer tick both read
        /// and replace.
        /// </summary>
        private readonly object m_expectedTraceEventLock = new object();

        /// <summary>
        /// Null until the first SetConfigSettings; SafeSetConfigSettings uses that null to detect
        /// the first call.
        /// </summary>
        private IGenericConfigBO m_configBO;
        /// <summary>
        /// Inner method, as seen by UI
        /// </summary>
        private IGenericMethodBO m_methodBO;
        /// <summary>
        /// Created on the first configuration and updated in place on later ones; ResolveMethod
        /// depends on it.
        /// </summary>
        private MethodResolutionHelper m_methodResolutionHelper;
        /// <summary>
        /// Created on the first configuration and reset to defaults on each later one.
        /// </summary>
        private IGenericStatusBO m_statusBO;
        private ContextMenuStrip contextMenuStrip1;
        private IContainer components;
        private ToolStripMenuItem toolStripMenuItemRestoreToDefault;

        /// <summary>
        /// Outerl method; this is what Rapid/Control sees.
        /// </summary>
        private string m_outerMethod;

        /// <summary>
        /// Set once the current serialization differs from m_outerMethod; cleared only when a new
        /// baseline is taken in OnConfigChanged, GetMethodSettings or SetMethodSettings.
        /// </summary>
        private bool m_dirty;
        /// <summary>
        /// A System.Windows.Forms timer, so Tick runs on the UI thread; it flushes traces deferred
        /// since the last immediate update.
        /// </summary>
        private Timer m_expectedTraceTimer;

        /// <summary>
        /// Built in the constructor and handed to the config service, giving the config object
        /// access to services such as driver storage.
        /// </summary>
        private readonly ServiceProvider m_serviceProvider;

        /// <summary>
        /// Registered by OnAddServices; the three driver-data event accessors forward subscriptions
        /// to it.
        /// </summary>
        private DriverStorageService m_driverStorage;

        internal IGenericMethodBO MethodBOInternal  //Provides access to the method internals to assist automated testing
        {
            get { return m_methodBO; }
        }
        /// <summary>
        /// Receives subscriptions to IRCUIMethodBaseEvents.UpdateExpectedTrace and is invoked with
        /// trace number, time array and data array.
        /// </summary>
        private UpdateExpectedTraceEventHandler m_updateExpectedTraceHandler;


         /// <summary>
         /// One expected trace: a trace number (1-based as LCMethodUIBase assigns it) with parallel
         /// time and data arrays. The number is also the deferral key, so a newer trace with the
         /// same number replaces an older pending one.
         /// </summary>
         protected class ExpectedTraceData
        {
            public int TraceNumber;
            public double[] dTime;
            public double[] dData;
        }

        /// <summary>
        /// Designer-only constructor: outside a process named devenv it throws, so runtime code
        /// must use the moduleID overload.
        /// </summary>
        public MethodUIBase()
        {
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                throw new Exception("The standard constructor can only be called by the designer");
            }
        }

        /// <summary>
        /// Constructor for driver method UI object.  
        /// </summary>
        public MethodUIBase(string moduleID)
        {
            // Inside the designer the runtime setup is skipped entirely, leaving the service
            // provider, timer and context menu uninitialized.
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                return;
            }
            m_serviceProvider = new ServiceProvider();
            // OnAddServices is virtual and runs here from the base constructor, before any derived
            // constructor body, so an override cannot rely on fields a derived constructor sets.
            OnAddServices(m_serviceProvider);
            m_initialModuleType = moduleID;
            m_expectedTraceTimer = new Timer();
            m_expectedTraceTimer.Enabled = false;
            // 500 ms is the window during which further expected-trace updates are collected after
            // one has been sent.
            m_expectedTraceTimer.Interval = 500;
            m_expectedTraceTimer.Tick += m_expectedTraceTimer_Tick;
            InitializeComponent();
        }

       

        #region properties accessed by derived classes
        /// <summary>
        /// Disposes the trace timer and drops references to the business objects, unhooking the
        /// method change handler so the method object no longer calls back into a disposed control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (m_expectedTraceTimer != null)
            {
                m_expectedTraceTimer.Dispose();
                m_expectedTraceTimer = null;
            }
            if (m_methodBO!=null)
            {
                //unhook events
                m_methodBO.Method.ObjectChanged -= Method_ObjectChanged;
                m_methodBO = null;
            }
            if (m_configBO != null)
            {
                m_configBO = null;
            }
            if (m_statusBO != null)
            {
                m_statusBO = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is the config information.. 
        /// It  is assumed that this is done automatically by the
        /// RCDriverControlFrameWorkBase code
        /// </summary>
        protected IGenericConfigBO ConfigBO
        {
            get { return m_configBO; }
        }

        /// <summary>
        /// This is the method information.. 
        /// It  is assumed that this is done automatically by the
        /// RCDriverControlFrameWorkBase code
        /// </summary>
        protected IGenericMethodBO MethodBO
        {
            get { return m_methodBO; }
        }


        /// <summary>
        /// This is the Status information.. 
        /// It  is assumed that this is done automatically by the
        /// RCDriverControlFrameWorkBase code
        /// </summary>
        protected IGenericStatusBO StatusBO
        {
            get { return m_statusBO; }
        }


        /// <summary>
        /// Derived classes must override this. The result is cast to IConfigBOService,
        /// IMethodBOService and IStatusBOService, so one implementation has to provide all three.
        /// </summary>
        protected virtual IBOService BOService
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

      
        /// <summary>
        /// Registers driver storage in m_serviceProvider. An override that skips the base call
        /// leaves m_driverStorage null, and the driver-data event accessors then fail.
        /// </summary>
        protected virtual void OnAddServices(ServiceProvider provider)
        {
            m_driverStorage = new DriverStorageService();
            m_serviceProvider.Add(typeof (IDriverStorageService), m_driverStorage);
        }

        #endregion
        #region helper methods for derived classes

        /// <summary>
        /// Call to notify event machanism that something has changed as
        /// far as the potential outer Method is concerned
        /// </summary>
        private void OnPotentialMethodChanged()
        {
            // Validation and trace recalculation run on every change. The serialization comparison
            // runs only while clean, because once dirty the flag stays set until a new baseline is
            // taken.
            PerformBusinessValidation();
            OnUpdateExpectedTraces();
            if (!m_dirty)
            {
                string innerMethodXML = MethodBO.SerializeCurrentMethod();
                // Example: after loading method XML A, an edit changes the serialization to B, so
                // B != A sets m_dirty and m_dirtyEvent fires once. Later edits skip this block,
                // even one that brings the serialization back to A.
                m_dirty = innerMethodXML != m_outerMethod;
                if (m_dirty && m_dirtyEvent!=null)
                {
                    m_dirtyEvent();
                }
            }
        }

       
        private void Method_ObjectChanged(object sender, EventArgs e)
        {
            OnPotentialMethodChanged();
        }

        /// <summary>
        /// Keeps the method, resolution helper and status objects in step with the config just
        /// deserialized; firstSetConfigSettings is passed on for overrides and is not read here.
        /// </summary>
        protected virtual  void OnConfigChanged(bool firstSetConfigSettings)
        {
            if (m_methodBO == null)
            {
                // The first configuration creates the method object and subscribes to method and
                // timetable changes.
                m_methodBO = ((IMethodBOService) BOService).Create(m_configBO.Config);
                m_methodBO.Method.ObjectChanged += Method_ObjectChanged;
                m_methodBO.Method.Timetable.ObjectChanged += Timetable_ObjectChanged;
            }
            else
            {
                // Handlers are detached while UpdateConfiguration adjusts the method, so its
                // individual changes do not each trigger validation, trace updates and dirty
                // checks. The finally block reattaches them even if the update throws, then runs
                // one consolidated change pass.
                m_methodBO.Method.ObjectChanged -= Method_ObjectChanged;
                m_methodBO.Method.Timetable.ObjectChanged -= Timetable_ObjectChanged;
                try
                {
                    m_methodBO.Method.UpdateConfiguration(ConfigBO.Config);
                }
                finally
                {
                    m_methodBO.Method.ObjectChanged += Method_ObjectChanged;
                    m_methodBO.Method.Timetable.ObjectChanged += Timetable_ObjectChanged;
                    OnPotentialMethodChanged();
                    UpdateTimeTableExplorerBarTitle();
                }
            }
            if (m_methodResolutionHelper == null)
            {
                m_methodResolutionHelper = new MethodResolutionHelper(m_configBO.Config);
            } 
            else
            {
                m_methodResolutionHelper.UpdateConfiguration(ConfigBO.Config);
            }
            if (m_statusBO == null)
            {
                m_statusBO = ((IStatusBOService) BOService).Create(m_configBO);
            }
            else
            {
                m_statusBO.SetDefaults(); 
            }

            // Every configuration call takes a new baseline, so adjustments made by
            // UpdateConfiguration do not leave the method dirty afterwards.
            m_outerMethod = MethodBO.SerializeCurrentMethod();
            m_dirty = false;
        }


        /// <summary>
        /// Use this method to tell the driver UI what display unit to use
        /// for properties with a specified data unit and for a specific
        /// configuration.  If they must be the same, this method doesn't 
        /// have to be overriden; if they need to be different, override
        /// this method as appropriate.
        /// </summary>
        /// <param name="dataUnit">unit from the class</param>
        /// <returns>display unit for the UI</returns>
        protected virtual UnitEnum GetDisplayUnit(UnitEnum dataUnit, IConfiguration configBO)
        {
            // Identity mapping by default; LCMethodUIBase calls this for each expected trace and
            // converts data only when the result differs from dataUnit.
            return dataUnit;
        }


        #endregion
        #region IFrameworkToDriverUIEvents Members


        void IRCUIMethodBase.ActivateTab(int deviceType, int data)
        {
            // This functionality cannot be triggered from the UI
        }

        /// <summary>
        /// Obtains the user modified method currently displayed in the UI.
        /// </summary>
        void IRCUIMethodBase.GetMethodSettings(out string xmlMethodSettings)
        {
            // Control validation runs first, then business validation. ValidateFinal appends
            // further errors to the same list, so both sources decide the outcome.
            Validate();
                    
            List<BOValidationError> errors = PerformBusinessValidation();
            m_methodBO.Method.ValidateFinal(errors);
            if (errors.Count > 0)
            {
                SafeNotifyValidationResults(this);
            }

                //Validate current configuration of UI
            if (errors.Count == 0)
            {
                // On success the returned XML becomes the new baseline and the dirty flag clears.
                // A serialization exception yields null, as validation errors do, and in both
                // cases the baseline is left unchanged.
                try
                {
                    xmlMethodSettings = m_methodBO.SerializeCurrentMethod();
                    m_outerMethod = xmlMethodSettings;
                    m_dirty = false;
                }
                catch (Exception)
                {
                    xmlMethodSettings = null;
                }
            }
            else
            {
                xmlMethodSettings = null;
            }
        }

        

        private void SafeSetConfigSettings(string xmlConfigSettings)
        {

            // Calls can arrive off the UI thread. Invoke re-enters this method on the UI thread
            // and blocks until it finishes, so exceptions thrown there reach the caller.
            if (InvokeRequired)
            {
                Invoke(new SetConfigSettingsDelegate(SafeSetConfigSettings), new object[] { xmlConfigSettings });
            }
            else
            {
                // The config object is created once, from the module type supplied at
                // construction; later calls only deserialize into it.
                bool firstSetConfigSettings = (m_configBO == null);
                if (m_configBO == null)
                {
                    m_configBO = ((IConfigBOService) BOService).Create(m_serviceProvider, m_initialModuleType);
                }
                m_configBO.DeserializeCurrentConfig(xmlConfigSettings);
                OnConfigChanged(firstSetConfigSettings);
            }
        }


        /// <summary>
        /// SetSettings is used during Method creation, and to otherwize
        /// resynchronize the User Interface; it should override any
        /// desired configuration settings, as dictated by the
        /// configuration UI so that the UI can be updated.
        /// </summary>
        void IRCUIMethodBase.SetConfigSettings(string xmlConfigSettings)
        {
            // Failures are logged and swallowed, so the framework sees no error.
            try
            {
                SafeSetConfigSettings(xmlConfigSettings);
                CustomLogger.AddDebugLog(string.Format("SetConfigSettings: Config:[{0}]", xmlConfigSettings),
                                         new string[] {"MethodUI", "SetConfigSettings"}, LoggingPriorities.APP_DEBUG);
            }
            catch (Exception ex)
            {
                CustomLogger.AddDebugLog(string.Format("SetConfigSettings: Config:[{0}]; Error:[{1}]", xmlConfigSettings, ex.Message), LoggingPriorities.APP_ERROR);
            }
        }
       

        

        /// <summary>
        /// This is our opportunity to attempt to improve the error messaging.
        /// If we can provide a reason as to why the dialog is conflicting/
        /// invalid, this is the place to do it.
        /// Right now, the reason as to why the dialog is failing will show up
        /// in the Debug Log Viewer
        /// </summary>
        /// <returns></returns>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            // Adds method consistency errors to whatever the base class found, then logs each
            // error. Example: Values {1.5, 2} are logged as "1.5;2;".
            List<BOValidationError> ret = base.OnPerformBusinessValidation();

            ret.AddRange(m_methodBO.IsMethodConsistent(m_methodBO.Method));
            foreach (BOValidationError valError in ret)
            {
                string errorValues = string.Empty;
                if (valError.Values != null)
                {
                    foreach (double value in valError.Values)
                    {
                        errorValues = errorValues + value.ToString() + ";";
                    }
                }
                string logString = string.Format("OnPerformBusinessValidation: ModuleType:[{0}]; Setting:[{1}]; Values:[{2}], Error:[{3}]", m_methodBO.Method.ModuleType, valError.Name, errorValues, valError.Text);
                CustomLogger.AddDebugLog(logString, new string[] { "MethodUI", "OnPerformBusinessValidation" }, LoggingPriorities.APP_DEBUG);
            }
            return ret;
        }

        private void SafeSetMethodSettings(string xmlMethodSettings)
        {
            if (InvokeRequired)
            {
                Invoke(new SetMethodSettingsDelegate(SafeSetMethodSettings), new object[] { xmlMethodSettings });
            }
            else
            {
                // Until SetConfigSettings has created both objects, method XML is ignored without
                // logging.
                if (m_methodBO != null && m_configBO != null)
                {
                    // Events are suspended so deserializing does not trigger
                    // OnPotentialMethodChanged; the loaded XML becomes the baseline instead.
                    m_methodBO.Method.SuspendObjectChangedEvents();
                    try
                    {
                        // m_isValidXml records whether the XML passed schema validation. It feeds
                        // ReadOnly, so a method that fails validation is shown read-only.
                        m_methodBO.Method.TryDeserializeAndSchemaValidate(xmlMethodSettings, out m_isValidXml);
                        OnUpdateReadOnlyState();
                        m_outerMethod = xmlMethodSettings;
                        m_dirty = false;
                        OnSetMethodSettings();
                    }
                    catch (Exception ex)
                    {
                        // A failed load marks the UI dirty, since the displayed method no longer
                        // matches the XML the framework sent.
                        m_dirty = true;
                        CustomLogger.AddDebugLog(string.Format("Error: exception in MethodUIBase:SetMethodSettings({0})", xmlMethodSettings), new string[] { "MethodUI", "SetMethodSettings" }, LoggingPriorities.APP_DEBUG);
                        CustomLogger.AddExceptionLog(ex);
                    }
                    finally
                    {
                        m_methodBO.Method.ResumeObjectChangedEvents();
                    }
                    // Logged after both a successful and a failed load.
                    CustomLogger.AddDebugLog(string.Format("SetMethodSettings: Method:[{0}]", xmlMethodSettings), new string[] { "MethodUI", "SetMethodSettings" }, LoggingPriorities.APP_DEBUG);
                }
            }
        }

        /// <summary>
        /// Hook for derived classes, called after a successful load while change events are still
        /// suspended.
        /// </summary>
        protected virtual void OnSetMethodSettings()
        {
            
        }

        /// <summary>
        /// Set the user modified method to display in the UI.
        /// </summary>
        void IRCUIMethodBase.SetMethodSettings(string xmlMethodSettings)
        {
            // Unlike SetConfigSettings, errors here are logged and then rethrown wrapped in
            // RCControlException.
            try
            {
                SafeSetMethodSettings(xmlMethodSettings);
            }
            catch (Exception ex)
            {
                CustomLogger.AddDebugLog(string.Format("SetMethodSettings: Method:[{0}]; Error:[{1}]", xmlMethodSettings, ex.Message), LoggingPriorities.APP_ERROR);
                throw new RCControlException(RCControlException.RCActions.Ingore, ex);
            }
        }


        /// <summary>
        /// Opens a Help file (or URL), if one was included in the XML
        /// when calling SetConfiguration.
        /// </summary>
        void IRCUIMethodBase.ShowHelp()
        {
            ShowHelp();
        }

        /// <summary>
        /// Validates the method currently shown in the UI and returns true 
        /// if the configuration is valid.
        /// </summary>
        bool IRCUIMethodBase.ValidateMethodSettings()       
        {
            // Same validation sequence as GetMethodSettings, but nothing is serialized and the
            // dirty state is untouched.
            Validate();

            List<BOValidationError> errors = PerformBusinessValidation();
            m_methodBO.Method.ValidateFinal(errors);
            if (errors.Count > 0)
            {
                SafeNotifyValidationResults(this);
            }
            return errors.Count == 0;
        }

        // The IDriverUIEvents interface must contain an event handler, but our driver does not use it.
        event DriverRequestEventHandler IRCUIMethodBaseEvents.DriverRequest
        {
            // Subscriptions are accepted and discarded, so subscribers are never called.
            add { }
            remove { }
        }
        // The IDriverUIEvents interface must contain an event handler, but our driver does not use it.
        event LogEntryEventHandler IRCUIMethodBaseEvents.LogEntry
        {
            add { }
            remove { }
        }
        

        event UpdateExpectedTraceEventHandler IRCUIMethodBaseEvents.UpdateExpectedTrace
        {
            add { m_updateExpectedTraceHandler += value; }
            remove { m_updateExpectedTraceHandler -= value; }
        }


   
        /// <summary>
        /// Called on every potential method change. The base throws, so derived classes must
        /// override it, as LCMethodUIBase does.
        /// </summary>
        virtual protected void OnUpdateExpectedTraces()
        {
            throw new NotImplementedException("Method not implemented");
        }

        // Deferrable update expected trace. Use this instead of deferring the trace in the derived class.  This will defer it for you.
        private Dictionary<int,ExpectedTraceData> m_deferredExpectedTraces;
        /// <summary>
        /// Throttles expected-trace notifications. A null dictionary means no window is open, so
        /// the trace is sent at once, a dictionary is created and the timer starts. While the
        /// dictionary exists, traces are stored by number and the latest per number wins. Example:
        /// traces 1 to 3 computed in one pass send trace 1 immediately and hold 2 and 3 until the
        /// tick.
        /// </summary>
        protected void UpdateExpectedTrace(ExpectedTraceData data)
        {
            bool deferred;
            lock (m_expectedTraceEventLock)
            {
                if (m_deferredExpectedTraces==null)
                {
                    deferred = false;
                    m_deferredExpectedTraces = new Dictionary<int, ExpectedTraceData>();
                }
                else
                {
                    m_deferredExpectedTraces[data.TraceNumber] = data;
                    deferred = true;
                }
            }
            // The handler runs outside the lock, so subscriber code does not hold up other
            // callers.
            if (!deferred)
            {
                if (m_updateExpectedTraceHandler!= null)
                {
                    m_updateExpectedTraceHandler(data.TraceNumber, data.dTime, data.dData);
                }
                m_expectedTraceTimer.Start();
            }
        }

        /// <summary>
        /// Stopping first makes each window fire only once. The dictionary is copied and reset to
        /// null under the lock, so the next update after the tick is sent immediately and opens a
        /// new window.
        /// </summary>
        private void m_expectedTraceTimer_Tick(object sender, EventArgs e)
        {
            m_expectedTraceTimer.Stop();
            List<ExpectedTraceData>  traceList;
            lock (m_expectedTraceEventLock)
            {
                traceList = new List<ExpectedTraceData>(m_deferredExpectedTraces.Values);
                m_deferredExpectedTraces = null;
            }
            // If nothing was deferred the list is empty and no event fires.
            foreach (ExpectedTraceData data in traceList)
            {
                if (m_updateExpectedTraceHandler != null)
                {
                    m_updateExpectedTraceHandler(data.TraceNumber, data.dTime, data.dData);
                }
            }
        }

        #endregion
       
        #region IFrameworkToDriverUIEvents Members


        void IRCUIMethodControl.ReturnedRequestResponse(string xmlResponse)
        {
            // This functionality cannot be triggered from the UI
        }

        /// <summary>
        /// Status XML is loaded with change events suspended, and parse errors are discarded.
        /// m_statusBO must already exist from a configuration call.
        /// </summary>
        void IRCUIMethodControl.SetDeviceStatus(string xmlStatus)
        {
            m_statusBO.Status.SuspendObjectChangedEvents();
            try
            {
                m_statusBO.DeserializeCurrentStatus(xmlStatus);
            }
            catch (Exception)
            {
                // do not handle exception, not funcitonal path.
            }
            finally
            {
                m_statusBO.Status.ResumeObjectChangedEvents();
            }
        }

        event DirectControlEventHandler IRCUIMethodControlEvents.DirectControl
        {
            add { }
            remove { }
        }


        event RequestResponseEventHandler IRCUIMethodControlEvents.RequestResponse
        {
            add {}
            remove{}
        }


        /// <summary>
        /// Subscribers attach directly to the driver storage service, which raises these events
        /// itself.
        /// </summary>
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


        #endregion
      
        #region IMethodResolution Members

        /// <summary>
        /// The helper rewrites the XML for the current configuration, and its reason text is not
        /// used. An empty result throws; otherwise the resolved XML is loaded as SetMethodSettings
        /// would load it and becomes the new baseline.
        /// </summary>
        void IRCUIMethodResolution.ResolveMethod(string xmlMethodSettings)
        {
            string reason;
            string resolvedXml;
            m_methodResolutionHelper.TryResolve(xmlMethodSettings,out resolvedXml, out reason);
            if (string.IsNullOrEmpty(resolvedXml))
            {
                throw new Exception("@@Resolution failed unexpectedly");
            }
            SafeSetMethodSettings(resolvedXml);
        }

        #endregion
        
        #region IMethodState Members
        bool IRCUIMethodModifyState.IsDirty()
        {
            return m_dirty;
        }
        #endregion

        #region Read-Only UI related

        private bool m_readOnly;
        /// <summary>
        /// False until a method loads with valid XML, so the control starts out read-only.
        /// </summary>
        bool m_isValidXml;

        public void SetReadOnlyMode(bool readOnly)
        {
            m_readOnly = readOnly;
            OnUpdateReadOnlyState();
        }

        /// <summary>
        /// True when the last loaded method failed schema validation or the host requested
        /// read-only mode.
        /// </summary>
        protected bool ReadOnly
        {
            get { return !m_isValidXml ||  m_readOnly; }
        }

        /// <summary>
        /// The base only toggles the context menu, removing restore-to-default in read-only mode;
        /// derived classes can override to update their own controls.
        /// </summary>
        protected virtual void OnUpdateReadOnlyState()
        {
            if (ReadOnly)
            {
                contextMenuStrip1.Enabled = false;
            }
            else
            {
                contextMenuStrip1.Enabled = true;
            }
        }

        #endregion

        #region IRCUIMethodModifyState Members

        private DirtyEventHandler m_dirtyEvent;
        
        event DirtyEventHandler IRCUIMethodModifyStateEvents.DirtyEvent
        {
            add { m_dirtyEvent += value; }
            remove { m_dirtyEvent -= value; }
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support 
        /// - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager componentResourceManager =new System.ComponentModel.ComponentResourceManager(typeof (MethodUIBase));
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemRestoreToDefault = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize) (this)).BeginInit();
            SuspendLayout();
            //
            // contextMenuStrip1
            //
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                    toolStripMenuItemRestoreToDefault});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.ShowImageMargin = false;
            contextMenuStrip1.ShowItemToolTips = false;
            componentResourceManager.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
            contextMenuStrip1.Opening += contextMenuStrip1_Opening;
            //
            // toolStripMenuItemRestoreToDefault
            //
            toolStripMenuItemRestoreToDefault.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripMenuItemRestoreToDefault.Name = "toolStripMenuItemRestoreToDefault";
            componentResourceManager.ApplyResources(toolStripMenuItemRestoreToDefault, "toolStripMenuItemRestoreToDefault");
            toolStripMenuItemRestoreToDefault.Click += toolStripMenuItemRestoreToDefault_Click;            
            // MethodUIBase
            //
            componentResourceManager.ApplyResources(this, "$this");
            ContextMenuStrip = contextMenuStrip1;
            Name = "MethodUIBase";
            contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize) (this)).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private void toolStripMenuItemRestoreToDefault_Click(object sender, EventArgs e)
        {
            // Resets the method object as a whole, not just the focused field.
            MethodBO.Method.SetDefaults();
        }


        /// <summary>
        /// Delegate types that Invoke uses to re-enter the Safe* setters on the UI thread.
        /// </summary>
        private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
        private delegate void SetMethodSettingsDelegate(string xmlMethodSettings);


        /// <summary>
        /// Depth-first search of the child tree. It sets e.Cancel as soon as it finds a
        /// TallalorNumericEditor that contains focus and stops searching, so the menu does not open
        /// while such an editor is focused.
        /// </summary>
        private static void CheckFocus(Control control, ref CancelEventArgs e)
        {
            foreach (Control con in control.Controls)
            {
                if (con.ContainsFocus && con is TallalorNumericEditor )
                {
                    e.Cancel = true;
                    return;
                }
                if (con.Controls.Count > 0)
                {
                    CheckFocus(con, ref e);
                    if (e.Cancel)
                    {
                        return;
                    }
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            CheckFocus(this, ref e);
        }

        #region Manage Time Table Header Title
        
        /// <summary>
        /// Initialize timetable group header naming;  Now this is performed directly in the driver UI
        /// code in order to solve a specific header naming flicker issue experienced during UI initialization.
        /// </summary>
        protected void InitTimeTableGroupHeaderNaming(UltraExplorerBarGroup timeTableGroup)
        {
            // Storing the group enables later title updates, and the title is set at once to match
            // the current timetable.
            m_timeTableGroup = timeTableGroup;
            UpdateTimeTableExplorerBarTitle();
        }
        
        /// <summary>
        /// Null until a derived class registers a group; title updates are skipped until then.
        /// </summary>
        UltraExplorerBarGroup m_timeTableGroup;
        private void Timetable_ObjectChanged(object sender, EventArgs e)
        {
            UpdateTimeTableExplorerBarTitle();
        }

        /// <summary>
        /// Example with MaxTimeTableEntries 10: 0 entries shows the empty text, 1 to 10 the count
        /// format with both numbers, and 11 or more the limit-reached format.
        /// </summary>
        private void UpdateTimeTableExplorerBarTitle()
        {
            if (m_timeTableGroup == null) return;
            if (MethodBO != null)
            {
                if (MethodBO.Method.Timetable.TimetableEntries.Count == 0)
                {
                    m_timeTableGroup.Text = UIControlsResources.String_TimeTableEmpty;
                }
                else if (MethodBO.Method.Timetable.TimetableEntries.Count <= MethodBO.Method.Configuration.MaxTimeTableEntries)
                {
                    m_timeTableGroup.Text = string.Format(UIControlsResources.String_TimetableWithEntryCount , MethodBO.Method.Timetable.TimetableEntries.Count, MethodBO.Method.Configuration.MaxTimeTableEntries);
                }
                else
                {
                    m_timeTableGroup.Text =
                        string.Format(UIControlsResources.String_TimeTableEntryLimitReached,
                                      MethodBO.Method.Timetable.TimetableEntries.Count,
                                      MethodBO.Method.Configuration.MaxTimeTableEntries);
                    
                }
            } else
            {
                // Without a method object the title falls back to the empty text.
                m_timeTableGroup.Text = UIControlsResources.String_TimeTableEmpty;
            }
        }
        #endregion

        #region Edit Mode Support



        /// <summary>
        /// Checks the whole control tree. An UltraGrid counts only if its active cell is editing,
        /// an UltraComboEditor if it is editing itself.
        /// </summary>
        public bool IsAtLeastOneControlInEditMode()
        {
            return RecursiveIsActiveCellInEditMode(this);
        }
        

        private static bool RecursiveIsActiveCellInEditMode(Control control)
        {
            bool isInEditMode = false;
            if (control is UltraGrid)
            {
                UltraGrid ctl = (UltraGrid)control;
                isInEditMode |= ctl.ActiveCell != null && ctl.ActiveCell.IsInEditMode;
            }
            else if (control is UltraComboEditor)
            {
                UltraComboEditor ctl = (UltraComboEditor)control;
                isInEditMode |= ctl.IsInEditMode;
            }
        
            // Every child is visited even after a match, since results are OR-ed without an early
            // return.
            foreach (Control childCtl in control.Controls)
            {
                isInEditMode |= RecursiveIsActiveCellInEditMode(childCtl);
            }
            return isInEditMode;
        }


        public void LeaveEditModeWithEnter()
        {
            RecursiveLeaveEditModeWithEnter(this);
        }

        /// <summary>
        /// Asks every UltraGrid in the tree to commit and exit edit mode; other editors are left as
        /// they are.
        /// </summary>
        private static void RecursiveLeaveEditModeWithEnter(Control control)
        {
            if (control is UltraGrid)
            {
                UltraGrid grd = (UltraGrid)control;
                grd.PerformAction(UltraGridAction.CommitAndExitEditMode, false, false);
            }
            foreach (Control childCtl in control.Controls)
            {
                RecursiveLeaveEditModeWithEnter(childCtl);
            }
        }

        #endregion
    }  

     /// <summary>
     /// LC variant that computes expected traces from the configuration's trace list.
     /// </summary>
     public class LCMethodUIBase : MethodUIBase
    {
        /// <summary>
        /// Still runs the base parameterless constructor, so it also throws outside devenv.
        /// </summary>
        public LCMethodUIBase()
        {
            
        }
        public LCMethodUIBase(string moduleID): base(moduleID)
        {
        }



        /// <summary>
        /// Hides the base property with the LC type. The cast throws InvalidCastException if the
        /// method service produced something other than an IGenericLCMethodBO.
        /// </summary>
        protected new IGenericLCMethodBO MethodBO
        {
            get { return (IGenericLCMethodBO) base.MethodBO; }
        }

        /// <summary>
        /// Produces one trace per configured expected trace, numbered from 1 in list order. Data
        /// are converted in place when the display unit differs; example: with YAxisUnit X and
        /// display unit Y, each point becomes ConvertUnitValue(X, Y, value). Each trace then goes
        /// to UpdateExpectedTrace, so at most the first is sent at once and the rest wait for the
        /// timer.
        /// </summary>
        protected override void OnUpdateExpectedTraces()
        {
            IList<IConfigExpectedTracesProperties> expectedTraces = MethodBO.Method.Configuration.ExpectedTraces;
            for (int i = 0; i < expectedTraces.Count; i++)
            {
                ExpectedTraceData data = new ExpectedTraceData();
                data.TraceNumber = i + 1;
                MethodBO.GetExpectedTraceData(expectedTraces[i], out data.dTime, out data.dData);
                UnitEnum desiredUnit = GetDisplayUnit(expectedTraces[i].YAxisUnit, ConfigBO.Config);
                if (desiredUnit!=expectedTraces[i].YAxisUnit)
                {
                    for (int j = 0; j < data.dData.Length;j++)
                    {
                        data.dData[j] = (double)UnitConversion.ConvertUnitValue(expectedTraces[i].YAxisUnit,desiredUnit,data.dData[j]);
                    }
                }
                UpdateExpectedTrace(data);
            }
        }
    }

     /// <summary>
     /// Identity unit helper: it reports the data unit as the display unit and leaves data arrays
     /// untouched.
     /// </summary>
     internal class DefaultModuleUnitHelper : IModuleUnitHelper
    {
        public Agilent.DriverBase.DriverBaseBO.UnitEnum GetDisplayUnit(Agilent.DriverBase.DriverBaseBO.UnitEnum dataUnit,
                                                            Agilent.LCDrivers.LCBaseBO.ILCConfiguration configBO)
        {
            return dataUnit;
        }

        public void ConvertUnitsForDisplay(Agilent.DriverBase.DriverBaseBO.UnitEnum dataUnit, double[] data,
                                           Agilent.LCDrivers.LCBaseBO.ILCConfiguration configBO)
        {
           
        }
    }

    /// <summary>
    /// This class can be used by a driver to specify monitor trace annotations.
    /// </summary>
    public class MonitorTraceAnnotationEventArgs : EventArgs
    {
        /// <summary>
        /// There is no setter, so producers add annotations to the returned list, which each
        /// instance creates empty.
        /// </summary>
        public List<IMonitorTraceAnnotation> MonitorTraceAnnotations
        {
            get { return m_MonitorTraceAnnotations; }
        }
        private List<IMonitorTraceAnnotation> m_MonitorTraceAnnotations = new List<IMonitorTraceAnnotation>();
    }
}
