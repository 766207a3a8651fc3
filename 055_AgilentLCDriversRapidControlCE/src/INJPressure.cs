/*
 * A Windows Forms user control that edits a single CE pressure-injection program instruction and
 * is hosted by a timetable grid. The constructor builds the designer layout, attaches context
 * help, and then binds the editors to the backing instruction object. The pressure and duration
 * editors take their input masks and unit labels from that object and write values back to it on
 * every change. The two vial pickers list entries from the shared vial table and bind to the
 * Vialnumber of the instruction's inlet and outlet vials. Binding has to follow
 * InitializeComponent, which leaves each picker's DataSource set to null.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.CE.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.RapidControl.CE.UIControls;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// Standard UI for BO module class INJPressure
    /// </summary>
    public class INJPressure : CEPIBase
    {
        /// <summary>
        /// Container released in Dispose, which checks it for null first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderINJUI;
        private UltraLabel ultraLabelForUnit;
        private UltraLabel ultraLabelInlet;
        private TallalorNumericEditor ultraNumericEditorFor;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabelOutlet;
        private UltraLabel ultraLabelPressureUnit;
        private TallalorNumericEditor tallalorNumericEditorPressure;
        private UIControls.VialEditorControl vialEditorOutlet;
        private UIControls.VialEditorControl vialEditorInlet;

        /// <summary>
        /// Contructor for UI control.
        /// </summary>
        /// <param name="entry">Backing object</param>
        /// <param name="TimeTableUltraGrid">Reference to grid, which hold this user control.</param>
        public INJPressure(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();
            // Context sensitive help
            this.InitializeHelp(helpProviderINJUI, "CE_CE_Method_Injection_Pressure.htm");
            // Bind GUI to business object
            BindingSource bindingSource = this.CreateBindingSource(entry);
            // Child binding sources over the InletVial and OutletVial properties, so that each
            // vial picker follows its own nested object.
            BindingSource inletVialSource = this.CreateBindingSource(bindingSource, "InletVial");
            BindingSource outletVialSource = this.CreateBindingSource(bindingSource, "OutletVial");

            // The mask and unit bindings use Never, so they only carry data from object to
            // control; the Value binding uses OnPropertyChanged, so each edit writes to
            // Pressure_DisplayValue at once.
            this.tallalorNumericEditorPressure.DataBindings.Add("MaskInput", bindingSource, "Pressure_InputMask", true, DataSourceUpdateMode.Never);
            this.tallalorNumericEditorPressure.DataBindings.Add("Value", bindingSource, "Pressure_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraLabelPressureUnit.DataBindings.Add("Text", bindingSource, "Pressure_Unit", true, DataSourceUpdateMode.Never);

            // Duration is also limited by the designer to the range 0.1 to 10000.
            this.ultraNumericEditorFor.DataBindings.Add("MaskInput", bindingSource, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            this.ultraNumericEditorFor.DataBindings.Add("Value", bindingSource, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraLabelForUnit.DataBindings.Add("Text", bindingSource, "Duration_Unit", true, DataSourceUpdateMode.Never);

            // Drops any earlier bindings so that only the Value binding added below stays on the
            // picker.
            this.vialEditorInlet.DataBindings.Clear();
            this.vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorInlet.DisplayMember = "DisplayText";
            this.vialEditorInlet.ValueMember = "Value";
            // The bound Vialnumber is matched against each list item's Value member, and the
            // picker shows that item's DisplayText.
            this.vialEditorInlet.DataBindings.Add(new Binding("Value", inletVialSource, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            // Same setup as the inlet picker, using the same vial list.
            this.vialEditorOutlet.DataBindings.Clear();
            this.vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";
            this.vialEditorOutlet.DataBindings.Add(new Binding("Value", outletVialSource, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonPressure = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INJPressure));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.vialEditorInlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPressure = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelOutlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelInlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderINJUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBox1.Controls.Add(this.vialEditorInlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPressureUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorPressure);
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
            // ultraLabelPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelPressureUnit, "ultraLabelPressureUnit");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelPressureUnit, resources.GetString("ultraLabelPressureUnit.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelPressureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPressureUnit.HelpNavigator"))));
            this.ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelPressureUnit, ((bool)(resources.GetObject("ultraLabelPressureUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorPressure
            // 
            this.tallalorNumericEditorPressure.ButtonsRight.Add(spinEditorButtonPressure);
            this.helpProviderINJUI.SetHelpKeyword(this.tallalorNumericEditorPressure, resources.GetString("tallalorNumericEditorPressure.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.tallalorNumericEditorPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPressure.HelpNavigator"))));
            this.tallalorNumericEditorPressure.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPressure, "tallalorNumericEditorPressure");
            this.tallalorNumericEditorPressure.MaskInput = "nnn";
            this.tallalorNumericEditorPressure.Name = "tallalorNumericEditorPressure";
            this.tallalorNumericEditorPressure.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPressure.PromptChar = ' ';
            this.helpProviderINJUI.SetShowHelp(this.tallalorNumericEditorPressure, ((bool)(resources.GetObject("tallalorNumericEditorPressure.ShowHelp"))));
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
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderINJUI
            // 
            resources.ApplyResources(this.helpProviderINJUI, "helpProviderINJUI");
            // 
            // INJPressure
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderINJUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "INJPressure";
            this.helpProviderINJUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
