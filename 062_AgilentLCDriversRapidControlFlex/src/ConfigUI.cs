/*
 * A configuration panel for the module, built on LCConfigUIBase. The constructor builds the
 * Infragistics controls and hands the identity, help and connection controls to base.Initialize.
 * It then forces the installation flags on the shared ConfigBO.Config. OnCreateOptionBindings ties
 * the option check boxes and both ValveConfig controls to properties of that same Config object.
 * Dispose strips every data binding in the control tree before releasing the designer components.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.FlexCube.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using System.Collections.Generic;

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
    /// <summary>
    /// Config UI for the Module
    /// </summary>
    public class ConfigUI : LCConfigUIBase
    {
        /// <summary>
        /// Passed to base.Initialize together with DEFAULT_HELP_PAGE and helpProviderConfigUI.
        /// </summary>
        private const string HELP_FILE_NAME = "RC1200FlexibleCubeEnu.chm";
        private const string DEFAULT_HELP_PAGE = "LC_FlexCube_Config.htm";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private UltraComboEditor ultraComboTypeID;
        private UltraLabel ultraLabelTypeID;
        private UltraLabel ultraLabelSerialNumber;
        private UltraTextEditor ultraTextEditorSerialNumber;
        private UltraLabel ultraLabelDeviceName;
        private UltraTextEditor ultraTextEditorDeviceName;
        private UltraGroupBox ultraGroupBoxOptions;
        private UltraGroupBox ultraGroupBoxCommunication;
        private UltraTextEditor ultraTextEditorFirmwareRevision;
        private UltraLabel ultraLabelFirmwareRevision;
        private UltraButton ultraButtonConnectionSettings;
        private HelpProvider helpProviderConfigUI;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraGroupBox ultraGroupBoxValveRight;
        private ValveConfig valveConfigValveRight;
        private UltraCheckEditor ultraCheckEditorIsRightValveInstalled;
        private UltraGroupBox ultraGroupBoxValveLeft;
        private ValveConfig valveConfigValveLeft;
        private UltraCheckEditor ultraCheckEditorPodInstalled;
        private UltraCheckEditor ultraCheckEditorLeftPodInstalled;
        private Panel panel1;
        private UltraCheckEditor ultraCheckEditorIsLeftValveInstalled;
        private UltraGroupBox ultraGroupBoxPump;
        private UltraCheckEditor ultraCheckEditorPump;

        /// <summary>
        /// Config BO for this module
        /// </summary>
        protected new FlexCubeConfigBO ConfigBO { get { return (FlexCubeConfigBO)base.ConfigBO; } }

        /// <summary>
        /// Get the BO service for this driver
        /// </summary>
        protected override IBOService BOService { get { return Services.Service; } }

        /// <summary>
        /// Each check box binding is cleared before it is added again, because WinForms throws if
        /// two bindings in one collection target the same property such as "Checked".
        /// </summary>
        protected override void OnCreateOptionBindings()
        {
            base.OnCreateOptionBindings();
            ultraCheckEditorIsLeftValveInstalled.Visible = true;
            ultraCheckEditorIsLeftValveInstalled.DataBindings.Clear();
            // OnPropertyChanged pushes the value into Config as soon as the box is toggled, not
            // when the control loses focus or validates.
            ultraCheckEditorIsLeftValveInstalled.DataBindings.Add("Checked", ConfigBO.Config, "IsLeftValveInstalled", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraCheckEditorLeftPodInstalled.DataBindings.Add("Checked", ConfigBO.Config, "IsLeftValvePodInstalled", true, DataSourceUpdateMode.OnPropertyChanged);

            // The Never mode makes the binding one-way: Enabled follows ValveHeadLeftSpecified,
            // and the control never writes back to Config.
            valveConfigValveLeft.DataBindings.Add("Enabled", ConfigBO.Config, "ValveHeadLeftSpecified", true, DataSourceUpdateMode.Never);
            // The valve control gets the ValveHeadLeft object itself, not a binding to it.
            valveConfigValveLeft.SetData(ConfigBO.Config.ValveHeadLeft);

            valveConfigValveRight.DataBindings.Add("Enabled", ConfigBO.Config, "ValveHeadRightSpecified", true, DataSourceUpdateMode.Never);
            valveConfigValveRight.SetData(ConfigBO.Config.ValveHeadRight);

            ultraCheckEditorIsRightValveInstalled.Visible = true;
            ultraCheckEditorIsRightValveInstalled.DataBindings.Clear();
            ultraCheckEditorIsRightValveInstalled.DataBindings.Add("Checked", ConfigBO.Config, "IsRightValveInstalled", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraCheckEditorPodInstalled.Visible = true;
            ultraCheckEditorPodInstalled.DataBindings.Clear();
            // The right pod box is enabled only while IsRightValveInstalled is true, and it has
            // its own Checked binding to IsRightValvePodInstalled.
            ultraCheckEditorPodInstalled.DataBindings.Add("Enabled", ConfigBO.Config, "IsRightValveInstalled", true, DataSourceUpdateMode.Never);
            ultraCheckEditorPodInstalled.DataBindings.Add("Checked", ConfigBO.Config, "IsRightValvePodInstalled", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraCheckEditorPump.Visible = true;
            ultraCheckEditorPump.DataBindings.Clear();
            // The pump box drives PumpAndSSVSpecified, not IsPumpInstalled.
            ultraCheckEditorPump.DataBindings.Add("Checked", ConfigBO.Config, "PumpAndSSVSpecified", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Copies the base ReadOnly state onto Enabled, so a read-only panel disables every child
        /// control at once.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();
            if (!this.ReadOnly)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Recurses depth first, so each child's bindings are removed before those of its parent.
        /// </summary>
        private static void ClearDataBindings(Control control)
        {
            foreach (Control c in control.Controls)
            {
                ClearDataBindings(c);
            }
            control.DataBindings.Clear();
        }

        /// <summary>
        /// The chained constructor returns early under devenv, so these assignments are the only
        /// place the flags get set at design time. At run time they repeat the same values.
        /// </summary>
        public ConfigUI()
            : this("G4227A") //The param is default for config designtime
        {
            ConfigBO.Config.IsPumpInstalled = true;
            ConfigBO.Config.IsSolventSelectionValveInstalled = true;
            ConfigBO.Config.IsLeftValveInstalled = true;
            ConfigBO.Config.IsRightValveInstalled = false;
            ConfigBO.Config.IsLeftValvePodInstalled = true;
            ConfigBO.Config.IsRightValvePodInstalled = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigUI(string moduleID)
            : base(moduleID)
        {
            InitializeComponent();

            // Under the Visual Studio process, the panel shows only its designer layout and skips
            // device setup.
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                // config design time
                return;
            }

            // True only for the AgilentLCMSSystem series; it is passed to base.Initialize as its
            // first argument.
            bool deviceCapability = (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.AgilentLCMSSystem);

            //Add device type
            List<string> deviceTypeList = new List<string>();

            // Infinity offers the fixed type "G4227A" and AgilentLCMSSystem offers the module's
            // own ModuleType. Any other series passes an empty list.
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Infinity)
            {
                deviceTypeList.Add("G4227A");
            }
            else if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.AgilentLCMSSystem)
            {
                deviceTypeList.Add(ConfigBO.Config.ModuleType);
            }

            base.Initialize(deviceCapability, helpProviderConfigUI, HELP_FILE_NAME, DEFAULT_HELP_PAGE, ultraTextEditorDeviceName, ultraLabelTypeID, ultraComboTypeID,
                ultraLabelSerialNumber, ultraTextEditorSerialNumber, ultraLabelFirmwareRevision, ultraTextEditorFirmwareRevision, ultraButtonConnectionSettings, 
                deviceTypeList);
            // Runs after base.Initialize and overwrites whatever it left in Config. Pump, solvent
            // selection valve, left valve and left pod are set installed; right valve and right
            // pod are set not installed.
            ConfigBO.Config.IsPumpInstalled = true;
            ConfigBO.Config.IsSolventSelectionValveInstalled = true;
            ConfigBO.Config.IsLeftValveInstalled = true;
            ConfigBO.Config.IsRightValveInstalled = false;
            ConfigBO.Config.IsLeftValvePodInstalled = true;
            ConfigBO.Config.IsRightValvePodInstalled = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Bindings hold references to Config and listen to its change events. Clearing them
            // first detaches the controls from Config before they are torn down.
            if (disposing)
            {
                ClearDataBindings(this);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: localized text, positions and help settings come from the resource
        /// file. The BeginInit/SuspendLayout and EndInit/ResumeLayout pairs keep layout from
        /// running until every control has been configured.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfigUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.panel1 = new Panel();
            this.ultraGroupBoxOptions = new UltraGroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ultraGroupBoxPump = new UltraGroupBox();
            this.ultraCheckEditorPump = new UltraCheckEditor();
            this.ultraGroupBoxValveRight = new UltraGroupBox();
            this.ultraCheckEditorPodInstalled = new UltraCheckEditor();
            this.valveConfigValveRight = new ValveConfig();
            this.ultraCheckEditorIsRightValveInstalled = new UltraCheckEditor();
            this.ultraGroupBoxValveLeft = new UltraGroupBox();
            this.ultraCheckEditorIsLeftValveInstalled = new UltraCheckEditor();
            this.ultraCheckEditorLeftPodInstalled = new UltraCheckEditor();
            this.valveConfigValveLeft = new ValveConfig();
            this.ultraGroupBoxCommunication = new UltraGroupBox();
            this.ultraButtonConnectionSettings = new UltraButton();
            this.ultraTextEditorFirmwareRevision = new UltraTextEditor();
            this.ultraLabelFirmwareRevision = new UltraLabel();
            this.ultraLabelDeviceName = new UltraLabel();
            this.ultraComboTypeID = new UltraComboEditor();
            this.ultraTextEditorDeviceName = new UltraTextEditor();
            this.ultraLabelTypeID = new UltraLabel();
            this.ultraTextEditorSerialNumber = new UltraTextEditor();
            this.ultraLabelSerialNumber = new UltraLabel();
            this.helpProviderConfigUI = new HelpProvider();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
            this.ultraGroupBoxOptions.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.ultraGroupBoxPump)).BeginInit();
            this.ultraGroupBoxPump.SuspendLayout();
            ((ISupportInitialize)(this.ultraCheckEditorPump)).BeginInit();
            ((ISupportInitialize)(this.ultraGroupBoxValveRight)).BeginInit();
            this.ultraGroupBoxValveRight.SuspendLayout();
            ((ISupportInitialize)(this.ultraCheckEditorPodInstalled)).BeginInit();
            ((ISupportInitialize)(this.valveConfigValveRight)).BeginInit();
            ((ISupportInitialize)(this.ultraCheckEditorIsRightValveInstalled)).BeginInit();
            ((ISupportInitialize)(this.ultraGroupBoxValveLeft)).BeginInit();
            this.ultraGroupBoxValveLeft.SuspendLayout();
            ((ISupportInitialize)(this.ultraCheckEditorIsLeftValveInstalled)).BeginInit();
            ((ISupportInitialize)(this.ultraCheckEditorLeftPodInstalled)).BeginInit();
            ((ISupportInitialize)(this.valveConfigValveLeft)).BeginInit();
            ((ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((ISupportInitialize)(this.ultraComboTypeID)).BeginInit();
            ((ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.ultraGroupBoxOptions);
            this.panel1.MinimumSize = new Size(379, 478);
            this.panel1.Name = "panel1";
            // 
            // ultraGroupBoxOptions
            // 
            this.ultraGroupBoxOptions.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxOptions, resources.GetString("ultraGroupBoxOptions.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxOptions, ((HelpNavigator)(resources.GetObject("ultraGroupBoxOptions.HelpNavigator"))));
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxOptions, ((bool)(resources.GetObject("ultraGroupBoxOptions.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPump, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxValveRight, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxValveLeft, 0, 1);
            this.tableLayoutPanel1.MinimumSize = new Size(373, 451);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ultraGroupBoxPump
            // 
            this.ultraGroupBoxPump.Controls.Add(this.ultraCheckEditorPump);
            resources.ApplyResources(this.ultraGroupBoxPump, "ultraGroupBoxPump");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxPump, resources.GetString("ultraGroupBoxPump.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxPump, ((HelpNavigator)(resources.GetObject("ultraGroupBoxPump.HelpNavigator"))));
            this.ultraGroupBoxPump.Name = "ultraGroupBoxPump";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxPump, ((bool)(resources.GetObject("ultraGroupBoxPump.ShowHelp"))));
            // 
            // ultraCheckEditorPump
            // 
            resources.ApplyResources(this.ultraCheckEditorPump, "ultraCheckEditorPump");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorPump, resources.GetString("ultraCheckEditorPump.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorPump, ((HelpNavigator)(resources.GetObject("ultraCheckEditorPump.HelpNavigator"))));
            this.ultraCheckEditorPump.Name = "ultraCheckEditorPump";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorPump, ((bool)(resources.GetObject("ultraCheckEditorPump.ShowHelp"))));
            // 
            // ultraGroupBoxValveRight
            // 
            this.ultraGroupBoxValveRight.Controls.Add(this.ultraCheckEditorPodInstalled);
            this.ultraGroupBoxValveRight.Controls.Add(this.valveConfigValveRight);
            this.ultraGroupBoxValveRight.Controls.Add(this.ultraCheckEditorIsRightValveInstalled);
            resources.ApplyResources(this.ultraGroupBoxValveRight, "ultraGroupBoxValveRight");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxValveRight, resources.GetString("ultraGroupBoxValveRight.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxValveRight, ((HelpNavigator)(resources.GetObject("ultraGroupBoxValveRight.HelpNavigator"))));
            this.ultraGroupBoxValveRight.MinimumSize = new Size(353, 220);
            this.ultraGroupBoxValveRight.Name = "ultraGroupBoxValveRight";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxValveRight, ((bool)(resources.GetObject("ultraGroupBoxValveRight.ShowHelp"))));
            // 
            // ultraCheckEditorPodInstalled
            // 
            resources.ApplyResources(this.ultraCheckEditorPodInstalled, "ultraCheckEditorPodInstalled");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorPodInstalled, resources.GetString("ultraCheckEditorPodInstalled.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorPodInstalled, ((HelpNavigator)(resources.GetObject("ultraCheckEditorPodInstalled.HelpNavigator"))));
            this.ultraCheckEditorPodInstalled.Name = "ultraCheckEditorPodInstalled";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorPodInstalled, ((bool)(resources.GetObject("ultraCheckEditorPodInstalled.ShowHelp"))));
            // 
            // valveConfigValveRight
            // 
            resources.ApplyResources(this.valveConfigValveRight, "valveConfigValveRight");
            this.valveConfigValveRight.BackColor = Color.Transparent;
            this.helpProviderConfigUI.SetHelpKeyword(this.valveConfigValveRight, resources.GetString("valveConfigValveRight.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.valveConfigValveRight, ((HelpNavigator)(resources.GetObject("valveConfigValveRight.HelpNavigator"))));
            this.valveConfigValveRight.MinimumSize = new Size(90, 90);
            this.valveConfigValveRight.Name = "valveConfigValveRight";
            this.helpProviderConfigUI.SetShowHelp(this.valveConfigValveRight, ((bool)(resources.GetObject("valveConfigValveRight.ShowHelp"))));
            // 
            // ultraCheckEditorIsRightValveInstalled
            // 
            resources.ApplyResources(this.ultraCheckEditorIsRightValveInstalled, "ultraCheckEditorIsRightValveInstalled");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorIsRightValveInstalled, resources.GetString("ultraCheckEditorIsRightValveInstalled.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorIsRightValveInstalled, ((HelpNavigator)(resources.GetObject("ultraCheckEditorIsRightValveInstalled.HelpNavigator"))));
            this.ultraCheckEditorIsRightValveInstalled.Name = "ultraCheckEditorIsRightValveInstalled";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorIsRightValveInstalled, ((bool)(resources.GetObject("ultraCheckEditorIsRightValveInstalled.ShowHelp"))));
            // 
            // ultraGroupBoxValveLeft
            // 
            this.ultraGroupBoxValveLeft.Controls.Add(this.ultraCheckEditorIsLeftValveInstalled);
            this.ultraGroupBoxValveLeft.Controls.Add(this.ultraCheckEditorLeftPodInstalled);
            this.ultraGroupBoxValveLeft.Controls.Add(this.valveConfigValveLeft);
            resources.ApplyResources(this.ultraGroupBoxValveLeft, "ultraGroupBoxValveLeft");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxValveLeft, resources.GetString("ultraGroupBoxValveLeft.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxValveLeft, ((HelpNavigator)(resources.GetObject("ultraGroupBoxValveLeft.HelpNavigator"))));
            this.ultraGroupBoxValveLeft.MinimumSize = new Size(353, 185);
            this.ultraGroupBoxValveLeft.Name = "ultraGroupBoxValveLeft";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxValveLeft, ((bool)(resources.GetObject("ultraGroupBoxValveLeft.ShowHelp"))));
            // 
            // ultraCheckEditorIsLeftValveInstalled
            // 
            resources.ApplyResources(this.ultraCheckEditorIsLeftValveInstalled, "ultraCheckEditorIsLeftValveInstalled");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorIsLeftValveInstalled, resources.GetString("ultraCheckEditorIsLeftValveInstalled.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorIsLeftValveInstalled, ((HelpNavigator)(resources.GetObject("ultraCheckEditorIsLeftValveInstalled.HelpNavigator"))));
            this.ultraCheckEditorIsLeftValveInstalled.Name = "ultraCheckEditorIsLeftValveInstalled";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorIsLeftValveInstalled, ((bool)(resources.GetObject("ultraCheckEditorIsLeftValveInstalled.ShowHelp"))));
            // 
            // ultraCheckEditorLeftPodInstalled
            // 
            resources.ApplyResources(this.ultraCheckEditorLeftPodInstalled, "ultraCheckEditorLeftPodInstalled");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorLeftPodInstalled, resources.GetString("ultraCheckEditorLeftPodInstalled.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorLeftPodInstalled, ((HelpNavigator)(resources.GetObject("ultraCheckEditorLeftPodInstalled.HelpNavigator"))));
            this.ultraCheckEditorLeftPodInstalled.Name = "ultraCheckEditorLeftPodInstalled";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorLeftPodInstalled, ((bool)(resources.GetObject("ultraCheckEditorLeftPodInstalled.ShowHelp"))));
            // 
            // valveConfigValveLeft
            // 
            resources.ApplyResources(this.valveConfigValveLeft, "valveConfigValveLeft");
            this.valveConfigValveLeft.BackColor = Color.Transparent;
            this.helpProviderConfigUI.SetHelpKeyword(this.valveConfigValveLeft, resources.GetString("valveConfigValveLeft.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.valveConfigValveLeft, ((HelpNavigator)(resources.GetObject("valveConfigValveLeft.HelpNavigator"))));
            this.valveConfigValveLeft.MinimumSize = new Size(90, 90);
            this.valveConfigValveLeft.Name = "valveConfigValveLeft";
            this.helpProviderConfigUI.SetShowHelp(this.valveConfigValveLeft, ((bool)(resources.GetObject("valveConfigValveLeft.ShowHelp"))));
            // 
            // ultraGroupBoxCommunication
            // 
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraButtonConnectionSettings);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCommunication, ((HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
            // 
            // ultraButtonConnectionSettings
            // 
            resources.ApplyResources(this.ultraButtonConnectionSettings, "ultraButtonConnectionSettings");
            this.ultraButtonConnectionSettings.ButtonStyle = (UIElementButtonStyle)10;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonConnectionSettings, resources.GetString("ultraButtonConnectionSettings.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonConnectionSettings, ((HelpNavigator)(resources.GetObject("ultraButtonConnectionSettings.HelpNavigator"))));
            this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
            this.helpProviderConfigUI.SetShowHelp(this.ultraButtonConnectionSettings, ((bool)(resources.GetObject("ultraButtonConnectionSettings.ShowHelp"))));
            this.ultraButtonConnectionSettings.UseFlatMode = DefaultableBoolean.True;
            // 
            // ultraTextEditorFirmwareRevision
            // 
            resources.ApplyResources(this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorFirmwareRevision, resources.GetString("ultraTextEditorFirmwareRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorFirmwareRevision, ((HelpNavigator)(resources.GetObject("ultraTextEditorFirmwareRevision.HelpNavigator"))));
            this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            this.ultraTextEditorFirmwareRevision.ReadOnly = true;
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorFirmwareRevision, ((bool)(resources.GetObject("ultraTextEditorFirmwareRevision.ShowHelp"))));
            // 
            // ultraLabelFirmwareRevision
            // 
            resources.ApplyResources(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelFirmwareRevision.Appearance = appearance1;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelFirmwareRevision, resources.GetString("ultraLabelFirmwareRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelFirmwareRevision, ((HelpNavigator)(resources.GetObject("ultraLabelFirmwareRevision.HelpNavigator"))));
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelFirmwareRevision, ((bool)(resources.GetObject("ultraLabelFirmwareRevision.ShowHelp"))));
            // 
            // ultraLabelDeviceName
            // 
            resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelDeviceName.Appearance = appearance2;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDeviceName, resources.GetString("ultraLabelDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDeviceName, ((HelpNavigator)(resources.GetObject("ultraLabelDeviceName.HelpNavigator"))));
            this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
            // 
            // ultraComboTypeID
            // 
            resources.ApplyResources(this.ultraComboTypeID, "ultraComboTypeID");
            this.ultraComboTypeID.DropDownStyle = DropDownStyle.DropDown;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboTypeID, resources.GetString("ultraComboTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboTypeID, ((HelpNavigator)(resources.GetObject("ultraComboTypeID.HelpNavigator"))));
            this.ultraComboTypeID.MaxDropDownItems = 99;
            this.ultraComboTypeID.Name = "ultraComboTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboTypeID, ((bool)(resources.GetObject("ultraComboTypeID.ShowHelp"))));
            // 
            // ultraTextEditorDeviceName
            // 
            resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorDeviceName, ((HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
            this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
            // 
            // ultraLabelTypeID
            // 
            resources.ApplyResources(this.ultraLabelTypeID, "ultraLabelTypeID");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelTypeID.Appearance = appearance3;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTypeID, resources.GetString("ultraLabelTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTypeID, ((HelpNavigator)(resources.GetObject("ultraLabelTypeID.HelpNavigator"))));
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTypeID, ((bool)(resources.GetObject("ultraLabelTypeID.ShowHelp"))));
            // 
            // ultraTextEditorSerialNumber
            // 
            resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorSerialNumber, resources.GetString("ultraTextEditorSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorSerialNumber, ((HelpNavigator)(resources.GetObject("ultraTextEditorSerialNumber.HelpNavigator"))));
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorSerialNumber, ((bool)(resources.GetObject("ultraTextEditorSerialNumber.ShowHelp"))));
            // 
            // ultraLabelSerialNumber
            // 
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelSerialNumber.Appearance = appearance4;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelSerialNumber, resources.GetString("ultraLabelSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelSerialNumber, ((HelpNavigator)(resources.GetObject("ultraLabelSerialNumber.HelpNavigator"))));
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSerialNumber, ((bool)(resources.GetObject("ultraLabelSerialNumber.ShowHelp"))));
            // 
            // helpProviderConfigUI
            // 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // ConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this, ((HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MinimumSize = new Size(385, 653);
            this.Name = "ConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
            this.ultraGroupBoxOptions.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraGroupBoxPump)).EndInit();
            this.ultraGroupBoxPump.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraCheckEditorPump)).EndInit();
            ((ISupportInitialize)(this.ultraGroupBoxValveRight)).EndInit();
            this.ultraGroupBoxValveRight.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraCheckEditorPodInstalled)).EndInit();
            ((ISupportInitialize)(this.valveConfigValveRight)).EndInit();
            ((ISupportInitialize)(this.ultraCheckEditorIsRightValveInstalled)).EndInit();
            ((ISupportInitialize)(this.ultraGroupBoxValveLeft)).EndInit();
            this.ultraGroupBoxValveLeft.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraCheckEditorIsLeftValveInstalled)).EndInit();
            ((ISupportInitialize)(this.ultraCheckEditorLeftPodInstalled)).EndInit();
            ((ISupportInitialize)(this.valveConfigValveLeft)).EndInit();
            ((ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((ISupportInitialize)(this.ultraComboTypeID)).EndInit();
            ((ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
            ((ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
