/*
 * Base Windows Forms control for a device configuration screen that an external host loads, edits,
 * validates and reads back as XML. The constructor builds a service provider and lets derived
 * classes add services. It then creates the configuration business object through the derived
 * BOService and wires a control-command service whose outgoing messages become this control's
 * DirectControl and RequestResponse events. SetConfigSettings moves to the UI thread, deserializes
 * the XML, records it as the baseline and then calls OnCreateBindings; GetConfigSettings
 * serializes the current state and makes that the new baseline. Once loaded, every change to the
 * configuration object runs business validation and compares the serialized configuration against
 * the baseline to decide whether to raise the dirty event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using Agilent.RapidControl.Types;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl;

using Agilent.LCDrivers.RapidControl.UIControls;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.Common;

using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Derived classes must override BOService; they bind their controls in OnCreateBindings and
    /// may override ValidateInput, OnReceivedResponse and OnUpdateReadOnlyState.
    /// </summary>
    public class SoftConfigUIBase : FixedResizingCommonUIControl, IRCUIConfigControl, IRCUIConfigModifyState, IRCUIConfigModifyStateEvents, IRCDriverDataEventsIF, IResponseRequester
    {
        readonly ServiceProvider m_serviceProvider;
        /// <summary>
        /// Set only by the base OnAddServices; the driver-data event accessors below forward to it,
        /// so an override of OnAddServices is expected to call the base method.
        /// </summary>
        DriverStorageService m_driverStorage;
        readonly ControlCommandService m_controlCommandService;
        ApplicationResourcesService m_applicationResourceService;

        IGenericLCConfigBO m_configBO;

        /// <summary>
        /// Latches to true on the first change that differs from the baseline, and is cleared only
        /// by a successful GetConfigSettings or SetConfigSettings.
        /// </summary>
        bool m_dirty;
        /// <summary>
        /// Baseline XML that later serializations are compared against to decide dirtiness.
        /// </summary>
        string m_outerConfigXml;

        /// <summary>
        /// Plain delegate fields back the explicit interface events, because explicit event
        /// implementations need their own add and remove accessors.
        /// </summary>
        DriverRequestEventHandler m_driverRequestHandler;
        LogEntryEventHandler m_logEntryHandler;
        event DirectControlEventHandler m_directControlEventHandler;
        event RequestResponseEventHandler m_requestResponseEventHandler;

        bool m_readOnly;
        DirtyEventHandler m_dirtyEvent;

        #region Constructor/Destructor

        public SoftConfigUIBase()
        {
            // Any process whose name is not exactly "devenv" gets an exception, so only the
            // designer can use the parameterless constructor.
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                // throw exception if this method is called by anyone but the designer
                throw new Exception("The standard constructor can only be called by the designer");
            }
        }

        /// <summary>
        /// At design time the method returns early, leaving the services, the config object and the
        /// command service all null.
        /// </summary>
        public SoftConfigUIBase(string moduleID)
        {
            // no initialization if standard constructor was called by designer host
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                return;
            }

            m_serviceProvider = new ServiceProvider();
            // This is a virtual call made from the base constructor, so a derived override runs
            // before the derived constructor body has executed. It also runs before Create, so the
            // storage service is already registered when the config object is built.
            OnAddServices(m_serviceProvider);

            // Uses the derived BOService; the base getter throws, so construction fails without an
            // override. The two casts throw if the service or the created object has a different
            // type.
            m_configBO = (IGenericLCConfigBO)((IConfigBOService)BOService).Create(ServiceProvider, moduleID);

            // The two protected methods are handed over as callbacks, so messages produced by the
            // command service reach the host through this control's events.
            m_controlCommandService = new ControlCommandService(m_configBO, OnDirectControl, OnRequestResponse);
            m_serviceProvider.Add(typeof(IControlCommandService), m_controlCommandService);
            // Driver requests made through the service are routed to DoDriverRequest and from
            // there to the host's DriverRequest subscribers.
            m_serviceProvider.Add(typeof(IDriverRequestService), new DriverRequestService(DoDriverRequest));


            //Aufrufen des Stylesheets
            try
            {
                // The style library is looked for next to the executing assembly; a missing or
                // invalid file only loses the custom appearance.
                string filePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                Infragistics.Win.AppStyling.StyleManager.Load(filePath + @"\AgilentLC.isl");
            }
            catch
            {
                // continue without user-defined appearance
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooking removes the config object's reference to this control; afterwards ConfigBO
            // returns null.
            base.Dispose(disposing);

            if (m_configBO != null)
            {
                m_configBO.Config.ObjectChanged -= new EventHandler(Config_ObjectChanged);
                m_configBO = null;
            }
        }
        #endregion

        #region Members & Properties

        // Shall be called by deriver class within constructor
        protected void Initialize(HelpProvider helpProvider, string helpFile, string defaultHelpPage)
        {
            InitHelp(helpProvider, helpFile, defaultHelpPage);
        }

        protected IServiceProvider ServiceProvider
        {
            get { return m_serviceProvider; }
        }

        protected IGenericLCConfigBO ConfigBO
        {
            get { return m_configBO; }
        }

        #endregion

        #region virtual Methods and Events

        protected virtual IBOService BOService
        {
            get // must be overridden by the derived class
            {
                // Getting this property always throws unless a derived class overrides it.
                throw new Exception("The method or operation is not implemented.");
            }
        }

        //! Method called when the persistent storage shall be added.
        /*! SoftConfigUIBase::OnAddServices() is called before the device configuration
            is created and deserialized.
        */
        protected virtual void OnAddServices(ServiceProvider provider)
        {
            // The provider parameter is not used; m_serviceProvider is the same instance the
            // constructor passes in.
            m_driverStorage = new DriverStorageService();
            m_serviceProvider.Add(typeof(IDriverStorageService), m_driverStorage);
        }

        //! Method called when data binding shall be created.
        /*! SoftConfigUIBase::OnCreateBindings() is called after the device configuration
            has been created and deserialized.
        */
        protected virtual void OnCreateBindings()
        {
        }

        /// <summary>
        /// Passes this control as the requester, so a response delivered through
        /// IResponseRequester.SetResponse ends up in OnReceivedResponse on the UI thread.
        /// </summary>
        protected void DoRequestResponse(RequestBaseType requestCommand)
        {
            IControlCommandService service = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));
            service.RequestResponse(requestCommand, this);
        }

        protected virtual void OnReceivedResponse(IResponse response)
        {
        }

        private delegate void SafeSetResponseDelegate(IResponse response);
        /// <summary>
        /// Invoke is synchronous, so the calling thread waits until OnReceivedResponse has finished
        /// on the UI thread.
        /// </summary>
        private void SafeSetResponse(IResponse response)
        {
            if (InvokeRequired)
            {
                Invoke(new SafeSetResponseDelegate(SafeSetResponse), new object[] { response });
                return;
            }

            OnReceivedResponse(response);
        }

        void IResponseRequester.SetResponse(IResponse response)
        {
            SafeSetResponse(response);
        }

        /// <summary>
        /// Default accepts everything; ValidateConfigSettings calls this before the consistency
        /// check, and returning false short-circuits it.
        /// </summary>
        protected virtual bool ValidateInput()
        {
            return true;
        }
        #endregion

        #region Member functions

        /// <summary>
        /// Appends the config object's consistency errors to the base list and logs every error,
        /// with its values joined by semicolons. For example, values 1.5 and 2 produce "1.5;2;".
        /// The numbers are formatted with the current culture.
        /// </summary>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            List<BOValidationError> errorList = base.OnPerformBusinessValidation();
            errorList.AddRange(m_configBO.IsConfigConsistent(m_configBO.Config));
            string strValues;
            double dValue;
            foreach (BOValidationError boError in errorList)
            {
                strValues = string.Empty;
                if (boError.Values != null)
                {
                    foreach (double value in boError.Values)
                    {
                        dValue = (double)value;
                        strValues = strValues + dValue.ToString() + ";";
                    }
                }

                string strErrorMsg = string.Format("OnPerformBusinessValidation: ModuleType:[{0}]; Setting:[{1}]; Values:[{2}], Error:[{3}]",
                    m_configBO.Config.ModuleType, boError.Name, strValues, boError.Text);
                CustomLogger.AddDebugLog(strErrorMsg, new string[] { "SoftConfigUI", "OnPerformBusinessValidation" }, LoggingPriorities.MEDIUM);
            }
            return errorList;
        }

        /// <summary>
        /// Validation runs on every change, but serialization and comparison run only while the
        /// screen is clean. For example, with baseline A, a change to B fires the dirty event once;
        /// a later change back to A keeps the screen dirty because the comparison is skipped.
        /// </summary>
        void Config_ObjectChanged(object sender, EventArgs e)
        {
            PerformBusinessValidation();

            if (m_dirty == false) // we shall not signal dirty if we are always dirty
            {
                //Compare current Device Configuration (serialized xml) to configuration at start of config UI handling.
                //If it has changed signal (fire event) the framework that modifications have been made.
                string currentConfig = m_configBO.SerializeCurrentConfig();
                m_dirty = (currentConfig != m_outerConfigXml);
                if ((m_dirty == true) && (m_dirtyEvent != null))
                {
                    m_dirtyEvent();
                    CustomLogger.AddDebugLog(string.Format("Module[{0},{1}] SoftConfigUI Dirty event fired", ConfigBO.Config.ModuleType, ConfigBO.Config.SerialNumber), LoggingPriorities.MEDIUM);
                }
            }
        }

        #endregion

        #region IRCUIConfigControl Members

        /// <summary>
        /// When the device series is unset, the display type is copied from the module type before
        /// serializing, so the returned XML carries a display type.
        /// </summary>
        void IRCUIConfigBase.GetConfigSettings(out string xmlConfigSettings)
        {
            //If the device series has not been instantiated, set the Display type equal to Config
            if (m_configBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.NOT_SET)
            {
                m_configBO.Config.ModuleDisplayType = m_configBO.Config.ModuleType;
            }

            try
            {
                xmlConfigSettings = m_configBO.SerializeCurrentConfig();
                m_outerConfigXml = xmlConfigSettings;
                m_dirty = false; // we start clean                
            }
            catch (Exception e)
            {
                // On failure the host gets an empty string, while the baseline and dirty flag keep
                // their previous values.
                xmlConfigSettings = string.Empty;
                string strErrorMsg = string.Format("GetConfigSettings: Error:[{0}]", e.Message);
                CustomLogger.AddDebugLog(strErrorMsg, LoggingPriorities.HIGH);
            }

        }

        private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
        /// <summary>
        /// This handler is first subscribed here and not in the constructor, so changes made before
        /// the first load neither validate nor mark the screen dirty. The preceding removal also
        /// prevents double subscription on reloads; removing a handler that is not attached does
        /// nothing.
        /// </summary>
        private void SafeSetConfigSettings(string xmlConfigSettings)
        {
            if (InvokeRequired)
            {
                Invoke(new SetConfigSettingsDelegate(SafeSetConfigSettings), new object[] { xmlConfigSettings });
                return;
            }

            // The handler is removed while deserializing, so loading does not mark the screen
            // dirty or trigger validation for each field. It is added again afterwards, even if
            // loading fails.
            m_configBO.Config.ObjectChanged -= new EventHandler(Config_ObjectChanged);
            try
            {
                m_configBO.DeserializeCurrentConfig(xmlConfigSettings);
                m_outerConfigXml = xmlConfigSettings;
                m_dirty = false; // everything has been denormalized
            }
            finally
            {
                m_configBO.Config.ObjectChanged += new EventHandler(Config_ObjectChanged);
            }
            // This is reached only if deserialization succeeded, because an exception propagates
            // after the finally block runs.
            OnCreateBindings();
        }

        /// <summary>
        /// Exceptions from deserialization or from OnCreateBindings are logged together with the
        /// full XML and then swallowed, so the host receives no failure signal.
        /// </summary>
        void IRCUIConfigBase.SetConfigSettings(string xmlConfigSettings)
        {
            try
            {
                SafeSetConfigSettings(xmlConfigSettings);
                string strLogMessage = string.Format("SetConfigSettings: Config:[{0}]", xmlConfigSettings);
                CustomLogger.AddDebugLog(strLogMessage, new string[] { "ConfigUI", "SetConfigSettings" }, LoggingPriorities.MEDIUM);
            }
            catch (Exception e)
            {
                string strLogMessage = string.Format("SetConfigSettings: Config:[{0}]; Error:[{1}]", xmlConfigSettings, e.Message);
                CustomLogger.AddDebugLog(strLogMessage, LoggingPriorities.HIGH);
            }

        }

        bool IRCUIConfigBase.ValidateConfigSettings()
        {
            // Raises validation on the child controls, but its result is ignored; only
            // ValidateInput and the consistency check decide the return value.
            ValidateChildren();
            if (!ValidateInput())
            {
                return false;
            }
            return m_configBO.IsConfigConsistent();
        }

        void IRCUIConfigBase.GetConnectionInfo(out IRCConnectionInfo connectionInfo)
        {
            // Pre-set to null so that any exception in the try block leaves the host with no
            // connection info.
            connectionInfo = null;
            try
            {
                ConnectionInfoHelper ci = new ConnectionInfoHelper();
                ci.SubAddress = "";
                ci.SharedPort = false;
                ci.Details = "none";

                // Every connection type other than IP address is reported as a host name.
                if (m_configBO.Config.ConnectionInfo.ConnectionType == ConnectionTypeEnum.ConnectIPAddress)
                {
                    ci.Address = m_configBO.Config.ConnectionInfo.IPAddress;
                    ci.Type = "TCPIP";
                }
                else
                {
                    ci.Address = m_configBO.Config.ConnectionInfo.Hostname;
                    ci.Type = "HostName";
                }
                connectionInfo = ci;
            }
            catch
            {
            }
        }

        void IRCUIConfigBase.SetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            try
            {
                // The comparison is exact and case-sensitive; any other Type, including null, is
                // treated as an IP address. A null connectionInfo throws inside the try block, is
                // swallowed, and leaves the configuration unchanged.
                if (connectionInfo.Type == "HostName")
                {
                    m_configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectHostname;
                    m_configBO.Config.ConnectionInfo.Hostname = connectionInfo.Address;
                }
                else
                {
                    m_configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectIPAddress;
                    m_configBO.Config.ConnectionInfo.IPAddress = connectionInfo.Address;
                }
            }
            catch
            {
            }            
        }

        void IRCUIConfigBase.ShowHelp()
        {
            ShowHelp();
        }

        /// <summary>
        /// Returns null when there are no subscribers. With several subscribers, each one receives
        /// through the ref parameter the array left by the previous one, and the last result wins.
        /// </summary>
        private IRCDriverRequest[] DoDriverRequest(string[] identifiers)
        {
            if (m_driverRequestHandler != null)
            {
                IRCDriverRequest[] requests = null;
                m_driverRequestHandler(identifiers, ref requests);
                return requests;
            }
            return null;
        }

        /// <summary>
        /// Unlike DoDriverRequest, this keeps the caller's array unchanged when nobody subscribes.
        /// </summary>
        protected void FireDriverRequest(string[] identifiers, ref IRCDriverRequest[] driverRequestList)
        {
            if (m_driverRequestHandler != null)
            {
                m_driverRequestHandler(identifiers, ref driverRequestList);
            }
        }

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

        event LogEntryEventHandler IRCUIConfigBaseEvents.LogEntry
        {
            add { m_logEntryHandler += value; }
            remove { m_logEntryHandler -= value; }
        }

        void IRCUIConfigControl.ReturnedRequestResponse(string xmlResponse)
        {
            // The host delivers the XML answer to an earlier request here, and the command service
            // processes it.
            m_controlCommandService.SetResponse(xmlResponse);
        }

        /// <summary>
        /// Passed to the command service as its direct-control callback; without subscribers the
        /// message is dropped.
        /// </summary>
        protected void OnDirectControl(string xmlData)
        {
            if (m_directControlEventHandler != null)
            {
                m_directControlEventHandler(xmlData);
            }
        }

        event DirectControlEventHandler IRCUIConfigControlEvents.DirectControl
        {
            add { m_directControlEventHandler += value; }
            remove { m_directControlEventHandler -= value; }
        }

        /// <summary>
        /// Passed to the command service as its request callback; without subscribers the request
        /// is not sent anywhere.
        /// </summary>
        protected void OnRequestResponse(string xmlData)
        {
            if (m_requestResponseEventHandler != null)
            {
                m_requestResponseEventHandler(xmlData);
            }
        }

        event RequestResponseEventHandler IRCUIConfigControlEvents.RequestResponse
        {
            add { m_requestResponseEventHandler += value; }
            remove { m_requestResponseEventHandler -= value; }
        }

        event Agilent.RapidControl.DriverStorageInterfaces.RequestDriverDataEventHandler IRCDriverDataEventsIF.RequestDriverData
        {
            // The driver-data subscriptions live on the storage service and not on this control.
            add { m_driverStorage.RequestDriverData += value; }
            remove { m_driverStorage.RequestDriverData -= value; }
        }

        event Agilent.RapidControl.DriverStorageInterfaces.StoreDriverDataEventHandler IRCDriverDataEventsIF.StoreDriverData
        {
            add { m_driverStorage.StoreDriverData += value; }
            remove { m_driverStorage.StoreDriverData -= value; }
        }

        event Agilent.RapidControl.DriverStorageInterfaces.UnlockDriverDataEventHandler IRCDriverDataEventsIF.UnlockDriverData
        {
            add { m_driverStorage.UnlockDriverData += value; }
            remove { m_driverStorage.UnlockDriverData -= value; }
        }

        public void SetInterfaceAccessProvider(IRCInterfaceAccessProvider interfaceAccess)
        {
            // Providers that do not implement IRCResourcesProvider are ignored without error.
            if (interfaceAccess is IRCResourcesProvider)
            {
                if (m_applicationResourceService == null)
                {
                    m_applicationResourceService = new ApplicationResourcesService((IRCResourcesProvider)interfaceAccess);
                    m_serviceProvider.Add(typeof(IApplicationResourcesService), m_applicationResourceService);
                }
                else
                {
                    // Only one resources provider may be registered during the control's lifetime;
                    // a second one throws.
                    throw new Exception("ApplicationResourcesService is already set");
                }
            }
        }

        #endregion

        #region IRCUIConfigModifyState Members

        bool IRCUIConfigModifyState.IsDirty()
        {
            return m_dirty;
        }

        void IRCUIConfigModifyState.SetReadOnlyMode(bool readOnly)
        {
            // The flag is stored before the hook runs, so overrides can read the new value through
            // ReadOnly.
            m_readOnly = readOnly;
            OnUpdateReadOnlyState();
        }

        protected bool ReadOnly
        {
            get { return m_readOnly; }
        }

        protected virtual void OnUpdateReadOnlyState()
        {
            // Disabling the control also disables all of its nested child controls.
            Enabled = (m_readOnly == false); // enable nested elements if not read-only
        }

        event DirtyEventHandler IRCUIConfigModifyStateEvents.DirtyEvent
        {
            add { m_dirtyEvent += value; }
            remove { m_dirtyEvent -= value; }
        }

        #endregion
    }
}
