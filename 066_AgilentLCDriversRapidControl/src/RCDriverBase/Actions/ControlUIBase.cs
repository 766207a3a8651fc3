/*
 * Base for a modal control form that loads the device's current settings, lets the user edit them,
 * and sends them back. After Initialize creates the settings and command business objects, the
 * Load handler shows the wait box, disables OK, and asks the command service for the current
 * device settings. The reply comes back through a nested receiver and is moved onto the UI thread.
 * It is then deserialized, handed to the subclass hook, and validated. Every later settings change
 * reruns validation, which decides whether OK is enabled. Subclasses must call InitializeControls
 * and Initialize before the control loads, because the Load handler uses the wait box, the OK
 * button, ConfigBO and CommandService.
 */
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
    using System;
    using System.Windows.Forms;
    using Infragistics.Win.AppStyling;
    using Agilent.DriverBase.DriverBaseBO;
    using Infragistics.Win.UltraWinGrid;
    using Agilent.RapidControl;
    using Agilent.Shared.CustomEnterpriseLogging;
    using System.Diagnostics;
    using Infragistics.Win.Misc;
    using System.Reflection;
    using System.IO;
	
	/// <summary>
	/// Represents the standard driver UI elements (actions tab)
	/// </summary>
    public class ControlUIBase : ActionUIBase
    {
        private IGenericDeviceSettingsBO m_DeviceSettingsBO;
        private IGenericCommandBO m_CommandBO;
        private HelpProvider m_HelpProvider;
        private UltraButton m_HelpButton;
        private UltraButton m_OkButton;
        private UltraButton m_CancelButton;
        private UltraGroupBox m_BoxWait;
        
        public ControlUIBase()
        {
            // When running inside the Visual Studio designer process, the constructor stops here.
            // The designer then shows the control without a Load handler and without loading the
            // style library.
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
                return;
          
            Load += new EventHandler(ControlUI_Load);
            
            try
            {
                // Loads the style library that sits in the same folder as this assembly. Any
                // failure is caught, so the control still builds with its default appearance.
                StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar + "AgilentLC.isl");
               
            }
            catch
            {
            }
        }

        #region Dispose

        /// <summary>
        /// Unhooks from the settings object so it no longer calls back into a disposed control.
        /// m_DeviceSettingsBO is null if Initialize never ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_DeviceSettingsBO != null)
                    m_DeviceSettingsBO.DeviceSettings.ObjectChanged -= new EventHandler(DeviceSettings_ObjectChanged);
            }
            base.Dispose(disposing);
        }

        #endregion        

        #region Initialization

        /// <summary>
        /// Subclasses pass in their own designer-created controls here. This must run before Load,
        /// which dereferences m_BoxWait and m_OkButton. The help keyword and topic navigator are
        /// set on this control itself.
        /// </summary>
        protected void InitializeControls(HelpProvider helpProvider, string helpFile, string defaultHelpPage, UltraButton helpButton, UltraButton okButton, UltraButton cancelButton, UltraGroupBox boxWait)
        {
            m_HelpProvider = helpProvider;
            m_HelpButton = helpButton;
            m_OkButton = okButton;
            m_CancelButton = cancelButton;
            m_BoxWait = boxWait;

            m_HelpButton.Click += new EventHandler(helpButton_Click);
            m_OkButton.Click += new EventHandler(m_OkButton_Click);
            m_CancelButton.Click += new EventHandler(m_CancelButton_Click);

            InitHelp(m_HelpProvider, helpFile, defaultHelpPage);
            m_HelpProvider.SetHelpKeyword(this, defaultHelpPage);
            m_HelpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            m_HelpProvider.SetShowHelp(this, true);
        }

		/// <summary>
		/// The base call stores the config, status and services first. The settings and command
		/// objects are then created from the config's service object. The cast throws if that
		/// service does not implement IDeviceSettingsBOService or ICommandBOService.
		/// </summary>
		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
			base.Initialize(configBO, statusBO, serviceProvider);
		
			//create settings object to enable control UI
			m_DeviceSettingsBO = ((IDeviceSettingsBOService)configBO.Config.Service).Create(configBO);
			m_CommandBO = ((ICommandBOService)configBO.Config.Service).Create(configBO.Config);
			// Each change to the settings reruns business validation, so the OK button follows the
			// current edit state.
			m_DeviceSettingsBO.DeviceSettings.ObjectChanged += new EventHandler(DeviceSettings_ObjectChanged);
		}

        #endregion 

        #region DeviceSettings Interface

        protected IGenericDeviceSettingsBO DeviceSettingsBO { get { return (m_DeviceSettingsBO); } }

        #region Request Device Settings
        /// <summary>
        /// Adapter handed to RequestResponse. It casts the response to
        /// IResponseReturnDeviceSettings and forwards it. It may be called on a non-UI thread,
        /// which is why OnReturnedDeviceSettings marshals.
        /// </summary>
        private class DeviceSettingsResponseReceiver : IResponseRequester
        {
            private ControlUIBase m_host;
            public DeviceSettingsResponseReceiver(ControlUIBase host)
            {
                m_host = host;
            }

            public void SetResponse(IResponse response)
            {
                m_host.OnReturnedDeviceSettings((IResponseReturnDeviceSettings)response);
            }
        }

        private delegate void DeviceSettingsResponseDelegate(IResponseReturnDeviceSettings response);
        private delegate void ResponseDelegate(string xmlResponse);
        #endregion

        #region Update Device Settings

        /// <summary>
        /// Serializes the current settings into an update command and sends it through
        /// DirectControl. Exceptions raised while building or serializing are caught, and the
        /// caller gets no result.
        /// </summary>
        protected void UpdateDeviceSettings()
        {
            try
            {
                CommonCommand_UpdateDeviceSettingsType cmdData = new CommonCommand_UpdateDeviceSettingsType(ConfigBO.Config);
                cmdData.DeviceSettings = m_DeviceSettingsBO.SerializeCurrentSettings();
                DirectControl(cmdData);
            }
            catch (Exception)
            {
            }
        }
        
        #endregion

        #region Device Settings Changed
        /// <summary>
        /// Implement whatever needed here. DeviceSettingsBO provides access to the settings such as control mode.
        /// </summary>
        protected virtual void OnDeviceSettingsChanged()
        {
        }
        #endregion

        #endregion

        #region Event Handling UI

        /// <summary>
        /// The wait box covers the form and OK stays disabled until settings arrive. If the request
        /// throws, both stay in that state.
        /// </summary>
        private void ControlUI_Load(object sender, EventArgs e)
        {
            m_BoxWait.BringToFront();
            m_OkButton.Enabled = false;

            try
            {
                CommandService.RequestResponse(new CommonRequest_GetDeviceSettingsType(ConfigBO.Config), new DeviceSettingsResponseReceiver(this));
            }
            catch (Exception)
            {
            }
        }

        #region Direct Control
        /// <summary>
        /// Returns true when DoDirectControl returns normally and false on any exception.
        /// </summary>
        protected bool DirectControl(ICommand cmd)
        {
            
            try
            {
                CommandService.DoDirectControl(cmd);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Updated Device Settings

        private void OnReturnedDeviceSettings(IResponseReturnDeviceSettings response)
        {
            // Off the UI thread, the method re-enters itself through Invoke, which blocks until
            // the UI thread runs it. The return ensures the body runs only once, on the UI thread.
            if (this.InvokeRequired)
            {
                Invoke(new DeviceSettingsResponseDelegate(OnReturnedDeviceSettings), new object[]{response});
                return;
            }
                
            try
            {
                // Deserialization comes first so OnDeviceSettingsChanged sees the device's values.
                // If it throws, the exception is logged, OK stays disabled and the wait box stays
                // visible.
                m_DeviceSettingsBO.DeserializeCurrentSettings(response.DeviceSettings);
                OnDeviceSettingsChanged();

                m_OkButton.Enabled = true;
                m_BoxWait.Visible = false;
                m_OkButton.Focus();
                // Validation runs after OK is enabled, so it can disable OK again when the loaded
                // settings have errors.
                PerformBusinessValidation();
            }
            catch (Exception ex)
            {
                CustomLogger.AddExceptionLog(ex);
            }
        }

        #endregion

        #region Control buttons
        private void helpButton_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        protected virtual void OnOkClicked()
        {
        }

        /// <summary>
        /// The subclass hook runs before Close is raised, so its work happens while the control is
        /// still open.
        /// </summary>
        private void m_OkButton_Click(object sender, EventArgs e)
        {
            OnOkClicked();
            DoClose();
        }

        protected virtual void OnCancelClicked()
        {
        }

        private void m_CancelButton_Click(object sender, EventArgs e)
        {
            OnCancelClicked();
            DoClose();
        }
        #endregion

        #region ValidateControlUI
        /// <summary>
        /// UI-level check that OnPerformBusinessValidation combines with the settings validation to
        /// decide whether OK is enabled.
        /// </summary>
        protected virtual bool ValidateControlUI()
        {
            return (true);
        }
        #endregion

        private void DeviceSettings_ObjectChanged(object sender, EventArgs e)
        {
            PerformBusinessValidation();
        }

        /// <summary>
        /// OK is enabled only with zero errors and a passing ValidateControlUI. Because &amp;&amp;
        /// short-circuits, ValidateControlUI is not called when errors exist. For example, one
        /// error disables OK whatever the UI check would return. The list goes back to
        /// PerformBusinessValidation, which then refreshes the error providers.
        /// </summary>
        protected override System.Collections.Generic.List<BOValidationError> OnPerformBusinessValidation()
        {
            System.Collections.Generic.List<BOValidationError> errors = DeviceSettingsBO.DeviceSettings.Validate();
            m_OkButton.Enabled = ((errors.Count == 0) && (ValidateControlUI()));

            return (errors);
        }
        #endregion
    }
}
