/*
 * Provides the control dialog for a flexible cube device on top of ControlUIBase. The constructor
 * builds the designer controls and two binding sources, then gives the help, OK, Cancel and wait
 * controls to the base class. Initialize ties each group box's visibility to a Specified flag of
 * the device settings and ties the auto-initialize check box to the pump settings.
 * OnDeviceSettingsChanged points both binding sources at the current settings and fills the child
 * controls. It also locks the pump controls when the pump is occupied and shrinks the scroll area
 * for each absent assembly. OK writes the edited settings back through UpdateDeviceSettings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Agilent.LCDrivers.RapidControl.FlexCube.UIControls;
using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using System.Collections.Generic;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
{
    internal class ControlUI : ControlUIBase
    {
        /// <summary>
        /// Help file and default page, passed to InitializeControls together with the help provider
        /// and help button.
        /// </summary>
        const string HELP_FILE_NAME = "RC1200FlexibleCubeEnu.chm";
        const string DEFAULT_HLEP_PAGE = "LC_FlexCube_Control.htm";

        /// <summary>
        /// Created for the FlexCubeDeviceSettings type. OnDeviceSettingsChanged replaces its
        /// DataSource with each new settings object, so the bindings added in Initialize follow
        /// that object.
        /// </summary>
        BindingSource m_bsDeviceSettings;
        /// <summary>
        /// Holds the Pump part of the device settings; it is repointed together with
        /// m_bsDeviceSettings.
        /// </summary>
        BindingSource m_bsPump;

        private System.ComponentModel.IContainer components;
        private UltraButton ultraButtonCancel;
        private UltraButton ultraButtonOK;
        private UltraButton ultraButtonHelp;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.HelpProvider helpProviderControlUI;
        private UltraGroupBox ultraGroupBoxWait;
        private UltraLabel ultraLabelWait;
        private UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
        private UltraGroupBox ultraGroupBoxValveLeft;
        private DefinePressureLimitCluster definePressureLimitClusterValveLeft;
        private UltraGroupBox ultraGroupBoxValveRight;
        private DefinePressureLimitCluster definePressureLimitClusterValveRight;
        private UltraGroupBox ultraGroupBoxPump;
        private System.Windows.Forms.Panel panelScrollPanel;
        private UltraGroupBox ultraGroupBox1;
        private UltraCheckEditor ultraCheckEditorAutoInit;
        private System.Windows.Forms.Panel panel2;
        private CabinetLightControl cabinetLightControl;
        private SwitchPumpControl switchPumpControl1;
        private UltraLabel ultraLabelPumpOccupied;

        public ControlUI()
            : base()
        {
            // Must run first, because InitializeControls below needs the help provider, buttons
            // and wait box to exist.
            InitializeComponent();

            m_bsDeviceSettings = CreateBindingSource(typeof(FlexCubeDeviceSettings));
            m_bsPump = CreateBindingSource(typeof(PumpSettingsType));
            
            // Required to pass the panels, etc. not in the native object structure
            InitializeControls(
                helpProviderControlUI, HELP_FILE_NAME, DEFAULT_HLEP_PAGE,
                ultraButtonHelp, ultraButtonOK, ultraButtonCancel,
                ultraGroupBoxWait);
        }

        public override void Initialize(
            Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO theConfigBO,
            Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO theStatusBO,
            IServiceProvider serviceProvider)
        {
            // Calls the base class before adding bindings.
            base.Initialize(theConfigBO, theStatusBO, serviceProvider);

            FlexCubeConfigBO flexCubeConfigBO = (FlexCubeConfigBO)theConfigBO;

            // Clears the bindings before adding one, because WinForms throws when a property that
            // is already bound is bound again; this keeps a repeated Initialize from failing.
            ultraGroupBoxValveLeft.DataBindings.Clear();
            // Never mode makes the binding one-way, so a hidden box never writes
            // ValveLeftSpecified back.
            ultraGroupBoxValveLeft.DataBindings.Add(
                "Visible", m_bsDeviceSettings, "ValveLeftSpecified", true,
                DataSourceUpdateMode.Never);

            ultraGroupBoxValveRight.DataBindings.Clear();
            ultraGroupBoxValveRight.DataBindings.Add(
                "Visible", m_bsDeviceSettings, "ValveRightSpecified", true,
                DataSourceUpdateMode.Never);

            ultraGroupBoxPump.DataBindings.Clear();
            ultraGroupBoxPump.DataBindings.Add(
                new System.Windows.Forms.Binding("Visible", m_bsDeviceSettings, 
                    "PumpSpecified", true,
                    DataSourceUpdateMode.Never));

            ultraCheckEditorAutoInit.DataBindings.Clear();
            // OnPropertyChanged writes AutoInitialize to the pump settings as soon as the box is
            // ticked, not on validation.
            ultraCheckEditorAutoInit.DataBindings.Add(
                new System.Windows.Forms.Binding("Checked", m_bsPump,
                    "AutoInitialize", true,
                    DataSourceUpdateMode.OnPropertyChanged));
        }

        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();                        

            // Starts from the full table height and subtracts each absent group. For example, a
            // table of 600 with an unspecified left valve (150) and pump (200) leaves a minimum
            // scroll height of 250.
            Int32 newFlexCubeScrollPanelHeight = tableLayoutPanel1.Height;
            // Paired with ResumeLayout at the end so the many visibility and size changes cause
            // one layout pass.
            SuspendLayout();

            FlexCubeDeviceSettings flexCubeDS = (FlexCubeDeviceSettings) DeviceSettingsBO.DeviceSettings;
            FlexCubeStatus flexCubeStatus = (FlexCubeStatus) StatusBO.Status;

            m_bsDeviceSettings.DataSource = flexCubeDS;
            m_bsPump.DataSource = flexCubeDS.Pump;

            // ValveLeft is read only when it is specified; otherwise only the height is reduced.
            if (flexCubeDS.ValveLeftSpecified)
            {
                definePressureLimitClusterValveLeft.SetData(flexCubeDS.ValveLeft.PressureClusterPartner);
            }
            else
            {
                newFlexCubeScrollPanelHeight -= ultraGroupBoxValveLeft.Height;
            }

            if (flexCubeDS.ValveRightSpecified)
            {
                definePressureLimitClusterValveRight.SetData(flexCubeDS.ValveRight.PressureClusterPartner);
            }
            else
            {
                newFlexCubeScrollPanelHeight -= ultraGroupBoxValveRight.Height;
            }

            if (flexCubeDS.PumpSpecified)
            {
                switchPumpControl1.SetData(flexCubeDS);
                // An Open lock state is treated as occupied by another device. The pump controls
                // are disabled, and the label names the locking device.
                if (flexCubeStatus.Pump.LockState.LockState == FlexCubeStatusLockStateEnum.Open)
                {
                    switchPumpControl1.Enabled = false;
                    ultraCheckEditorAutoInit.Enabled = false;
                    ultraLabelPumpOccupied.Text = String.Format(DriverResources.String_AssemblyOccupied, DriverResources.String_Pump, flexCubeStatus.Pump.LockState.LockingDeviceName);
                    ultraLabelPumpOccupied.Visible = true;
                }
                else
                {
                    switchPumpControl1.Enabled = true;
                    ultraCheckEditorAutoInit.Enabled = true;
                    ultraLabelPumpOccupied.Visible = false;
                }
            }
            else
            {
                newFlexCubeScrollPanelHeight -= ultraGroupBoxPump.Height;
            }
            // The cabinet light is filled in every case, since its panel is never hidden.
            cabinetLightControl.SetData(flexCubeDS);

            // The width stays the table width, so a scroll bar appears only when the panel is
            // smaller than the remaining content.
            panelScrollPanel.AutoScrollMinSize = new Size(tableLayoutPanel1.Width, newFlexCubeScrollPanelHeight);

            ResumeLayout();
        }

        protected override void OnOkClicked()
        {
            base.OnOkClicked();
            // Runs after the base handler, and only on OK; Cancel skips it.
            UpdateDeviceSettings();
        }
        
        /// <summary>
        /// UI specific validation of BO parameters. Called by base driver UI.
        /// </summary>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            // Adds no errors of its own. It only refreshes the pressure clusters for the valve
            // heads that the configuration, not the device settings, marks as present.
            List<BOValidationError> boValidationErrors = base.OnPerformBusinessValidation();

            FlexCubeConfig flexCubeConfig = (FlexCubeConfig)ConfigBO.Config;

            if (flexCubeConfig.ValveHeadLeftSpecified)
            {
                definePressureLimitClusterValveLeft.RefreshControls();
            }

            if (flexCubeConfig.ValveHeadRightSpecified)
            {
                definePressureLimitClusterValveRight.RefreshControls();
            }

            return boValidationErrors;
        }

        /// <summary>
        /// Walks depth-first and clears each child's bindings before its parent's.
        /// </summary>
        static void ClearDataBindings(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                ClearDataBindings(childControl);
            }
            control.DataBindings.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            // Unbinds the whole tree only on a managed dispose while the components container
            // exists, and always finishes with the base dispose.
            if (disposing && components != null)
            {
                ClearDataBindings(this);
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the occupied text with the locking device's name when the lock state is Open, and
        /// hides the label otherwise. Unlike the pump branch above, it does not disable any
        /// controls.
        /// </summary>
        protected void ApplyOccupyState(UltraLabel label, FlexCubeStatusLockStateType lockState, string assemblyHeaderText)
        {
            if (lockState.LockState == FlexCubeStatusLockStateEnum.Open)
            {
                label.Text = String.Format(DriverResources.String_AssemblyOccupied, assemblyHeaderText, lockState.LockingDeviceName);
                label.Visible = true;
            }
            else
            {
                label.Visible = false;
            }
        }

        /// <summary>
        /// Shrinks the parent by the hidden control's size including its margins, then returns that
        /// size. A true trimWidth reduces the parent's Height; false reduces its Width. For
        /// example, a height of 100 with top and bottom margins of 3 removes 106.
        /// </summary>
        protected Size HideControl(Control parent, Control hiddenControl, Boolean trimWidth)
        {
            int height = hiddenControl.Height + hiddenControl.Margin.Top + hiddenControl.Margin.Bottom;
            int width = hiddenControl.Width + hiddenControl.Margin.Left + hiddenControl.Margin.Right;
            if(trimWidth)
            {
                parent.Height -= height;
           }
            else
            {
                parent.Width -= width;
            }
            hiddenControl.Visible = false;
            return new Size(width, height);
        }

        /// <summary>
        /// Designer layout. Table rows 0 to 3 hold the pump, left valve, right valve and cabinet
        /// light panel. The table sits in the scroll panel inside ultraGroupBox1, and sizes, texts
        /// and help keywords come from the resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxPump = new UltraGroupBox();
            this.ultraLabelPumpOccupied = new UltraLabel();
            this.switchPumpControl1 = new SwitchPumpControl();
            this.ultraCheckEditorAutoInit = new UltraCheckEditor();
            this.ultraGroupBoxValveLeft = new UltraGroupBox();
            this.definePressureLimitClusterValveLeft = new DefinePressureLimitCluster();
            this.ultraGroupBoxValveRight = new UltraGroupBox();
            this.definePressureLimitClusterValveRight = new DefinePressureLimitCluster();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cabinetLightControl = new CabinetLightControl();
            this.ultraGroupBoxWait = new UltraGroupBox();
            this.ultraLabelWait = new UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new UltraPictureBox();
            this.ultraButtonHelp = new UltraButton();
            this.ultraButtonCancel = new UltraButton();
            this.ultraButtonOK = new UltraButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            this.panelScrollPanel = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPump)).BeginInit();
            this.ultraGroupBoxPump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchPumpControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorAutoInit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveLeft)).BeginInit();
            this.ultraGroupBoxValveLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.definePressureLimitClusterValveLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveRight)).BeginInit();
            this.ultraGroupBoxValveRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.definePressureLimitClusterValveRight)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cabinetLightControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelScrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPump, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxValveLeft, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxValveRight, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
            this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBoxPump
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxPump, 4);
            this.ultraGroupBoxPump.Controls.Add(this.ultraLabelPumpOccupied);
            this.ultraGroupBoxPump.Controls.Add(this.switchPumpControl1);
            this.ultraGroupBoxPump.Controls.Add(this.ultraCheckEditorAutoInit);
            resources.ApplyResources(this.ultraGroupBoxPump, "ultraGroupBoxPump");
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxPump, resources.GetString("ultraGroupBoxPump.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPump.HelpNavigator"))));
            this.ultraGroupBoxPump.Name = "ultraGroupBoxPump";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxPump, ((bool)(resources.GetObject("ultraGroupBoxPump.ShowHelp"))));
            // 
            // ultraLabelPumpOccupied
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelPumpOccupied.Appearance = appearance1;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelPumpOccupied, resources.GetString("ultraLabelPumpOccupied.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelPumpOccupied, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPumpOccupied.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelPumpOccupied, "ultraLabelPumpOccupied");
            this.ultraLabelPumpOccupied.Name = "ultraLabelPumpOccupied";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelPumpOccupied, ((bool)(resources.GetObject("ultraLabelPumpOccupied.ShowHelp"))));
            // 
            // switchPumpControl1
            // 
            resources.ApplyResources(this.switchPumpControl1, "switchPumpControl1");
            this.switchPumpControl1.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderControlUI.SetHelpKeyword(this.switchPumpControl1, resources.GetString("switchPumpControl1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.switchPumpControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("switchPumpControl1.HelpNavigator"))));
            this.switchPumpControl1.Name = "switchPumpControl1";
            this.helpProviderControlUI.SetShowHelp(this.switchPumpControl1, ((bool)(resources.GetObject("switchPumpControl1.ShowHelp"))));
            // 
            // ultraCheckEditorAutoInit
            // 
            this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorAutoInit, resources.GetString("ultraCheckEditorAutoInit.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraCheckEditorAutoInit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorAutoInit.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorAutoInit, "ultraCheckEditorAutoInit");
            this.ultraCheckEditorAutoInit.Name = "ultraCheckEditorAutoInit";
            this.helpProviderControlUI.SetShowHelp(this.ultraCheckEditorAutoInit, ((bool)(resources.GetObject("ultraCheckEditorAutoInit.ShowHelp"))));
            // 
            // ultraGroupBoxValveLeft
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxValveLeft, 4);
            this.ultraGroupBoxValveLeft.Controls.Add(this.definePressureLimitClusterValveLeft);
            resources.ApplyResources(this.ultraGroupBoxValveLeft, "ultraGroupBoxValveLeft");
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxValveLeft, resources.GetString("ultraGroupBoxValveLeft.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxValveLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxValveLeft.HelpNavigator"))));
            this.ultraGroupBoxValveLeft.Name = "ultraGroupBoxValveLeft";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxValveLeft, ((bool)(resources.GetObject("ultraGroupBoxValveLeft.ShowHelp"))));
            // 
            // definePressureLimitClusterValveLeft
            // 
            resources.ApplyResources(this.definePressureLimitClusterValveLeft, "definePressureLimitClusterValveLeft");
            this.definePressureLimitClusterValveLeft.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderControlUI.SetHelpKeyword(this.definePressureLimitClusterValveLeft, resources.GetString("definePressureLimitClusterValveLeft.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.definePressureLimitClusterValveLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("definePressureLimitClusterValveLeft.HelpNavigator"))));
            this.definePressureLimitClusterValveLeft.Name = "definePressureLimitClusterValveLeft";
            this.helpProviderControlUI.SetShowHelp(this.definePressureLimitClusterValveLeft, ((bool)(resources.GetObject("definePressureLimitClusterValveLeft.ShowHelp"))));
            // 
            // ultraGroupBoxValveRight
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxValveRight, 4);
            this.ultraGroupBoxValveRight.Controls.Add(this.definePressureLimitClusterValveRight);
            resources.ApplyResources(this.ultraGroupBoxValveRight, "ultraGroupBoxValveRight");
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxValveRight, resources.GetString("ultraGroupBoxValveRight.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxValveRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxValveRight.HelpNavigator"))));
            this.ultraGroupBoxValveRight.Name = "ultraGroupBoxValveRight";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxValveRight, ((bool)(resources.GetObject("ultraGroupBoxValveRight.ShowHelp"))));
            // 
            // definePressureLimitClusterValveRight
            // 
            resources.ApplyResources(this.definePressureLimitClusterValveRight, "definePressureLimitClusterValveRight");
            this.definePressureLimitClusterValveRight.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderControlUI.SetHelpKeyword(this.definePressureLimitClusterValveRight, resources.GetString("definePressureLimitClusterValveRight.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.definePressureLimitClusterValveRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("definePressureLimitClusterValveRight.HelpNavigator"))));
            this.definePressureLimitClusterValveRight.Name = "definePressureLimitClusterValveRight";
            this.helpProviderControlUI.SetShowHelp(this.definePressureLimitClusterValveRight, ((bool)(resources.GetObject("definePressureLimitClusterValveRight.ShowHelp"))));
            // 
            // panel2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 4);
            this.panel2.Controls.Add(this.cabinetLightControl);
            resources.ApplyResources(this.panel2, "panel2");
            this.helpProviderControlUI.SetHelpKeyword(this.panel2, resources.GetString("panel2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.panel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel2.HelpNavigator"))));
            this.panel2.Name = "panel2";
            this.helpProviderControlUI.SetShowHelp(this.panel2, ((bool)(resources.GetObject("panel2.ShowHelp"))));
            // 
            // cabinetLightControl
            // 
            this.cabinetLightControl.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.cabinetLightControl, "cabinetLightControl");
            this.helpProviderControlUI.SetHelpKeyword(this.cabinetLightControl, resources.GetString("cabinetLightControl.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.cabinetLightControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cabinetLightControl.HelpNavigator"))));
            this.cabinetLightControl.Name = "cabinetLightControl";
            this.helpProviderControlUI.SetShowHelp(this.cabinetLightControl, ((bool)(resources.GetObject("cabinetLightControl.ShowHelp"))));
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(4));
            this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
            this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
            this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
            // 
            // ultraLabelWait
            // 
            resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelWait.Appearance = appearance2;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
            this.ultraLabelWait.Name = "ultraLabelWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
            // 
            // ultraPictureBoxColumnSwitchingValve10_1_2
            // 
            resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
            this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonOK, ((bool)(resources.GetObject("ultraButtonOK.ShowHelp"))));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderControlUI
            // 
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            // 
            // panelScrollPanel
            // 
            resources.ApplyResources(this.panelScrollPanel, "panelScrollPanel");
            this.panelScrollPanel.BackColor = System.Drawing.Color.Transparent;
            this.panelScrollPanel.Controls.Add(this.tableLayoutPanel1);
            this.helpProviderControlUI.SetHelpKeyword(this.panelScrollPanel, resources.GetString("panelScrollPanel.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.panelScrollPanel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelScrollPanel.HelpNavigator"))));
            this.panelScrollPanel.Name = "panelScrollPanel";
            this.helpProviderControlUI.SetShowHelp(this.panelScrollPanel, ((bool)(resources.GetObject("panelScrollPanel.ShowHelp"))));
            // 
            // ultraGroupBox1
            // 
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Controls.Add(this.panelScrollPanel);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ControlUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBoxWait);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonHelp);
            this.Controls.Add(this.ultraButtonOK);
            this.helpProviderControlUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "ControlUI";
            this.helpProviderControlUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPump)).EndInit();
            this.ultraGroupBoxPump.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.switchPumpControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorAutoInit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveLeft)).EndInit();
            this.ultraGroupBoxValveLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.definePressureLimitClusterValveLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveRight)).EndInit();
            this.ultraGroupBoxValveRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.definePressureLimitClusterValveRight)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cabinetLightControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelScrollPanel.ResumeLayout(false);
            this.panelScrollPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
   }
}
