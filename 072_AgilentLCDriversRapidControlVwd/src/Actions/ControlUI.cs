/*
 * Builds the Vwd control panel, a form of Infragistics controls whose sections are shown or hidden
 * by the device's capabilities and whose editors are bound to the device settings object. The
 * constructor lays out every control and passes the help file, the OK, Cancel and Help buttons and
 * the wait box to the base class. Initialize must then run with Vwd config and status objects,
 * which it casts without a check; it hides unsupported sections and preselects the lamp on/off
 * option. OnDeviceSettingsChanged rebinds each supported editor to the current settings, and
 * OnOkClicked sends a lamp switch command before the settings are applied.
 */
namespace Agilent.LCDrivers.RapidControl.Vwd.Actions
{
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
    using Agilent.LCDrivers.Vwd.BusinessObjects;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using ComponentResourceManager = System.ComponentModel.ComponentResourceManager;
    using DriverResources = Agilent.LCDrivers.RapidControl.Vwd.Resources.DriverResources;

    /// <summary>
    /// Control user interface of Vwd.
    /// </summary>
    internal class ControlUI : ControlUIBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Outer rounded frame holding the wait box, the layout table and the three buttons.
        /// </summary>
        private UltraGroupBox ultraGroupBox1;
        private UltraButton ultraButtonCancel;

        private UltraButton ultraButtonOK;

        private UltraButton ultraButtonHelp;
        private ErrorProvider errorProvider;

        /// <summary>
        /// Two-column grid in which column 1 holds only the analog output range and the lamp type
        /// box, so hiding either one lets its column-0 neighbour span both columns.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;

        private UltraGroupBox ultraGroupBoxCellTag;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetCellTag;
        private HelpProvider helpProviderControlUI;
        /// <summary>
        /// Shown in place of the lamp type combo when the device supports lamp tags; after
        /// Initialize only one of the two stays visible.
        /// </summary>
        private UltraGroupBox ultraGroupBoxLampTag;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetLampTag;
        private UltraGroupBox ultraGroupBoxTemperatureControl;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetTemperatureControl;
        private UltraGroupBox ultraGroupBoxLampType;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboLampType;
        /// <summary>
        /// Its option set's item 0 stands for on and item 1 for off, both in Initialize and in
        /// OnOkClicked.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff controlLamp;

        private UltraGroupBox ultraGroupBoxAnalogOutputRange;
        private Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange analogOutputRange;
        private Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn atPowerOn;
        private Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn automaticTurnOn;
        /// <summary>
        /// Wait area passed to the base class through InitializeControls.
        /// </summary>
        private UltraGroupBox ultraGroupBoxWait;
        private UltraLabel ultraLabelWait;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlUI"/> class.
        /// </summary>
        public ControlUI()
        {
            // Required for Windows Form Designer support
            this.InitializeComponent();

            // change the text base on device
            this.controlLamp.UltraGroupBoxControl.Text = DriverResources.String_Lamp;
            // Runs after InitializeComponent, because the child controls are null until then.
            this.atPowerOn.Text = DriverResources.String_TurnOnLamp;

            // Registers the default help file and page along with the buttons and the wait box;
            // Initialize may replace the help file later.
            this.InitializeControls(this.helpProviderControlUI, @"RC1200VwdEnu.chm", @"LC_Vwd_Control.htm", this.ultraButtonHelp, this.ultraButtonOK, this.ultraButtonCancel, this.ultraGroupBoxWait);
        }

        /// <summary>
        /// Initializes the Control UI.
        /// </summary>
        /// <param name="theConfigBO">The config business object.</param>
        /// <param name="theStatusBO">The status business object.</param>
        /// <param name="serviceProvider">The service provider.</param>
        public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO, IServiceProvider serviceProvider)
        {
            // The base call runs first, because OnDeviceSettingsChanged and OnOkClicked later read
            // this.ConfigBO and this.DeviceSettingsBO.
            base.Initialize(theConfigBO, theStatusBO, serviceProvider);

            // Visible or Invisible some control base on Vwd capability
            VwdConfigBO theDriverConfigBO = (VwdConfigBO)theConfigBO;
            VwdStatusBO theDriverStatusBO = (VwdStatusBO)theStatusBO;

            // Change help by device series
            if (theDriverConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.RC1100)
            {
                // RC1100-series devices use a different help file but the same help page.
                this.SetHelpInfo(@"RC1120VwdEnu.chm", @"LC_Vwd_Control.htm");
            }

            // Initialize mode
            if (theDriverStatusBO.Status.UVLampState == VwdLampStateEnum.Off)
            {
                // An Off lamp state checks item 1. Every other state, including any state that is
                // neither on nor off, checks item 0, which stands for on.
                this.controlLamp.UltraOptionSetControl.CheckedItem = this.controlLamp.UltraOptionSetControl.ValueList.ValueListItems[1];
            }
            else
            {
                this.controlLamp.UltraOptionSetControl.CheckedItem = this.controlLamp.UltraOptionSetControl.ValueList.ValueListItems[0];
            }

            if (theDriverConfigBO.Config.DeviceCapability.SupportedVwdCapabilities.IsLampTagSupported == true)
            {
                // atPowerOn sits at column 0 of row 4, next to the lamp type box, so it widens
                // into the freed cell.
                this.ultraGroupBoxLampType.Visible = false;
                this.tableLayoutPanel1.SetColumnSpan(this.atPowerOn, 2);
            }
            else
            {
                this.ultraGroupBoxLampTag.Visible = false;
                // Hidden rows shrink the form by their group box height. The lamp type and analog
                // output boxes share a row with another control, so hiding them changes the form's
                // width use instead.
                this.Height -= this.ultraGroupBoxLampTag.Height;
            }

            if (theDriverConfigBO.Config.DeviceCapability.SupportedVwdCapabilities.IsTemperatureControlSupported == false)
            {
                this.ultraGroupBoxTemperatureControl.Visible = false;
                this.Height -= this.ultraGroupBoxTemperatureControl.Height;
            }

            if (theDriverConfigBO.Config.DeviceCapability.SupportedVwdCapabilities.IsCellTagSupported == false)
            {
                this.ultraGroupBoxCellTag.Visible = false;
                this.Height -= this.ultraGroupBoxCellTag.Height;
            }

            if (theDriverConfigBO.Config.DeviceCapability.SupportedVwdCapabilities.IsAnalogOutputSupported == false)
            {
                this.ultraGroupBoxAnalogOutputRange.Visible = false;
                // controlLamp shares row 0 with the analog output box.
                this.tableLayoutPanel1.SetColumnSpan(this.controlLamp, 2);
            }
        }

        /// <summary>
        /// The method is triggered after Device Settings in the system manager has changed.
        /// </summary>
        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();

            VwdConfigBO theDriverConfigBO = (VwdConfigBO)this.ConfigBO;
            VwdDeviceSettingsBO theDriverSettingsBO = (VwdDeviceSettingsBO)this.DeviceSettingsBO;

            if (theDriverConfigBO.Config.DeviceCapability.SupportedVwdCapabilities.IsLampTagSupported == true)
            {
                // This method can run again whenever the settings change, and WinForms rejects a
                // second binding to the same "Value" property, so the old binding is cleared
                // first.
                this.ultraOptionSetLampTag.DataBindings.Clear();
                // The string list replaces the three decimal items set in InitializeComponent.
                this.ultraOptionSetLampTag.DataSource = VwdDeviceSettings.GetVwdLampTagStringList();
                this.ultraOptionSetLampTag.DisplayMember = @"DisplayText";
                this.ultraOptionSetLampTag.ValueMember = @"Value";

                // OnPropertyChanged writes each selection back to DeviceSettings.LampTag at once
                // rather than on validation.
                this.ultraOptionSetLampTag.DataBindings.Add(new System.Windows.Forms.Binding(@"Value", theDriverSettingsBO.DeviceSettings, @"LampTag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }
            else
            {
                this.ultraComboLampType.DataBindings.Clear();
                this.ultraComboLampType.DataSource = VwdDeviceSettings.GetVwdLampTypeStringList();
                this.ultraComboLampType.DisplayMember = @"DisplayText";
                this.ultraComboLampType.ValueMember = @"Value";

                this.ultraComboLampType.DataBindings.Add(new System.Windows.Forms.Binding(@"Value", theDriverSettingsBO.DeviceSettings, @"LampType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Runs after DataSource is set, because the bands and columns come from the bound
                // list. The dropdown then shows only its first column, at full width, without
                // headers.
                this.ultraComboLampType.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboLampType.Width;
                this.ultraComboLampType.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                this.ultraComboLampType.DisplayLayout.Bands[0].ColHeadersVisible = false;
            }

            if (theDriverConfigBO.Config.DeviceCapability.SupportedVwdCapabilities.IsTemperatureControlSupported == true)
            {
                this.ultraOptionSetTemperatureControl.DataBindings.Clear();
                // Keeps the two designer items, true and false, as its list and binds their values
                // to TemperatureControlOn.
                this.ultraOptionSetTemperatureControl.ValueMember = @"Value";

                this.ultraOptionSetTemperatureControl.DataBindings.Add(new System.Windows.Forms.Binding(@"Value", theDriverSettingsBO.DeviceSettings, @"TemperatureControlOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }

            if (theDriverConfigBO.Config.DeviceCapability.SupportedVwdCapabilities.IsCellTagSupported == true)
            {
                this.ultraOptionSetCellTag.DataBindings.Clear();
                this.ultraOptionSetCellTag.DataSource = VwdDeviceSettings.GetVwdCellTagStringList();
                this.ultraOptionSetCellTag.DisplayMember = @"DisplayText";
                this.ultraOptionSetCellTag.ValueMember = @"Value";

                this.ultraOptionSetCellTag.DataBindings.Add(new System.Windows.Forms.Binding(@"Value", theDriverSettingsBO.DeviceSettings, @"CellTag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }

            if (theDriverConfigBO.Config.DeviceCapability.SupportedVwdCapabilities.IsAnalogOutputSupported == true)
            {
                // Binds the range editor to the settings property named Output1.
                this.analogOutputRange.SetData(theDriverSettingsBO.DeviceSettings, @"Output1");
            }

            // AtPowerOn
            this.atPowerOn.SetData(theDriverSettingsBO.DeviceSettings, @"AtPowerOn_TurnOnUVLamp");

            // AutomaticTurnOn.
            this.automaticTurnOn.SetData(theDriverSettingsBO.DeviceSettings.AutomaticTurnOn);
        }

        /// <summary>
        /// The method is triggered after OK button has been clicked.
        /// </summary>
        protected override void OnOkClicked()
        {
            // The base handling runs before the lamp command is built.
            base.OnOkClicked();

            VwdConfigBO theDriverConfigBO = (VwdConfigBO)this.ConfigBO;
            VwdDeviceSettingsBO theDriverSettingsBO = (VwdDeviceSettingsBO)this.DeviceSettingsBO;

            // UV Lamp Control
            VwdCommand_SwitchUVLampType theCommand = new VwdCommand_SwitchUVLampType((VwdConfig)this.ConfigBO.Config);
            // CheckedIndex 0 gives SwitchOn true. Index 1, or -1 when nothing is checked, gives
            // false.
            theCommand.SwitchOn = this.controlLamp.UltraOptionSetControl.CheckedIndex == 0 ? true : false;
            // The lamp command is issued before UpdateDeviceSettings, so the lamp switch goes out
            // ahead of the edited settings.
            this.DirectControl(theCommand);

            // updates the device settings.
            this.UpdateDeviceSettings();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                // Disposes the container that owns errorProvider.
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Table cells (column, row): controlLamp (0,0), analog output (1,0),
        /// temperature (0,1), lamp tag (0,2), cell tag (0,3), atPowerOn (0,4), lamp type (1,4),
        /// automaticTurnOn (0,5). Sizes, texts and help settings come from the ControlUI resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxCellTag = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetCellTag = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxLampTag = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetLampTag = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxTemperatureControl = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetTemperatureControl = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxLampType = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboLampType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.controlLamp = new Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff();
            this.ultraGroupBoxAnalogOutputRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.analogOutputRange = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange();
            this.atPowerOn = new Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn();
            this.automaticTurnOn = new Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCellTag)).BeginInit();
            this.ultraGroupBoxCellTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCellTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLampTag)).BeginInit();
            this.ultraGroupBoxLampTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLampTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTemperatureControl)).BeginInit();
            this.ultraGroupBoxTemperatureControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperatureControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLampType)).BeginInit();
            this.ultraGroupBoxLampType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboLampType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutputRange)).BeginInit();
            this.ultraGroupBoxAnalogOutputRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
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
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelWait.Appearance = appearance1;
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
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = ((object)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image")));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
            this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxCellTag, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxLampTag, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxTemperatureControl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxLampType, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.controlLamp, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxAnalogOutputRange, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.atPowerOn, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 5);
            this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBoxCellTag
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxCellTag, 2);
            this.ultraGroupBoxCellTag.Controls.Add(this.ultraOptionSetCellTag);
            resources.ApplyResources(this.ultraGroupBoxCellTag, "ultraGroupBoxCellTag");
            this.ultraGroupBoxCellTag.Name = "ultraGroupBoxCellTag";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxCellTag, ((bool)(resources.GetObject("ultraGroupBoxCellTag.ShowHelp"))));
            // 
            // ultraOptionSetCellTag
            // 
            resources.ApplyResources(this.ultraOptionSetCellTag, "ultraOptionSetCellTag");
            this.ultraOptionSetCellTag.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetCellTag, resources.GetString("ultraOptionSetCellTag.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetCellTag, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetCellTag.HelpNavigator"))));
            this.ultraOptionSetCellTag.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "1";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "2";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetCellTag.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetCellTag.ItemSpacingVertical = 11;
            this.ultraOptionSetCellTag.Name = "ultraOptionSetCellTag";
            this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetCellTag, ((bool)(resources.GetObject("ultraOptionSetCellTag.ShowHelp"))));
            this.ultraOptionSetCellTag.TextIndentation = 10;
            // 
            // ultraGroupBoxLampTag
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxLampTag, 2);
            this.ultraGroupBoxLampTag.Controls.Add(this.ultraOptionSetLampTag);
            resources.ApplyResources(this.ultraGroupBoxLampTag, "ultraGroupBoxLampTag");
            this.ultraGroupBoxLampTag.Name = "ultraGroupBoxLampTag";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxLampTag, ((bool)(resources.GetObject("ultraGroupBoxLampTag.ShowHelp"))));
            // 
            // ultraOptionSetLampTag
            // 
            resources.ApplyResources(this.ultraOptionSetLampTag, "ultraOptionSetLampTag");
            this.ultraOptionSetLampTag.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampTag, resources.GetString("ultraOptionSetLampTag.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetLampTag, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetLampTag.HelpNavigator"))));
            this.ultraOptionSetLampTag.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem3.DataValue = 0M;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = 1M;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem5.DataValue = 2M;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            this.ultraOptionSetLampTag.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ultraOptionSetLampTag.ItemSpacingVertical = 11;
            this.ultraOptionSetLampTag.Name = "ultraOptionSetLampTag";
            this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetLampTag, ((bool)(resources.GetObject("ultraOptionSetLampTag.ShowHelp"))));
            this.ultraOptionSetLampTag.TextIndentation = 10;
            // 
            // ultraGroupBoxTemperatureControl
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxTemperatureControl, 2);
            this.ultraGroupBoxTemperatureControl.Controls.Add(this.ultraOptionSetTemperatureControl);
            resources.ApplyResources(this.ultraGroupBoxTemperatureControl, "ultraGroupBoxTemperatureControl");
            this.ultraGroupBoxTemperatureControl.Name = "ultraGroupBoxTemperatureControl";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxTemperatureControl, ((bool)(resources.GetObject("ultraGroupBoxTemperatureControl.ShowHelp"))));
            // 
            // ultraOptionSetTemperatureControl
            // 
            resources.ApplyResources(this.ultraOptionSetTemperatureControl, "ultraOptionSetTemperatureControl");
            this.ultraOptionSetTemperatureControl.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetTemperatureControl, resources.GetString("ultraOptionSetTemperatureControl.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetTemperatureControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetTemperatureControl.HelpNavigator"))));
            this.ultraOptionSetTemperatureControl.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem6.DataValue = true;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem7.DataValue = false;
            resources.ApplyResources(valueListItem7, "valueListItem7");
            this.ultraOptionSetTemperatureControl.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            this.ultraOptionSetTemperatureControl.ItemSpacingVertical = 11;
            this.ultraOptionSetTemperatureControl.Name = "ultraOptionSetTemperatureControl";
            this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetTemperatureControl, ((bool)(resources.GetObject("ultraOptionSetTemperatureControl.ShowHelp"))));
            this.ultraOptionSetTemperatureControl.TextIndentation = 10;
            // 
            // ultraGroupBoxLampType
            // 
            this.ultraGroupBoxLampType.Controls.Add(this.ultraComboLampType);
            resources.ApplyResources(this.ultraGroupBoxLampType, "ultraGroupBoxLampType");
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxLampType.HeaderAppearance = appearance3;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxLampType, resources.GetString("ultraGroupBoxLampType.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxLampType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxLampType.HelpNavigator"))));
            this.ultraGroupBoxLampType.Name = "ultraGroupBoxLampType";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxLampType, ((bool)(resources.GetObject("ultraGroupBoxLampType.ShowHelp"))));
            // 
            // ultraComboLampType
            // 
            this.ultraComboLampType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboLampType.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboLampType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultraComboLampType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboLampType.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboLampType.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboLampType.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultraComboLampType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboLampType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboLampType.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboLampType.DisplayLayout.Override.CellAppearance = appearance2;
            this.ultraComboLampType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboLampType.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboLampType.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance10");
            this.ultraComboLampType.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraComboLampType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboLampType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboLampType.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraComboLampType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboLampType.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraComboLampType.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            this.ultraComboLampType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraComboLampType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraComboLampType, resources.GetString("ultraComboLampType.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraComboLampType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboLampType.HelpNavigator"))));
            this.ultraComboLampType.LimitToList = true;
            resources.ApplyResources(this.ultraComboLampType, "ultraComboLampType");
            this.ultraComboLampType.MaxDropDownItems = 99;
            this.ultraComboLampType.Name = "ultraComboLampType";
            this.helpProviderControlUI.SetShowHelp(this.ultraComboLampType, ((bool)(resources.GetObject("ultraComboLampType.ShowHelp"))));
            // 
            // controlLamp
            // 
            resources.ApplyResources(this.controlLamp, "controlLamp");
            this.helpProviderControlUI.SetHelpKeyword(this.controlLamp, resources.GetString("controlLamp.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.controlLamp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("controlLamp.HelpNavigator"))));
            this.controlLamp.MinimumSize = new System.Drawing.Size(200, 85);
            this.controlLamp.Name = "controlLamp";
            this.helpProviderControlUI.SetShowHelp(this.controlLamp, ((bool)(resources.GetObject("controlLamp.ShowHelp"))));
            // 
            // ultraGroupBoxAnalogOutputRange
            // 
            this.ultraGroupBoxAnalogOutputRange.Controls.Add(this.analogOutputRange);
            resources.ApplyResources(this.ultraGroupBoxAnalogOutputRange, "ultraGroupBoxAnalogOutputRange");
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxAnalogOutputRange.HeaderAppearance = appearance14;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAnalogOutputRange, resources.GetString("ultraGroupBoxAnalogOutputRange.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxAnalogOutputRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAnalogOutputRange.HelpNavigator"))));
            this.ultraGroupBoxAnalogOutputRange.Name = "ultraGroupBoxAnalogOutputRange";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxAnalogOutputRange, ((bool)(resources.GetObject("ultraGroupBoxAnalogOutputRange.ShowHelp"))));
            // 
            // analogOutputRange
            // 
            this.analogOutputRange.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.analogOutputRange, "analogOutputRange");
            this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange, resources.GetString("analogOutputRange.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.analogOutputRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutputRange.HelpNavigator"))));
            this.analogOutputRange.Name = "analogOutputRange";
            this.helpProviderControlUI.SetShowHelp(this.analogOutputRange, ((bool)(resources.GetObject("analogOutputRange.ShowHelp"))));
            // 
            // atPowerOn
            // 
            this.atPowerOn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.atPowerOn, "atPowerOn");
            this.helpProviderControlUI.SetHelpKeyword(this.atPowerOn, resources.GetString("atPowerOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.atPowerOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("atPowerOn.HelpNavigator"))));
            this.atPowerOn.MinimumSize = new System.Drawing.Size(200, 85);
            this.atPowerOn.Name = "atPowerOn";
            this.helpProviderControlUI.SetShowHelp(this.atPowerOn, ((bool)(resources.GetObject("atPowerOn.ShowHelp"))));
            // 
            // automaticTurnOn
            // 
            this.automaticTurnOn.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.automaticTurnOn, 2);
            resources.ApplyResources(this.automaticTurnOn, "automaticTurnOn");
            this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, resources.GetString("automaticTurnOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.automaticTurnOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("automaticTurnOn.HelpNavigator"))));
            this.automaticTurnOn.MinimumSize = new System.Drawing.Size(400, 77);
            this.automaticTurnOn.Name = "automaticTurnOn";
            this.helpProviderControlUI.SetShowHelp(this.automaticTurnOn, ((bool)(resources.GetObject("automaticTurnOn.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderControlUI
            // 
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ControlUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCellTag)).EndInit();
            this.ultraGroupBoxCellTag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCellTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLampTag)).EndInit();
            this.ultraGroupBoxLampTag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLampTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTemperatureControl)).EndInit();
            this.ultraGroupBoxTemperatureControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperatureControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLampType)).EndInit();
            this.ultraGroupBoxLampType.ResumeLayout(false);
            this.ultraGroupBoxLampType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboLampType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutputRange)).EndInit();
            this.ultraGroupBoxAnalogOutputRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
