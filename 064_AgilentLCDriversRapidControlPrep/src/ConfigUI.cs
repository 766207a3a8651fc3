/*
 * Builds the configuration panel for the prep pump cluster: a device name box, a connection
 * settings button and an embedded pump cluster configuration control. The constructor lays out the
 * designer controls and, outside the Visual Studio designer process, hands them to the base
 * Initialize together with a one-entry sub-module list and help file names. OnAddServices creates
 * and registers the same four storage-backed services that ConfigIF does. OnCreateBindings reloads
 * three of them before the base bindings are created and only then passes the config object to the
 * pump cluster control.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Services = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.UserControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using JetBrains.Annotations;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
	/// <summary>
	/// Implements the config UI for a module.
	/// </summary>
	[UsedImplicitly]
	public class ConfigUI : LCConfigUIBase
	{
		#region "Constructor"

		/// <summary>
		/// Constructor.
		/// </summary>
		public ConfigUI()
			: this("PrepPumpCluster")
		{
		}

		public ConfigUI(string moduleID)
			: base(moduleID)
		{
			InitializeComponent();

			// Inside devenv the form is being shown in the designer, so the base Initialize is
			// skipped and only the controls from InitializeComponent exist.
			if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
			{
				// Don't load the parts in the designer
				return;
			}

			// load sub modules
			List<string> subModules = new List<string>();
			// The list holds only the cluster itself; no per-pump entries are added here.
			subModules.Add("PrepPumpCluster");

			// initialize
			Initialize(
				false,
				helpProviderConfigUI,
				"RC1200PrepPumpClusterEnu.chm",
				"LC_PrepPumpCluster_ConfigModules.htm",
				ultraTextEditorDeviceName,
				new Infragistics.Win.Misc.UltraLabel(),
				new Infragistics.Win.UltraWinEditors.UltraComboEditor(),
				new Infragistics.Win.Misc.UltraLabel(),
				new Infragistics.Win.UltraWinEditors.UltraTextEditor(),
				new Infragistics.Win.Misc.UltraLabel(),
				new Infragistics.Win.UltraWinEditors.UltraTextEditor(),
				ultraButtonConnectionSettings,
				subModules);
		}
		#endregion

		#region "LCConfigUIBase Implementation"

		/// <summary>
		/// Gets the config data object of the driver.
		/// </summary>
		protected PrepPumpClusterConfigBO ConfigBO
		{
			get
			{
				// Casts the base config to the cluster type; a config object of another type
				// throws InvalidCastException.
				return (PrepPumpClusterConfigBO)base.ConfigBO;
			}
		}

		protected override IBOService BOService
		{
			get { return Services.Service; }
		}

		protected override void OnAddServices(ServiceProvider provider)
		{
			base.OnAddServices(provider);

			// Services are kept in fields because OnCreateBindings reloads them later; a null
			// storage service is passed on unchanged to each constructor.
			IDriverStorageService driverStorage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

			m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorage);
			provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

			m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorage);
			provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

			m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(driverStorage);
			provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

			m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(driverStorage);
			provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
		}

		/// <summary>
		/// Depends on OnAddServices having run first, otherwise the service fields are null and the
		/// reloads throw NullReferenceException.
		/// </summary>
		protected override void OnCreateBindings()
		{
			// (re)load the solvent type definitions from hard disc via service
			m_solventTypeDefinitionsService.Reload();
			m_extendedSolventTypeDefinitionsService.Reload();
			m_flowSensorSolventCalibrationService.Reload();

			base.OnCreateBindings();
			// The pump cluster control gets ConfigBO only after the definitions are reloaded and
			// the base bindings exist.
			pumpClusterConfig.Initialize(ConfigBO);
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose call, not from a finalizer,
			// following the standard dispose pattern.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion  "Dispose"

		#region Component Designer generated code

		private IContainer components;
		private HelpProvider helpProviderConfigUI;
		private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
		private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
		private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
		private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraButtonSolventTypes = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonExtendedSolventTypes = new Infragistics.Win.Misc.UltraButton();
			this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.pumpClusterConfig = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.UserControls.PumpClusterConfig();
			this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButtonConnectionSettings = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pumpClusterConfig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
			this.ultraGroupBoxCommunication.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraButtonSolventTypes
			// 
			resources.ApplyResources(this.ultraButtonSolventTypes, "ultraButtonSolventTypes");
			this.ultraButtonSolventTypes.Name = "ultraButtonSolventTypes";
			// 
			// ultraButtonExtendedSolventTypes
			// 
			resources.ApplyResources(this.ultraButtonExtendedSolventTypes, "ultraButtonExtendedSolventTypes");
			this.ultraButtonExtendedSolventTypes.Name = "ultraButtonExtendedSolventTypes";
			// 
			// helpProviderConfigUI
			// 
			resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Controls.Add(this.pumpClusterConfig);
			this.ultraGroupBox2.Controls.Add(this.ultraGroupBoxCommunication);
			resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
			// 
			// pumpClusterConfig
			// 
			resources.ApplyResources(this.pumpClusterConfig, "pumpClusterConfig");
			this.pumpClusterConfig.BackColor = System.Drawing.Color.Transparent;
			this.pumpClusterConfig.Name = "pumpClusterConfig";
			this.helpProviderConfigUI.SetShowHelp(this.pumpClusterConfig, ((bool)(resources.GetObject("pumpClusterConfig.ShowHelp"))));
			// 
			// ultraGroupBoxCommunication
			// 
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraButtonConnectionSettings);
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelDeviceName);
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorDeviceName);
			resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCommunication, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
			this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
			this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
			// 
			// ultraButtonConnectionSettings
			// 
			this.ultraButtonConnectionSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaBarButton;
			resources.ApplyResources(this.ultraButtonConnectionSettings, "ultraButtonConnectionSettings");
			this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
			this.helpProviderConfigUI.SetShowHelp(this.ultraButtonConnectionSettings, ((bool)(resources.GetObject("ultraButtonConnectionSettings.ShowHelp"))));
			this.ultraButtonConnectionSettings.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraLabelDeviceName
			// 
			resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabelDeviceName.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
			this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
			this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
			// 
			// ultraTextEditorDeviceName
			// 
			resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
			this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
			this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
			// 
			// ConfigUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox2);
			this.Name = "ConfigUI";
			this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pumpClusterConfig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
			this.ultraGroupBoxCommunication.ResumeLayout(false);
			this.ultraGroupBoxCommunication.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion //Component Designer generated code

		private Infragistics.Win.Misc.UltraButton ultraButtonSolventTypes;
		private Infragistics.Win.Misc.UltraButton ultraButtonExtendedSolventTypes;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
		private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;

		/// <summary>
		/// Hosts the per-pump configuration and receives ConfigBO in OnCreateBindings.
		/// </summary>
		private PumpClusterConfig pumpClusterConfig;
	}
}
