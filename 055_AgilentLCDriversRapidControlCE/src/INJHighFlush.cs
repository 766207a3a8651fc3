/*
 * A user control, built on CEPIBase, that edits one capillary-electrophoresis program-instruction
 * entry from a time table: external pressure mode, inlet and outlet vials, pressure, voltage,
 * current, power, duration and high-pressure value mode. The constructor first builds the
 * controls, then creates a binding source over the entry and two child sources for its InletVial
 * and OutletVial members, and binds every editor to them. Values flow back to the entry as soon as
 * an editor changes, while input masks, unit texts and enabled state flow only from the entry to
 * the screen.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System;

using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// INJHighFlush class of the User Interface
    /// </summary>
    public class INJHighFlush : CEPIBase
    {
        /// <summary>
        /// Container passed to Dispose; it stays null unless a designer component assigns it, hence
        /// the null check there.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Supplies per-control help keywords from resources and the page registered in the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProviderINJUI;

        private UltraGroupBox ultraGroupBox2;
        private UltraLabel ultraLabelVoltageUnit;
        private UltraLabel ultraLabelCurrentUnit;
        private TallalorNumericEditor tallalorNumericEditorCurrent;
        private TallalorNumericEditor tallalorNumericEditorVoltage;
        private UltraLabel ultraLabelHighFlushUnit;
        private TallalorNumericEditor tallalorNumericEditorHighFlush;
        /// <summary>
        /// Option set bound to ExternalPressureMode; its three designer items are superseded by the
        /// data source set in the constructor.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetHighFlush;
        private UltraLabel ultraLabelPowerUnit;
        private TallalorNumericEditor tallalorNumericEditorPower;
        private UltraLabel ultraLabelOutlet;
        private UltraLabel ultraLabelForUnit;
        private UltraLabel ultraLabelInlet;
        /// <summary>
        /// Duration editor despite its name; the designer limits it to 0.1 through 10000.
        /// </summary>
        private TallalorNumericEditor ultraNumericEditorFor;
        private UltraLabel ultraLabel2;
        private VialEditorControl vialEditorOutlet;
        private VialEditorControl vialEditorInlet;
        /// <summary>
        /// Option set bound to HighPressureValueMode, fed from its own enum string list.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPressureValueMode;


        /// <summary>
        /// INJHighFlush class constructor 
        /// </summary>
        /// <param name="entry">TimeTable object corresponding to the PI</param>
        /// <param name="TimeTableUltraGrid">TimeTableUltragrid</param>
        public INJHighFlush(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Must run first: every field used by the bindings below is null until the designer
            // code creates it.
            InitializeComponent();
            InitializeHelp(helpProviderINJUI, "CE_CE_Method_Injection_HighFlush.htm");
            BindingSource bindingSourceMainPI = CreateBindingSource(entry);

            // Child sources follow the main source's current entry, so the vial editors always
            // show that entry's inlet and outlet vials.
            BindingSource bindingSourceInlet = CreateBindingSource(bindingSourceMainPI, "InletVial");
            BindingSource bindingSourceOutlet = CreateBindingSource(bindingSourceMainPI, "OutletVial");
            //Mode group box
            ultraOptionSetHighFlush.DataSource = CEMethod.GetExternalPressureModeEnumStringList();
            ultraOptionSetHighFlush.DisplayMember = "DisplayText";
            ultraOptionSetHighFlush.ValueMember = "Value";
            // The true argument turns on formatting, so the option's Value is converted to the
            // ExternalPressureMode property type; OnPropertyChanged writes the choice back
            // immediately.
            ultraOptionSetHighFlush.DataBindings.Add(new System.Windows.Forms.Binding("Value", bindingSourceMainPI, "ExternalPressureMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            //Inlet and outlet group box
            vialEditorInlet.DataBindings.Clear();
            // The list, display member and value member are set before the Value binding, so the
            // bound vial number can be matched to an item in a filled list.
            vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorInlet.DisplayMember = "DisplayText";
            vialEditorInlet.ValueMember = "Value";
            vialEditorInlet.DataBindings.Add(new System.Windows.Forms.Binding("Value", bindingSourceInlet, "Vialnumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            vialEditorOutlet.DataBindings.Clear();
            vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorOutlet.DisplayMember = "DisplayText";
            vialEditorOutlet.ValueMember = "Value";
            vialEditorOutlet.DataBindings.Add(new System.Windows.Forms.Binding("Value", bindingSourceOutlet, "Vialnumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            //Group for high flush
            tallalorNumericEditorHighFlush.DataBindings.Add("MaskInput", bindingSourceMainPI, "Pressure_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // Edits go to Pressure_DisplayValue rather than a raw Pressure member, so any display
            // conversion happens in the entry.
            tallalorNumericEditorHighFlush.DataBindings.Add("Value", bindingSourceMainPI, "Pressure_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // When PressureSpecified is false, both the pressure editor and its unit label below
            // are disabled together.
            tallalorNumericEditorHighFlush.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bindingSourceMainPI, "PressureSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never)); ;
            ultraLabelHighFlushUnit.DataBindings.Add("Text", bindingSourceMainPI, "Pressure_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            ultraLabelHighFlushUnit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bindingSourceMainPI, "PressureSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            //Group for volatage
            tallalorNumericEditorVoltage.DataBindings.Add("MaskInput", bindingSourceMainPI, "Voltage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            tallalorNumericEditorVoltage.DataBindings.Add("Value", bindingSourceMainPI, "Voltage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelVoltageUnit.DataBindings.Add("Text", bindingSourceMainPI, "Voltage_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            //Group for ammeter
            tallalorNumericEditorCurrent.DataBindings.Add("MaskInput", bindingSourceMainPI, "Current_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // Current, like power below, is limited by the designer to 0 through 9999999.
            tallalorNumericEditorCurrent.DataBindings.Add("Value", bindingSourceMainPI, "Current", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelCurrentUnit.DataBindings.Add("Text", bindingSourceMainPI, "Current_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            //Group for power
            tallalorNumericEditorPower.DataBindings.Add("MaskInput", bindingSourceMainPI, "Power_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            tallalorNumericEditorPower.DataBindings.Add("Value", bindingSourceMainPI, "Power", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelPowerUnit.DataBindings.Add("Text", bindingSourceMainPI, "Power_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            //Group for time
            ultraNumericEditorFor.DataBindings.Add("MaskInput", bindingSourceMainPI, "Duration_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            ultraNumericEditorFor.DataBindings.Add("Value", bindingSourceMainPI, "Duration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelForUnit.DataBindings.Add("Text", bindingSourceMainPI, "Duration_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            //High Pressure Mode
            ultraOptionSetPressureValueMode.DataBindings.Clear();
            ultraOptionSetPressureValueMode.DataSource = CEMethod.GetHighPressureValueModeEnumStringList();
            ultraOptionSetPressureValueMode.DisplayMember = "DisplayText";
            ultraOptionSetPressureValueMode.ValueMember = "Value";
            ultraOptionSetPressureValueMode.DataBindings.Add(new System.Windows.Forms.Binding("Value", bindingSourceMainPI, "HighPressureValueMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; on finalization
            // (disposing false) just the base cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Called last in every case so CEPIBase and the control hierarchy release their own
            // resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INJHighFlush));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.helpProviderINJUI = new System.Windows.Forms.HelpProvider();
            this.tallalorNumericEditorHighFlush = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPowerUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPower = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelOutlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelHighFlushUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetPressureValueMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.vialEditorInlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelVoltageUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCurrentUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCurrent = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorVoltage = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetHighFlush = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelInlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorHighFlush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressureValueMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetHighFlush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // helpProviderINJUI
            // 
            resources.ApplyResources(this.helpProviderINJUI, "helpProviderINJUI");
            // 
            // tallalorNumericEditorHighFlush
            // 
            this.tallalorNumericEditorHighFlush.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderINJUI.SetHelpKeyword(this.tallalorNumericEditorHighFlush, resources.GetString("tallalorNumericEditorHighFlush.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.tallalorNumericEditorHighFlush, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorHighFlush.HelpNavigator"))));
            this.tallalorNumericEditorHighFlush.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorHighFlush, "tallalorNumericEditorHighFlush");
            this.tallalorNumericEditorHighFlush.MaskInput = "nnn";
            this.tallalorNumericEditorHighFlush.Name = "tallalorNumericEditorHighFlush";
            this.tallalorNumericEditorHighFlush.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorHighFlush.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.tallalorNumericEditorHighFlush, ((bool)(resources.GetObject("tallalorNumericEditorHighFlush.ShowHelp"))));
            // 
            // ultraLabelPowerUnit
            // 
            resources.ApplyResources(this.ultraLabelPowerUnit, "ultraLabelPowerUnit");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelPowerUnit, resources.GetString("ultraLabelPowerUnit.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelPowerUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPowerUnit.HelpNavigator"))));
            this.ultraLabelPowerUnit.Name = "ultraLabelPowerUnit";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelPowerUnit, ((bool)(resources.GetObject("ultraLabelPowerUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorPower
            // 
            this.tallalorNumericEditorPower.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderINJUI.SetHelpKeyword(this.tallalorNumericEditorPower, resources.GetString("tallalorNumericEditorPower.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.tallalorNumericEditorPower, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPower.HelpNavigator"))));
            this.tallalorNumericEditorPower.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPower, "tallalorNumericEditorPower");
            this.tallalorNumericEditorPower.MaskInput = "nnn";
            this.tallalorNumericEditorPower.MaxValue = 9999999;
            this.tallalorNumericEditorPower.MinValue = 0;
            this.tallalorNumericEditorPower.Name = "tallalorNumericEditorPower";
            this.tallalorNumericEditorPower.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPower.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.tallalorNumericEditorPower, ((bool)(resources.GetObject("tallalorNumericEditorPower.ShowHelp"))));
            // 
            // ultraLabelOutlet
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelOutlet.Appearance = appearance1;
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelOutlet, resources.GetString("ultraLabelOutlet.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelOutlet, "ultraLabelOutlet");
            this.ultraLabelOutlet.Name = "ultraLabelOutlet";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelOutlet, ((bool)(resources.GetObject("ultraLabelOutlet.ShowHelp"))));
            // 
            // ultraLabelForUnit
            // 
            resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelForUnit, resources.GetString("ultraLabelForUnit.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelForUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelForUnit.HelpNavigator"))));
            this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelForUnit, ((bool)(resources.GetObject("ultraLabelForUnit.ShowHelp"))));
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox2.Controls.Add(this.ultraLabelHighFlushUnit);
            this.ultraGroupBox2.Controls.Add(this.tallalorNumericEditorHighFlush);
            this.ultraGroupBox2.Controls.Add(this.ultraOptionSetPressureValueMode);
            this.ultraGroupBox2.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBox2.Controls.Add(this.vialEditorInlet);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelVoltageUnit);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelCurrentUnit);
            this.ultraGroupBox2.Controls.Add(this.tallalorNumericEditorCurrent);
            this.ultraGroupBox2.Controls.Add(this.tallalorNumericEditorVoltage);
            this.ultraGroupBox2.Controls.Add(this.ultraOptionSetHighFlush);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelPowerUnit);
            this.ultraGroupBox2.Controls.Add(this.tallalorNumericEditorPower);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelOutlet);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelForUnit);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelInlet);
            this.ultraGroupBox2.Controls.Add(this.ultraNumericEditorFor);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraGroupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderINJUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // ultraLabelHighFlushUnit
            // 
            resources.ApplyResources(this.ultraLabelHighFlushUnit, "ultraLabelHighFlushUnit");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelHighFlushUnit, resources.GetString("ultraLabelHighFlushUnit.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelHighFlushUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelHighFlushUnit.HelpNavigator"))));
            this.ultraLabelHighFlushUnit.Name = "ultraLabelHighFlushUnit";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelHighFlushUnit, ((bool)(resources.GetObject("ultraLabelHighFlushUnit.ShowHelp"))));
            // 
            // ultraOptionSetPressureValueMode
            // 
            this.ultraOptionSetPressureValueMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetPressureValueMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetPressureValueMode.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetPressureValueMode, "ultraOptionSetPressureValueMode");
            this.ultraOptionSetPressureValueMode.Name = "ultraOptionSetPressureValueMode";
            this.ultraOptionSetPressureValueMode.TextIndentation = 10;
            // 
            // vialEditorOutlet
            // 
            this.vialEditorOutlet.DataSource = null;
            this.vialEditorOutlet.DisplayMember = "";
            this.helpProviderINJUI.SetHelpKeyword(this.vialEditorOutlet, resources.GetString("vialEditorOutlet.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.vialEditorOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorOutlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorOutlet, "vialEditorOutlet");
            this.vialEditorOutlet.Name = "vialEditorOutlet";
            this.helpProviderINJUI.SetShowHelp(this.vialEditorOutlet, ((bool)(resources.GetObject("vialEditorOutlet.ShowHelp"))));
            this.vialEditorOutlet.ValueMember = "";
            // 
            // vialEditorInlet
            // 
            this.vialEditorInlet.DataSource = null;
            this.vialEditorInlet.DisplayMember = "";
            this.helpProviderINJUI.SetHelpKeyword(this.vialEditorInlet, resources.GetString("vialEditorInlet.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.vialEditorInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorInlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorInlet, "vialEditorInlet");
            this.vialEditorInlet.Name = "vialEditorInlet";
            this.helpProviderINJUI.SetShowHelp(this.vialEditorInlet, ((bool)(resources.GetObject("vialEditorInlet.ShowHelp"))));
            this.vialEditorInlet.ValueMember = "";
            // 
            // ultraLabelVoltageUnit
            // 
            resources.ApplyResources(this.ultraLabelVoltageUnit, "ultraLabelVoltageUnit");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelVoltageUnit, resources.GetString("ultraLabelVoltageUnit.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelVoltageUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelVoltageUnit.HelpNavigator"))));
            this.ultraLabelVoltageUnit.Name = "ultraLabelVoltageUnit";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelVoltageUnit, ((bool)(resources.GetObject("ultraLabelVoltageUnit.ShowHelp"))));
            // 
            // ultraLabelCurrentUnit
            // 
            resources.ApplyResources(this.ultraLabelCurrentUnit, "ultraLabelCurrentUnit");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelCurrentUnit, resources.GetString("ultraLabelCurrentUnit.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelCurrentUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelCurrentUnit.HelpNavigator"))));
            this.ultraLabelCurrentUnit.Name = "ultraLabelCurrentUnit";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelCurrentUnit, ((bool)(resources.GetObject("ultraLabelCurrentUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorCurrent
            // 
            this.tallalorNumericEditorCurrent.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderINJUI.SetHelpKeyword(this.tallalorNumericEditorCurrent, resources.GetString("tallalorNumericEditorCurrent.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.tallalorNumericEditorCurrent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurrent.HelpNavigator"))));
            this.tallalorNumericEditorCurrent.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorCurrent, "tallalorNumericEditorCurrent");
            this.tallalorNumericEditorCurrent.MaskInput = "nnn";
            this.tallalorNumericEditorCurrent.MaxValue = 9999999;
            this.tallalorNumericEditorCurrent.MinValue = 0;
            this.tallalorNumericEditorCurrent.Name = "tallalorNumericEditorCurrent";
            this.tallalorNumericEditorCurrent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCurrent.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.tallalorNumericEditorCurrent, ((bool)(resources.GetObject("tallalorNumericEditorCurrent.ShowHelp"))));
            // 
            // tallalorNumericEditorVoltage
            // 
            this.tallalorNumericEditorVoltage.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderINJUI.SetHelpKeyword(this.tallalorNumericEditorVoltage, resources.GetString("tallalorNumericEditorVoltage.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.tallalorNumericEditorVoltage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorVoltage.HelpNavigator"))));
            this.tallalorNumericEditorVoltage.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorVoltage, "tallalorNumericEditorVoltage");
            this.tallalorNumericEditorVoltage.MaskInput = "nnn";
            this.tallalorNumericEditorVoltage.MaxValue = 30;
            this.tallalorNumericEditorVoltage.MinValue = -30;
            this.tallalorNumericEditorVoltage.Name = "tallalorNumericEditorVoltage";
            this.tallalorNumericEditorVoltage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorVoltage.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.tallalorNumericEditorVoltage, ((bool)(resources.GetObject("tallalorNumericEditorVoltage.ShowHelp"))));
            // 
            // ultraOptionSetHighFlush
            // 
            this.ultraOptionSetHighFlush.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderINJUI.SetHelpKeyword(this.ultraOptionSetHighFlush, resources.GetString("ultraOptionSetHighFlush.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraOptionSetHighFlush, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetHighFlush.HelpNavigator"))));
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            this.ultraOptionSetHighFlush.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ultraOptionSetHighFlush.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetHighFlush, "ultraOptionSetHighFlush");
            this.ultraOptionSetHighFlush.Name = "ultraOptionSetHighFlush";
            this.helpProviderINJUI.SetShowHelp(this.ultraOptionSetHighFlush, ((bool)(resources.GetObject("ultraOptionSetHighFlush.ShowHelp"))));
            this.ultraOptionSetHighFlush.TextIndentation = 10;
            // 
            // ultraLabelInlet
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabelInlet.Appearance = appearance2;
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelInlet, resources.GetString("ultraLabelInlet.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelInlet, "ultraLabelInlet");
            this.ultraLabelInlet.Name = "ultraLabelInlet";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelInlet, ((bool)(resources.GetObject("ultraLabelInlet.ShowHelp"))));
            // 
            // ultraNumericEditorFor
            // 
            this.ultraNumericEditorFor.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderINJUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
            this.ultraNumericEditorFor.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
            this.ultraNumericEditorFor.MaskInput = "nnn";
            this.ultraNumericEditorFor.MaxValue = 10000;
            this.ultraNumericEditorFor.MinValue = 0.1D;
            this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
            this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // INJHighFlush
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "INJHighFlush";
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorHighFlush)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressureValueMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetHighFlush)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
