/*
 * Builds and runs the method editor for a pump cluster of two, three or four modules, and keeps
 * the flow, pressure and per-channel settings in step with the method business object. The
 * constructor creates the controls and binds the flow and pressure editors to a binding source
 * that has no data yet. On the first OnConfigChanged call the binding source gets the method,
 * timetable functions are mapped to editor types, and each child control receives its part of the
 * method. That same call shows or hides the solvent panel and the per-channel groups to match the
 * number of configured modules. Later config changes only refresh the device caption, and
 * OnUpdateReadOnlyState enables or disables the editing areas as a whole.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;

using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using ChangeFlowType = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.ChangeFlowType;
using ChangePressureType = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.ChangePressureType;
using ChangeSolventCompositionType = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.ChangeSolventCompositionType;

using Agilent.DriverBase.DriverBaseBO;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.UserControls;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
	/// <summary>
	/// Implements IDefaultFocusControl so a host can move focus to the flow editor through
	/// SetFocusToDefaultControl.
	/// </summary>
	public class MethodUI : LCMethodUIBase, IDefaultFocusControl
	{
		#region Members

		/// <summary>
		/// Created and registered with the service provider in OnAddServices. This field and the
		/// next two keep references to the registered instances.
		/// </summary>
		ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
		IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
		IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;

		/// <summary>
		/// Set only in the constructor, and only when the process is not devenv. Inside devenv it
		/// stays null.
		/// </summary>
		readonly BindingSource m_bindingSourceMethod;

		/// <summary>
		/// Filled by InitializeComponent. Both flow layout managers are created with it as their
		/// container, so disposing it in Dispose also disposes them.
		/// </summary>
		System.ComponentModel.IContainer components;

		/// <summary>
		/// Receives help keywords from resources in InitializeComponent. UpdatePumpHelpInfo later
		/// overwrites some of them.
		/// </summary>
		private System.Windows.Forms.HelpProvider helpProviderMethodUI;
		private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
		private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager2;		
		private System.Windows.Forms.Panel panelControls;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBarAdvanced;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
		private Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl timeTableUserCtrl1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl6;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl5;

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeneral;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFlow;
		private TallalorNumericEditor ultraNumericEditorFlow;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPressureLimits;
		private Infragistics.Win.Misc.UltraLabel ultraMaxPressureLabel;
		private TallalorNumericEditor ultraNumericEditorPressureMax;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private TallalorNumericEditor ultraNumericEditorPressureMin;
		private Infragistics.Win.Misc.UltraLabel ultraMinPressureLabel;
		private Panel panelTime;
		private StopTime4PumpsInjectorsUserCtrl stopTime4PumpsInjectorsUserCtrl1;
		private PostTimeUserCtrl postTimeUserCtrl1;
		private Panel panelSolvents;
		private Panel panelDevice;
		private UltraPictureBox ultraPictureBoxDevice;

		/// <summary>
		/// Exactly one of these three solvent controls is made visible by LoadUserControls, chosen
		/// by the number of configured modules (2, 3 or 4).
		/// </summary>
		private PumpSolvents4 Solvents4;
		private Agilent.LCDrivers.RapidControl.PrepPumpCluster.UserControls.PumpSolvents3 Solvents3;
		private PumpSolvents2 Solvents2;

		#endregion
		private UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
		private UltraExplorerBarContainerControl ultraExplorerBarContainerControl7;
		private UltraExplorerBarContainerControl ultraExplorerBarContainerControl8;
		/// <summary>
		/// Advanced settings controls for channels A to D. Each one receives the pump sub-method at
		/// the same list index (0 to 3).
		/// </summary>
		private PumpAdvancesSettings pumpAdvancesSettingsChannelA;
		private PumpAdvancesSettings pumpAdvancesSettingsChannelB;
		private PumpAdvancesSettings pumpAdvancesSettingsChannelC;
		private PumpAdvancesSettings pumpAdvancesSettingsChannelD;
		/// <summary>
		/// External-contact group boxes for channels A to D. Each stays visible only while its
		/// module reports an installed contacts board.
		/// </summary>
		private UltraGroupBox ultraGroupBoxExtContactsChannelA;
		private UltraGroupBox ultraGroupBoxChannelB;
		private ClusterExternalContacts clusterExternalContactsChannelB;
		private ClusterExternalContacts clusterExternalContactsChannelA;
		private TableLayoutPanel tableLayoutPanelExternalContacts;
		private UltraGroupBox ultraGroupBoxChannelC;
		private ClusterExternalContacts clusterExternalContactsChannelC;
		private UltraGroupBox ultraGroupBoxChannelD;
		private ClusterExternalContacts clusterExternalContactsChannelD;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
		private UltraExplorerBarContainerControl ultraExplorerBarContainerControlAdvacned;
		private UltraGroupBox ultraGroupBoxAutomaticPurge;
		private PumpAutomaticPurge pumpAutomaticPurge;

		/// <summary>
		/// Casts the base config object on every access. If the base holds another type, the access
		/// throws InvalidCastException.
		/// </summary>
		protected new PrepPumpClusterConfigBO ConfigBO
		{
			get { return (PrepPumpClusterConfigBO)base.ConfigBO;}
		}

		/// <summary>
		/// Casts the base method object on every access, in the same way as ConfigBO.
		/// </summary>
		protected new PrepPumpClusterMethodBO MethodBO
		{
			get { return (PrepPumpClusterMethodBO)base.MethodBO;}
		}

		/// <summary>
		/// Sends a fixed identifier string to the base constructor. Inside a devenv process the
		/// whole body is skipped, so no controls, help or bindings are created there.
		/// </summary>
		public MethodUI()
			: base("G1361A")
		{
			// Check whether 'devenv' is running in this process.
			if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
			{
				try
				{
					// If devenv is NOT running, apply the Agilent Infragistic Style.
					Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AgilentLC.isl");
				}
				catch
				{
				} // prevent a crash if the theme file can't be found (e.g. when used in Diagnostics)

				// Must run before the help and explorer-bar calls below, because it creates
				// helpProviderMethodUI and the explorer-bar groups they use.
				InitializeComponent();

				InitHelp(this.helpProviderMethodUI, "RC1200PrepPumpClusterEnu.chm", "LC_PrepPumpCluster_Method.htm");

				// The group is looked up by its key string; a key change in InitializeComponent
				// has to be matched here.
				InitTimeTableGroupHeaderNaming(this.ultraExplorerBarAdvanced.Groups["TimeTable"]);

				// The binding source is built from the method type, so the bindings below can name
				// properties before any method object is attached in OnConfigChanged.
				m_bindingSourceMethod = CreateBindingSource(typeof(PrepPumpClusterMethod));

				// Value writes back to Flow on every property change. MaskInput uses Never, so the
				// mask only flows from the method to the editor.
				this.ultraNumericEditorFlow.DataBindings.Add("Value", m_bindingSourceMethod, "Flow", true, DataSourceUpdateMode.OnPropertyChanged);
				this.ultraNumericEditorFlow.DataBindings.Add("MaskInput", m_bindingSourceMethod, "Flow_InputMask", true, DataSourceUpdateMode.Never);

				// The pressure editors bind to display-value properties rather than raw limits,
				// and the labels show the matching unit text. Each limit has a value, a mask and a
				// unit binding.
				this.ultraNumericEditorPressureMin.DataBindings.Add("Value", m_bindingSourceMethod, "LowPressureLimit_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
				this.ultraNumericEditorPressureMin.DataBindings.Add("MaskInput", m_bindingSourceMethod, "LowPressureLimit_InputMask", true, DataSourceUpdateMode.Never);
				this.ultraMinPressureLabel.DataBindings.Add("Text", m_bindingSourceMethod, "LowPressureLimit_Unit", true, DataSourceUpdateMode.OnPropertyChanged);

				this.ultraNumericEditorPressureMax.DataBindings.Add("Value", m_bindingSourceMethod, "HighPressureLimit_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
				this.ultraNumericEditorPressureMax.DataBindings.Add("MaskInput", m_bindingSourceMethod, "HighPressureLimit_InputMask", true, DataSourceUpdateMode.Never);
				this.ultraMaxPressureLabel.DataBindings.Add("Text", m_bindingSourceMethod, "HighPressureLimit_Unit", true, DataSourceUpdateMode.OnPropertyChanged);
			}
		}

		/// <summary>
		/// Hands the base class the static business-object service of the pump cluster.
		/// </summary>
		protected override IBOService BOService
		{
			get { return Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services.Service; }
		}

		/// <summary>
		/// Calls the base first, because it supplies the storage service that the three definition
		/// services below are built on. Each new service is registered under its interface type, so
		/// other code can get it from the same provider.
		/// </summary>
		protected override void OnAddServices(ServiceProvider provider)
		{
			base.OnAddServices(provider);

			IDriverStorageService storageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

			m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(storageService);
			provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

			m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(storageService);
			provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

			m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(storageService);
			provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);
		}

		/// <summary>
		/// Overwrites help keywords for the flow and pressure controls after the resource keywords
		/// from InitializeComponent. OnConfigChanged calls it once, on the first config.
		/// </summary>
		private void UpdatePumpHelpInfo()
		{
			// set specific help for controls related to a specific pump
			this.helpProviderMethodUI.SetHelpKeyword(ultraNumericEditorFlow, "LC_PrepPumpCluster_Method_Flow.htm");
			this.helpProviderMethodUI.SetHelpKeyword(ultraLabel7, "LC_PrepPumpClusterCluster_Method_Flow.htm");
			this.helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxFlow, "LC_PrepPumpClusterCluster_Method_Flow.htm");

			this.helpProviderMethodUI.SetHelpKeyword(ultraMaxPressureLabel, "LC_PrepPumpClusterCluster_Method_PressureLimits.htm");
			this.helpProviderMethodUI.SetHelpKeyword(ultraNumericEditorPressureMax, "LC_PrepPumpClusterCluster_Method_PressureLimits.htm");
			this.helpProviderMethodUI.SetHelpKeyword(ultraLabel2, "LC_PrepPumpCluster_Method_PressureLimits.htm");
			this.helpProviderMethodUI.SetHelpKeyword(ultraLabel5, "LC_PrepPumpCluster_Method_PressureLimits.htm");
			this.helpProviderMethodUI.SetHelpKeyword(ultraNumericEditorPressureMin, "LC_PrepPumpCluster_Method_PressureLimits.htm");
			this.helpProviderMethodUI.SetHelpKeyword(ultraMinPressureLabel, "LC_PrepPumpCluster_Method_PressureLimits.htm");
			this.helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxPressureLimits, "LC_PrepPumpCluster_Method_PressureLimits.htm");
		}

		/// <summary>
		/// Switches on the configured module count. For N modules (2, 3 or 4) it shows the matching
		/// solvent control and the first N channel groups and settings, and hides the rest. Any
		/// other count returns false and changes no visibility.
		/// </summary>
		private bool LoadUserControls()
		{
			switch (ConfigBO.Config.PumpSubConfigs.NumberOfConfiguredModules)
			{
				case 2:
					this.Solvents2.Visible = true;
					this.Solvents3.Visible = false;
					this.Solvents4.Visible = false;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelA"].Visible = true;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelB"].Visible = true;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelC"].Visible = false;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelD"].Visible = false;
					this.pumpAdvancesSettingsChannelA.Visible = true;
					this.pumpAdvancesSettingsChannelB.Visible = true;
					this.pumpAdvancesSettingsChannelC.Visible = false;
					this.pumpAdvancesSettingsChannelD.Visible = false;
					
					// Index 0 to 3 of PumpSubConfig maps to channel A to D. For N modules the list
					// must hold at least N entries, or the indexer fails.
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[0].IsExternalContactsBoardInstalled)
						this.ultraGroupBoxExtContactsChannelA.Visible = true;
					else
						this.ultraGroupBoxExtContactsChannelA.Visible = false;

					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[1].IsExternalContactsBoardInstalled)
						this.ultraGroupBoxChannelB.Visible = true;
					else
						this.ultraGroupBoxChannelB.Visible = false;

					// With two modules, channels C and D are hidden whatever their boards report.
					this.ultraGroupBoxChannelC.Visible = false;
					this.ultraGroupBoxChannelD.Visible = false;
					break;

				case 3:
					this.Solvents2.Visible = false;
					this.Solvents3.Visible = true;
					this.Solvents4.Visible = false;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelA"].Visible = true;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelB"].Visible = true;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelC"].Visible = true;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelD"].Visible = false;
					this.pumpAdvancesSettingsChannelA.Visible = true;
					this.pumpAdvancesSettingsChannelB.Visible = true;
					this.pumpAdvancesSettingsChannelC.Visible = true;
					this.pumpAdvancesSettingsChannelD.Visible = false;
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[0].IsExternalContactsBoardInstalled)
						this.ultraGroupBoxExtContactsChannelA.Visible = true;
					else
						this.ultraGroupBoxExtContactsChannelA.Visible = false;

					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[1].IsExternalContactsBoardInstalled)
						this.ultraGroupBoxChannelB.Visible = true;
					else
						this.ultraGroupBoxChannelB.Visible = false;
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[2].IsExternalContactsBoardInstalled)
						this.ultraGroupBoxChannelC.Visible = true;
					else
						this.ultraGroupBoxChannelC.Visible = false;
					
					this.ultraGroupBoxChannelD.Visible = false;
					
					break;
				case 4:
					this.Solvents2.Visible = false;
					this.Solvents3.Visible = false;
					this.Solvents4.Visible = true;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelA"].Visible = true;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelB"].Visible = true;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelC"].Visible = true;
					this.ultraExplorerBarAdvanced.Groups["AdvancedChannelD"].Visible = true;
					this.pumpAdvancesSettingsChannelA.Visible = true;
					this.pumpAdvancesSettingsChannelB.Visible = true;
					this.pumpAdvancesSettingsChannelC.Visible = true;
					this.pumpAdvancesSettingsChannelD.Visible = true;
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[0].IsExternalContactsBoardInstalled)
						this.ultraGroupBoxExtContactsChannelA.Visible = true;
					else
						this.ultraGroupBoxExtContactsChannelA.Visible = false;

					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[1].IsExternalContactsBoardInstalled)
						this.ultraGroupBoxChannelB.Visible = true;
					else
						this.ultraGroupBoxChannelB.Visible = false;
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[2].IsExternalContactsBoardInstalled)
						this.ultraGroupBoxChannelC.Visible = true;
					else
						this.ultraGroupBoxChannelC.Visible = false;
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[3].IsExternalContactsBoardInstalled)
						this.ultraGroupBoxChannelD.Visible = true;
					else
						this.ultraGroupBoxChannelD.Visible = false;
					
					break;

				default:
					return false;
			}

			return true;
		}

		/// <summary>
		/// Uses the same switch on the same count as LoadUserControls, so each visible control gets
		/// its data. For example, with 3 modules Solvents3 gets the solvent elements and
		/// sub-methods 0, 1 and 2 go to channels A, B and C. Other counts return false and bind
		/// nothing.
		/// </summary>
		private bool SetDataBinding4UserControls()
		{
			switch (ConfigBO.Config.PumpSubConfigs.NumberOfConfiguredModules)
			{
				case 2:
					Solvents2.SetData(MethodBO.Method.SolventComposition.SolventElements);

					pumpAdvancesSettingsChannelA.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[0]);
					pumpAdvancesSettingsChannelB.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[1]);
					
					// Contacts data is handed over only when the board is installed, matching the
					// visibility rule in LoadUserControls. A hidden channel group receives no
					// data.
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[0].IsExternalContactsBoardInstalled)
						clusterExternalContactsChannelA.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[0].Contacts);
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[1].IsExternalContactsBoardInstalled)
						clusterExternalContactsChannelB.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[1].Contacts);
					
					break;

				case 3:
					Solvents3.SetData(MethodBO.Method.SolventComposition.SolventElements);

					pumpAdvancesSettingsChannelA.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[0]);
					pumpAdvancesSettingsChannelB.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[1]);
					pumpAdvancesSettingsChannelC.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[2]);
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[0].IsExternalContactsBoardInstalled)
						clusterExternalContactsChannelA.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[0].Contacts);
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[1].IsExternalContactsBoardInstalled)
						clusterExternalContactsChannelB.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[1].Contacts);
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[2].IsExternalContactsBoardInstalled)
						clusterExternalContactsChannelC.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[2].Contacts);
					
					break;

				case 4:
					Solvents4.SetData(MethodBO.Method.SolventComposition.SolventElements);

					pumpAdvancesSettingsChannelA.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[0]);
					pumpAdvancesSettingsChannelB.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[1]);
					pumpAdvancesSettingsChannelC.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[2]);
					pumpAdvancesSettingsChannelD.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[3]);
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[0].IsExternalContactsBoardInstalled)
						clusterExternalContactsChannelA.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[0].Contacts);
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[1].IsExternalContactsBoardInstalled)
						clusterExternalContactsChannelB.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[1].Contacts);
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[2].IsExternalContactsBoardInstalled)
						clusterExternalContactsChannelC.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[2].Contacts);
					
					if (ConfigBO.Config.PumpSubConfigs.PumpSubConfig[3].IsExternalContactsBoardInstalled)
						clusterExternalContactsChannelD.SetData(MethodBO.Method.PumpSubMethods.PumpSubMethodList[3].Contacts);
					
					break;

				default:
					return false;
			}

			return true;
		}

		/// <summary>
		/// Calls the base first, so ConfigBO and MethodBO are current before any use below. The
		/// heavy setup runs only when firstSetConfigSettings is true; every call still refreshes
		/// the device caption.
		/// </summary>
		protected override void OnConfigChanged(bool firstSetConfigSettings)
		{
			base.OnConfigChanged(firstSetConfigSettings);

			if (firstSetConfigSettings)
			{
				// The mapping list is built from the config and then edited in place, so the same
				// objects later passed to the timetable carry their editor types.
				var functionMapping = PrepPumpClusterMethod.GetFunctionEnumStringList(ConfigBO.Config);
				foreach (TimetableFunctionMapping mapping in functionMapping)
				{
					if (mapping.FunctionType == typeof(ChangeFlowType))
					{
						mapping.FunctionEditor = typeof(TTFlow);
					}
					else if (mapping.FunctionType == typeof(ChangePressureType))
					{
						mapping.FunctionEditor = typeof(TTHighPressureLimit);
					}
					else if (mapping.FunctionType == typeof(ChangeSolventCompositionType))
					{
						mapping.FunctionEditor = typeof(TTSolventComposition);
					}
					else if (mapping.FunctionType == typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts))
					{
						mapping.FunctionEditor = typeof(TTExternalContacts);
					}
					else if (mapping.FunctionType == typeof(ChangeClusterExternalContactsType))
					{
						mapping.FunctionEditor = typeof(TTClusterExternalContacts4Channels);
					}
					else
					{
						// A function type not listed above gets a null editor.
						mapping.FunctionEditor = null;
					}
				}

				UpdatePumpHelpInfo();

				// Attaching the method here gives the bindings made in the constructor their data;
				// until now the bound editors show nothing.
				m_bindingSourceMethod.DataSource = MethodBO.Method;

				// The ExternalContacts group is shown if any module has a contacts board; which
				// channel boxes appear inside it is decided later in LoadUserControls.
				if (ConfigBO.Config.IsAtLeastOneExternalContacBoardInstalled() == true)
					this.ultraExplorerBarAdvanced.Groups["ExternalContacts"].Visible = true;
				else	//no external contact board installed
					this.ultraExplorerBarAdvanced.Groups["ExternalContacts"].Visible = false;
				
				this.stopTime4PumpsInjectorsUserCtrl1.SetData(MethodBO.Method.StopTime);

				this.postTimeUserCtrl1.SetData(MethodBO.Method.PostTime);

				// The timetable control receives the edited function list first and then the
				// timetable rows.
				this.timeTableUserCtrl1.SetFunctionList(functionMapping);
				this.timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);

				pumpAutomaticPurge.SetData(MethodBO.Method.AutomaticPurge);

				// Visibility is set before data is handed to the channel controls. Both calls read
				// the same module count, so they pick the same case.
				LoadUserControls();

				SetDataBinding4UserControls();
			}

			// The caption is filled from the config display name and module type on every config
			// change. It is then passed to UpdateRightAlignedText once the text is final.
			this.ultraLabelDevice.Text = String.Format(DriverResources.String_DeviceCaption, ConfigBO.Config.DisplayName, ConfigBO.Config.ModuleDisplayType);
			CommonBaseControl.UpdateRightAlignedText(this.ultraLabelDevice);
		}
		
		/// <summary>
		/// Read-only mode disables the general group box and every explorer-bar group container.
		/// Leaving it re-enables all containers, including those of hidden groups.
		/// </summary>
		protected override void OnUpdateReadOnlyState()
		{
			base.OnUpdateReadOnlyState();
			
			if (ReadOnly)
			{
				// Read-only support for the pump method UI.
				this.ultraGroupBoxGeneral.Enabled = false;

				foreach (UltraExplorerBarGroup group in this.ultraExplorerBarAdvanced.Groups)
				{
					group.Container.Enabled = false;
				}
			}
			else
			{
				// Read-only support for the pump method UI.
				this.ultraGroupBoxGeneral.Enabled = true;

				foreach (UltraExplorerBarGroup group in this.ultraExplorerBarAdvanced.Groups)
				{
					group.Container.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Paints the device panel with a horizontal gradient sized to the panel's current client
		/// size. For a 300-pixel-wide panel, the color runs from GradientInactiveCaption at x = 0
		/// to InactiveCaption at the right edge.
		/// </summary>
		private void panelDevice_Paint(object sender, PaintEventArgs e)
		{
			Rectangle bounds = new Rectangle(0, 0, panelDevice.Width, panelDevice.Height); 
			LinearGradientBrush brush = new LinearGradientBrush(bounds,   
				SystemColors.GradientInactiveCaption, SystemColors.InactiveCaption,
				LinearGradientMode.Horizontal); 
			e.Graphics.FillRectangle(brush, bounds);
		}

		#region IDefaultFocusControl Members

		/// <summary>
		/// Lets SetFocusToDefaultControl marshal itself onto the UI thread.
		/// </summary>
		private delegate void FocusDelegate();

		public void SetFocusToDefaultControl()
		{
			/* 2018-08-31
			 * 
			 * WORKAROUND: 
			 * The SetFocus() call un-does the Max-Edit (and pops up warning messages), 
			 * and the editor is not reset to the row Value.
			 * So we force everything back to correct State.
			 */

			if (InvokeRequired)
			{
				// Invoke blocks the calling thread until the UI thread has run the method, then
				// this call returns without doing the work twice.
				Invoke(new FocusDelegate(SetFocusToDefaultControl));
				return;
			}

			// Needs MethodBO.Method to be set, because the mask is read from it right after
			// focusing.
			ultraNumericEditorFlow.Focus();
			// Reset all Cell Editors to their proper state, to force the Mask to be re-initialized..
			ultraNumericEditorFlow.MaskInput = MethodBO.Method.Flow_InputMask;

			// Selects the whole flow value so the next keystroke replaces it.
			this.ultraNumericEditorFlow.SelectAll();
		}

		#endregion

		#region Dispose Implementation

		/// <summary>
		/// Disposes the designer container before handing off to the base. It is skipped when
		/// called from a finalizer (disposing false) or when the container was never created.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance("Error", 19461219);
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
            this.ultraExplorerBarContainerControlAdvacned = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraGroupBoxAutomaticPurge = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanelExternalContacts = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxChannelD = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxChannelC = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxExtContactsChannelA = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxChannelB = new Infragistics.Win.Misc.UltraGroupBox();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.panelControls = new System.Windows.Forms.Panel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxFlow = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorFlow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.panelTime = new System.Windows.Forms.Panel();
            this.stopTime4PumpsInjectorsUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.StopTime4PumpsInjectorsUserCtrl();
            this.postTimeUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl();
            this.ultraGroupBoxPressureLimits = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraMaxPressureLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPressureMax = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPressureMin = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraMinPressureLabel = new Infragistics.Win.Misc.UltraLabel();
            this.panelSolvents = new System.Windows.Forms.Panel();
            this.Solvents2 = new PumpSolvents2();
            this.Solvents3 = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.UserControls.PumpSolvents3();
            this.Solvents4 = new PumpSolvents4();
            this.ultraExplorerBarAdvanced = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ultraFlowLayoutManager2 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.pumpAutomaticPurge = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.PumpAutomaticPurge();
            this.pumpAdvancesSettingsChannelA = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.PumpAdvancesSettings();
            this.pumpAdvancesSettingsChannelB = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.PumpAdvancesSettings();
            this.pumpAdvancesSettingsChannelC = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.PumpAdvancesSettings();
            this.pumpAdvancesSettingsChannelD = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.PumpAdvancesSettings();
            this.clusterExternalContactsChannelD = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.ClusterExternalContacts();
            this.clusterExternalContactsChannelC = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.ClusterExternalContacts();
            this.clusterExternalContactsChannelA = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.ClusterExternalContacts();
            this.clusterExternalContactsChannelB = new Agilent.LCDrivers.RapidControl.PrepPumpCluster.ClusterExternalContacts();
            this.ultraExplorerBarContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
            this.ultraExplorerBarContainerControlAdvacned.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutomaticPurge)).BeginInit();
            this.ultraGroupBoxAutomaticPurge.SuspendLayout();
            this.ultraExplorerBarContainerControl3.SuspendLayout();
            this.ultraExplorerBarContainerControl1.SuspendLayout();
            this.ultraExplorerBarContainerControl7.SuspendLayout();
            this.ultraExplorerBarContainerControl8.SuspendLayout();
            this.ultraExplorerBarContainerControl2.SuspendLayout();
            this.tableLayoutPanelExternalContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxChannelD)).BeginInit();
            this.ultraGroupBoxChannelD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxChannelC)).BeginInit();
            this.ultraGroupBoxChannelC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExtContactsChannelA)).BeginInit();
            this.ultraGroupBoxExtContactsChannelA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxChannelB)).BeginInit();
            this.ultraGroupBoxChannelB.SuspendLayout();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            this.tableLayoutPanelGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFlow)).BeginInit();
            this.ultraGroupBoxFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlow)).BeginInit();
            this.panelTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopTime4PumpsInjectorsUserCtrl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPressureLimits)).BeginInit();
            this.ultraGroupBoxPressureLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPressureMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPressureMin)).BeginInit();
            this.panelSolvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBarAdvanced)).BeginInit();
            this.ultraExplorerBarAdvanced.SuspendLayout();
            this.panelDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAutomaticPurge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAdvancesSettingsChannelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAdvancesSettingsChannelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAdvancesSettingsChannelC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAdvancesSettingsChannelD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clusterExternalContactsChannelD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clusterExternalContactsChannelC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clusterExternalContactsChannelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clusterExternalContactsChannelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Solvents2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Solvents3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Solvents4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControl4
            // 
            this.ultraExplorerBarContainerControl4.Controls.Add(this.timeTableUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl4, resources.GetString("ultraExplorerBarContainerControl4.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl4.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl4, "ultraExplorerBarContainerControl4");
            this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl4, ((bool)(resources.GetObject("ultraExplorerBarContainerControl4.ShowHelp"))));
            // 
            // timeTableUserCtrl1
            // 
            this.timeTableUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.timeTableUserCtrl1, "timeTableUserCtrl1");
            this.helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, resources.GetString("timeTableUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.timeTableUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("timeTableUserCtrl1.HelpNavigator"))));
            this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.timeTableUserCtrl1, ((bool)(resources.GetObject("timeTableUserCtrl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControlAdvacned
            // 
            this.ultraExplorerBarContainerControlAdvacned.Controls.Add(this.ultraGroupBoxAutomaticPurge);
            resources.ApplyResources(this.ultraExplorerBarContainerControlAdvacned, "ultraExplorerBarContainerControlAdvacned");
            this.ultraExplorerBarContainerControlAdvacned.Name = "ultraExplorerBarContainerControlAdvacned";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControlAdvacned, ((bool)(resources.GetObject("ultraExplorerBarContainerControlAdvacned.ShowHelp"))));
            // 
            // ultraGroupBoxAutomaticPurge
            // 
            resources.ApplyResources(this.ultraGroupBoxAutomaticPurge, "ultraGroupBoxAutomaticPurge");
            this.ultraGroupBoxAutomaticPurge.Controls.Add(this.pumpAutomaticPurge);
            this.ultraGroupBoxAutomaticPurge.Name = "ultraGroupBoxAutomaticPurge";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAutomaticPurge, ((bool)(resources.GetObject("ultraGroupBoxAutomaticPurge.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl3
            // 
            this.ultraExplorerBarContainerControl3.Controls.Add(this.pumpAdvancesSettingsChannelA);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl3, resources.GetString("ultraExplorerBarContainerControl3.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl3.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl3, "ultraExplorerBarContainerControl3");
            this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl3, ((bool)(resources.GetObject("ultraExplorerBarContainerControl3.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Controls.Add(this.pumpAdvancesSettingsChannelB);
            resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl1, ((bool)(resources.GetObject("ultraExplorerBarContainerControl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl7
            // 
            this.ultraExplorerBarContainerControl7.Controls.Add(this.pumpAdvancesSettingsChannelC);
            resources.ApplyResources(this.ultraExplorerBarContainerControl7, "ultraExplorerBarContainerControl7");
            this.ultraExplorerBarContainerControl7.Name = "ultraExplorerBarContainerControl7";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl7, ((bool)(resources.GetObject("ultraExplorerBarContainerControl7.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl8
            // 
            this.ultraExplorerBarContainerControl8.Controls.Add(this.pumpAdvancesSettingsChannelD);
            resources.ApplyResources(this.ultraExplorerBarContainerControl8, "ultraExplorerBarContainerControl8");
            this.ultraExplorerBarContainerControl8.Name = "ultraExplorerBarContainerControl8";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl8, ((bool)(resources.GetObject("ultraExplorerBarContainerControl8.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl2
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl2, "ultraExplorerBarContainerControl2");
            this.ultraExplorerBarContainerControl2.Controls.Add(this.tableLayoutPanelExternalContacts);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl2, resources.GetString("ultraExplorerBarContainerControl2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl2.HelpNavigator"))));
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl2, ((bool)(resources.GetObject("ultraExplorerBarContainerControl2.ShowHelp"))));
            // 
            // tableLayoutPanelExternalContacts
            // 
            this.tableLayoutPanelExternalContacts.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelExternalContacts, "tableLayoutPanelExternalContacts");
            this.tableLayoutPanelExternalContacts.Controls.Add(this.ultraGroupBoxChannelD, 0, 3);
            this.tableLayoutPanelExternalContacts.Controls.Add(this.ultraGroupBoxChannelC, 0, 2);
            this.tableLayoutPanelExternalContacts.Controls.Add(this.ultraGroupBoxExtContactsChannelA, 0, 0);
            this.tableLayoutPanelExternalContacts.Controls.Add(this.ultraGroupBoxChannelB, 0, 1);
            this.tableLayoutPanelExternalContacts.Name = "tableLayoutPanelExternalContacts";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelExternalContacts, ((bool)(resources.GetObject("tableLayoutPanelExternalContacts.ShowHelp"))));
            // 
            // ultraGroupBoxChannelD
            // 
            resources.ApplyResources(this.ultraGroupBoxChannelD, "ultraGroupBoxChannelD");
            this.ultraGroupBoxChannelD.Controls.Add(this.clusterExternalContactsChannelD);
            this.ultraGroupBoxChannelD.Name = "ultraGroupBoxChannelD";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxChannelD, ((bool)(resources.GetObject("ultraGroupBoxChannelD.ShowHelp"))));
            // 
            // ultraGroupBoxChannelC
            // 
            resources.ApplyResources(this.ultraGroupBoxChannelC, "ultraGroupBoxChannelC");
            this.ultraGroupBoxChannelC.Controls.Add(this.clusterExternalContactsChannelC);
            this.ultraGroupBoxChannelC.Name = "ultraGroupBoxChannelC";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxChannelC, ((bool)(resources.GetObject("ultraGroupBoxChannelC.ShowHelp"))));
            // 
            // ultraGroupBoxExtContactsChannelA
            // 
            resources.ApplyResources(this.ultraGroupBoxExtContactsChannelA, "ultraGroupBoxExtContactsChannelA");
            this.ultraGroupBoxExtContactsChannelA.Controls.Add(this.clusterExternalContactsChannelA);
            this.ultraGroupBoxExtContactsChannelA.Name = "ultraGroupBoxExtContactsChannelA";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxExtContactsChannelA, ((bool)(resources.GetObject("ultraGroupBoxExtContactsChannelA.ShowHelp"))));
            // 
            // ultraGroupBoxChannelB
            // 
            resources.ApplyResources(this.ultraGroupBoxChannelB, "ultraGroupBoxChannelB");
            this.ultraGroupBoxChannelB.Controls.Add(this.clusterExternalContactsChannelB);
            this.ultraGroupBoxChannelB.Name = "ultraGroupBoxChannelB";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxChannelB, ((bool)(resources.GetObject("ultraGroupBoxChannelB.ShowHelp"))));
            // 
            // helpProviderMethodUI
            // 
            resources.ApplyResources(this.helpProviderMethodUI, "helpProviderMethodUI");
            // 
            // panelControls
            // 
            resources.ApplyResources(this.panelControls, "panelControls");
            this.panelControls.Controls.Add(this.ultraGroupBoxGeneral);
            this.panelControls.Controls.Add(this.ultraExplorerBarAdvanced);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelControls, resources.GetString("panelControls.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelControls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControls.HelpNavigator"))));
            this.panelControls.Name = "panelControls";
            this.helpProviderMethodUI.SetShowHelp(this.panelControls, ((bool)(resources.GetObject("panelControls.ShowHelp"))));
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.ultraGroupBoxGeneral.Controls.Add(this.tableLayoutPanelGeneral);
            resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxGeneral, resources.GetString("ultraGroupBoxGeneral.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGeneral.HelpNavigator"))));
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGeneral, ((bool)(resources.GetObject("ultraGroupBoxGeneral.ShowHelp"))));
            // 
            // tableLayoutPanelGeneral
            // 
            this.tableLayoutPanelGeneral.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelGeneral, "tableLayoutPanelGeneral");
            this.tableLayoutPanelGeneral.Controls.Add(this.ultraGroupBoxFlow, 0, 0);
            this.tableLayoutPanelGeneral.Controls.Add(this.panelTime, 0, 3);
            this.tableLayoutPanelGeneral.Controls.Add(this.ultraGroupBoxPressureLimits, 0, 2);
            this.tableLayoutPanelGeneral.Controls.Add(this.panelSolvents, 0, 1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanelGeneral, resources.GetString("tableLayoutPanelGeneral.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanelGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanelGeneral.HelpNavigator"))));
            this.tableLayoutPanelGeneral.Name = "tableLayoutPanelGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelGeneral, ((bool)(resources.GetObject("tableLayoutPanelGeneral.ShowHelp"))));
            // 
            // ultraGroupBoxFlow
            // 
            resources.ApplyResources(this.ultraGroupBoxFlow, "ultraGroupBoxFlow");
            this.ultraGroupBoxFlow.Controls.Add(this.ultraNumericEditorFlow);
            this.ultraGroupBoxFlow.Controls.Add(this.ultraLabel7);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, resources.GetString("ultraGroupBoxFlow.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxFlow.HelpNavigator"))));
            this.ultraGroupBoxFlow.Name = "ultraGroupBoxFlow";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxFlow, ((bool)(resources.GetObject("ultraGroupBoxFlow.ShowHelp"))));
            // 
            // ultraNumericEditorFlow
            // 
            resources.ApplyResources(this.ultraNumericEditorFlow, "ultraNumericEditorFlow");
            this.ultraNumericEditorFlow.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, resources.GetString("ultraNumericEditorFlow.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFlow.HelpNavigator"))));
            this.ultraNumericEditorFlow.Increment = 0D;
            this.ultraNumericEditorFlow.MaskInput = "{double:2.3}";
            this.ultraNumericEditorFlow.Name = "ultraNumericEditorFlow";
            this.ultraNumericEditorFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFlow.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorFlow, ((bool)(resources.GetObject("ultraNumericEditorFlow.ShowHelp"))));
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, resources.GetString("ultraLabel7.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel7.HelpNavigator"))));
            this.ultraLabel7.Name = "ultraLabel7";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel7, ((bool)(resources.GetObject("ultraLabel7.ShowHelp"))));
            // 
            // panelTime
            // 
            resources.ApplyResources(this.panelTime, "panelTime");
            this.panelTime.Controls.Add(this.stopTime4PumpsInjectorsUserCtrl1);
            this.panelTime.Controls.Add(this.postTimeUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelTime, resources.GetString("panelTime.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelTime.HelpNavigator"))));
            this.panelTime.MinimumSize = new System.Drawing.Size(412, 105);
            this.panelTime.Name = "panelTime";
            this.helpProviderMethodUI.SetShowHelp(this.panelTime, ((bool)(resources.GetObject("panelTime.ShowHelp"))));
            // 
            // stopTime4PumpsInjectorsUserCtrl1
            // 
            this.stopTime4PumpsInjectorsUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.stopTime4PumpsInjectorsUserCtrl1, "stopTime4PumpsInjectorsUserCtrl1");
            this.helpProviderMethodUI.SetHelpKeyword(this.stopTime4PumpsInjectorsUserCtrl1, resources.GetString("stopTime4PumpsInjectorsUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.stopTime4PumpsInjectorsUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("stopTime4PumpsInjectorsUserCtrl1.HelpNavigator"))));
            this.stopTime4PumpsInjectorsUserCtrl1.MinimumSize = new System.Drawing.Size(204, 105);
            this.stopTime4PumpsInjectorsUserCtrl1.Name = "stopTime4PumpsInjectorsUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.stopTime4PumpsInjectorsUserCtrl1, ((bool)(resources.GetObject("stopTime4PumpsInjectorsUserCtrl1.ShowHelp"))));
            // 
            // postTimeUserCtrl1
            // 
            this.postTimeUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.postTimeUserCtrl1.CausesValidation = false;
            resources.ApplyResources(this.postTimeUserCtrl1, "postTimeUserCtrl1");
            this.helpProviderMethodUI.SetHelpKeyword(this.postTimeUserCtrl1, resources.GetString("postTimeUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.postTimeUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("postTimeUserCtrl1.HelpNavigator"))));
            this.postTimeUserCtrl1.MinimumSize = new System.Drawing.Size(204, 105);
            this.postTimeUserCtrl1.Name = "postTimeUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.postTimeUserCtrl1, ((bool)(resources.GetObject("postTimeUserCtrl1.ShowHelp"))));
            // 
            // ultraGroupBoxPressureLimits
            // 
            resources.ApplyResources(this.ultraGroupBoxPressureLimits, "ultraGroupBoxPressureLimits");
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraMaxPressureLabel);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraNumericEditorPressureMax);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraNumericEditorPressureMin);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraMinPressureLabel);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, resources.GetString("ultraGroupBoxPressureLimits.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPressureLimits, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPressureLimits.HelpNavigator"))));
            this.ultraGroupBoxPressureLimits.Name = "ultraGroupBoxPressureLimits";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPressureLimits, ((bool)(resources.GetObject("ultraGroupBoxPressureLimits.ShowHelp"))));
            // 
            // ultraMaxPressureLabel
            // 
            resources.ApplyResources(this.ultraMaxPressureLabel, "ultraMaxPressureLabel");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, resources.GetString("ultraMaxPressureLabel.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraMaxPressureLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraMaxPressureLabel.HelpNavigator"))));
            this.ultraMaxPressureLabel.Name = "ultraMaxPressureLabel";
            this.helpProviderMethodUI.SetShowHelp(this.ultraMaxPressureLabel, ((bool)(resources.GetObject("ultraMaxPressureLabel.ShowHelp"))));
            // 
            // ultraNumericEditorPressureMax
            // 
            resources.ApplyResources(this.ultraNumericEditorPressureMax, "ultraNumericEditorPressureMax");
            this.ultraNumericEditorPressureMax.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, resources.GetString("ultraNumericEditorPressureMax.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorPressureMax, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPressureMax.HelpNavigator"))));
            this.ultraNumericEditorPressureMax.Increment = 0.1D;
            this.ultraNumericEditorPressureMax.MaskInput = "{double:3.2}";
            this.ultraNumericEditorPressureMax.Name = "ultraNumericEditorPressureMax";
            this.ultraNumericEditorPressureMax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPressureMax.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorPressureMax, ((bool)(resources.GetObject("ultraNumericEditorPressureMax.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel2.Appearance = appearance1;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel5.Appearance = appearance2;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraNumericEditorPressureMin
            // 
            resources.ApplyResources(this.ultraNumericEditorPressureMin, "ultraNumericEditorPressureMin");
            appearance12.BackColor = System.Drawing.Color.Red;
            this.ultraNumericEditorPressureMin.Appearances.Add(appearance12);
            this.ultraNumericEditorPressureMin.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, resources.GetString("ultraNumericEditorPressureMin.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorPressureMin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPressureMin.HelpNavigator"))));
            this.ultraNumericEditorPressureMin.Increment = 0.1D;
            this.ultraNumericEditorPressureMin.MaskInput = "{double:3.2}";
            this.ultraNumericEditorPressureMin.Name = "ultraNumericEditorPressureMin";
            this.ultraNumericEditorPressureMin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPressureMin.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorPressureMin, ((bool)(resources.GetObject("ultraNumericEditorPressureMin.ShowHelp"))));
            // 
            // ultraMinPressureLabel
            // 
            resources.ApplyResources(this.ultraMinPressureLabel, "ultraMinPressureLabel");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, resources.GetString("ultraMinPressureLabel.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraMinPressureLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraMinPressureLabel.HelpNavigator"))));
            this.ultraMinPressureLabel.Name = "ultraMinPressureLabel";
            this.helpProviderMethodUI.SetShowHelp(this.ultraMinPressureLabel, ((bool)(resources.GetObject("ultraMinPressureLabel.ShowHelp"))));
            // 
            // panelSolvents
            // 
            resources.ApplyResources(this.panelSolvents, "panelSolvents");
            this.panelSolvents.Controls.Add(this.Solvents2);
            this.panelSolvents.Controls.Add(this.Solvents3);
            this.panelSolvents.Controls.Add(this.Solvents4);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelSolvents, resources.GetString("panelSolvents.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelSolvents, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelSolvents.HelpNavigator"))));
            this.panelSolvents.Name = "panelSolvents";
            this.helpProviderMethodUI.SetShowHelp(this.panelSolvents, ((bool)(resources.GetObject("panelSolvents.ShowHelp"))));
            // 
            // Solvents2
            // 
            resources.ApplyResources(this.Solvents2, "Solvents2");
            this.Solvents2.BackColor = System.Drawing.SystemColors.Control;
            this.Solvents2.MinimumSize = new System.Drawing.Size(400, 100);
            this.Solvents2.Name = "Solvents2";
            this.helpProviderMethodUI.SetShowHelp(this.Solvents2, ((bool)(resources.GetObject("Solvents2.ShowHelp"))));
            // 
            // Solvents3
            // 
            resources.ApplyResources(this.Solvents3, "Solvents3");
            this.Solvents3.BackColor = System.Drawing.SystemColors.Control;
            this.Solvents3.Name = "Solvents3";
            this.helpProviderMethodUI.SetShowHelp(this.Solvents3, ((bool)(resources.GetObject("Solvents3.ShowHelp"))));
            // 
            // Solvents4
            // 
            resources.ApplyResources(this.Solvents4, "Solvents4");
            this.Solvents4.BackColor = System.Drawing.SystemColors.Control;
            this.Solvents4.MinimumSize = new System.Drawing.Size(400, 175);
            this.Solvents4.Name = "Solvents4";
            this.helpProviderMethodUI.SetShowHelp(this.Solvents4, ((bool)(resources.GetObject("Solvents4.ShowHelp"))));
            // 
            // ultraExplorerBarAdvanced
            // 
            resources.ApplyResources(this.ultraExplorerBarAdvanced, "ultraExplorerBarAdvanced");
            this.ultraExplorerBarAdvanced.Controls.Add(this.ultraExplorerBarContainerControl2);
            this.ultraExplorerBarAdvanced.Controls.Add(this.ultraExplorerBarContainerControl3);
            this.ultraExplorerBarAdvanced.Controls.Add(this.ultraExplorerBarContainerControl4);
            this.ultraExplorerBarAdvanced.Controls.Add(this.ultraExplorerBarContainerControl6);
            this.ultraExplorerBarAdvanced.Controls.Add(this.ultraExplorerBarContainerControl5);
            this.ultraExplorerBarAdvanced.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBarAdvanced.Controls.Add(this.ultraExplorerBarContainerControl7);
            this.ultraExplorerBarAdvanced.Controls.Add(this.ultraExplorerBarContainerControl8);
            this.ultraExplorerBarAdvanced.Controls.Add(this.ultraExplorerBarContainerControlAdvacned);
            this.ultraExplorerBarAdvanced.AnimationEnabled = false;
            this.ultraExplorerBarAdvanced.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Fast;
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraExplorerBarAdvanced.Appearance = appearance4;
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup1.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup1.ForceApplyResources = "";
            ultraExplorerBarGroup7.Container = this.ultraExplorerBarContainerControlAdvacned;
            resources.ApplyResources(ultraExplorerBarGroup7, "ultraExplorerBarGroup7");
            ultraExplorerBarGroup7.ForceApplyResources = "";
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl3;
            ultraExplorerBarGroup2.Key = "AdvancedChannelA";
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup2.ForceApplyResources = "";
            ultraExplorerBarGroup4.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup4.Key = "AdvancedChannelB";
            resources.ApplyResources(ultraExplorerBarGroup4, "ultraExplorerBarGroup4");
            ultraExplorerBarGroup4.ForceApplyResources = "";
            ultraExplorerBarGroup5.Container = this.ultraExplorerBarContainerControl7;
            ultraExplorerBarGroup5.Key = "AdvancedChannelC";
            resources.ApplyResources(ultraExplorerBarGroup5, "ultraExplorerBarGroup5");
            ultraExplorerBarGroup5.ForceApplyResources = "";
            ultraExplorerBarGroup6.Container = this.ultraExplorerBarContainerControl8;
            ultraExplorerBarGroup6.Key = "AdvancedChannelD";
            resources.ApplyResources(ultraExplorerBarGroup6, "ultraExplorerBarGroup6");
            ultraExplorerBarGroup6.ForceApplyResources = "";
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup3.Key = "ExternalContacts";
            resources.ApplyResources(ultraExplorerBarGroup3, "ultraExplorerBarGroup3");
            ultraExplorerBarGroup3.ForceApplyResources = "";
            this.ultraExplorerBarAdvanced.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup7,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5,
            ultraExplorerBarGroup6,
            ultraExplorerBarGroup3});
            this.ultraExplorerBarAdvanced.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.OutlookNavigationPaneWindowsVista;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarAdvanced, resources.GetString("ultraExplorerBarAdvanced.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarAdvanced, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarAdvanced.HelpNavigator"))));
            this.ultraExplorerBarAdvanced.Name = "ultraExplorerBarAdvanced";
            this.ultraExplorerBarAdvanced.ShowDefaultContextMenu = false;
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarAdvanced, ((bool)(resources.GetObject("ultraExplorerBarAdvanced.ShowHelp"))));
            this.ultraExplorerBarAdvanced.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.NavigationPane;
            // 
            // ultraExplorerBarContainerControl6
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl6, resources.GetString("ultraExplorerBarContainerControl6.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl6.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl6, "ultraExplorerBarContainerControl6");
            this.ultraExplorerBarContainerControl6.Name = "ultraExplorerBarContainerControl6";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl6, ((bool)(resources.GetObject("ultraExplorerBarContainerControl6.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl5
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl5, resources.GetString("ultraExplorerBarContainerControl5.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl5.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl5, "ultraExplorerBarContainerControl5");
            this.ultraExplorerBarContainerControl5.Name = "ultraExplorerBarContainerControl5";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl5, ((bool)(resources.GetObject("ultraExplorerBarContainerControl5.ShowHelp"))));
            // 
            // panelDevice
            // 
            this.panelDevice.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelDevice.Controls.Add(this.ultraLabelDevice);
            this.panelDevice.Controls.Add(this.ultraPictureBoxDevice);
            resources.ApplyResources(this.panelDevice, "panelDevice");
            this.helpProviderMethodUI.SetHelpKeyword(this.panelDevice, resources.GetString("panelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelDevice.HelpNavigator"))));
            this.panelDevice.Name = "panelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.panelDevice, ((bool)(resources.GetObject("panelDevice.ShowHelp"))));
            this.panelDevice.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDevice_Paint);
            // 
            // ultraLabelDevice
            // 
            resources.ApplyResources(this.ultraLabelDevice, "ultraLabelDevice");
            appearance3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3, "appearance5");
            this.ultraLabelDevice.Appearance = appearance3;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDevice, resources.GetString("ultraLabelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDevice.HelpNavigator"))));
            this.ultraLabelDevice.Name = "ultraLabelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDevice, ((bool)(resources.GetObject("ultraLabelDevice.ShowHelp"))));
            this.ultraLabelDevice.UseAppStyling = false;
            // 
            // ultraPictureBoxDevice
            // 
            resources.ApplyResources(this.ultraPictureBoxDevice, "ultraPictureBoxDevice");
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxDevice.Appearance = appearance5;
            this.ultraPictureBoxDevice.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxDevice.BorderShadowColor = System.Drawing.Color.Empty;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBoxDevice, resources.GetString("ultraPictureBoxDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBoxDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxDevice.HelpNavigator"))));
            this.ultraPictureBoxDevice.Image = resources.GetObject("ultraPictureBoxDevice.Image");
            this.ultraPictureBoxDevice.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxDevice.Name = "ultraPictureBoxDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBoxDevice, ((bool)(resources.GetObject("ultraPictureBoxDevice.ShowHelp"))));
            this.ultraPictureBoxDevice.UseAppStyling = false;
            // 
            // pumpAutomaticPurge
            // 
            this.pumpAutomaticPurge.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pumpAutomaticPurge, "pumpAutomaticPurge");
            this.pumpAutomaticPurge.MinimumSize = new System.Drawing.Size(200, 69);
            this.pumpAutomaticPurge.Name = "pumpAutomaticPurge";
            this.helpProviderMethodUI.SetShowHelp(this.pumpAutomaticPurge, ((bool)(resources.GetObject("pumpAutomaticPurge.ShowHelp"))));
            // 
            // pumpAdvancesSettingsChannelA
            // 
            resources.ApplyResources(this.pumpAdvancesSettingsChannelA, "pumpAdvancesSettingsChannelA");
            this.pumpAdvancesSettingsChannelA.BackColor = System.Drawing.Color.Transparent;
            this.pumpAdvancesSettingsChannelA.Name = "pumpAdvancesSettingsChannelA";
            this.helpProviderMethodUI.SetShowHelp(this.pumpAdvancesSettingsChannelA, ((bool)(resources.GetObject("pumpAdvancesSettingsChannelA.ShowHelp"))));
            // 
            // pumpAdvancesSettingsChannelB
            // 
            resources.ApplyResources(this.pumpAdvancesSettingsChannelB, "pumpAdvancesSettingsChannelB");
            this.pumpAdvancesSettingsChannelB.BackColor = System.Drawing.Color.Transparent;
            this.pumpAdvancesSettingsChannelB.Name = "pumpAdvancesSettingsChannelB";
            this.helpProviderMethodUI.SetShowHelp(this.pumpAdvancesSettingsChannelB, ((bool)(resources.GetObject("pumpAdvancesSettingsChannelB.ShowHelp"))));
            // 
            // pumpAdvancesSettingsChannelC
            // 
            resources.ApplyResources(this.pumpAdvancesSettingsChannelC, "pumpAdvancesSettingsChannelC");
            this.pumpAdvancesSettingsChannelC.BackColor = System.Drawing.Color.Transparent;
            this.pumpAdvancesSettingsChannelC.Name = "pumpAdvancesSettingsChannelC";
            this.helpProviderMethodUI.SetShowHelp(this.pumpAdvancesSettingsChannelC, ((bool)(resources.GetObject("pumpAdvancesSettingsChannelC.ShowHelp"))));
            // 
            // pumpAdvancesSettingsChannelD
            // 
            resources.ApplyResources(this.pumpAdvancesSettingsChannelD, "pumpAdvancesSettingsChannelD");
            this.pumpAdvancesSettingsChannelD.BackColor = System.Drawing.Color.Transparent;
            this.pumpAdvancesSettingsChannelD.Name = "pumpAdvancesSettingsChannelD";
            this.helpProviderMethodUI.SetShowHelp(this.pumpAdvancesSettingsChannelD, ((bool)(resources.GetObject("pumpAdvancesSettingsChannelD.ShowHelp"))));
            // 
            // clusterExternalContactsChannelD
            // 
            this.clusterExternalContactsChannelD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.clusterExternalContactsChannelD, "clusterExternalContactsChannelD");
            this.clusterExternalContactsChannelD.Name = "clusterExternalContactsChannelD";
            this.helpProviderMethodUI.SetShowHelp(this.clusterExternalContactsChannelD, ((bool)(resources.GetObject("clusterExternalContactsChannelD.ShowHelp"))));
            // 
            // clusterExternalContactsChannelC
            // 
            this.clusterExternalContactsChannelC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.clusterExternalContactsChannelC, "clusterExternalContactsChannelC");
            this.clusterExternalContactsChannelC.Name = "clusterExternalContactsChannelC";
            this.helpProviderMethodUI.SetShowHelp(this.clusterExternalContactsChannelC, ((bool)(resources.GetObject("clusterExternalContactsChannelC.ShowHelp"))));
            // 
            // clusterExternalContactsChannelA
            // 
            this.clusterExternalContactsChannelA.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.clusterExternalContactsChannelA, "clusterExternalContactsChannelA");
            this.clusterExternalContactsChannelA.Name = "clusterExternalContactsChannelA";
            this.helpProviderMethodUI.SetShowHelp(this.clusterExternalContactsChannelA, ((bool)(resources.GetObject("clusterExternalContactsChannelA.ShowHelp"))));
            // 
            // clusterExternalContactsChannelB
            // 
            this.clusterExternalContactsChannelB.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.clusterExternalContactsChannelB, "clusterExternalContactsChannelB");
            this.clusterExternalContactsChannelB.Name = "clusterExternalContactsChannelB";
            this.helpProviderMethodUI.SetShowHelp(this.clusterExternalContactsChannelB, ((bool)(resources.GetObject("clusterExternalContactsChannelB.ShowHelp"))));
            // 
            // MethodUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.panelDevice);
            this.Name = "MethodUI";
            this.helpProviderMethodUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ultraExplorerBarContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
            this.ultraExplorerBarContainerControlAdvacned.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutomaticPurge)).EndInit();
            this.ultraGroupBoxAutomaticPurge.ResumeLayout(false);
            this.ultraExplorerBarContainerControl3.ResumeLayout(false);
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            this.ultraExplorerBarContainerControl7.ResumeLayout(false);
            this.ultraExplorerBarContainerControl8.ResumeLayout(false);
            this.ultraExplorerBarContainerControl2.ResumeLayout(false);
            this.tableLayoutPanelExternalContacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxChannelD)).EndInit();
            this.ultraGroupBoxChannelD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxChannelC)).EndInit();
            this.ultraGroupBoxChannelC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExtContactsChannelA)).EndInit();
            this.ultraGroupBoxExtContactsChannelA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxChannelB)).EndInit();
            this.ultraGroupBoxChannelB.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.tableLayoutPanelGeneral.ResumeLayout(false);
            this.tableLayoutPanelGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFlow)).EndInit();
            this.ultraGroupBoxFlow.ResumeLayout(false);
            this.ultraGroupBoxFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlow)).EndInit();
            this.panelTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stopTime4PumpsInjectorsUserCtrl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPressureLimits)).EndInit();
            this.ultraGroupBoxPressureLimits.ResumeLayout(false);
            this.ultraGroupBoxPressureLimits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPressureMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPressureMin)).EndInit();
            this.panelSolvents.ResumeLayout(false);
            this.panelSolvents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBarAdvanced)).EndInit();
            this.ultraExplorerBarAdvanced.ResumeLayout(false);
            this.panelDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAutomaticPurge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAdvancesSettingsChannelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAdvancesSettingsChannelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAdvancesSettingsChannelC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAdvancesSettingsChannelD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clusterExternalContactsChannelD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clusterExternalContactsChannelC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clusterExternalContactsChannelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clusterExternalContactsChannelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Solvents2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Solvents3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Solvents4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
