/*
 * A WinForms user control edits a single CE program instruction, the injection step driven by
 * voltage, as one entry of a timetable grid. The constructor first builds the designer controls,
 * then wraps the entry in a binding source with child sources for its inlet and outlet vials.
 * Numeric editors for voltage, current, power and duration write back to the entry on each change.
 * Their input masks and the unit labels read only from the entry. Both vial pickers list the same
 * vial range and bind their selection to each vial's number.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms.Design;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.CE.UIControls;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class INJVoltage : CEPIBase
    {
        public INJVoltage(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid) : base(entry, TimeTableUltraGrid)
        {
            // This must run before any binding is added, because it creates the editors and labels
            // that the bindings below attach to.
            InitializeComponent();
            InitializeHelp(helpProviderINJUI, "CE_CE_Method_Injection_Voltage.htm");

            // The two child sources follow the InletVial and OutletVial properties of the entry,
            // so each vial editor binds to whichever vial object that property currently holds.
            var voltageBindingSource = CreateBindingSource(entry);
            var InletVial = CreateBindingSource(voltageBindingSource, "InletVial");
            var OutletVial = CreateBindingSource(voltageBindingSource, "OutletVial");
                        
            // Voltage, current and power numerics
            tallalorNumericEditorVoltage.DataBindings.Add("MaskInput", voltageBindingSource, "Voltage_InputMask", true, DataSourceUpdateMode.Never);
            // OnPropertyChanged pushes each edit into the entry at once. The MaskInput binding
            // above uses Never, so the entry's mask replaces the designer's "nnn" and user input
            // never writes back to it.
            tallalorNumericEditorVoltage.DataBindings.Add("Value", voltageBindingSource, "Voltage", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorCurrent.DataBindings.Add("MaskInput", voltageBindingSource, "Current_InputMask", true, DataSourceUpdateMode.Never);
        tallalorNumericEditorCurrent.DataBindings.Add("Value", voltageBindingSource, "Current", true, DataSourceUpdateMode.OnPropertyChanged);
        tallalorNumericEditorPower.DataBindings.Add("MaskInput", voltageBindingSource, "Power_InputMask", true, DataSourceUpdateMode.Never);
        tallalorNumericEditorPower.DataBindings.Add("Value", voltageBindingSource, "Power", true, DataSourceUpdateMode.OnPropertyChanged);
        //Voltage_Unit

        ultraLabelVoltage.DataBindings.Add("Text", voltageBindingSource, "Voltage_Unit", true, DataSourceUpdateMode.Never);
            ultraLabelCurrentUnit.DataBindings.Add("Text", voltageBindingSource, "Current_Unit", true, DataSourceUpdateMode.Never);
            ultraLabelPowerUnit.DataBindings.Add("Text", voltageBindingSource, "Power_Unit", true, DataSourceUpdateMode.Never);

            // For Time
            ultraNumericEditorFor.DataBindings.Add("MaskInput", voltageBindingSource, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            // The duration is bound like the electrical values, with its mask and value read from
            // the Duration members of the entry.
            ultraNumericEditorFor.DataBindings.Add("Value", voltageBindingSource, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            // For unit
            ultraLabelForUnit.DataBindings.Add("Text", voltageBindingSource, "Duration_Unit", true, DataSourceUpdateMode.Never);

      
            // For inlet
            vialEditorInlet.DataBindings.Clear();
            // The list is set, with Value as the key, before the Vialnumber binding is added. The
            // bound number is then matched against item values while DisplayText is shown.
            vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorInlet.DisplayMember = "DisplayText";
            vialEditorInlet.ValueMember = "Value";
            vialEditorInlet.DataBindings.Add(new Binding("Value", InletVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            //For outlet
            vialEditorOutlet.DataBindings.Clear();
            // The outlet uses the same vial list and the same binding pattern as the inlet.
            vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorOutlet.DisplayMember = "DisplayText";
            vialEditorOutlet.ValueMember = "Value";
            vialEditorOutlet.DataBindings.Add(new Binding("Value", OutletVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, and only when it
            // exists.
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
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(INJVoltage));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditorOutlet = new VialEditorControl();
            this.vialEditorInlet = new VialEditorControl();
            this.ultraLabelPowerUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPower = new TallalorNumericEditor();
            this.ultraLabelCurrentUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCurrent = new TallalorNumericEditor();
            this.ultraLabelVoltage = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorVoltage = new TallalorNumericEditor();
            this.ultraLabelOutlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelInlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderINJUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.ultraGroupBox1.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBox1.Controls.Add(this.vialEditorInlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPowerUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorPower);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelCurrentUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorCurrent);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelVoltage);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorVoltage);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelOutlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelForUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelInlet);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderINJUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            this.vialEditorOutlet.DataSource = null;
            this.vialEditorOutlet.DisplayMember = "";
            this.helpProviderINJUI.SetHelpKeyword(this.vialEditorOutlet, resources.GetString("vialEditorOutlet.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.vialEditorOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorOutlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorOutlet, "vialEditorOutlet");
            this.vialEditorOutlet.Name = "vialEditorOutlet";
            this.helpProviderINJUI.SetShowHelp(this.vialEditorOutlet, ((bool)(resources.GetObject("vialEditorOutlet.ShowHelp"))));
            this.vialEditorOutlet.ValueMember = "";
            this.vialEditorInlet.DataSource = null;
            this.vialEditorInlet.DisplayMember = "";
            this.helpProviderINJUI.SetHelpKeyword(this.vialEditorInlet, resources.GetString("vialEditorInlet.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.vialEditorInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorInlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorInlet, "vialEditorInlet");
            this.vialEditorInlet.Name = "vialEditorInlet";
            this.helpProviderINJUI.SetShowHelp(this.vialEditorInlet, ((bool)(resources.GetObject("vialEditorInlet.ShowHelp"))));
            this.vialEditorInlet.ValueMember = "";
            resources.ApplyResources(this.ultraLabelPowerUnit, "ultraLabelPowerUnit");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelPowerUnit, resources.GetString("ultraLabelPowerUnit.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelPowerUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPowerUnit.HelpNavigator"))));
            this.ultraLabelPowerUnit.Name = "ultraLabelPowerUnit";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelPowerUnit, ((bool)(resources.GetObject("ultraLabelPowerUnit.ShowHelp"))));
            this.tallalorNumericEditorPower.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderINJUI.SetHelpKeyword(this.tallalorNumericEditorPower, resources.GetString("tallalorNumericEditorPower.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.tallalorNumericEditorPower, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPower.HelpNavigator"))));
            this.tallalorNumericEditorPower.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPower, "tallalorNumericEditorPower");
            this.tallalorNumericEditorPower.MaskInput = "nnn";
            this.tallalorNumericEditorPower.MaxValue = 9;
            this.tallalorNumericEditorPower.MinValue = 0;
            this.tallalorNumericEditorPower.Name = "tallalorNumericEditorPower";
            this.tallalorNumericEditorPower.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorPower.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.tallalorNumericEditorPower, ((bool)(resources.GetObject("tallalorNumericEditorPower.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelCurrentUnit, "ultraLabelCurrentUnit");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelCurrentUnit, resources.GetString("ultraLabelCurrentUnit.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelCurrentUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelCurrentUnit.HelpNavigator"))));
            this.ultraLabelCurrentUnit.Name = "ultraLabelCurrentUnit";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelCurrentUnit, ((bool)(resources.GetObject("ultraLabelCurrentUnit.ShowHelp"))));
            this.tallalorNumericEditorCurrent.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderINJUI.SetHelpKeyword(this.tallalorNumericEditorCurrent, resources.GetString("tallalorNumericEditorCurrent.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.tallalorNumericEditorCurrent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurrent.HelpNavigator"))));
            this.tallalorNumericEditorCurrent.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorCurrent, "tallalorNumericEditorCurrent");
            this.tallalorNumericEditorCurrent.MaskInput = "nnn";
            this.tallalorNumericEditorCurrent.MaxValue = 300;
            this.tallalorNumericEditorCurrent.MinValue = 0;
            this.tallalorNumericEditorCurrent.Name = "tallalorNumericEditorCurrent";
            this.tallalorNumericEditorCurrent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorCurrent.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.tallalorNumericEditorCurrent, ((bool)(resources.GetObject("tallalorNumericEditorCurrent.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelVoltage, "ultraLabelVoltage");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelVoltage, resources.GetString("ultraLabelVoltage.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelVoltage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelVoltage.HelpNavigator"))));
            this.ultraLabelVoltage.Name = "ultraLabelVoltage";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelVoltage, ((bool)(resources.GetObject("ultraLabelVoltage.ShowHelp"))));
            this.tallalorNumericEditorVoltage.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderINJUI.SetHelpKeyword(this.tallalorNumericEditorVoltage, resources.GetString("tallalorNumericEditorVoltage.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.tallalorNumericEditorVoltage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorVoltage.HelpNavigator"))));
            this.tallalorNumericEditorVoltage.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorVoltage, "tallalorNumericEditorVoltage");
            this.tallalorNumericEditorVoltage.MaskInput = "nnn";
            this.tallalorNumericEditorVoltage.MaxValue = 30;
            this.tallalorNumericEditorVoltage.MinValue = -30;
            this.tallalorNumericEditorVoltage.Name = "tallalorNumericEditorVoltage";
            this.tallalorNumericEditorVoltage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorVoltage.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.tallalorNumericEditorVoltage, ((bool)(resources.GetObject("tallalorNumericEditorVoltage.ShowHelp"))));
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelOutlet.Appearance = appearance1;
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelOutlet, resources.GetString("ultraLabelOutlet.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelOutlet, "ultraLabelOutlet");
            this.ultraLabelOutlet.Name = "ultraLabelOutlet";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelOutlet, ((bool)(resources.GetObject("ultraLabelOutlet.ShowHelp"))));
            resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelForUnit, resources.GetString("ultraLabelForUnit.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelForUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelForUnit.HelpNavigator"))));
            this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelForUnit, ((bool)(resources.GetObject("ultraLabelForUnit.ShowHelp"))));
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabelInlet.Appearance = appearance2;
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelInlet, resources.GetString("ultraLabelInlet.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelInlet, "ultraLabelInlet");
            this.ultraLabelInlet.Name = "ultraLabelInlet";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelInlet, ((bool)(resources.GetObject("ultraLabelInlet.ShowHelp"))));
            this.ultraNumericEditorFor.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderINJUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
            this.ultraNumericEditorFor.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
            this.ultraNumericEditorFor.MaskInput = "nnn";
            this.ultraNumericEditorFor.MaxValue = 10000;
            this.ultraNumericEditorFor.MinValue = 0.1;
            this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
            this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            resources.ApplyResources(this.helpProviderINJUI, "helpProviderINJUI");
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderINJUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "INJVoltage";
            this.helpProviderINJUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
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

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// InitializeHelp in the constructor sets this provider's help topic for the control.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProviderINJUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelForUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInlet;
        /// <summary>
        /// Despite its name, this is a TallalorNumericEditor, and it edits the Duration value.
        /// </summary>
        private TallalorNumericEditor ultraNumericEditorFor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOutlet;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVoltage;
        private TallalorNumericEditor tallalorNumericEditorVoltage;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPowerUnit;
        private TallalorNumericEditor tallalorNumericEditorPower;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCurrentUnit;
        private TallalorNumericEditor tallalorNumericEditorCurrent;
        private VialEditorControl vialEditorOutlet;
        private VialEditorControl vialEditorInlet;
        /// <summary>
        /// This container is released in Dispose when it is not null.
        /// </summary>
        private IContainer components;
    }
}
