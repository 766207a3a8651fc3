/*
 * Device configuration panel built as a WinForms user control on Infragistics editors. The
 * constructor builds the designer layout and stops there when hosted by the Visual Studio
 * designer. Otherwise it hands the identification and connection controls, the help provider and
 * the help file names to the base Initialize, then sets up units on the config business object.
 * OnCreateOptionBindings then ties the remaining controls to ConfigBO.Config and its
 * AnalogInputSignalConfiguration through two chained BindingSources. Editable values write back as
 * they change, while Enabled state, input mask and unit text only flow from the business object to
 * the UI. Setting ReadOnly disables the whole panel after the base has done its own update.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// DLL driver of ConfigUI.
    /// </summary>
    public class ConfigUI : LCConfigUIBase
    {
        #region Field

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        /// <summary>
        /// Given to base.Initialize together with the help file and topic names, and used in
        /// InitializeComponent to attach per-control help keywords and navigators.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
        private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxUnits;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorPressureUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPressureUnit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTemperaturControl;
        /// <summary>
        /// Checked state is bound to Config.EnableAnalysisWithTemperatureOutOfRange in
        /// OnCreateOptionBindings.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorEnableAnalysisOnTemptOutOfRange;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogIn;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAnalogInSignalName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorAnalogInSignalName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorAnalogInEnabled;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorAnalogInSignalUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAnalogInSignalMultiplier;
        /// <summary>
        /// Set up as a double editor with a designer mask, but at run time the mask comes from the
        /// bound Multiplier_InputMask property instead.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorMultiplier;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAnalogInSignalMultiplierUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAnalogInSignalUnit;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of ConfigUI when design time
        /// </summary>
        public ConfigUI()    
            :
            this("G7150A")                
        {
        }
        
        /// <summary>
        /// Constructor of ConfigUI
        /// </summary>
        public ConfigUI(string moduleID)
            :
            base(moduleID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Returns before any ConfigBO access, so the control can be drawn in the designer
            // without a driver business object; the check is an exact match on the host process
            // name.
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0) //Process name is "devenv.exe" in design time
            {
                return;
            }


            // Device series flag taken from the config BO's capability data and passed to the base
            // initialization.
            bool isInfinity = (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Infinity_LC);

            // Module IDs passed to the base as internal modules; here the list holds only the same
            // ID that the parameterless constructor uses.
            List<string> internalModules = new List<string>();
            internalModules.Add("G7150A");
            // Initialize configuration panel
            base.Initialize(isInfinity, helpProviderConfigUI, "RCCE7100Enu.chm", "LC_CE_Config.htm",
                 ultraTextEditorDeviceName, ultraLabelTypeID, ultraComboTypeID,
                 ultraLabelSerialNumber, ultraTextEditorSerialNumber,
                 ultraLabelFirmwareRevision, ultraTextEditorFirmwareRevision,
                 ultraButtonConnectionSettings, internalModules);

            //call after base.Initialize
            ConfigBO.Config.SetupUnits();

        }    

        #endregion

        #region Property - BOService, ConfigBO

        /// <summary>
        /// Business object service
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
        {
            get
            {
                // Business object service taken from the shared Services holder rather than
                // created per panel.
                return Services.Service;
            }
        }

        /// <summary>
        /// Get config BO
        /// </summary>
        protected new CEConfigBO ConfigBO
        {
            // Hides the base property with a typed view; the cast throws InvalidCastException if
            // the base config BO is not a CEConfigBO.
            get { return (CEConfigBO)base.ConfigBO; }
        }
        #endregion

        #region Method - OnUpdateReadOnlyState

        /// <summary>
        /// Update UI when ReadOnly state is changed.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        { 
            //call before setting enabled state of controls
            base.OnUpdateReadOnlyState();

            if (ReadOnly)
            {
                // Disabling the user control also shows all of its child controls as disabled, so
                // no control needs to be switched off on its own.
                this.Enabled = false;
                return;
            }

            this.Enabled = true;
        }
        #endregion

        #region Method - create bindings

        /// <summary>
        /// Create bindings between control data member and business object property.
        /// </summary>
        protected override void OnCreateOptionBindings()
        {
            // Base bindings are created first, before the bindings for this panel's own controls.
            base.OnCreateOptionBindings();

            //BindingSource for the configuration
            System.Windows.Forms.BindingSource rootBindingSource = base.CreateBindingSource();
            // With DataMember set to Config, the source lists ConfigBO.Config rather than the
            // ConfigBO object itself.
            rootBindingSource.DataMember = "Config";
            rootBindingSource.DataSource = this.ConfigBO;

            // Chained on the root source, so it tracks the AnalogInputSignalConfiguration of
            // whatever Config the root currently points to.
            BindingSource analogInputSignalConfigBindingSource = CreateBindingSource();
            analogInputSignalConfigBindingSource.DataMember = "AnalogInputSignalConfiguration";
            analogInputSignalConfigBindingSource.DataSource = rootBindingSource;

            // Each control's bindings are cleared before being added again; otherwise a second
            // call would bind the same property twice, and WinForms rejects that with an
            // ArgumentException.
            this.ultraComboEditorPressureUnit.DataBindings.Clear();
            // Items from the pressure unit list expose DisplayText and Value. The combo shows the
            // text and writes the matching Value into Config.PressureUnit.
            this.ultraComboEditorPressureUnit.DataSource = CEConfig.GetPressureUnitStringList();
            this.ultraComboEditorPressureUnit.DisplayMember = "DisplayText";
            this.ultraComboEditorPressureUnit.ValueMember = "Value";
            // OnPropertyChanged pushes a new selection into the business object at once, not only
            // when the control loses focus.
            this.ultraComboEditorPressureUnit.DataBindings.Add("Value", rootBindingSource, "PressureUnit", true, DataSourceUpdateMode.OnPropertyChanged);

            this.ultraCheckEditorEnableAnalysisOnTemptOutOfRange.DataBindings.Clear();
            this.ultraCheckEditorEnableAnalysisOnTemptOutOfRange.DataBindings.Add("Checked", rootBindingSource, "EnableAnalysisWithTemperatureOutOfRange",
               true, DataSourceUpdateMode.OnPropertyChanged);

            this.ultraCheckEditorAnalogInEnabled.DataBindings.Clear();
            this.ultraCheckEditorAnalogInEnabled.DataBindings.Add("Checked", analogInputSignalConfigBindingSource, "Enabled",
               true, DataSourceUpdateMode.OnPropertyChanged);

            this.ultraTextEditorAnalogInSignalName.DataBindings.Clear();
            this.ultraTextEditorAnalogInSignalName.DataBindings.Add("Text", analogInputSignalConfigBindingSource, "SignalName",
               true, DataSourceUpdateMode.OnPropertyChanged);
            // Enabled is bound with DataSourceUpdateMode.Never, so only the business object
            // decides it. For example, when SignalNameSpecified is false, both this editor and its
            // label are greyed out.
            this.ultraTextEditorAnalogInSignalName.DataBindings.Add("Enabled", analogInputSignalConfigBindingSource, "SignalNameSpecified",
               true, DataSourceUpdateMode.Never);

            this.ultraLabelAnalogInSignalName.DataBindings.Clear();
            this.ultraLabelAnalogInSignalName.DataBindings.Add("Enabled", analogInputSignalConfigBindingSource, "SignalNameSpecified",
               true, DataSourceUpdateMode.Never);

            this.ultraTextEditorAnalogInSignalUnit.DataBindings.Clear();
            this.ultraTextEditorAnalogInSignalUnit.DataBindings.Add("Text", analogInputSignalConfigBindingSource, "SignalUnit",
               true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditorAnalogInSignalUnit.DataBindings.Add("Enabled", analogInputSignalConfigBindingSource, "SignalUnitSpecified",
               true, DataSourceUpdateMode.Never);

            this.ultraLabelAnalogInSignalUnit.DataBindings.Clear();
            this.ultraLabelAnalogInSignalUnit.DataBindings.Add("Enabled", analogInputSignalConfigBindingSource, "SignalUnitSpecified",
               true, DataSourceUpdateMode.Never);

            this.tallalorNumericEditorMultiplier.DataBindings.Clear();
            // Multiplier value written back on each change; its enablement, mask and unit label
            // are all driven by the bindings below.
            this.tallalorNumericEditorMultiplier.DataBindings.Add("Value", analogInputSignalConfigBindingSource, "Multiplier",
               true, DataSourceUpdateMode.OnPropertyChanged);
            this.tallalorNumericEditorMultiplier.DataBindings.Add("Enabled", analogInputSignalConfigBindingSource, "MultiplierSpecified",
               true, DataSourceUpdateMode.Never);
            // Replaces the designer-time mask with the one the business object supplies, so the
            // allowed digits follow the analog input configuration.
            this.tallalorNumericEditorMultiplier.DataBindings.Add(new Binding("MaskInput", analogInputSignalConfigBindingSource, "Multiplier_InputMask",
              true, DataSourceUpdateMode.Never));

            this.ultraLabelAnalogInSignalMultiplier.DataBindings.Clear();
            this.ultraLabelAnalogInSignalMultiplier.DataBindings.Add("Enabled", analogInputSignalConfigBindingSource, "MultiplierSpecified",
               true, DataSourceUpdateMode.Never);

            this.ultraLabelAnalogInSignalMultiplierUnit.DataBindings.Clear();
            // Unit label text is read from Multiplier_Unit and never written back.
            this.ultraLabelAnalogInSignalMultiplierUnit.DataBindings.Add("Text", analogInputSignalConfigBindingSource, "Multiplier_Unit",
               true, DataSourceUpdateMode.Never);
            this.ultraLabelAnalogInSignalMultiplierUnit.DataBindings.Add("Enabled", analogInputSignalConfigBindingSource, "MultiplierSpecified",
               true, DataSourceUpdateMode.Never);
        }
        #endregion

        #region Method - Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">release managed and un-managed resource when true, release 
        /// un-managed resource when false</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path; the base is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxAnalogIn = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelAnalogInSignalMultiplierUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorMultiplier = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelAnalogInSignalMultiplier = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelAnalogInSignalUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorAnalogInSignalUnit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelAnalogInSignalName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorAnalogInSignalName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraCheckEditorAnalogInEnabled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxTemperaturControl = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorEnableAnalysisOnTemptOutOfRange = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxUnits = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorPressureUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonConnectionSettings = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraComboTypeID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogIn)).BeginInit();
            this.ultraGroupBoxAnalogIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorAnalogInSignalUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorAnalogInSignalName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTemperaturControl)).BeginInit();
            this.ultraGroupBoxTemperaturControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxUnits)).BeginInit();
            this.ultraGroupBoxUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPressureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxAnalogIn);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxTemperaturControl);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxUnits);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraGroupBoxAnalogIn
            // 
            resources.ApplyResources(this.ultraGroupBoxAnalogIn, "ultraGroupBoxAnalogIn");
            this.ultraGroupBoxAnalogIn.Controls.Add(this.ultraLabelAnalogInSignalMultiplierUnit);
            this.ultraGroupBoxAnalogIn.Controls.Add(this.tallalorNumericEditorMultiplier);
            this.ultraGroupBoxAnalogIn.Controls.Add(this.ultraLabelAnalogInSignalMultiplier);
            this.ultraGroupBoxAnalogIn.Controls.Add(this.ultraLabelAnalogInSignalUnit);
            this.ultraGroupBoxAnalogIn.Controls.Add(this.ultraTextEditorAnalogInSignalUnit);
            this.ultraGroupBoxAnalogIn.Controls.Add(this.ultraLabelAnalogInSignalName);
            this.ultraGroupBoxAnalogIn.Controls.Add(this.ultraTextEditorAnalogInSignalName);
            this.ultraGroupBoxAnalogIn.Controls.Add(this.ultraCheckEditorAnalogInEnabled);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxAnalogIn, resources.GetString("ultraGroupBoxAnalogIn.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxAnalogIn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAnalogIn.HelpNavigator"))));
            this.ultraGroupBoxAnalogIn.Name = "ultraGroupBoxAnalogIn";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxAnalogIn, ((bool)(resources.GetObject("ultraGroupBoxAnalogIn.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelAnalogInSignalMultiplierUnit, "ultraLabelAnalogInSignalMultiplierUnit");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelAnalogInSignalMultiplierUnit.Appearance = appearance1;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelAnalogInSignalMultiplierUnit, resources.GetString("ultraLabelAnalogInSignalMultiplierUnit.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelAnalogInSignalMultiplierUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelAnalogInSignalMultiplierUnit.HelpNavigator"))));
            this.ultraLabelAnalogInSignalMultiplierUnit.Name = "ultraLabelAnalogInSignalMultiplierUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelAnalogInSignalMultiplierUnit, ((bool)(resources.GetObject("ultraLabelAnalogInSignalMultiplierUnit.ShowHelp"))));
            resources.ApplyResources(this.tallalorNumericEditorMultiplier, "tallalorNumericEditorMultiplier");
            this.tallalorNumericEditorMultiplier.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderConfigUI.SetHelpKeyword(this.tallalorNumericEditorMultiplier, resources.GetString("tallalorNumericEditorMultiplier.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.tallalorNumericEditorMultiplier, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorMultiplier.HelpNavigator"))));
            this.tallalorNumericEditorMultiplier.Increment = 0;
            this.tallalorNumericEditorMultiplier.MaskInput = "{double:9.4}";
            this.tallalorNumericEditorMultiplier.Name = "tallalorNumericEditorMultiplier";
            this.tallalorNumericEditorMultiplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorMultiplier.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.tallalorNumericEditorMultiplier, ((bool)(resources.GetObject("tallalorNumericEditorMultiplier.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelAnalogInSignalMultiplier, "ultraLabelAnalogInSignalMultiplier");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelAnalogInSignalMultiplier.Appearance = appearance2;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelAnalogInSignalMultiplier, resources.GetString("ultraLabelAnalogInSignalMultiplier.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelAnalogInSignalMultiplier, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelAnalogInSignalMultiplier.HelpNavigator"))));
            this.ultraLabelAnalogInSignalMultiplier.Name = "ultraLabelAnalogInSignalMultiplier";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelAnalogInSignalMultiplier, ((bool)(resources.GetObject("ultraLabelAnalogInSignalMultiplier.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelAnalogInSignalUnit, "ultraLabelAnalogInSignalUnit");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelAnalogInSignalUnit.Appearance = appearance3;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelAnalogInSignalUnit, resources.GetString("ultraLabelAnalogInSignalUnit.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelAnalogInSignalUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelAnalogInSignalUnit.HelpNavigator"))));
            this.ultraLabelAnalogInSignalUnit.Name = "ultraLabelAnalogInSignalUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelAnalogInSignalUnit, ((bool)(resources.GetObject("ultraLabelAnalogInSignalUnit.ShowHelp"))));
            resources.ApplyResources(this.ultraTextEditorAnalogInSignalUnit, "ultraTextEditorAnalogInSignalUnit");
            this.ultraTextEditorAnalogInSignalUnit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorAnalogInSignalUnit, resources.GetString("ultraTextEditorAnalogInSignalUnit.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorAnalogInSignalUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorAnalogInSignalUnit.HelpNavigator"))));
            this.ultraTextEditorAnalogInSignalUnit.Name = "ultraTextEditorAnalogInSignalUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorAnalogInSignalUnit, ((bool)(resources.GetObject("ultraTextEditorAnalogInSignalUnit.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelAnalogInSignalName, "ultraLabelAnalogInSignalName");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelAnalogInSignalName.Appearance = appearance4;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelAnalogInSignalName, resources.GetString("ultraLabelAnalogInSignalName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelAnalogInSignalName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelAnalogInSignalName.HelpNavigator"))));
            this.ultraLabelAnalogInSignalName.Name = "ultraLabelAnalogInSignalName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelAnalogInSignalName, ((bool)(resources.GetObject("ultraLabelAnalogInSignalName.ShowHelp"))));
            resources.ApplyResources(this.ultraTextEditorAnalogInSignalName, "ultraTextEditorAnalogInSignalName");
            this.ultraTextEditorAnalogInSignalName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorAnalogInSignalName, resources.GetString("ultraTextEditorAnalogInSignalName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorAnalogInSignalName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorAnalogInSignalName.HelpNavigator"))));
            this.ultraTextEditorAnalogInSignalName.Name = "ultraTextEditorAnalogInSignalName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorAnalogInSignalName, ((bool)(resources.GetObject("ultraTextEditorAnalogInSignalName.ShowHelp"))));
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorAnalogInEnabled, resources.GetString("ultraCheckEditorAnalogInEnabled.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorAnalogInEnabled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorAnalogInEnabled.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorAnalogInEnabled, "ultraCheckEditorAnalogInEnabled");
            this.ultraCheckEditorAnalogInEnabled.Name = "ultraCheckEditorAnalogInEnabled";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorAnalogInEnabled, ((bool)(resources.GetObject("ultraCheckEditorAnalogInEnabled.ShowHelp"))));
            // 
            // ultraGroupBoxTemperaturControl
            // 
            resources.ApplyResources(this.ultraGroupBoxTemperaturControl, "ultraGroupBoxTemperaturControl");
            this.ultraGroupBoxTemperaturControl.Controls.Add(this.ultraCheckEditorEnableAnalysisOnTemptOutOfRange);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxTemperaturControl, resources.GetString("ultraGroupBoxTemperaturControl.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxTemperaturControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxTemperaturControl.HelpNavigator"))));
            this.ultraGroupBoxTemperaturControl.Name = "ultraGroupBoxTemperaturControl";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxTemperaturControl, ((bool)(resources.GetObject("ultraGroupBoxTemperaturControl.ShowHelp"))));
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorEnableAnalysisOnTemptOutOfRange, resources.GetString("ultraCheckEditorEnableAnalysisOnTemptOutOfRange.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorEnableAnalysisOnTemptOutOfRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorEnableAnalysisOnTemptOutOfRange.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorEnableAnalysisOnTemptOutOfRange, "ultraCheckEditorEnableAnalysisOnTemptOutOfRange");
            this.ultraCheckEditorEnableAnalysisOnTemptOutOfRange.Name = "ultraCheckEditorEnableAnalysisOnTemptOutOfRange";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorEnableAnalysisOnTemptOutOfRange, ((bool)(resources.GetObject("ultraCheckEditorEnableAnalysisOnTemptOutOfRange.ShowHelp"))));
            // 
            // ultraGroupBoxUnits
            // 
            resources.ApplyResources(this.ultraGroupBoxUnits, "ultraGroupBoxUnits");
            this.ultraGroupBoxUnits.Controls.Add(this.ultraComboEditorPressureUnit);
            this.ultraGroupBoxUnits.Controls.Add(this.ultraLabelPressureUnit);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxUnits, resources.GetString("ultraGroupBoxUnits.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxUnits, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxUnits.HelpNavigator"))));
            this.ultraGroupBoxUnits.Name = "ultraGroupBoxUnits";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxUnits, ((bool)(resources.GetObject("ultraGroupBoxUnits.ShowHelp"))));
            resources.ApplyResources(this.ultraComboEditorPressureUnit, "ultraComboEditorPressureUnit");
            this.ultraComboEditorPressureUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboEditorPressureUnit, resources.GetString("ultraComboEditorPressureUnit.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboEditorPressureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboEditorPressureUnit.HelpNavigator"))));
            this.ultraComboEditorPressureUnit.Name = "ultraComboEditorPressureUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboEditorPressureUnit, ((bool)(resources.GetObject("ultraComboEditorPressureUnit.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelPressureUnit, "ultraLabelPressureUnit");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelPressureUnit.Appearance = appearance5;
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelPressureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPressureUnit.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpString(this.ultraLabelPressureUnit, resources.GetString("ultraLabelPressureUnit.HelpString"));
            this.ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelPressureUnit, ((bool)(resources.GetObject("ultraLabelPressureUnit.ShowHelp"))));
            // 
            // ultraGroupBoxCommunication
            // 
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraButtonConnectionSettings);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCommunication, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
            resources.ApplyResources(this.ultraButtonConnectionSettings, "ultraButtonConnectionSettings");
            this.ultraButtonConnectionSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonConnectionSettings, resources.GetString("ultraButtonConnectionSettings.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonConnectionSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonConnectionSettings.HelpNavigator"))));
            this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
            this.helpProviderConfigUI.SetShowHelp(this.ultraButtonConnectionSettings, ((bool)(resources.GetObject("ultraButtonConnectionSettings.ShowHelp"))));
            this.ultraButtonConnectionSettings.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorFirmwareRevision, resources.GetString("ultraTextEditorFirmwareRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFirmwareRevision.HelpNavigator"))));
            this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            this.ultraTextEditorFirmwareRevision.ReadOnly = true;
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorFirmwareRevision, ((bool)(resources.GetObject("ultraTextEditorFirmwareRevision.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabelFirmwareRevision.Appearance = appearance6;
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraLabelDeviceName.Appearance = appearance7;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDeviceName, resources.GetString("ultraLabelDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDeviceName.HelpNavigator"))));
            this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
            resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
            this.ultraTextEditorDeviceName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
            this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
            resources.ApplyResources(this.ultraComboTypeID, "ultraComboTypeID");
            this.ultraComboTypeID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.ultraComboTypeID.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboTypeID, resources.GetString("ultraComboTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboTypeID.HelpNavigator"))));
            this.ultraComboTypeID.MaxDropDownItems = 99;
            this.ultraComboTypeID.Name = "ultraComboTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboTypeID, ((bool)(resources.GetObject("ultraComboTypeID.ShowHelp"))));
            resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            this.ultraTextEditorSerialNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorSerialNumber, resources.GetString("ultraTextEditorSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSerialNumber.HelpNavigator"))));
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorSerialNumber, ((bool)(resources.GetObject("ultraTextEditorSerialNumber.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelTypeID, "ultraLabelTypeID");
            resources.ApplyResources(appearance8, "appearance8");
            this.ultraLabelTypeID.Appearance = appearance8;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTypeID, resources.GetString("ultraLabelTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTypeID.HelpNavigator"))));
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTypeID, ((bool)(resources.GetObject("ultraLabelTypeID.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance9, "appearance9");
            this.ultraLabelSerialNumber.Appearance = appearance9;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelSerialNumber, resources.GetString("ultraLabelSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSerialNumber.HelpNavigator"))));
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSerialNumber, ((bool)(resources.GetObject("ultraLabelSerialNumber.ShowHelp"))));
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // ConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "ConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogIn)).EndInit();
            this.ultraGroupBoxAnalogIn.ResumeLayout(false);
            this.ultraGroupBoxAnalogIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorAnalogInSignalUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorAnalogInSignalName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTemperaturControl)).EndInit();
            this.ultraGroupBoxTemperaturControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxUnits)).EndInit();
            this.ultraGroupBoxUnits.ResumeLayout(false);
            this.ultraGroupBoxUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPressureUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
