/*
 * Creates and edits the initial configuration of a registered RapidControl module for one
 * ChemStation instrument. The constructor looks up the module and instrument registration by
 * module ID. The editing methods then open either a combined or a plain configuration dialog
 * around the module's ConfigUI, seed it with stored or default configuration XML and connection
 * info, and write the results back into a ModuleConfig when the user confirms. While a dialog is
 * open, the active UI wrapper is kept in a field so that request/response callbacks can reach the
 * device through a short-lived ControlAdapter. Static helpers convert connection info between the
 * ConnectionInfo and IRCConnectionInfo forms.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Agilent.ChemStation.OfflineMethodAccess;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.RapidControl.DataInterfaces;
using Types = Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Each instance is bound to one module registration and one instrument ID. The static members
    /// work from a ModuleConfig alone and need no instance.
    /// </summary>
    internal class InitialConfigurationHelper
    {
        /// <summary>
        /// Static, so it is shared by all instances; every ScopeTracer in this class writes to this
        /// source.
        /// </summary>
        protected static TraceSource m_TraceSource = new TraceSource("ObveTo.RapidControlAdapter");

        private readonly int m_InstrumentID;
        /// <summary>
        /// Filled by the registration lookup in the constructor and never changed afterwards.
        /// m_ModuleInfo supplies the ConfigIF and ConfigUI assembly and class names, and the
        /// localized name used in titles and message boxes.
        /// </summary>
        private readonly Registration.Instrument m_InstrumentInfo;
        private readonly Module m_ModuleInfo;
        /// <summary>
        /// Holds the UI wrapper of the dialog being shown. ShowCombinedConfigEditor sets the
        /// combined field and clears the plain one, and ShowConfigEditor does the reverse.
        /// RCUserControl_OnRequestResponse reads these fields to get the connection info typed into
        /// the dialog. The wrapper is disposed and the field cleared once the dialog closes
        /// normally.
        /// </summary>
        private InterfaceWrapper.RCCombinedConfigUI m_tmpCombinedConfigUI;
        private InterfaceWrapper.RCConfigUI m_tmpConfigUI;

        /// <summary>
        /// Throws RapidControlAdapterException when the module ID is not in the registration
        /// database, so a constructed instance always has module and instrument registration data
        /// to work with.
        /// </summary>
        public InitialConfigurationHelper(string strModuleID, int InstrumentID)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::InitialConfigurationHelper"))
            {
                if (!ModuleManager.GetModuleInfoFromRCRegistration(strModuleID, out m_ModuleInfo, out m_InstrumentInfo))
                {
                    throw new RapidControlAdapterException("Module '" + strModuleID + "' not found in modules registration database!");
                }

                m_InstrumentID = InstrumentID;
            }
        }

        /// <summary>
        /// Converts the string connection type to the enum by case-insensitive comparison; for
        /// example, Type "tcpip" yields ConnectionType.TCPIP. Any name not listed throws
        /// InvalidCastException. Address, sub-address, details and the shared-port flag are copied
        /// unchanged.
        /// </summary>
        public static ConnectionInfo CreateConnectionInfo(IRCConnectionInfo src)
        {
            ConnectionInfo connectionInfo = new ConnectionInfo();

            connectionInfo.Address = src.Address;
            connectionInfo.SubAddress = src.SubAddress;
            connectionInfo.Details = src.Details;
            connectionInfo.Shared = src.SharedPort;

            if (string.Compare(src.Type, "GPIB", true) == 0)
            {
                connectionInfo.Type = ConnectionType.GPIB;
            }
            else if (string.Compare(src.Type, "HostName", true) == 0)
            {
                connectionInfo.Type = ConnectionType.HostName;
            }
            else if (string.Compare(src.Type, "TCPIP", true) == 0)
            {
                connectionInfo.Type = ConnectionType.TCPIP;
            }
            else if (string.Compare(src.Type, "RS232", true) == 0)
            {
                connectionInfo.Type = ConnectionType.RS232;
            }
            else if (string.Compare(src.Type, "USB", true) == 0)
            {
                connectionInfo.Type = ConnectionType.USB;
            }
            else if (string.Compare(src.Type, "ArcNet", true) == 0)
            {
                connectionInfo.Type = ConnectionType.ArcNet;
            }
            else if (string.Compare(src.Type, "SCSI", true) == 0)
            {
                connectionInfo.Type = ConnectionType.SCSI;
            }
            else
            {
                throw new InvalidCastException("Unhandled ConnectionType: " + src.Type);
            }

            return connectionInfo;
        }

        /// <summary>
        /// Works as the reverse of CreateConnectionInfo, but only five types map back. ArcNet and
        /// SCSI reach the default branch and throw InvalidCastException, so a ConnectionInfo of
        /// those types does not round-trip even though CreateConnectionInfo accepts them.
        /// </summary>
        public static IRCConnectionInfo CreateIRCConnectionInfo(ConnectionInfo src)
        {
            DataHelper.RCConnectionInfoHelper connectionInfo = new DataHelper.RCConnectionInfoHelper();

            connectionInfo.Address = src.Address;
            connectionInfo.SubAddress = src.SubAddress;
            connectionInfo.Details = src.Details;
            connectionInfo.SharedPort = src.Shared;

            switch (src.Type)
            {
                case ConnectionType.GPIB:
                    {
                        connectionInfo.Type = "GPIB";
                        break;
                    }

                case ConnectionType.HostName:
                    {
                        connectionInfo.Type = "HostName";
                        break;
                    }

                case ConnectionType.TCPIP:
                    {
                        connectionInfo.Type = "TCPIP";
                        break;
                    }

                case ConnectionType.RS232:
                    {
                        connectionInfo.Type = "RS232";
                        break;
                    }

                case ConnectionType.USB:
                    {
                        connectionInfo.Type = "USB";
                        break;
                    }

                default:
                    {
                        throw new InvalidCastException("Unhandled ConnectionType: " + src.Type);
                    }
            }

            return connectionInfo;
        }

        /// <summary>
        /// Same as the two-argument overload with setConfig true, so the returned interface already
        /// holds the stored configuration.
        /// </summary>
        public static InterfaceWrapper.RCConfigIF GetConfigIF(ModuleConfig moduleConfig)
        {
            return GetConfigIF(moduleConfig, true);
        }

        /// <summary>
        /// Instantiates the module's ConfigIF from the assembly and class names in the registration
        /// found through moduleConfig.ImportID; a missing registration throws before anything is
        /// created. With setConfig true, the XML in moduleConfig.ConfigData.Data is pushed into the
        /// interface, so ConfigData must not be null in that case.
        /// </summary>
        public static InterfaceWrapper.RCConfigIF GetConfigIF(ModuleConfig moduleConfig, bool setConfig)
        {
            Module moduleInfo;
            Registration.Instrument rcInstrumentRegistration;

            GetModuleInfoFromRCRegistration(moduleConfig, out moduleInfo, out rcInstrumentRegistration);

            InterfaceWrapper.RCConfigIF
                ifConfig = new InterfaceWrapper.RCConfigIF(moduleInfo.Interfaces.ConfigIF.Assembly, moduleInfo.Interfaces.ConfigIF.Class, (LogFile)null);

            if (setConfig)
            {
                ifConfig.IRCConfigIFBase_SetConfigSettings(moduleConfig.ConfigData.Data);
            }

            return ifConfig;
        }

        /// <summary>
        /// Static counterpart of the constructor's lookup. It throws RapidControlAdapterException
        /// instead of returning false, so callers can use the out values without checking them.
        /// </summary>
        public static void GetModuleInfoFromRCRegistration(ModuleConfig moduleConfig,
                                                             out Module module,
                                                             out Registration.Instrument inst)
        {
            if (!ModuleManager.GetModuleInfoFromRCRegistration(moduleConfig.ImportID, out module, out inst))
            {
                throw new RapidControlAdapterException("Module '" + moduleConfig.ImportID + "' not found in modules registration database!");
            }
        }

        /// <summary>
        /// Passes a null parent, so the dialog uses the application's top window as its owner.
        /// </summary>
        public bool EditModuleConfiguration(ref ModuleConfig moduleConfig)
        {
            return EditModuleConfiguration(null, ref moduleConfig);
        }

        /// <summary>
        /// Returns true only when the user confirms the dialog. moduleConfig is replaced only in
        /// that case and is left as it was on cancel.
        /// </summary>
        public bool EditModuleConfiguration(IWin32Window Parent, ref ModuleConfig moduleConfig)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::EditModuleConfiguration"))
            {
                bool bRetVal = false;
                string strConfigXML = null;

                // The stored configuration is preferred; a null ConfigData or empty XML falls
                // through to the module's defaults.
                if (moduleConfig.ConfigData != null)
                {
                    strConfigXML = moduleConfig.ConfigData.Data;
                }

                if (string.IsNullOrEmpty(strConfigXML))
                {
                    // A failure to read the defaults is reported to the user but does not stop the
                    // editor from opening.
                    if (!GetDefaultConfigSettings(ref strConfigXML))
                    {
                        AppContext.ShowErrorMessage(Properties.Resources.STR_CONFIG_MSG_DEFAULTCONFIGFAILED,
                                                        Properties.Resources.STR_CONFIG_MSG_DEVICECONFIG_TITLE);
                    }
                }

                var RCNetRegistrationHelper = RCNetEnvironment.GetRCNetModuleRegistration();

                IRCConnectionInfo connectionInfo = null;

                Module module;

                // Connection info is passed to the editor only for modules registered in
                // ReplayConfig mode. Otherwise the editor starts with null.
                if (RCNetRegistrationHelper.GetModule(moduleConfig.ImportID, out module))
                {
                    if (module.ConfigurationMode == EConfigurationMode.ReplayConfig)
                    {
                        connectionInfo = CreateIRCConnectionInfo(moduleConfig.ConnectionInfo);
                    }
                }

                // Combined modules get the combined editor. Both paths fill strConfigXML and
                // connectionInfo through ref parameters when the user confirms.
                if (RCNetRegistrationHelper.IsCombinedModule(string.Empty, moduleConfig.ImportID))
                {
                    bRetVal = ShowCombinedConfigEditor(Parent, ref connectionInfo, ref strConfigXML);
                }
                else
                {
                    bRetVal = ShowConfigEditor(Parent, ref connectionInfo, ref strConfigXML);
                }

                if (bRetVal)
                {
                    // A new RCConfigData is created rather than writing into the existing one. The
                    // edited connection info is converted back to the ConnectionInfo form, which
                    // throws for a type string it does not know.
                    moduleConfig.ConfigData = new RCConfigData();
                    moduleConfig.ConfigData.Data = strConfigXML;

                    moduleConfig.ConnectionInfo = CreateConnectionInfo(connectionInfo);
                }

                return bRetVal;
            }
        }

        /// <summary>
        /// Reads the current configuration from the connected device instead of from a dialog.
        /// Returns false with errorMessage set when the device does not come online in time, and
        /// false with an empty errorMessage when reading the settings fails. ConfigData is replaced
        /// only on success.
        /// </summary>
        public bool UpdateOnlineConfiguration(ref ModuleConfig moduleConfig, out string errorMessage)
        {
            bool bRetVal = false;
            errorMessage = string.Empty;

            ModuleInfo moduleInfo = CreateModuleInfo();

            // A temporary adapter built from this instance's registration data. It is disconnected
            // and disposed on both the success and the failure path before the method returns.
            ControlAdapter controlAdapter = new ControlAdapter(moduleInfo);
            controlAdapter.Initialize();

            controlAdapter.DoConnect(CreateIRCConnectionInfo(moduleConfig.ConnectionInfo));

            // Waits for the connection, using the 30000 timeout value. The resulting message
            // includes the configured address.
            if (!controlAdapter.WaitUntilOnline(30000))
            {
                errorMessage = string.Format(Properties.Resources.STR_CONFIG_MSG_CONNECTION_FAILED, moduleConfig.ConnectionInfo.Address);
            }
            else
            {
                string strConfigXML = string.Empty;

                bRetVal = controlAdapter.GetConfigSettings(ref strConfigXML);
                if (bRetVal)
                {
                    moduleConfig.ConfigData = new RCConfigData();
                    moduleConfig.ConfigData.Data = strConfigXML;
                }
            }

            controlAdapter.DoDisconnect();
            controlAdapter.Dispose();

            return bRetVal;
        }

        /// <summary>
        /// Asks the module's ConfigIF for its default configuration XML. Returns false without
        /// assigning strConfigXML when the interface does not support IRCConfigIFBase. Returns
        /// false after showing the exception to the user when the call throws.
        /// </summary>
        protected bool GetDefaultConfigSettings(ref string strConfigXML)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::GetDefaultConfigSettings"))
            {
                bool bRetVal = false;

                InterfaceWrapper.RCConfigIF ConfigIF = new InterfaceWrapper.RCConfigIF(m_ModuleInfo.Interfaces.ConfigIF.Assembly, m_ModuleInfo.Interfaces.ConfigIF.Class, (LogFile)null);

                try
                {
                    if (ConfigIF.IsIRCConfigIFBaseSupported())
                    {
                        ConfigIF.IRCConfigIFBase_GetDefaultConfigSettings(out strConfigXML);
                        bRetVal = true;
                    }
                }
                catch (Exception ex)
                {
                    AppContext.ShowException(ex, m_ModuleInfo.NLSFullModuleName);
                }

                return bRetVal;
            }
        }

        protected bool ShowCombinedConfigEditor(ref IRCConnectionInfo connectionInfo,
                                                  ref string strConfigXML)
        {
            return ShowCombinedConfigEditor(null,
                                             ref connectionInfo,
                                             ref strConfigXML);
        }

        /// <summary>
        /// Shows the combined configuration dialog modally. The ConfigUI wrapper is created from
        /// the registration, wrapped in a user control and stored in m_tmpCombinedConfigUI, so
        /// request/response callbacks can read its connection info while the dialog is open. On OK,
        /// the edited XML and connection info are written back through the ref parameters and true
        /// is returned. On any other result they are left unchanged.
        /// </summary>
        protected bool ShowCombinedConfigEditor(IWin32Window Parent,
                                                  ref IRCConnectionInfo connectionInfo,
                                                  ref string strConfigXML)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::ShowConfigEditor"))
            {
                try
                {
                    // The wait cursor covers creating the UI and showing the dialog. The finally
                    // block restores the default cursor even when either step throws.
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();

                    bool bRetVal = false;

                    // The title combines the module's localized name with the instrument's
                    // localized name.
                    string strTitle = string.Format(Properties.Resources.STR_CONFIG_DIALOG_TITLE_FORMAT,
                                                     m_ModuleInfo.NLSFullModuleName,
                                                     new ChemStationInstrumentInfo(m_InstrumentID).GetInstrumentNameNLS());

                    RCCombinedConfigUserControl ConfigEditor = null;
                    InterfaceWrapper.RCCombinedConfigUI
                        ConfigUI = new InterfaceWrapper.RCCombinedConfigUI(m_ModuleInfo.Interfaces.ConfigUI.Assembly, m_ModuleInfo.Interfaces.ConfigUI.Class, null);
                    ConfigEditor = new RCCombinedConfigUserControl(ConfigUI);

                    // Only one temporary field is set at a time. RCUserControl_OnRequestResponse
                    // reads the combined field first and the plain field second, so if both were
                    // set, the plain one's connection info would win.
                    m_tmpCombinedConfigUI = ConfigUI;
                    m_tmpConfigUI = null;

                    SubscribeRCUserControlEvents(ConfigEditor);

                    ConfigEditor.ConfigXML = strConfigXML;
                    ConfigEditor.ConnectionInfo = connectionInfo;
                    ConfigEditor.ReadOnly = false;

                    // The dialog has the default buttons without Apply and does not check a dirty
                    // flag.
                    ContainerDialog Dialog = new ContainerDialog(ConfigEditor, strTitle, ContainerDialog.DialogButtonInfo.CreateDefaultButtonInfoWithoutApply());
                    Dialog.SetOptions(string.Empty);
                    Dialog.CheckDirtyFlag = false;

                    DialogResult DialogResult;

                    // Without a parent from the caller, the application's top window owns the
                    // modal dialog.
                    if (Parent == null)
                    {
                        DialogResult = Dialog.ShowDialog(AppContext.GetTopWindow());
                    }
                    else
                    {
                        DialogResult = Dialog.ShowDialog(Parent);
                    }

                    if (DialogResult == DialogResult.OK)
                    {
                        strConfigXML = ConfigEditor.ConfigXML;
                        connectionInfo = ConfigEditor.ConnectionInfo;
                        bRetVal = true;
                    }

                    // Events are unsubscribed before the control is disposed, so the disposed
                    // control keeps no handlers pointing at this helper. The field is cleared
                    // after disposal, so later callbacks find no stale wrapper.
                    UnsubscribeRCUserControlEvents(ConfigEditor);

                    ConfigEditor.Dispose();
                    m_tmpCombinedConfigUI.Dispose();
                    m_tmpCombinedConfigUI = null;

                    return bRetVal;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                    Cursor.Show();
                }
            }
        }

        protected bool ShowConfigEditor(ref IRCConnectionInfo connectionInfo,
                                          ref string strConfigXML)
        {
            return ShowConfigEditor(null,
                                     ref connectionInfo,
                                     ref strConfigXML);
        }

        /// <summary>
        /// Follows the same flow as ShowCombinedConfigEditor but with the plain ConfigUI. It adds
        /// two steps: supplying an interface access provider in the AodServerPlugin context, and
        /// forwarding the UI's driver data events to instrument storage.
        /// </summary>
        protected bool ShowConfigEditor(IWin32Window Parent,
                                          ref IRCConnectionInfo connectionInfo,
                                          ref string strConfigXML)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::ShowConfigEditor"))
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();

                    bool bRetVal = false;

                    string strTitle = string.Format(Properties.Resources.STR_CONFIG_DIALOG_TITLE_FORMAT,
                                                     m_ModuleInfo.NLSFullModuleName,
                                                     new ChemStationInstrumentInfo(m_InstrumentID).GetInstrumentNameNLS());

                    RCConfigUserControl ConfigEditor = null;
                    InterfaceWrapper.RCConfigUI ConfigUI = new InterfaceWrapper.RCConfigUI(m_ModuleInfo.Interfaces.ConfigUI.Assembly, m_ModuleInfo.Interfaces.ConfigUI.Class, null);
                    ConfigEditor = new RCConfigUserControl(ConfigUI);

                    m_tmpConfigUI = ConfigUI;
                    m_tmpCombinedConfigUI = null;

                    // Only in the AodServerPlugin context, and only if the UI supports
                    // IRCInterfaceAccessConsumer, does the UI receive a provider built on the
                    // application's default resources.
                    if (AppContext.getInstance().ApplicationContext == AppContext.EApplicationContext.AodServerPlugin)
                    {
                        var defaultResourceContainer = new ApplicationDefaultResourcesContainer();
                        var applicationInterfaceAccessProvider = new ApplicationInterfaceAccessProvider(defaultResourceContainer);

                        if (ConfigUI.IsIRCInterfaceAccessConsumerSupported())
                        {
                            ConfigUI.IRCInterfaceAccessConsumer_SetInterfaceAccessProvider(applicationInterfaceAccessProvider);
                        }
                    }

                    // Driver data requests, stores and unlocks from the UI are routed to
                    // DataStorageHelper for this instrument. They are detached again after the
                    // dialog closes.
                    ConfigUI.RequestDriverData += ConfigUI_RequestDriverData;
                    ConfigUI.StoreDriverData += ConfigUI_StoreDriverData;
                    ConfigUI.UnlockDriverData += ConfigUI_UnlockDriverData;

                    SubscribeRCUserControlEvents(ConfigEditor);

                    ConfigEditor.ConfigXML = strConfigXML;
                    ConfigEditor.ConnectionInfo = connectionInfo;
                    ConfigEditor.ReadOnly = false;

                    ContainerDialog Dialog = new ContainerDialog(ConfigEditor, strTitle, ContainerDialog.DialogButtonInfo.CreateDefaultButtonInfoWithoutApply());
                    Dialog.SetOptions(string.Empty);
                    Dialog.CheckDirtyFlag = false;

                    DialogResult DialogResult;

                    if (Parent == null)
                    {
                        DialogResult = Dialog.ShowDialog(AppContext.GetTopWindow());
                    }
                    else
                    {
                        DialogResult = Dialog.ShowDialog(Parent);
                    }

                    if (DialogResult == DialogResult.OK)
                    {
                        strConfigXML = ConfigEditor.ConfigXML;
                        connectionInfo = ConfigEditor.ConnectionInfo;
                        bRetVal = true;
                    }

                    UnsubscribeRCUserControlEvents(ConfigEditor);

                    ConfigUI.RequestDriverData -= ConfigUI_RequestDriverData;
                    ConfigUI.StoreDriverData -= ConfigUI_StoreDriverData;
                    ConfigUI.UnlockDriverData -= ConfigUI_UnlockDriverData;

                    ConfigEditor.Dispose();
                    // m_tmpConfigUI is the same object as ConfigUI here. It is disposed after the
                    // control and then cleared.
                    m_tmpConfigUI.Dispose();
                    m_tmpConfigUI = null;

                    return bRetVal;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                    Cursor.Show();
                }
            }
        }

        /// <summary>
        /// Attaches the five handlers used by both dialogs. UnsubscribeRCUserControlEvents must be
        /// called with the same control before it is disposed, to detach each handler again.
        /// </summary>
        protected void SubscribeRCUserControlEvents(RCUserControlBase RCUserControl)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::SubscribeRCUserControlEvents"))
            {
                RCUserControl.OnDataChanged += RCUserControl_OnDataChanged;
                RCUserControl.OnDirectControl += RCUserControl_OnDirectControl;
                RCUserControl.OnDriverRequest += RCUserControl_OnDriverRequest;
                RCUserControl.OnLogError += RCUserControl_OnLogError;
                RCUserControl.OnRequestResponse += RCUserControl_OnRequestResponse;
            }
        }

        protected void UnsubscribeRCUserControlEvents(RCUserControlBase RCUserControl)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::UnsubscribeRCUserControlEvents"))
            {
                RCUserControl.OnDataChanged -= RCUserControl_OnDataChanged;
                RCUserControl.OnDirectControl -= RCUserControl_OnDirectControl;
                RCUserControl.OnDriverRequest -= RCUserControl_OnDriverRequest;
                RCUserControl.OnLogError -= RCUserControl_OnLogError;
                RCUserControl.OnRequestResponse -= RCUserControl_OnRequestResponse;
            }
        }

        /// <summary>
        /// Adds this instance's instrument ID and passes the rest through unchanged. Data and
        /// cookie go by ref, so DataStorageHelper can hand both back to the UI.
        /// </summary>
        private void ConfigUI_RequestDriverData(string ID,
                                                  IRCDriverDataOptions options,
                                                  ref IRCDriverData data,
                                                  ref int cookie)
        {
            DataStorageHelper.RequestDriverData(m_InstrumentID, ID, options, ref data, ref cookie);
        }

        /// <summary>
        /// Stores the UI's driver data under this instance's instrument ID, with the cookie from
        /// the matching request passed through.
        /// </summary>
        private void ConfigUI_StoreDriverData(string ID,
                                                IRCDriverDataOptions options,
                                                IRCDriverData data,
                                                int cookie)
        {
            DataStorageHelper.StoreDriverData(m_InstrumentID, ID, options, data, cookie);
        }

        /// <summary>
        /// Releases driver data for this instrument, identified by ID, options and cookie.
        /// </summary>
        private void ConfigUI_UnlockDriverData(string ID,
                                                 IRCDriverDataOptions options,
                                                 int cookie)
        {
            DataStorageHelper.UnlockDriverData(m_InstrumentID, ID, options, cookie);
        }

        /// <summary>
        /// Builds the ModuleInfo that ControlAdapter needs from the registration found in the
        /// constructor and from the instrument ID. Cluster and module config IDs are left empty or
        /// null. Each call builds a new object.
        /// </summary>
        private ModuleInfo CreateModuleInfo()
        {
            ModuleInfo moduleInfo = new ModuleInfo(-1)
            {
                ChemStationInstrumentInfo = new RapidControl.Common.ChemStationInstrumentInfo(m_InstrumentID),
                ChemStationProductWithOrdinal = null,
                RCModuleRegistration = m_ModuleInfo,
                RCInstrumentRegistration = m_InstrumentInfo,
                UniqueClusterConfigID = string.Empty,
                UniqueModuleConfigID = null
            };

            return moduleInfo;
        }

        /// <summary>
        /// Only traces entry and exit. The edited XML is instead read from the control once the
        /// dialog closes with OK.
        /// </summary>
        private void RCUserControl_OnDataChanged(RCUserControlBase Sender,
                                                   ERapidControlDataType DataType,
                                                   string NewValue,
                                                   RCAAsyncDataChangeResult asyncDataChangeResult)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::RCUserControl_OnDataChanged"))
            {
            }
        }

        /// <summary>
        /// Only traces entry and exit; no other action is taken for direct control events.
        /// </summary>
        private void RCUserControl_OnDirectControl(RCUserControlBase Sender, string xmlData)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::RCUserControl_OnDirectControl"))
            {
            }
        }

        /// <summary>
        /// Answers the control's driver requests with a handler bound to the default callback of a
        /// new DriverRequestCallback. The handler fills DriverRequestList through the ref
        /// parameter.
        /// </summary>
        private void RCUserControl_OnDriverRequest(RCUserControlBase Sender, string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::RCUserControl_OnDriverRequest"))
            {
                RapidControl.Common.DriverRequestCallback callback = new RapidControl.Common.DriverRequestCallback();

                RapidControl.Common.DriverRequestHandler handler = new RapidControl.Common.DriverRequestHandler(callback.DefaultDriverRequestCallback);
                handler.HandleRequest(identifiers, ref DriverRequestList);
            }
        }

        /// <summary>
        /// Maps the log code to a message titled with the module's localized name. The three error
        /// codes show an error box, info shows an info box and warning shows a warning box.
        /// LogErrorCode_Message goes to debug output only, and codes not listed are ignored.
        /// </summary>
        private void RCUserControl_OnLogError(RCUserControlBase Sender, Types.ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::RCUserControl_OnLogError"))
            {
                switch (nErrorCode)
                {
                    case Types.ELogErrorCodes.LogErrorCode_InterfaceFunction:
                    case Types.ELogErrorCodes.LogErrorCode_OperatingError:
                    case Types.ELogErrorCodes.LogErrorCode_SystemError:
                        {
                            AppContext.ShowErrorMessage(strErrorMessage, m_ModuleInfo.NLSFullModuleName);
                            break;
                        }

                    case Types.ELogErrorCodes.LogErrorCode_InfoMessage:
                        {
                            AppContext.ShowInfoMessage(strErrorMessage, m_ModuleInfo.NLSFullModuleName);
                            break;
                        }

                    case Types.ELogErrorCodes.LogErrorCode_Message:
                        {
                            System.Diagnostics.Debug.WriteLine(strErrorMessage);
                            break;
                        }

                    case Types.ELogErrorCodes.LogErrorCode_Warning:
                        {
                            AppContext.ShowWarningMessage(strErrorMessage, m_ModuleInfo.NLSFullModuleName);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Sends one XML request to the device and returns its reply by ref. Each call builds,
        /// connects, uses and disposes its own ControlAdapter. It uses the connection info
        /// currently entered in whichever dialog is open, not the stored ModuleConfig, so the
        /// request follows unsaved edits.
        /// </summary>
        private void RCUserControl_OnRequestResponse(RCUserControlBase Sender, string xmlRequestData, ref string xmlResponseData)
        {
            using (new ScopeTracer(m_TraceSource, "InitialConfigurationHelper::RCUserControl_OnRequestResponse"))
            {
                ModuleInfo moduleInfo = CreateModuleInfo();

                IRCConnectionInfo connectionInfo = null;
                if (m_tmpCombinedConfigUI != null)
                {
                    m_tmpCombinedConfigUI.IRCUICombinedConfigBase_GetConnectionInfo(out connectionInfo);
                }

                if (m_tmpConfigUI != null)
                {
                    m_tmpConfigUI.IRCUIConfigBase_GetConnectionInfo(out connectionInfo);
                }

                // The connection info is copied into an RCConnectionInfoHelper before it is given
                // to the adapter.
                IRCConnectionInfo rcConnectionInfo = new DataHelper.RCConnectionInfoHelper(connectionInfo);

                ControlAdapter controlAdapter = new ControlAdapter(moduleInfo);
                controlAdapter.Initialize();

                controlAdapter.DoConnect(rcConnectionInfo);

                controlAdapter.DoRequestResponse(xmlRequestData, ref xmlResponseData);

                controlAdapter.DoDisconnect();
                controlAdapter.Dispose();
            }
        }
    }
}
