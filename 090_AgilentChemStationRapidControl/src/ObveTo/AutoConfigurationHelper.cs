/*
 * Runs auto-configuration for one registered instrument and turns the result into per-module
 * configuration XML. DoAutoConfiguration shows the instrument's auto-configuration dialog. On OK
 * it runs DoSilentAutoConfiguration while a progress form is shown, and callers that already hold
 * the auto-config XML can call that method directly. PerformAutoConfiguration gives the device
 * query to a thread-pool worker (AutoConfiguration), which writes the results, any exception and a
 * finished flag into instance fields while the calling thread pumps window messages. The device
 * list may then be revised in a post-auto-config dialog, and each enabled module's settings are
 * converted through its own config interface and split into plain and combined-container outputs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;


namespace Agilent.ChemStation.RapidControl.ObveTo {
    internal class AutoConfigurationHelper {
        /// <summary>
        /// Registration record looked up once in the constructor; the auto-config control, UI,
        /// post-auto-config control and UI are all created from the assembly and class names it
        /// holds.
        /// </summary>
        readonly Registration.Instrument m_InstrumentInfo;
        /// <summary>
        /// Static, so it is shared by all instances; most methods wrap their bodies in a
        /// ScopeTracer on this source.
        /// </summary>
        protected static TraceSource m_TraceSource = new TraceSource("ObveTo.RapidControlAdapter");

        /// <summary>
        /// Hand-off between the worker thread and the waiting caller. PerformAutoConfiguration
        /// clears this and the finished flag before queuing the work, AutoConfiguration fills them
        /// in, and the caller reads them once the flag turns true.
        /// </summary>
        Exception m_AutoConfigException;
        bool m_AutoConfigFinsihed;
        string[] m_autoConfigSettings;
        string[] m_deviceID;
        /// <summary>
        /// Input for the worker, stored by PerformAutoConfiguration just before the work item is
        /// queued.
        /// </summary>
        string m_xmlAutoConfigInfo;
        /// <summary>
        /// Progress window opened by SetUIBusy(true) and closed and released by SetUIBusy(false);
        /// null while none is open.
        /// </summary>
        UserInterfaces.ProgressForm progressUI;

        /// <summary>
        /// An unknown ID throws RapidControlAdapterException, so every constructed instance holds a
        /// non-null m_InstrumentInfo.
        /// </summary>
        public AutoConfigurationHelper(string strUniqueInstrumentID) {
            using (new ScopeTracer(m_TraceSource, "AutoConfigurationHelper::AutoConfigurationHelper")) {
                RCNetRegistrationHelper helper = RCNetEnvironment.GetRCNetModuleRegistration();
                this.m_InstrumentInfo = helper.GetInstrument(strUniqueInstrumentID);
                if (this.m_InstrumentInfo == null) {
                    throw new RapidControlAdapterException("Instrument '" + strUniqueInstrumentID + "' not found in modules registration database!");
                }
            }
        }

        #region public methods
        public bool DoAutoConfiguration(out string xmlAutoConfigInfo, out IRCConnectionInfo connectionInfo,
            out Module[] configuredModules, out string[] moduleConfiguration, 
            out Module[] combinedModules, out string[] combinedConfiguration) {
            // Passes no owner, so the overload below falls back to the process main window.
            return DoAutoConfiguration(null, out xmlAutoConfigInfo, out connectionInfo, 
                out configuredModules, out moduleConfiguration, 
                out combinedModules, out combinedConfiguration); 
        }

        public bool DoAutoConfiguration(IWin32Window Parent, out string xmlAutoConfigInfo, out IRCConnectionInfo connectionInfo, 
            out Module[] configuredModules, out string[] moduleConfiguration,
            out Module[] combinedModules, out string[] combinedConfiguration)
        {
            using (new ScopeTracer( m_TraceSource, "AutoConfigurationHelper::DoAutoConfiguration" )) {
                if (Parent == null) {
                    // Control.FromHandle returns null when that handle does not belong to a
                    // WinForms control, and ShowAutoConfigUI then uses AppContext.GetTopWindow()
                    // instead.
                    Parent = Control.FromHandle(Process.GetCurrentProcess().MainWindowHandle);
                }

                bool configured = false;
                // The four module outputs start null, so after a cancel they stay null and the
                // method returns false.
                configuredModules = null;
                moduleConfiguration = null;
                combinedModules = null;
                combinedConfiguration = null;

                // True only when the user pressed OK; xmlAutoConfigInfo and connectionInfo are
                // null otherwise.
                configured = ShowAutoConfigUI(Parent, out xmlAutoConfigInfo, out connectionInfo);
                if (configured) {
                    // The progress form stays open during the conversion, and the finally closes
                    // it even when the conversion throws.
                    SetUIBusy(true, Parent);
                    try {
                        // Passing true lets the post-auto-config resolution dialog appear when the
                        // instrument's post-auto-config control asks for it.
                        DoSilentAutoConfiguration(xmlAutoConfigInfo, out configuredModules, out moduleConfiguration, out combinedModules, out combinedConfiguration, true);
                    }
                    finally {
                        SetUIBusy(false, Parent);
                    }
                }
                // Reflects only the dialog choice; a failure in the silent step propagates as an
                // exception instead of returning false.
                return configured;
            }
        }

        /// <summary>
        /// Do autoconfiguration silently without user UI.
        /// </summary>
        /// <param name="xmlAutoConfigInfo">Autoconfig info xml</param>
        /// <param name="configuredModules">Output modules to be added into sequence</param>
        /// <param name="moduleConfiguration">Output modules' configuration xml to be added into dataset</param>
        /// <param name="bDoPostAutoConfig">Perform post autoconfiguratin to ask user to select modules if required</param>
        public void DoSilentAutoConfiguration(string xmlAutoConfigInfo, out Module[] configuredModules, out string[] moduleConfiguration, 
            out Module[] combinedModules, out string[] combinedConfiguration, bool bDoPostAutoConfig) 
        {
            // Each output stays null unless at least one enabled module of that kind is found, so
            // callers check for null rather than for an empty array.
            configuredModules = null;
            moduleConfiguration = null;
            combinedModules = null;
            combinedConfiguration = null;

            using( new ScopeTracer( m_TraceSource, "AutoConfigurationHelper::DoSilentAutoConfiguration" ) ) {
                string[] deviceID;
                string[] autoConfigSettings;
                // Returns once the instrument's control has reported device IDs with matching
                // settings, possibly revised by the user; message pumping continues while it
                // waits.
                PerformAutoConfiguration(xmlAutoConfigInfo, out deviceID, out autoConfigSettings, bDoPostAutoConfig);

                // If the control returned no lists, nothing is converted and all outputs remain
                // null.
                if( deviceID != null && autoConfigSettings != null ) {
                    // The two arrays are paired by index, so differing lengths leave settings that
                    // cannot be assigned to a device.
                    if( deviceID.Length != autoConfigSettings.Length ) {
                        throw new ArgumentException( "AutoConfiguration: Array size of deviceID and autoConfigSettings is differnet." );
                    }

                    //convert autoconfig settings into RCNet Config XML in order to instantiate Process IF
                    RCNetRegistrationHelper helper = RCNetEnvironment.GetRCNetModuleRegistration();
                    List<Module> confModulesList = new List<Module>();
                    List<string> confStrintsList = new List<string>();
                    List<Module> combinedModulesList = new List<Module>();
                    List<string> combinedStrintsList = new List<string>();
                    Module confModule = null;
                    // Example: devices [A, B, C] where B is disabled and C is a combined container
                    // give configuredModules [A] and combinedModules [C], each with its converted
                    // XML at the same index.
                    for (int i = 0; i < deviceID.Length; ++i)
                    {
                        string tmpDeviceId = deviceID[i];
                        string tmpSettings = autoConfigSettings[i];
                        // Maps the device ID to the matching registered module of this instrument.
                        confModule = helper.GetInstrumentModuleForAutoConfiguration(m_InstrumentInfo.UniqueInstID, tmpDeviceId);
                        // Disabled modules are skipped without any conversion.
                        if (ModuleManager.IsModuleEnabled(confModule))
                        {
                            string confStr;
                            // A module whose config interface lacks auto-config support throws
                            // here, which aborts the whole loop and returns nothing.
                            ConvertAutoConfigToConfigXML(confModule, tmpSettings, out confStr);
                            // Combined-container modules go to the combined outputs; all others go
                            // to the plain outputs.
                            if (confModule.IsCombinedContainer)
                            {
                                combinedModulesList.Add(confModule);
                                combinedStrintsList.Add(confStr);
                            }
                            else
                            {
                                confModulesList.Add(confModule);
                                confStrintsList.Add(confStr);
                            }
                        }
                    }

                    // Lists are copied into arrays only when non-empty, which keeps an empty
                    // result null.
                    if (confModulesList.Count > 0)
                    {
                        configuredModules = new Module[confModulesList.Count];
                        moduleConfiguration = new string[confModulesList.Count];
                        for (int i = 0; i < confModulesList.Count; ++i)
                        {
                            configuredModules[i] = confModulesList[i];
                            moduleConfiguration[i] = confStrintsList[i];
                        }
                    }

                    if (combinedModulesList.Count > 0)
                    {
                        combinedModules = new Module[combinedModulesList.Count];
                        combinedConfiguration = new string[combinedModulesList.Count];
                        for (int i = 0; i < combinedModulesList.Count; ++i)
                        {
                            combinedModules[i] = combinedModulesList[i];
                            combinedConfiguration[i] = combinedStrintsList[i];
                        }
                    }
                }
            }
        }
        #endregion

        #region protected methods
        /// <summary>
        /// Runs on a thread-pool thread. The finally always sets the finished flag, which is the
        /// only thing that ends the wait loop in PerformAutoConfiguration. Failures are stored
        /// rather than thrown so the caller can rethrow them on its own thread.
        /// </summary>
        protected void AutoConfiguration(object data) {
            try
            {
                RCAutoConfigControl ctl = new RCAutoConfigControl(
                    m_InstrumentInfo.Interfaces.AutoConfigControlIF.Assembly,
                    m_InstrumentInfo.Interfaces.AutoConfigControlIF.Class, null);
                // Driver requests raised by the control during the query go to the default
                // driver-request handling.
                ctl.DriverRequest += AutoConfigControl_DriverRequest;
                ctl.IRCAutoConfigControlIF_SetAutoConfigInfo(m_xmlAutoConfigInfo);
                // Fills the shared device and settings fields that PerformAutoConfiguration reads
                // after the flag is set.
                ctl.IRCAutoConfigControlIF_GetDeviceInformation(out m_deviceID, out m_autoConfigSettings);
                ctl.DriverRequest -= AutoConfigControl_DriverRequest;
                ctl.Dispose();
            }
            catch (Exception e)
            {
                m_AutoConfigException = e;
            }
            finally
            {
                m_AutoConfigFinsihed = true;
            }
        }

        /// <summary>
        /// Both event sources share the same handling.
        /// </summary>
        void AutoConfigControl_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            HandleDriverRequest(identifiers, ref DriverRequestList);
        }

        void ConfigIF_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            HandleDriverRequest(identifiers, ref DriverRequestList);
        }

        /// <summary>
        /// Creates a new handler around the default callback for each request; changes it makes to
        /// DriverRequestList reach the raising interface through the ref parameter.
        /// </summary>
        void HandleDriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            using (new ScopeTracer(m_TraceSource, "AutoConfigurationHelper::HandleDriverRequest"))
            {
                DriverRequestHandler driverRequestHandler = new DriverRequestHandler(new DriverRequestCallback().DefaultDriverRequestCallback);
                driverRequestHandler.HandleRequest(identifiers, ref DriverRequestList);
            }
        }

        /// <summary>
        /// Convert AutoConfigString to Config xml string
        /// </summary>
        /// <param name="module">Module info(registration)</param>
        /// <param name="xmlAutoConfig">AutoConfig string</param>
        /// <param name="xmlConfig">ConfigXML string</param>
        protected void ConvertAutoConfigToConfigXML(Module module, string xmlAutoConfig, 
            out string xmlConfig)
        {
            using (new ScopeTracer( m_TraceSource, "AutoConfigurationHelper::ConvertAutoConfigToConfigXML" )) {
                // A fresh config interface is created for each call from the module's registered
                // assembly and class.
                RCConfigIF ctl = new RCConfigIF(module.Interfaces.ConfigIF.Assembly, 
                    module.Interfaces.ConfigIF.Class, null);

                ctl.DriverRequest += ConfigIF_DriverRequest;
                // Without the auto-config base interface the module cannot turn auto-config
                // settings into configuration, so RCInterfaceNotSupportedException is thrown.
                if (!ctl.IsIRCConfigIFAutoCFGBaseSupported()) {
                    throw new RCInterfaceNotSupportedException("IRCConfigIFAutoCFGBaseSupported");
                }
                // The settings must be set first; the resulting configuration XML is read back
                // afterwards.
                ctl.IRCConfigIFAutoCFGBase_SetAutoConfigSettings(xmlAutoConfig);
                ctl.IRCConfigIFAutoCFGBase_GetConfigSettings(out xmlConfig);
                ctl.DriverRequest -= ConfigIF_DriverRequest;

                ctl.Dispose();
            }
        }

        /// <summary>
        /// Runs the auto-config control query off the calling thread while keeping this thread's
        /// message loop alive, then surfaces any worker failure here.
        /// </summary>
        protected void PerformAutoConfiguration(string xmlAutoConfigInfo, out string[] deviceID, out string[] autoConfigSettings, bool bDoPostAutoConfig)
        {
            using (ScopeTracer trace = new ScopeTracer( m_TraceSource, "AutoConfigurationHelper::PerformAutoConfiguration" )) {
                deviceID = null;
                autoConfigSettings = null;
                try {
                    this.m_xmlAutoConfigInfo = xmlAutoConfigInfo;
                    // Reset before queuing so that a flag or exception left from an earlier run
                    // cannot end this wait early or be rethrown.
                    this.m_AutoConfigFinsihed = false;
                    this.m_AutoConfigException = null;

                    ThreadPool.QueueUserWorkItem(new WaitCallback(this.AutoConfiguration), this);

                    // Application.DoEvents keeps dialogs and the progress form painting while the
                    // worker runs; the loop ends only after the worker's finally sets the flag.
                    while (!m_AutoConfigFinsihed) {
                        Application.DoEvents();
                    }

                    if (m_AutoConfigException != null) {
                        // Surfaces the worker's failure on the calling thread, where the catch
                        // below traces it.
                        throw m_AutoConfigException;
                    }

                    deviceID = this.m_deviceID;
                    autoConfigSettings = this.m_autoConfigSettings;

                    // The returned arrays may be replaced by the user's choices in the resolution
                    // dialog.
                    if (bDoPostAutoConfig) {
                        PerformPostAutoConfiguration(ref deviceID, ref autoConfigSettings);
                    }
                }
                catch( Exception e ) {
                    // Each failure is written to the trace source before propagating.
                    trace.TraceException( e );
                    throw;
                }
            }
        }

        /// <summary>
        /// Acts only when a post-auto-config control is registered with both an assembly and a
        /// class; otherwise the arrays pass through unchanged.
        /// </summary>
        protected void PerformPostAutoConfiguration(ref string[] deviceID, ref string[] autoConfigSettings) {
            using( new ScopeTracer( m_TraceSource, "AutoConfigurationHelper::PerformPostAutoConfiguration" ) ) {
                if( m_InstrumentInfo.Interfaces.PostAutoConfigControlIF != null ) {
                    if( !string.IsNullOrEmpty( m_InstrumentInfo.Interfaces.PostAutoConfigControlIF.Assembly ) && !string.IsNullOrEmpty( m_InstrumentInfo.Interfaces.PostAutoConfigControlIF.Class ) ) {
                        RCPostAutoConfig ctl = new RCPostAutoConfig( 
                            m_InstrumentInfo.Interfaces.PostAutoConfigControlIF.Assembly,
                            m_InstrumentInfo.Interfaces.PostAutoConfigControlIF.Class, null );

                        // The control decides from the detected devices whether the user must
                        // resolve the result, and only then is the resolution dialog shown, which
                        // may replace both arrays.
                        if( ctl.IRCPostAutoConfigIF_IsAutoConfigResolutionNeeded( deviceID, autoConfigSettings ) ) {
                            ShowPostAutoConfigUI( ref deviceID, ref autoConfigSettings );
                        }

                        ctl.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// busy=true creates a modeless progress form owned by owner and shows it; busy=false
        /// closes and disposes it if one exists, so false without an earlier true does nothing.
        /// </summary>
        protected void SetUIBusy( bool busy, IWin32Window owner ) {
            if (busy) {
                progressUI = new ProgressForm();
                progressUI.ProgressText = Properties.Resources.STR_AUTOCONFIG_PROGRESS;
                progressUI.Show(owner);
            }
            else {
                if (progressUI != null) {
                    progressUI.Close();
                    progressUI.Dispose();
                    progressUI = null;
                }
            }
        }

        /// <summary>
        /// Shows RC.NET compliant AutoConfigUI instead of ChemStation style UI
        /// </summary>
        /// <returns>TRUE - if Ok, FALSE - if Cancel</returns>
        protected bool ShowAutoConfigUI(out string xmlAutoConfigInfo, out IRCConnectionInfo connectionInfo)
        {
            // No parent is given, so the dialog ends up owned by AppContext.GetTopWindow().
            return ShowAutoConfigUI(null, out xmlAutoConfigInfo, out connectionInfo);
        }


        /// <summary>
        /// Shows RC.NET compliant AutoConfigUI instead of ChemStation style UI
        /// </summary>
        /// <returns>TRUE - if Ok, FALSE - if Cancel</returns>
        protected bool ShowAutoConfigUI(IWin32Window Parent, out string xmlAutoConfigInfo, out IRCConnectionInfo connectionInfo)
        {
            using (new ScopeTracer(m_TraceSource, "AutoConfigurationHelper::ShowAutoConfigUI"))
            {
                bool result = false;
                xmlAutoConfigInfo = null;
                connectionInfo = null;

                
                {
                    // The UI interface and the user control that hosts it are built from the
                    // instrument's registered AutoConfigUI assembly and class.
                    RCAutoConfigUI autoConfigUI = new RCAutoConfigUI(
                        m_InstrumentInfo.Interfaces.AutoConfigUI.Assembly, m_InstrumentInfo.Interfaces.AutoConfigUI.Class, null);
                    RCAutoConfigUserControl ctl = new RCAutoConfigUserControl(autoConfigUI);


                    // Instruments that support combined configuration are switched to the combined
                    // UI before the dialog opens.
                    if (autoConfigUI.IsIRCUIAutoConfigCombinedSupported())
                    {
                        autoConfigUI.IRCUIAutoConfigCombined_UsingCombinedConfigUI();
                    }

                    string strDialogTitle = string.Format(
                        Properties.Resources.STR_AUTOCONFIG_DIALOG_TITLE_FORMAT,
                        m_InstrumentInfo.NLSInstrumentName);
                    // OK and Cancel buttons without Apply, with the title built from the
                    // instrument's localized name.
                    ContainerDialog dialog = new ContainerDialog(ctl, strDialogTitle, ContainerDialog.DialogButtonInfo.CreateDefaultButtonInfoWithoutApply());
                    dialog.SetOptions(string.Empty);

	                DialogResult dialogResult;
                    if (Parent == null)
	                {
                        dialogResult = dialog.ShowDialog(AppContext.GetTopWindow());
	                }
                    else
                    {
                        dialogResult = dialog.ShowDialog(Parent);
                    }

                    // Only OK returns the auto-config XML and connection info; on cancel both stay
                    // null and false is returned.
                    if (dialogResult == DialogResult.OK)
                    {
                        xmlAutoConfigInfo = ctl.AutoConfigInfo;
                        connectionInfo = ctl.ConnectionInfo;
                        result = true;
                    }
                    // The control and the wrapped UI interface are disposed whatever the dialog
                    // result.
                    ctl.Dispose();
                    autoConfigUI.Dispose();
                }
                return result;
            }
        }

        /// <summary>
        /// Shows interactive resolution UI if required
        /// </summary>
        protected bool ShowPostAutoConfigUI(ref string[] deviceID, ref string[] autoConfigSettings) {
            // No parent is given, so the overload below uses the top window as owner.
            return ShowPostAutoConfigUI(null, ref deviceID, ref autoConfigSettings);
        }

        /// <summary>
        /// Shows interactive resolution UI if required
        /// </summary>
        protected bool ShowPostAutoConfigUI(IWin32Window Parent, ref string[] deviceID, ref string[] autoConfigSettings) {
            using (new ScopeTracer( m_TraceSource, "AutoConfigurationHelper::ShowPostAutoConfigUI" )) {
                bool result = false;
                // Without a registered post-auto-config UI the arrays stay as they are and false
                // is returned.
                if (m_InstrumentInfo.Interfaces.PostAutoConfigUI != null) {
                    if (!string.IsNullOrEmpty(m_InstrumentInfo.Interfaces.PostAutoConfigUI.Assembly) &&
                        !string.IsNullOrEmpty(m_InstrumentInfo.Interfaces.PostAutoConfigUI.Class)) {

                        RCPostAutoConfigUI postAutoConfgUI = new RCPostAutoConfigUI(
                            m_InstrumentInfo.Interfaces.PostAutoConfigUI.Assembly,
                            m_InstrumentInfo.Interfaces.PostAutoConfigUI.Class, null);
                        RCPostAutoConfigUserControl ctl = new RCPostAutoConfigUserControl(postAutoConfgUI);

                        // Seeds the control with the detected devices and settings so the user
                        // edits that result.
                        ctl.DeviceID = deviceID;
                        ctl.AutoConfigSettings = autoConfigSettings;

                        string strDialogTitle = string.Format(
                            Properties.Resources.STR_AUTOCONFIG_DIALOG_TITLE_FORMAT,
                            m_InstrumentInfo.NLSInstrumentName);
                        ContainerDialog dialog = new ContainerDialog(ctl, strDialogTitle, ContainerDialog.DialogButtonInfo.CreateDefaultButtonInfoWithoutApply());
                        dialog.SetOptions(string.Empty);

                        DialogResult dialogResult;
                        if (Parent == null) {
                            dialogResult = dialog.ShowDialog(AppContext.GetTopWindow());
                        }
                        else {
                            dialogResult = dialog.ShowDialog(Parent);
                        }

                        // Only OK replaces the caller's arrays; on cancel the auto-configuration
                        // result remains.
                        if (dialogResult == DialogResult.OK) {
                            deviceID = ctl.DeviceID;
                            autoConfigSettings = ctl.AutoConfigSettings;
                            result = true;
                        }
                        ctl.Dispose();
                        postAutoConfgUI.Dispose();
                    }
                }
                return result;
            }
        }

        private bool InstrumentSupportsAutoConfig()
        {
            using (new ScopeTracer(m_TraceSource, "AutoConfigurationHelper::InstrumentSupportsAutoConfig"))
            {
                // Both the auto-config control and the auto-config UI must be registered for this
                // to be true.
                return IsAutoConfigControlIFSupported() && IsAutoConfigUISupported();
            }
        }

        private bool IsAutoConfigControlIFSupported()
        {
            using(new ScopeTracer(m_TraceSource, "AutoConfigurationHelper::IsAutoConfigControlIFSupported"))
            {
                // Each level is checked for null or empty, so a partly filled registration counts
                // as unsupported.
                return m_InstrumentInfo.Interfaces != null &&
                       m_InstrumentInfo.Interfaces.AutoConfigControlIF != null &&
                       !string.IsNullOrEmpty(m_InstrumentInfo.Interfaces.AutoConfigControlIF.Assembly) &&
                       !string.IsNullOrEmpty(m_InstrumentInfo.Interfaces.AutoConfigControlIF.Class);
            }
        }

        private bool IsAutoConfigUISupported() 
        {
            using (new ScopeTracer(m_TraceSource, "AutoConfigurationHelper::IsAutoConfigUISupported"))
            {
                return m_InstrumentInfo.Interfaces != null &&
                m_InstrumentInfo.Interfaces.AutoConfigUI != null &&
                !string.IsNullOrEmpty(m_InstrumentInfo.Interfaces.AutoConfigUI.Assembly) &&
                !string.IsNullOrEmpty(m_InstrumentInfo.Interfaces.AutoConfigUI.Class);
            }
            
        }

        #endregion
    }
}
