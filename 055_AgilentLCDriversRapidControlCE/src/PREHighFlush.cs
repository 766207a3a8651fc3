/*
 * A Windows Forms control that edits one high-flush precondition entry in a capillary
 * electrophoresis method timetable. The constructor first builds the designer layout, then wraps
 * the entry in a binding source and binds each vial picker, option set, numeric editor and unit
 * label to a property of that entry. Value bindings write edits back to the entry on every
 * property change. Mask, unit-text and Enabled bindings use DataSourceUpdateMode.Never, so they
 * only read from the entry. The binding setup must follow InitializeComponent, because that call
 * creates the controls the bindings attach to.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// UI class PREHighFlush
    /// </summary>
    public class PREHighFlush : CEPIBase
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelHighFlushUnit;
        private System.Windows.Forms.HelpProvider helpProviderPREUI;
        /// <summary>
        /// Pressure editor; its Value binds to Pressure_DisplayValue rather than a raw pressure
        /// property.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorHighFlush;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetHighFlush;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPowerUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorPower;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOutlet;
        private Infragistics.Win.Misc.UltraLabel ultraLabelForUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInlet;
        /// <summary>
        /// Duration editor, despite the ultra prefix; the designer limits it to 0.1 through 10000.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVoltageUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCurrentUnit;
        /// <summary>
        /// Current editor; the designer range is 0 to 9999999.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorCurrent;
        /// <summary>
        /// Voltage editor; the designer range is -30 to 30, so a value such as 31 falls outside the
        /// editor's limits.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorVoltage;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditorOutlet;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditorInlet;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPressureValueMode;

        public PREHighFlush(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Creates every child control; the DataBindings calls below would hit null fields
            // without it.
            InitializeComponent();

            InitializeHelp(this.helpProviderPREUI, "CE_CE_Method_Precondition_HighFlush.htm");

            // Root binding source over the entry; every single-valued binding below goes through
            // it.
            BindingSource bs = CreateBindingSource(entry);
            // Child sources over the InletVial and OutletVial members, so the vial editors bind
            // Vialnumber on each nested vial object rather than on the entry.
            BindingSource bsInletVial = CreateBindingSource(bs, "InletVial");
            BindingSource bsOutletVial = CreateBindingSource(bs, "OutletVial");

            

            //// inlet vial data binding
            this.vialEditorInlet.DataBindings.Clear();
            // Bindings are cleared first because adding a second Value binding to the same
            // property throws. Both vial editors share one vial list, showing DisplayText and
            // storing Value.
            this.vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorInlet.DisplayMember = "DisplayText";
            this.vialEditorInlet.ValueMember = "Value";
            // OnPropertyChanged writes Vialnumber as soon as the selection changes, not when the
            // control loses focus.
            this.vialEditorInlet.DataBindings.Add(new Binding("Value", bsInletVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
            //// outlet vial data binding
            this.vialEditorOutlet.DataBindings.Clear();
            this.vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";
            this.vialEditorOutlet.DataBindings.Add(new Binding("Value", bsOutletVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            //// external pressure mode
            this.ultraOptionSetHighFlush.DataSource = CEMethod.GetExternalPressureModeEnumStringList();
            // The option set shows each enum item's DisplayText and stores its Value in
            // ExternalPressureMode.
            this.ultraOptionSetHighFlush.DisplayMember = "DisplayText";
            this.ultraOptionSetHighFlush.ValueMember = "Value";
            this.ultraOptionSetHighFlush.DataBindings.Add(new Binding("Value", bs, "ExternalPressureMode", true, DataSourceUpdateMode.OnPropertyChanged));

            //// pressure
            this.tallalorNumericEditorHighFlush.DataBindings.Add("MaskInput", bs, "Pressure_InputMask", true, DataSourceUpdateMode.Never);
            // The input mask is bound before the value, so the value is formatted with the entry's
            // mask rather than the designer's "nnn".
            this.tallalorNumericEditorHighFlush.DataBindings.Add("Value", bs, "Pressure_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // PressureSpecified drives Enabled read-only; when it is false, both the pressure
            // editor and its unit label are greyed out.
            this.tallalorNumericEditorHighFlush.DataBindings.Add(new Binding("Enabled", bs, "PressureSpecified", true, DataSourceUpdateMode.Never));
            // pressure unit
            this.ultraLabelHighFlushUnit.DataBindings.Add("Text", bs, "Pressure_Unit", true, DataSourceUpdateMode.Never);
            this.ultraLabelHighFlushUnit.DataBindings.Add(new Binding("Enabled", bs, "PressureSpecified", true, DataSourceUpdateMode.Never));

            // voltage
            // voltage editor input mask.
            this.tallalorNumericEditorVoltage.DataBindings.Add("MaskInput", bs, "Voltage_InputMask", true, DataSourceUpdateMode.Never);
            this.tallalorNumericEditorVoltage.DataBindings.Add("Value", bs, "Voltage", true, DataSourceUpdateMode.OnPropertyChanged);
            // Unit text comes from the entry, so the label follows whatever unit the entry
            // reports.
            this.ultraLabelVoltageUnit.DataBindings.Add("Text", bs, "Voltage_Unit", true, DataSourceUpdateMode.Never);

            //// current
            this.tallalorNumericEditorCurrent.DataBindings.Add("MaskInput", bs, "Current_InputMask", true, DataSourceUpdateMode.Never);
            this.tallalorNumericEditorCurrent.DataBindings.Add("Value", bs, "Current", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraLabelCurrentUnit.DataBindings.Add("Text", bs, "Current_Unit", true, DataSourceUpdateMode.Never);

            //// power
            // power editor input mask.
            this.tallalorNumericEditorPower.DataBindings.Add("MaskInput", bs, "Power_InputMask", true, DataSourceUpdateMode.Never);
            this.tallalorNumericEditorPower.DataBindings.Add("Value", bs, "Power", true, DataSourceUpdateMode.OnPropertyChanged);
            // power unit
            this.ultraLabelPowerUnit.DataBindings.Add("Text", bs, "Power_Unit", true, DataSourceUpdateMode.Never);

            // duration editor input mask.
            this.ultraNumericEditorFor.DataBindings.Add("MaskInput", bs, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            // duration editor value.
            this.ultraNumericEditorFor.DataBindings.Add("Value", bs, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            // duration unit
            this.ultraLabelForUnit.DataBindings.Add("Text", bs, "Duration_Unit", true, DataSourceUpdateMode.Never);

            // high pressure value mode
            this.ultraOptionSetPressureValueMode.DataBindings.Clear();
            // Bindings are cleared first, as for the vial editors. The enum list becomes the data
            // source that supplies this option set's choices.
            this.ultraOptionSetPressureValueMode.DataSource = CEMethod.GetHighPressureValueModeEnumStringList();
            this.ultraOptionSetPressureValueMode.DisplayMember = "DisplayText";
            this.ultraOptionSetPressureValueMode.ValueMember = "Value";
            // A choice made here is written to HighPressureValueMode immediately.
            this.ultraOptionSetPressureValueMode.DataBindings.Add(new Binding("Value", bs, "HighPressureValueMode", true,
                DataSourceUpdateMode.OnPropertyChanged));
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Container components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases, so the base class can release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies localized layout and text and per-control help settings
        /// from the resource file. BeginInit and SuspendLayout hold property application and layout
        /// until the matching EndInit and ResumeLayout calls at the end, so the settings take
        /// effect as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agilent.LCDrivers.RapidControl.CE.PREHighFlush));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelHighFlushUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorHighFlush = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetPressureValueMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelVoltageUnit = new Infragistics.Win.Misc.UltraLabel();
            this.vialEditorInlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelCurrentUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCurrent = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorVoltage = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetHighFlush = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelPowerUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPower = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelOutlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelInlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPREUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorHighFlush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressureValueMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetHighFlush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelHighFlushUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorHighFlush);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetPressureValueMode);
            this.ultraGroupBox1.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelVoltageUnit);
            this.ultraGroupBox1.Controls.Add(this.vialEditorInlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelCurrentUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorCurrent);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorVoltage);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetHighFlush);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPowerUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorPower);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelOutlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelForUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelInlet);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPREUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPREUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelHighFlushUnit
            // 
            resources.ApplyResources(this.ultraLabelHighFlushUnit, "ultraLabelHighFlushUnit");
            this.helpProviderPREUI.SetHelpKeyword(this.ultraLabelHighFlushUnit, resources.GetString("ultraLabelHighFlushUnit.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraLabelHighFlushUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelHighFlushUnit.HelpNavigator"))));
            this.ultraLabelHighFlushUnit.Name = "ultraLabelHighFlushUnit";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelHighFlushUnit, ((bool)(resources.GetObject("ultraLabelHighFlushUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorHighFlush
            // 
            this.tallalorNumericEditorHighFlush.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderPREUI.SetHelpKeyword(this.tallalorNumericEditorHighFlush, resources.GetString("tallalorNumericEditorHighFlush.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.tallalorNumericEditorHighFlush, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorHighFlush.HelpNavigator"))));
            this.tallalorNumericEditorHighFlush.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorHighFlush, "tallalorNumericEditorHighFlush");
            this.tallalorNumericEditorHighFlush.MaskInput = "nnn";
            this.tallalorNumericEditorHighFlush.Name = "tallalorNumericEditorHighFlush";
            this.tallalorNumericEditorHighFlush.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorHighFlush.PromptChar = ' ';
            this.helpProviderPREUI.SetShowHelp(this.tallalorNumericEditorHighFlush, ((bool)(resources.GetObject("tallalorNumericEditorHighFlush.ShowHelp"))));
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
            this.helpProviderPREUI.SetHelpKeyword(this.vialEditorOutlet, resources.GetString("vialEditorOutlet.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.vialEditorOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorOutlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorOutlet, "vialEditorOutlet");
            this.vialEditorOutlet.Name = "vialEditorOutlet";
            this.helpProviderPREUI.SetShowHelp(this.vialEditorOutlet, ((bool)(resources.GetObject("vialEditorOutlet.ShowHelp"))));
            this.vialEditorOutlet.ValueMember = "";
            // 
            // ultraLabelVoltageUnit
            // 
            resources.ApplyResources(this.ultraLabelVoltageUnit, "ultraLabelVoltageUnit");
            this.helpProviderPREUI.SetHelpKeyword(this.ultraLabelVoltageUnit, resources.GetString("ultraLabelVoltageUnit.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraLabelVoltageUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelVoltageUnit.HelpNavigator"))));
            this.ultraLabelVoltageUnit.Name = "ultraLabelVoltageUnit";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelVoltageUnit, ((bool)(resources.GetObject("ultraLabelVoltageUnit.ShowHelp"))));
            // 
            // vialEditorInlet
            // 
            this.vialEditorInlet.DataSource = null;
            this.vialEditorInlet.DisplayMember = "";
            this.helpProviderPREUI.SetHelpKeyword(this.vialEditorInlet, resources.GetString("vialEditorInlet.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.vialEditorInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorInlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorInlet, "vialEditorInlet");
            this.vialEditorInlet.Name = "vialEditorInlet";
            this.helpProviderPREUI.SetShowHelp(this.vialEditorInlet, ((bool)(resources.GetObject("vialEditorInlet.ShowHelp"))));
            this.vialEditorInlet.ValueMember = "";
            // 
            // ultraLabelCurrentUnit
            // 
            resources.ApplyResources(this.ultraLabelCurrentUnit, "ultraLabelCurrentUnit");
            this.helpProviderPREUI.SetHelpKeyword(this.ultraLabelCurrentUnit, resources.GetString("ultraLabelCurrentUnit.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraLabelCurrentUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelCurrentUnit.HelpNavigator"))));
            this.ultraLabelCurrentUnit.Name = "ultraLabelCurrentUnit";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelCurrentUnit, ((bool)(resources.GetObject("ultraLabelCurrentUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorCurrent
            // 
            this.tallalorNumericEditorCurrent.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderPREUI.SetHelpKeyword(this.tallalorNumericEditorCurrent, resources.GetString("tallalorNumericEditorCurrent.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.tallalorNumericEditorCurrent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurrent.HelpNavigator"))));
            this.tallalorNumericEditorCurrent.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorCurrent, "tallalorNumericEditorCurrent");
            this.tallalorNumericEditorCurrent.MaskInput = "nnn";
            this.tallalorNumericEditorCurrent.MaxValue = 9999999;
            this.tallalorNumericEditorCurrent.MinValue = 0;
            this.tallalorNumericEditorCurrent.Name = "tallalorNumericEditorCurrent";
            this.tallalorNumericEditorCurrent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCurrent.PromptChar = ' ';
            this.helpProviderPREUI.SetShowHelp(this.tallalorNumericEditorCurrent, ((bool)(resources.GetObject("tallalorNumericEditorCurrent.ShowHelp"))));
            // 
            // tallalorNumericEditorVoltage
            // 
            this.tallalorNumericEditorVoltage.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderPREUI.SetHelpKeyword(this.tallalorNumericEditorVoltage, resources.GetString("tallalorNumericEditorVoltage.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.tallalorNumericEditorVoltage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorVoltage.HelpNavigator"))));
            this.tallalorNumericEditorVoltage.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorVoltage, "tallalorNumericEditorVoltage");
            this.tallalorNumericEditorVoltage.MaskInput = "nnn";
            this.tallalorNumericEditorVoltage.MaxValue = 30;
            this.tallalorNumericEditorVoltage.MinValue = -30;
            this.tallalorNumericEditorVoltage.Name = "tallalorNumericEditorVoltage";
            this.tallalorNumericEditorVoltage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorVoltage.PromptChar = ' ';
            this.helpProviderPREUI.SetShowHelp(this.tallalorNumericEditorVoltage, ((bool)(resources.GetObject("tallalorNumericEditorVoltage.ShowHelp"))));
            // 
            // ultraOptionSetHighFlush
            // 
            this.ultraOptionSetHighFlush.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPREUI.SetHelpKeyword(this.ultraOptionSetHighFlush, resources.GetString("ultraOptionSetHighFlush.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraOptionSetHighFlush, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetHighFlush.HelpNavigator"))));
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
            this.helpProviderPREUI.SetShowHelp(this.ultraOptionSetHighFlush, ((bool)(resources.GetObject("ultraOptionSetHighFlush.ShowHelp"))));
            this.ultraOptionSetHighFlush.TextIndentation = 10;
            // 
            // ultraLabelPowerUnit
            // 
            resources.ApplyResources(this.ultraLabelPowerUnit, "ultraLabelPowerUnit");
            this.helpProviderPREUI.SetHelpKeyword(this.ultraLabelPowerUnit, resources.GetString("ultraLabelPowerUnit.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraLabelPowerUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPowerUnit.HelpNavigator"))));
            this.ultraLabelPowerUnit.Name = "ultraLabelPowerUnit";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelPowerUnit, ((bool)(resources.GetObject("ultraLabelPowerUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorPower
            // 
            this.tallalorNumericEditorPower.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderPREUI.SetHelpKeyword(this.tallalorNumericEditorPower, resources.GetString("tallalorNumericEditorPower.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.tallalorNumericEditorPower, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPower.HelpNavigator"))));
            this.tallalorNumericEditorPower.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPower, "tallalorNumericEditorPower");
            this.tallalorNumericEditorPower.MaskInput = "nnn";
            this.tallalorNumericEditorPower.MaxValue = 9999999;
            this.tallalorNumericEditorPower.MinValue = 0;
            this.tallalorNumericEditorPower.Name = "tallalorNumericEditorPower";
            this.tallalorNumericEditorPower.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPower.PromptChar = ' ';
            this.helpProviderPREUI.SetShowHelp(this.tallalorNumericEditorPower, ((bool)(resources.GetObject("tallalorNumericEditorPower.ShowHelp"))));
            // 
            // ultraLabelOutlet
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelOutlet.Appearance = appearance1;
            this.helpProviderPREUI.SetHelpKeyword(this.ultraLabelOutlet, resources.GetString("ultraLabelOutlet.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraLabelOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelOutlet, "ultraLabelOutlet");
            this.ultraLabelOutlet.Name = "ultraLabelOutlet";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelOutlet, ((bool)(resources.GetObject("ultraLabelOutlet.ShowHelp"))));
            // 
            // ultraLabelForUnit
            // 
            resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.helpProviderPREUI.SetHelpKeyword(this.ultraLabelForUnit, resources.GetString("ultraLabelForUnit.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraLabelForUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelForUnit.HelpNavigator"))));
            this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelForUnit, ((bool)(resources.GetObject("ultraLabelForUnit.ShowHelp"))));
            // 
            // ultraLabelInlet
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabelInlet.Appearance = appearance2;
            this.helpProviderPREUI.SetHelpKeyword(this.ultraLabelInlet, resources.GetString("ultraLabelInlet.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraLabelInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelInlet, "ultraLabelInlet");
            this.ultraLabelInlet.Name = "ultraLabelInlet";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelInlet, ((bool)(resources.GetObject("ultraLabelInlet.ShowHelp"))));
            // 
            // ultraNumericEditorFor
            // 
            this.ultraNumericEditorFor.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderPREUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
            this.ultraNumericEditorFor.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
            this.ultraNumericEditorFor.MaskInput = "nnn";
            this.ultraNumericEditorFor.MaxValue = 10000;
            this.ultraNumericEditorFor.MinValue = 0.1D;
            this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
            this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderPREUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderPREUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderPREUI
            // 
            resources.ApplyResources(this.helpProviderPREUI, "helpProviderPREUI");
            // 
            // PREHighFlush
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "PREHighFlush";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorHighFlush)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressureValueMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetHighFlush)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
