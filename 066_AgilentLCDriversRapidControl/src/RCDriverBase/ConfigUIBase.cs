using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.Shared.CustomEnterpriseLogging;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.IO;
using System.Reflection;
using Infragistics.Win.AppStyling;
using System.Windows.Forms.VisualStyles;


namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// An implementation of the RapidControl UI base class (Config UI) where UI objects are implemented 
    /// and standard tasks are already done.
    /// Instead of the simple config ui base class the CommonUIControlBase is used which is prepared
    /// to work with the LCBaseBO provided by the connectivity framework
    /// </summary>
    public class ConfigUIBase : FixedResizingCommonUIControl, Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigControl,
        IRCUIConfigControlEvents, IRCUIConfigModifyState, IRCUIConfigBase, IRCUIConfigBaseEvents, IRCUIConfigModifyStateEvents,
        IRCDriverDataEventsIF, Agilent.RapidControl.IRCIFBase, IRCInterfaceAccessConsumer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigUIBase"/> class.
        /// </summary>
        public ConfigUIBase()
        {
            // Only the Visual Studio designer process may use the parameterless constructor; at
            // runtime no services or configuration BO exist, so any other caller gets an
            // exception.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                throw new Exception("The standard constructor can only be called by the designer");
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigUIBase"/> class.
        /// </summary>
        /// <param name="moduleID">The module ID.</param>
        public ConfigUIBase(string moduleID)
        {
            // In the designer the services are skipped, leaving every field null, because the BO
            // service cannot be created there.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                return;
            }
            m_serviceProvider = new ServiceProvider();
            // OnAddServices runs before the BO is created, so Create can already resolve the
            // storage service and any service a subclass adds.
            OnAddServices(m_serviceProvider);
            // BOService throws unless a subclass overrides it, so every runtime subclass must
            // supply one.
            m_configBO = ((IConfigBOService)BOService).Create(m_serviceProvider, moduleID);
            m_controlCommandService = new ControlCommandService(m_configBO, OnDirectControl, OnRequestResponse);
            // The control command service needs the created BO, so it can only be registered after
            // Create.
            m_serviceProvider.Add(typeof(IControlCommandService), m_controlCommandService);
            m_serviceProvider.Add(typeof(IDriverRequestService), new DriverRequestService(DoDriverRequest));

            // A missing or unreadable style library is logged and the control keeps the default
            // look.
            try
            {
                string ExeFolder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                StyleManager.Load(ExeFolder + @"\AgilentLC.isl");
            }
            catch (Exception ex)
            {
                
                CustomLogger.AddExceptionLog(ex);
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"><see langword="true" /> if managed resources should be disposed; otherwise, <see langword="false" />.</param>
        protected override void Dispose(bool disposing)
        {
            // The ObjectChanged handler is removed so the config object no longer calls back into
            // a disposed control; m_configBO is cleared so a second Dispose call skips this step.
            base.Dispose(disposing);

            if (m_configBO != null)
            {
                m_configBO.Config.ObjectChanged -= new EventHandler(Config_ObjectChanged);
                m_configBO = null;
            }
        }

        /// <summary>
        /// Initializes the UI
        /// </summary>
        /// <param name="usesCombinedConfig">if set to <c>true</c> [uses combined config].</param>
        /// <param name="helpProvider">The help provider.</param>
        /// <param name="helpFile">The help file.</param>
        /// <param name="defaultHelpPage">The default help page.</param>
        /// <param name="editorDeviceName">Name of the editor device.</param>
        /// <param name="labelModuleId">The label module id.</param>
        /// <param name="comboModuleId">The combo module id.</param>
        /// <param name="labelSerialNumber">The label serial number.</param>
        /// <param name="editorSerialNumber">The editor serial number.</param>
        /// <param name="moduleTypes">All supported module types (friendly names)</param>
        protected virtual void Initialize(bool usesCombinedConfig, HelpProvider helpProvider, String helpFile, String defaultHelpPage, UltraTextEditor editorDeviceName, UltraLabel labelModuleId, UltraComboEditor comboModuleId, UltraLabel labelSerialNumber, UltraTextEditor editorSerialNumber, List<string> moduleTypes)
        {
            // Expects the config BO to exist already, since the selected module type is read from
            // it below.
            InitHelp(helpProvider, helpFile, defaultHelpPage);

            // Remove controls if used with combined driver (modules are hidden by design)
            labelModuleId.Visible = !usesCombinedConfig;
            comboModuleId.Visible = !usesCombinedConfig;
            labelSerialNumber.Visible = !usesCombinedConfig;
            // The serial number editor is optional; it may be null, and the bindings skip it too.
            if (editorSerialNumber != null)
            {
                editorSerialNumber.Visible = !usesCombinedConfig;
            }

            // Editability of the display name comes from the application-wide customization
            // settings, not from the driver.
            editorDeviceName.ReadOnly = !ApplicationCustomization.ApplicationCustomization.Settings.IsDisplayNameEditable;
            m_editorDeviceName = editorDeviceName;
            m_editorSerialNumber = editorSerialNumber;

            m_comboModuleId = comboModuleId;
            m_comboModuleId.Items.Clear();

            // Stays -1 when the configured module type is not in the list, so the combo shows no
            // selection instead of a wrong one.
            int moduleTypeIndex=-1;


            foreach (string moduleType in moduleTypes )
            {
                if(moduleType==m_configBO.Config.ModuleType)
                {
                    // Item count before the add equals the index of the item about to be added;
                    // for example the third type gets index 2.
                    moduleTypeIndex = m_comboModuleId.Items.Count;
                }

                ValueListItem vi = new ValueListItem();
                vi.DataValue = moduleType;
                vi.DisplayText = moduleType;

                m_comboModuleId.Items.Add(vi);
            }
            m_comboModuleId.SelectedIndex = moduleTypeIndex;

            
            // The handler is attached after the initial selection is set, so filling the list does
            // not rebuild option bindings.
            m_comboModuleId.SelectionChanged+=new EventHandler(m_ComboModuleId_SelectionChanged);
        }

        /// <summary>
        /// Gets the service provider.
        /// </summary>
        /// <value>The service provider.</value>
        protected IServiceProvider ServiceProvider
        {
            get { return m_serviceProvider; }
        }

        /// <summary>
        /// Gets the config BO.
        /// </summary>
        /// <value>The config BO.</value>
        protected IGenericConfigBO ConfigBO
        {
            get { return m_configBO; }
        }

        /// <summary>
        /// Called to add services to service provider.
        /// </summary>
        /// <param name="provider">The provider.</param>
        protected virtual void OnAddServices(ServiceProvider provider)
        {
            // Subclasses that override this must call the base or register their own storage
            // service, because the driver data events forward to m_driverStorage.
            m_driverStorage = new DriverStorageService();
            m_serviceProvider.Add(typeof(IDriverStorageService), m_driverStorage);
        }

        /// <summary>
        /// Gets the BO service.
        /// </summary>
        /// <value>The BO service.</value>
        /// <exception cref="System.Exception">The method or operation is not implemented.</exception>
        protected virtual IBOService BOService
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// called to get the connection Information.
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        /// <exception cref="System.Exception">The method or operation is not implemented.</exception>
        protected virtual void OnGetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// called to set the connection Information.
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        /// <exception cref="System.Exception">The method or operation is not implemented.</exception>
        protected virtual void OnSetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Called to get the module display type.
        /// </summary>
        protected virtual string GetModuleDisplayType()
        {
            return m_configBO.Config.ModuleType;
        }

        /// <summary>
        /// Called to create data bindings to the UI elements
        /// </summary>
        protected virtual void OnCreateBindings()
        {
            // Bindings are cleared first because this runs on every SetConfigSettings; adding
            // again onto an existing Text binding would throw.
            m_editorDeviceName.DataBindings.Clear();
            m_editorDeviceName.DataBindings.Add("Text", ConfigBO.Config, "DisplayName", true, DataSourceUpdateMode.OnPropertyChanged);

            if (m_editorSerialNumber != null)
            {
                m_editorSerialNumber.DataBindings.Clear();
                m_editorSerialNumber.DataBindings.Add("Text", ConfigBO.Config, "SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            m_comboModuleId.DataBindings.Clear();
            // The combo binds on Value, which matches the DataValue of each item built in
            // Initialize.
            m_comboModuleId.DataBindings.Add("Value", ConfigBO.Config, "ModuleType", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Called to create Option data bindings to the UI
        /// </summary>
        protected virtual void OnCreateOptionBindings()
        {
        }

        /// <summary>
        /// Option bindings depend on the module type, so they are rebuilt whenever the selection
        /// changes.
        /// </summary>
        void m_ComboModuleId_SelectionChanged(object sender, EventArgs e)
        {
            OnCreateOptionBindings();
        }

        /// <summary>
        /// Called to Validate the input manually
        /// </summary>
        protected virtual bool ValidateInput()
        {
            return true;
        }

        /// <summary>
        /// Called to perform business validation.
        /// </summary>
        /// <returns>
        /// The List of Validation Errors
        /// </returns>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            List<BOValidationError> controlErrors = base.OnPerformBusinessValidation();
            // Adds the BO's consistency errors to those found by the controls; every error is also
            // logged at warning priority.
            controlErrors.AddRange(m_configBO.IsConfigConsistent(m_configBO.Config));

            foreach (BOValidationError error in controlErrors)
            {
                string setvalues = string.Empty;

                if (error.Values != null)
                {
                    // Values are joined with ';' including a trailing one, for example 1.5 and 2
                    // give "1.5;2;".
                    foreach (double v in error.Values)
                    {
                        setvalues += v.ToString() + ';';
                    }
                }


                string logText = string.Format(@"OnPerformBusinessValidation: ModuleType:[{0}]; Setting:[{1}]; Values:[{2}], Error:[{3}]",
                    m_configBO.Config.ModuleType, error.Name, setvalues, error.Text);
                CustomLogger.AddDebugLog(logText, new string[] { "MethodUI", "OnPerformBusinessValidation" }, LoggingPriorities.Warning);
            }

            return controlErrors;
        }

        /// <summary>
        /// Once dirty, the flag stays set until settings are taken or set again, so the
        /// serialization and comparison run only while clean; validation still runs on every
        /// change.
        /// </summary>
        void Config_ObjectChanged(object sender, EventArgs e)
        {
            PerformBusinessValidation();
            if (!m_dirty)
            {
                string configSettings = ConfigBO.SerializeCurrentConfig();
                // Dirty means the serialized config differs from the last one exchanged with the
                // host, so editing a value and back before the first change event leaves it clean.
                m_dirty = (configSettings != m_outerConfig);
                if (m_dirty && (DirtyEvent != null))
                {
                    DirtyEvent();
                }
            }
        }

        #region IRCUIConfigControl Members

        /// <summary>
        /// Gets the config settings.
        /// </summary>
        /// <param name="xmlConfigSettings">The XML config settings.</param>
        void Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigBase.GetConfigSettings(out string xmlConfigSettings)
        {
            // bring all controls to newest value
            Validate();
            // Validate pushes pending editor text into the bound config before the business rules
            // check it.
            List<BOValidationError> errors = PerformBusinessValidation();

            // An invalid configuration is returned as an empty string, and the dirty state is left
            // unchanged.
            if (errors.Count == 0)
            {
                // "catch up" on the current settings, because configBO does not support the visitor pattern and always reflects the
                // last selected option
                m_configBO.Config.ModuleDisplayType = GetModuleDisplayType();

                try
                {
                    xmlConfigSettings = m_configBO.SerializeCurrentConfig();
                    // The returned text becomes the new baseline for dirty detection.
                    m_outerConfig = xmlConfigSettings;
                    m_dirty = false;
                }
                catch (Exception e)
                {
                    xmlConfigSettings = string.Empty;
                    string strLogEntry = string.Format(@"GetConfigSettings: Error:[{0}]", e.Message);
                    CustomLogger.AddDebugLog(strLogEntry, LoggingPriorities.Error);
                }
            }
            else
            {
                xmlConfigSettings = string.Empty;
                CustomLogger.AddDebugLog("The current configuration is not valid => return empty string", LoggingPriorities.Error);
            }
        }

        delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
        private void SafeSetConfigSettings(string xmlConfigSettings)
        {
            // The host may call from another thread; deserializing and rebinding touch controls,
            // so the call is marshalled to the UI thread.
            if (InvokeRequired)
            {
                Invoke(new SetConfigSettingsDelegate(SafeSetConfigSettings), new object[] { xmlConfigSettings });
                return;
            }

            // The baseline is taken from the text exactly as received, not from reserializing it.
            m_configBO.DeserializeCurrentConfig(xmlConfigSettings);
            m_outerConfig = xmlConfigSettings;
            m_dirty = false;
            // The handler is added on each call without removing the previous one, so after
            // several calls Config_ObjectChanged may run more than once per change.
            ConfigBO.Config.ObjectChanged += new EventHandler(Config_ObjectChanged);

            // Bindings are rebuilt after deserializing so the controls show the new values.
            OnCreateBindings();
            OnCreateOptionBindings();
        }

        void Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigBase.SetConfigSettings(string xmlConfigSettings)
        {
            try
            {
                // A failing deserialize is logged with the full config text and never reaches the
                // host.
                SafeSetConfigSettings(xmlConfigSettings);
                string strLogEntry = string.Format(@"SetConfigSettings: Config:[{0}]", xmlConfigSettings);
                CustomLogger.AddDebugLog(strLogEntry, new string[] { "ConfigUI", "SetConfigSettings" }, LoggingPriorities.Warning);
            }
            catch (Exception e)
            {
                string strLogEntry = string.Format(@"SetConfigSettings: Config:[{0}]; Error:[{1}]", xmlConfigSettings, e.Message);
                CustomLogger.AddDebugLog(strLogEntry, LoggingPriorities.Error);
            }
        }

        /// <summary>
        /// Validates the config settings.
        /// </summary>
        /// <returns>TRUE if config consistent, else FALSE</returns>
        bool Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigBase.ValidateConfigSettings()
        {
            // ValidateChildren first commits pending input in the child controls.
            ValidateChildren();

            // input manually,e.g. IP address
            if (!ValidateInput())
            {
                return false;
            }

            // Business logic
            return m_configBO.IsConfigConsistent();
        }

        /// <summary>
        /// Gets the connection info.
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        void Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigBase.GetConnectionInfo(out IRCConnectionInfo connectionInfo)
        {
            // Null is returned to the host when the subclass throws, including the base throw when
            // OnGetConnectionInfo is not overridden.
            connectionInfo = null;
            try
            {
                IRCConnectionInfo connectionInfoHelper = new ConnectionInfoHelper();
                OnGetConnectionInfo(connectionInfoHelper);
                connectionInfo = connectionInfoHelper;
            }
            catch (Exception ex)
            {
                CustomLogger.AddExceptionLog(ex);
            }
        }

        /// <summary>
        /// Sets the connection info.
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        void Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigBase.SetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            try
            {
                OnSetConnectionInfo(connectionInfo);
            }
            catch (Exception ex)
            {
                CustomLogger.AddExceptionLog(ex);
            }
        }

        void Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigBase.ShowHelp()
        {
            ShowHelp();
        }

        #endregion

        #region IRCUIConfigControlEvents Members
        private DriverRequestEventHandler m_driverRequestHandler;
        private LogEntryEventHandler m_logEntryHandler;

        /// <summary>
        /// The handler fills the array through the ref argument; null is returned with no
        /// subscriber, or when the handler sets nothing.
        /// </summary>
        IRCDriverRequest[] DoDriverRequest(string[] identifiers)
        {
            if (m_driverRequestHandler != null)
            {
                IRCDriverRequest[] values = null;
                m_driverRequestHandler(identifiers, ref values);

                return values;
            }
            return null;
        }

        /// <summary>
        /// Occurs when [driver request].
        /// </summary>
        event DriverRequestEventHandler IRCUIConfigBaseEvents.DriverRequest
        {
            add { m_driverRequestHandler += value; }
            remove { m_driverRequestHandler -= value; }
        }

        protected void FireLogEntry(string strLogMessage, string strENErrorMessage)
        {
            if (m_logEntryHandler != null)
            {
                m_logEntryHandler(strLogMessage, strENErrorMessage);
            }
        }

        /// <summary>
        /// Occurs when [log entry].
        /// </summary>
        event LogEntryEventHandler IRCUIConfigBaseEvents.LogEntry
        {
            add { m_logEntryHandler += value; }
            remove { m_logEntryHandler -= value; }
        }

        /// <summary>
        /// Returneds the request response.
        /// </summary>
        /// <param name="xmlResponse">The XML response.</param>
        void IRCUIConfigControl.ReturnedRequestResponse(string xmlResponse)
        {
            // The response is handed to the command service created in the constructor, which
            // pairs it with its pending request.
            m_controlCommandService.SetResponse(xmlResponse);
        }
        #endregion


        #region IRCUIConfigControlEvents Members
        private event DirectControlEventHandler m_directControlEventHandler;
        
        protected void OnDirectControl(string xmlData)
        {
            if (m_directControlEventHandler != null)
            {
                m_directControlEventHandler.Invoke(xmlData);
            }
        }
        /// <summary>
        /// Occurs when [direct control].
        /// </summary>
        event DirectControlEventHandler IRCUIConfigControlEvents.DirectControl
        {
            add { m_directControlEventHandler += value; }
            remove { m_directControlEventHandler -= value; }
        }
        #endregion


        #region IRCUIConfigControlEvents Members
        private event RequestResponseEventHandler m_requestResponseEventHandler;

        /// <summary>
        /// Called to Notify that we need to request a response
        /// </summary>
        /// <param name="xmlData">The XML data.</param>
        protected void OnRequestResponse(string xmlData)
        {
            if (m_requestResponseEventHandler != null)
            {
                m_requestResponseEventHandler.Invoke(xmlData);
            }
        }

        /// <summary>
        /// Occurs when [request response].
        /// </summary>
        event RequestResponseEventHandler IRCUIConfigControlEvents.RequestResponse
        {
            add { m_requestResponseEventHandler += value; }
            remove { m_requestResponseEventHandler -= value; }
        }
        #endregion

        #region IRCDriverDataEventsIF Members

        /// <summary>
        /// Occurs when [request driver data].
        /// </summary>
        event RequestDriverDataEventHandler IRCDriverDataEventsIF.RequestDriverData
        {
            // These events go straight to the storage service, so subscribing before OnAddServices
            // has run fails.
            add { m_driverStorage.RequestDriverData += value; }
            remove { m_driverStorage.RequestDriverData -= value; }
        }

        /// <summary>
        /// Occurs when [store driver data].
        /// </summary>
        event StoreDriverDataEventHandler IRCDriverDataEventsIF.StoreDriverData
        {
            add { m_driverStorage.StoreDriverData += value; }
            remove { m_driverStorage.StoreDriverData -= value; }
        }

        /// <summary>
        /// Occurs when [unlock driver data].
        /// </summary>
        event UnlockDriverDataEventHandler IRCDriverDataEventsIF.UnlockDriverData
        {
            add { m_driverStorage.UnlockDriverData += value; }
            remove { m_driverStorage.UnlockDriverData -= value; }
        }
        
        #endregion        

        #region IRCInterfaceAccessConsumer Members

        /// <exception cref="T:System.Exception">ApplicationResourcesService is already set</exception>
        public void SetInterfaceAccessProvider(IRCInterfaceAccessProvider interfaceAccess)
        {
            // Only a resources provider is used; other access providers are ignored. A second
            // resources provider throws, because the service type is registered only once.
            if (interfaceAccess is Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider)
            {
                if (m_applicationResourceService == null)
                {
                    m_applicationResourceService = new ApplicationResourcesService((Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider)interfaceAccess);
                    m_serviceProvider.Add(typeof(IApplicationResourcesService), m_applicationResourceService);
                }
                else
                {
                    throw new Exception("ApplicationResourcesService is already set");
                }
            }
        }
        #endregion

        private ApplicationResourcesService m_applicationResourceService = null;

        private IGenericConfigBO m_configBO;
        private readonly ServiceProvider m_serviceProvider;
        private DriverStorageService m_driverStorage;
        private readonly ControlCommandService m_controlCommandService;
        private bool m_dirty;
        private string m_outerConfig;

        private UltraComboEditor m_comboModuleId;
        private UltraTextEditor m_editorDeviceName;
        private UltraTextEditor m_editorSerialNumber;
      
         #region IRCUIConfigModifyStateEvents Members
        
        private bool m_readOnly;

        /// <summary>
        /// Methods that called to set the control into the read-only mode. If control supports this mode it can
        /// make itself read-only
        /// </summary>
        /// <param name="readOnly">True - Read-only mode, False - Configurable mode</param>
        public void SetReadOnlyMode(bool readOnly)
        {
            // Only stores the flag; subclasses apply it to their controls in
            // OnUpdateReadOnlyState.
            m_readOnly = readOnly;
            OnUpdateReadOnlyState();
        }

        protected bool ReadOnly
        {
            get
            {
                return m_readOnly;
            }
        }

        protected virtual void OnUpdateReadOnlyState()
        {
        }

        /// <summary>
        /// Event fired when the config has been changed
        /// </summary>
        public event DirtyEventHandler DirtyEvent;

        /// <summary>
        /// Checks if settings have changed since they where set the last time or initialized
        /// </summary>
        /// <returns>True - the settings have been changed, False - otherwise</returns>
        public bool IsDirty()
        {
            return m_dirty;
        }

        #endregion

    }
}
