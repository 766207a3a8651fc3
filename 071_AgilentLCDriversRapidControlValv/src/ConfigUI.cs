/*
 * A WinForms control for editing a valve module's configuration, built on LCConfigUIBase. The
 * constructor creates the controls, picks the list of module type IDs from the device capability,
 * and hands the shared communication controls to the base Initialize. OnCreateOptionBindings then
 * binds the valve-specific editors to the ValveConfig object through one BindingSource. Each
 * editor's Value follows a config property and its Enabled follows the matching "Specified" flag.
 * OnUpdateReadOnlyState turns the whole control on or off from ReadOnly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.Valve.ModuleAccess;

namespace Agilent.LCDrivers.RapidControl.Valve {
    /// <summary>
    /// Configuration UI for valve modules.
    /// </summary>
    public class ConfigUI : LCConfigUIBase {
        #region Attributes
        /// <summary>
        /// Rebuilt on every OnCreateOptionBindings call and shared by all option bindings below, so
        /// each rebind points the editors at the config object current at that moment.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindingSourceConfig;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
        private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;
        private HelpProvider helpProviderConfigUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelValvePositions;
        private TallalorNumericEditor ultraNumericEditorValvePositions;
        private Infragistics.Win.Misc.UltraLabel ultraLabelValvePorts;
        private TallalorNumericEditor ultraNumericEditorValvePorts;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMaxPressureUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMaxPressure;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOptions;
        private TallalorNumericEditor ultraNumericEditorMaxPressure;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorValve;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGenericValveSettings;
        #endregion Attributes
        #region Properties
        /// <summary>
        /// Provides strong-typed access to ValveConfig.
        /// </summary>
        protected new ValveConfigBO ConfigBO {
            // A direct cast, so it throws InvalidCastException if the base holds a config object
            // of another type.
            get {
                return (ValveConfigBO) base.ConfigBO;
            }
        }

        /// <summary>
        /// Provides strong-typed access to the BOService.
        /// </summary>
        protected override IBOService BOService {
            get {
                return Services.Service;
            }
        }
        #endregion Properties
        #region Methods
        /// <summary>
        /// Defaults the module ID to "G1157A", which is also the first entry of the non-G1162 type
        /// list built in the other constructor.
        /// </summary>
        public ConfigUI(): this("G1157A") {
        }
        
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public ConfigUI(string moduleID)
            : base(moduleID) {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();

            //  if we're in the Visual Studio Designer, this is as far as to go
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0) {
                // Leaving here in the designer skips every access to ConfigBO and the base
                // Initialize. This keeps the form designable without a live configuration.
                return;
            }

            List<string> deviceTypeIDList = new List<string>();
            // Only the G1162_UI device type gets the two-entry list. Every other device type,
            // including unlisted enum values, gets the six-entry list.
            if (ConfigBO.Config.DeviceCapability.SupportedValveCapabilities.DeviceType == DeviceTypeEnum.G1162_UI) {
                deviceTypeIDList.Add("G1162A");
                deviceTypeIDList.Add("G1163A");
            }
            else {
                deviceTypeIDList.Add("G1157A");
                deviceTypeIDList.Add("G1158A");
                deviceTypeIDList.Add("G1158B");
                deviceTypeIDList.Add("G1159A");
                deviceTypeIDList.Add("G1160A");
                deviceTypeIDList.Add("G1170A");
            }


            // Takes controls created by InitializeComponent, so it must run after that call.
            // Otherwise the base would receive null fields.
            base.Initialize(false, helpProviderConfigUI, "RC1200ValvesEnu.chm", "LC_Valves_Config.htm",
                ultraTextEditorDeviceName, ultraLabelTypeID, ultraComboTypeID, ultraLabelSerialNumber, ultraTextEditorSerialNumber, ultraLabelFirmwareRevision, ultraTextEditorFirmwareRevision, ultraButtonConnectionSettings,
                deviceTypeIDList);
        }

        #region Binding
        protected override void OnCreateOptionBindings() {
            base.OnCreateOptionBindings();
            // The binding source is typed to ValveConfig and pointed at the current config
            // instance. All bindings below resolve their property names against this object.
            m_bindingSourceConfig = CreateBindingSource(typeof(ValveConfig));
            m_bindingSourceConfig.DataSource = ConfigBO.Config;

            // Clearing first matters because WinForms throws ArgumentException when a second
            // binding is added for an already bound property. This happens whenever this method
            // runs again.
            ultraComboEditorValve.DataBindings.Clear();
            ultraComboEditorValve.DisplayMember = "DisplayText";
            ultraComboEditorValve.ValueMember = "Value";
            // The item list and its DisplayText/Value member names are set before the Value
            // binding. The bound ValveVersion is then matched against the items.
            ultraComboEditorValve.DataSource = ValveConfig.GetValveVersionEnumStringList(ConfigBO);
            ultraComboEditorValve.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceConfig, "ValveVersion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // When the config reports no ValveVersion, the combo is disabled rather than hidden.
            ultraComboEditorValve.DataBindings.Add("Enabled", m_bindingSourceConfig, "ValveVersionSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraComboEditorValve.Visible = true;

            ultraNumericEditorMaxPressure.DataBindings.Clear();
            // The same three-part pattern repeats for max pressure, ports and positions. The
            // editor Value binds to the setting, and both the editor and its labels bind Enabled
            // to the setting's Specified flag. OnPropertyChanged writes each edit back immediately
            // instead of waiting for validation.
            ultraNumericEditorMaxPressure.DataBindings.Add("Value", m_bindingSourceConfig, "GenericValve_MaxPressure", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorMaxPressure.DataBindings.Add("Enabled", m_bindingSourceConfig, "GenericValve_MaxPressureSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelMaxPressureUnit.DataBindings.Clear();
            ultraLabelMaxPressureUnit.DataBindings.Add("Enabled", m_bindingSourceConfig, "GenericValve_MaxPressureSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelMaxPressure.DataBindings.Clear();
            ultraLabelMaxPressure.DataBindings.Add("Enabled", m_bindingSourceConfig, "GenericValve_MaxPressureSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            ultraNumericEditorValvePorts.DataBindings.Clear();
            ultraNumericEditorValvePorts.DataBindings.Add("Value", m_bindingSourceConfig, "GenericValve_NumPorts", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorValvePorts.DataBindings.Add("Enabled", m_bindingSourceConfig, "GenericValve_NumPortsSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelValvePorts.DataBindings.Clear();
            ultraLabelValvePorts.DataBindings.Add("Enabled", m_bindingSourceConfig, "GenericValve_NumPortsSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            ultraNumericEditorValvePositions.DataBindings.Clear();
            ultraNumericEditorValvePositions.DataBindings.Add("Value", m_bindingSourceConfig, "GenericValve_NumPositions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorValvePositions.DataBindings.Add("Enabled", m_bindingSourceConfig, "GenericValve_NumPositionsSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelValvePositions.DataBindings.Clear();
            ultraLabelValvePositions.DataBindings.Add("Enabled", m_bindingSourceConfig, "GenericValve_NumPositionsSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion Binding
        protected override void OnUpdateReadOnlyState() {
            base.OnUpdateReadOnlyState();

            // Disabling the control itself also disables every child editor, whatever their bound
            // Enabled state. Returning early leaves Enabled false.
            if (ReadOnly) {
                Enabled = false;
                return;
            }
            Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only an explicit Dispose call passes true. The designer-owned components container
            // is released then, and base cleanup always runs afterwards.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion Methods
        #region Designer
        /// <summary>
        /// Designer-generated layout. Each control's text, position and help settings come from the
        /// resource file through ApplyResources. BeginInit/SuspendLayout calls at the top pair with
        /// EndInit/ResumeLayout at the end. The numeric editors accept no value below 0. Ports and
        /// positions step by 1 and max pressure by 100.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxGenericValveSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelMaxPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelValvePositions = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorValvePorts = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorValvePositions = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorMaxPressure = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelValvePorts = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMaxPressure = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorValve = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonConnectionSettings = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboTypeID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGenericValveSettings)).BeginInit();
            this.ultraGroupBoxGenericValveSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorValvePorts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorValvePositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
            this.ultraGroupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorValve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxGenericValveSettings);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxOptions);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraGroupBoxGenericValveSettings
            // 
            resources.ApplyResources(this.ultraGroupBoxGenericValveSettings, "ultraGroupBoxGenericValveSettings");
            this.ultraGroupBoxGenericValveSettings.Controls.Add(this.ultraLabelMaxPressureUnit);
            this.ultraGroupBoxGenericValveSettings.Controls.Add(this.ultraLabelValvePositions);
            this.ultraGroupBoxGenericValveSettings.Controls.Add(this.ultraNumericEditorValvePorts);
            this.ultraGroupBoxGenericValveSettings.Controls.Add(this.ultraNumericEditorValvePositions);
            this.ultraGroupBoxGenericValveSettings.Controls.Add(this.ultraNumericEditorMaxPressure);
            this.ultraGroupBoxGenericValveSettings.Controls.Add(this.ultraLabelValvePorts);
            this.ultraGroupBoxGenericValveSettings.Controls.Add(this.ultraLabelMaxPressure);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxGenericValveSettings, resources.GetString("ultraGroupBoxGenericValveSettings.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxGenericValveSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGenericValveSettings.HelpNavigator"))));
            this.ultraGroupBoxGenericValveSettings.Name = "ultraGroupBoxGenericValveSettings";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxGenericValveSettings, ((bool)(resources.GetObject("ultraGroupBoxGenericValveSettings.ShowHelp"))));
            // 
            // ultraLabelMaxPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelMaxPressureUnit, "ultraLabelMaxPressureUnit");
            this.ultraLabelMaxPressureUnit.Name = "ultraLabelMaxPressureUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelMaxPressureUnit, ((bool)(resources.GetObject("ultraLabelMaxPressureUnit.ShowHelp"))));
            // 
            // ultraLabelValvePositions
            // 
            resources.ApplyResources(this.ultraLabelValvePositions, "ultraLabelValvePositions");
            this.ultraLabelValvePositions.Name = "ultraLabelValvePositions";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelValvePositions, ((bool)(resources.GetObject("ultraLabelValvePositions.ShowHelp"))));
            // 
            // ultraNumericEditorValvePorts
            // 
            resources.ApplyResources(this.ultraNumericEditorValvePorts, "ultraNumericEditorValvePorts");

            this.ultraNumericEditorValvePorts.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorValvePorts, resources.GetString("ultraNumericEditorValvePorts.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraNumericEditorValvePorts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorValvePorts.HelpNavigator"))));
            this.ultraNumericEditorValvePorts.Increment = 1;
            this.ultraNumericEditorValvePorts.MaskInput = "nnnnnnnnn";
            this.ultraNumericEditorValvePorts.MinValue = 0;
            this.ultraNumericEditorValvePorts.Name = "ultraNumericEditorValvePorts";
            this.ultraNumericEditorValvePorts.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.ultraNumericEditorValvePorts, ((bool)(resources.GetObject("ultraNumericEditorValvePorts.ShowHelp"))));
            // 
            // ultraNumericEditorValvePositions
            // 
            resources.ApplyResources(this.ultraNumericEditorValvePositions, "ultraNumericEditorValvePositions");

            this.ultraNumericEditorValvePositions.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorValvePositions, resources.GetString("ultraNumericEditorValvePositions.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraNumericEditorValvePositions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorValvePositions.HelpNavigator"))));
            this.ultraNumericEditorValvePositions.Increment = 1;
            this.ultraNumericEditorValvePositions.MaskInput = "nnnnnnnnn";
            this.ultraNumericEditorValvePositions.MinValue = 0;
            this.ultraNumericEditorValvePositions.Name = "ultraNumericEditorValvePositions";
            this.ultraNumericEditorValvePositions.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.ultraNumericEditorValvePositions, ((bool)(resources.GetObject("ultraNumericEditorValvePositions.ShowHelp"))));
            // 
            // ultraNumericEditorMaxPressure
            // 
            resources.ApplyResources(this.ultraNumericEditorMaxPressure, "ultraNumericEditorMaxPressure");

            this.ultraNumericEditorMaxPressure.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorMaxPressure, resources.GetString("ultraNumericEditorMaxPressure.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraNumericEditorMaxPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorMaxPressure.HelpNavigator"))));
            this.ultraNumericEditorMaxPressure.Increment = 100;
            this.ultraNumericEditorMaxPressure.MaskInput = "nnnnnnnnn";
            this.ultraNumericEditorMaxPressure.MinValue = 0;
            this.ultraNumericEditorMaxPressure.Name = "ultraNumericEditorMaxPressure";
            this.ultraNumericEditorMaxPressure.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.ultraNumericEditorMaxPressure, ((bool)(resources.GetObject("ultraNumericEditorMaxPressure.ShowHelp"))));
            // 
            // ultraLabelValvePorts
            // 
            resources.ApplyResources(this.ultraLabelValvePorts, "ultraLabelValvePorts");
            this.ultraLabelValvePorts.Name = "ultraLabelValvePorts";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelValvePorts, ((bool)(resources.GetObject("ultraLabelValvePorts.ShowHelp"))));
            // 
            // ultraLabelMaxPressure
            // 
            resources.ApplyResources(this.ultraLabelMaxPressure, "ultraLabelMaxPressure");
            this.ultraLabelMaxPressure.Name = "ultraLabelMaxPressure";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelMaxPressure, ((bool)(resources.GetObject("ultraLabelMaxPressure.ShowHelp"))));
            // 
            // ultraGroupBoxOptions
            // 
            resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
            this.ultraGroupBoxOptions.Controls.Add(this.ultraComboEditorValve);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxOptions, resources.GetString("ultraGroupBoxOptions.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxOptions.HelpNavigator"))));
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxOptions, ((bool)(resources.GetObject("ultraGroupBoxOptions.ShowHelp"))));
            // 
            // ultraComboEditorValve
            // 
            resources.ApplyResources(this.ultraComboEditorValve, "ultraComboEditorValve");
            this.ultraComboEditorValve.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorValve.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboEditorValve, resources.GetString("ultraComboEditorValve.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboEditorValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboEditorValve.HelpNavigator"))));
            this.ultraComboEditorValve.MaxDropDownItems = 99;
            this.ultraComboEditorValve.Name = "ultraComboEditorValve";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboEditorValve, ((bool)(resources.GetObject("ultraComboEditorValve.ShowHelp"))));
            // 
            // ultraGroupBoxCommunication
            // 
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraButtonConnectionSettings);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCommunication, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
            // 
            // ultraButtonConnectionSettings
            // 
            resources.ApplyResources(this.ultraButtonConnectionSettings, "ultraButtonConnectionSettings");
            this.ultraButtonConnectionSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonConnectionSettings, resources.GetString("ultraButtonConnectionSettings.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonConnectionSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonConnectionSettings.HelpNavigator"))));
            this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
            this.helpProviderConfigUI.SetShowHelp(this.ultraButtonConnectionSettings, ((bool)(resources.GetObject("ultraButtonConnectionSettings.ShowHelp"))));
            this.ultraButtonConnectionSettings.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraTextEditorFirmwareRevision
            // 
            resources.ApplyResources(this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorFirmwareRevision, resources.GetString("ultraTextEditorFirmwareRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFirmwareRevision.HelpNavigator"))));
            this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            this.ultraTextEditorFirmwareRevision.ReadOnly = true;
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorFirmwareRevision, ((bool)(resources.GetObject("ultraTextEditorFirmwareRevision.ShowHelp"))));
            // 
            // ultraLabelFirmwareRevision
            // 
            resources.ApplyResources(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelFirmwareRevision, resources.GetString("ultraLabelFirmwareRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFirmwareRevision.HelpNavigator"))));
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelFirmwareRevision, ((bool)(resources.GetObject("ultraLabelFirmwareRevision.ShowHelp"))));
            // 
            // ultraLabelDeviceName
            // 
            resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDeviceName, resources.GetString("ultraLabelDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDeviceName.HelpNavigator"))));
            this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
            // 
            // ultraComboTypeID
            // 
            resources.ApplyResources(this.ultraComboTypeID, "ultraComboTypeID");
            this.ultraComboTypeID.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboTypeID, resources.GetString("ultraComboTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboTypeID.HelpNavigator"))));
            this.ultraComboTypeID.MaxDropDownItems = 99;
            this.ultraComboTypeID.Name = "ultraComboTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboTypeID, ((bool)(resources.GetObject("ultraComboTypeID.ShowHelp"))));
            // 
            // ultraTextEditorDeviceName
            // 
            resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
            this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
            // 
            // ultraLabelTypeID
            // 
            resources.ApplyResources(this.ultraLabelTypeID, "ultraLabelTypeID");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTypeID, resources.GetString("ultraLabelTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTypeID.HelpNavigator"))));
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTypeID, ((bool)(resources.GetObject("ultraLabelTypeID.ShowHelp"))));
            // 
            // ultraTextEditorSerialNumber
            // 
            resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorSerialNumber, resources.GetString("ultraTextEditorSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSerialNumber.HelpNavigator"))));
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorSerialNumber, ((bool)(resources.GetObject("ultraTextEditorSerialNumber.ShowHelp"))));
            // 
            // ultraLabelSerialNumber
            // 
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelSerialNumber, resources.GetString("ultraLabelSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSerialNumber.HelpNavigator"))));
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSerialNumber, ((bool)(resources.GetObject("ultraLabelSerialNumber.ShowHelp"))));
            // 
            // ConfigUI
            // 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ConfigUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGenericValveSettings)).EndInit();
            this.ultraGroupBoxGenericValveSettings.ResumeLayout(false);
            this.ultraGroupBoxGenericValveSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorValvePorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorValvePositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
            this.ultraGroupBoxOptions.ResumeLayout(false);
            this.ultraGroupBoxOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorValve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer
    }
}
