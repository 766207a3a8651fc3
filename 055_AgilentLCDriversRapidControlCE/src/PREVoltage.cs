/*
 * Hosts a WinForms user control that edits one voltage step: voltage, current, power, duration,
 * and the inlet and outlet vials. The constructor first builds the designer layout, then attaches
 * the help topic, then binds each control to the entry passed in. Each numeric value and vial
 * number is written back to the entry as soon as it changes. Input masks and unit label texts are
 * only read from the entry.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Infragistics.Win.UltraWinGrid;
using Agilent.LabDeviceToolkit.IO.AgilentLC;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class PREVoltage : CEPIBase
    {
        #region Constructor
        /// <summary>
        /// Parameterized constructor, loads the user interface, so when the control generated 
        /// dynamically, it does not need any event
        /// </summary>
        /// <param name="entry"></param>
        /// <param name="TimeTableUltraGrid"></param>
        public PREVoltage(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // The controls must exist before the bindings below are added, because every binding
            // is attached to a field that is created here.
            InitializeComponent();
            InitializeHelp(this.helpProviderPREUI, "CE_CE_Method_Precondition_Voltage.htm");

            BindingSource entryBindingSource = base.CreateBindingSource(entry);
            // Both child sources are derived from the entry source with a data member, so they
            // follow the entry's InletVial and OutletVial objects, and the vial editors bind to
            // Vialnumber on those objects.
            BindingSource Inlet_Binding = base.CreateBindingSource(entryBindingSource, "InletVial");
            BindingSource Outlet_Binding = base.CreateBindingSource(entryBindingSource, "OutletVial");

            // The bound mask replaces the designer mask "nnn", but MinValue and MaxValue are not
            // rebound. The designer limits therefore still apply, for example voltage -30 to 30,
            // current 0 to 300, power 0 to 9 and duration 0.1 to 10000.
            tallalorNumericEditorVoltage.DataBindings.Add("MaskInput", entryBindingSource, "Voltage_InputMask", true, DataSourceUpdateMode.Never);
            // OnPropertyChanged pushes each edit into the entry at once, without waiting for
            // validation. The mask bindings use Never, so the editor never writes a mask back.
            tallalorNumericEditorVoltage.DataBindings.Add("Value", entryBindingSource, "Voltage", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorCurrent.DataBindings.Add("MaskInput", entryBindingSource, "Current_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorCurrent.DataBindings.Add("Value", entryBindingSource, "Current", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorPower.DataBindings.Add("MaskInput", entryBindingSource, "Power_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorPower.DataBindings.Add("Value", entryBindingSource, "Power", true, DataSourceUpdateMode.OnPropertyChanged);
            // The unit texts come only from the entry, so the labels show whatever units the entry
            // reports.
            ultraLabelVoltageUnit.DataBindings.Add("Text", entryBindingSource, "Voltage_Unit", true, DataSourceUpdateMode.Never);
            ultraLabelCurrentUnit.DataBindings.Add("Text", entryBindingSource, "Current_Unit", true, DataSourceUpdateMode.Never);
            ultraLabelPowerUnit.DataBindings.Add("Text", entryBindingSource, "Power_Unit", true, DataSourceUpdateMode.Never);
            ultraNumericEditorFor.DataBindings.Add("MaskInput", entryBindingSource, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorFor.DataBindings.Add("Value", entryBindingSource, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelForUnit.DataBindings.Add("Text", entryBindingSource, "Duration_Unit", true, DataSourceUpdateMode.Never);

            //add vialnumber binding
            this.vialEditorInlet.DataBindings.Clear();
            // The list source and its members are set before the Value binding, so the bound
            // Vialnumber is matched against the list's Value column and shown as its DisplayText.
            this.vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorInlet.DisplayMember = "DisplayText";
            this.vialEditorInlet.ValueMember = "Value";
            this.vialEditorInlet.DataBindings.Add(new Binding("Value", Inlet_Binding, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            // The outlet editor uses the same shared vial list as the inlet editor, and it is
            // cleared and bound in the same order.
            this.vialEditorOutlet.DataBindings.Clear();
            this.vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";
            this.vialEditorOutlet.DataBindings.Add(new Binding("Value", Outlet_Binding, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check is needed because InitializeComponent never assigns components, so it
            // can still be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PREVoltage));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.vialEditorInlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelPowerUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPower = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelCurrentUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCurrent = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelVoltageUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorVoltage = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPREUI = new System.Windows.Forms.HelpProvider();

            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBox1.Controls.Add(this.vialEditorInlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPowerUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorPower);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelCurrentUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorCurrent);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelVoltageUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorVoltage);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelForUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPREUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPREUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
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
            // ultraLabelPowerUnit
            // 
            resources.ApplyResources(this.ultraLabelPowerUnit, "ultraLabelPowerUnit");
            this.ultraLabelPowerUnit.Name = "ultraLabelPowerUnit";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelPowerUnit, ((bool)(resources.GetObject("ultraLabelPowerUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorPower
            // 
            SpinEditorButton spinEditorButton3 = new SpinEditorButton();
            this.tallalorNumericEditorPower.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderPREUI.SetHelpKeyword(this.tallalorNumericEditorPower, resources.GetString("tallalorNumericEditorPower.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.tallalorNumericEditorPower, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPower.HelpNavigator"))));
            this.tallalorNumericEditorPower.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPower, "tallalorNumericEditorPower");
            this.tallalorNumericEditorPower.MaskInput = "nnn";
            this.tallalorNumericEditorPower.MaxValue = ((object)(9));
            this.tallalorNumericEditorPower.MinValue = ((object)(0));
            this.tallalorNumericEditorPower.Name = "tallalorNumericEditorPower";
            this.tallalorNumericEditorPower.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPower.PromptChar = ' ';
            this.helpProviderPREUI.SetShowHelp(this.tallalorNumericEditorPower, ((bool)(resources.GetObject("tallalorNumericEditorPower.ShowHelp"))));
            // 
            // ultraLabelCurrentUnit
            // 
            resources.ApplyResources(this.ultraLabelCurrentUnit, "ultraLabelCurrentUnit");
            this.ultraLabelCurrentUnit.Name = "ultraLabelCurrentUnit";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelCurrentUnit, ((bool)(resources.GetObject("ultraLabelCurrentUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorCurrent
            // 
            SpinEditorButton spinEditorButton2 = new SpinEditorButton();
            this.tallalorNumericEditorCurrent.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderPREUI.SetHelpKeyword(this.tallalorNumericEditorCurrent, resources.GetString("tallalorNumericEditorCurrent.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.tallalorNumericEditorCurrent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurrent.HelpNavigator"))));
            this.tallalorNumericEditorCurrent.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorCurrent, "tallalorNumericEditorCurrent");
            this.tallalorNumericEditorCurrent.MaskInput = "nnn";
            this.tallalorNumericEditorCurrent.MaxValue = ((object)(300));
            this.tallalorNumericEditorCurrent.MinValue = ((object)(0));
            this.tallalorNumericEditorCurrent.Name = "tallalorNumericEditorCurrent";
            this.tallalorNumericEditorCurrent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCurrent.PromptChar = ' ';
            this.helpProviderPREUI.SetShowHelp(this.tallalorNumericEditorCurrent, ((bool)(resources.GetObject("tallalorNumericEditorCurrent.ShowHelp"))));
            // 
            // ultraLabelVoltageUnit
            // 
            resources.ApplyResources(this.ultraLabelVoltageUnit, "ultraLabelVoltageUnit");
            this.ultraLabelVoltageUnit.Name = "ultraLabelVoltageUnit";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelVoltageUnit, ((bool)(resources.GetObject("ultraLabelVoltageUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorVoltage
            // 
            SpinEditorButton spinEditorButton1 = new SpinEditorButton();
            this.tallalorNumericEditorVoltage.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderPREUI.SetHelpKeyword(this.tallalorNumericEditorVoltage, resources.GetString("tallalorNumericEditorVoltage.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.tallalorNumericEditorVoltage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorVoltage.HelpNavigator"))));
            this.tallalorNumericEditorVoltage.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorVoltage, "tallalorNumericEditorVoltage");
            this.tallalorNumericEditorVoltage.MaskInput = "nnn";
            this.tallalorNumericEditorVoltage.MaxValue = ((object)(30));
            this.tallalorNumericEditorVoltage.MinValue = ((object)(-30));
            this.tallalorNumericEditorVoltage.Name = "tallalorNumericEditorVoltage";
            this.tallalorNumericEditorVoltage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorVoltage.PromptChar = ' ';
            this.helpProviderPREUI.SetShowHelp(this.tallalorNumericEditorVoltage, ((bool)(resources.GetObject("tallalorNumericEditorVoltage.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance2, "appearance1");
            appearance2.ForceApplyResources = "";
            this.ultraLabel2.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraLabelForUnit
            // 
            resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelForUnit, ((bool)(resources.GetObject("ultraLabelForUnit.ShowHelp"))));
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance1, "appearance2");
            appearance1.ForceApplyResources = "";
            this.ultraLabel5.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraNumericEditorFor
            // 
            SpinEditorButton spinEditorButton = new SpinEditorButton();
            this.ultraNumericEditorFor.ButtonsRight.Add(spinEditorButton);
            this.helpProviderPREUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
            this.ultraNumericEditorFor.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
            this.ultraNumericEditorFor.MaskInput = "nnn";
            this.ultraNumericEditorFor.MaxValue = ((object)(10000));
            this.ultraNumericEditorFor.MinValue = 0.1;
            this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
            this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderPREUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderPREUI
            // 
            resources.ApplyResources(this.helpProviderPREUI, "helpProviderPREUI");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPREUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PREVoltage";
            this.helpProviderPREUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private HelpProvider helpProviderPREUI;
        private UltraLabel ultraLabelForUnit;
        private UltraLabel ultraLabel5;
        /// <summary>
        /// Despite its name, this field is a TallalorNumericEditor, and it is the editor bound to
        /// Duration.
        /// </summary>
        private TallalorNumericEditor ultraNumericEditorFor;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabelVoltageUnit;
        private TallalorNumericEditor tallalorNumericEditorVoltage;
        private UltraLabel ultraLabelPowerUnit;
        private TallalorNumericEditor tallalorNumericEditorPower;
        private UltraLabel ultraLabelCurrentUnit;
        private TallalorNumericEditor tallalorNumericEditorCurrent;
        private VialEditorControl vialEditorOutlet;
        private VialEditorControl vialEditorInlet;

    }
}
