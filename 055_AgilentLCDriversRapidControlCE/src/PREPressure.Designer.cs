using System;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.CE.UIControls;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// This class is for the Precondition type of Pressure, which is mainly used for pressure preconditioning.
    /// </summary>
    public class PREPressure : CEPIBase
    {
        // The field for the storage of IContainer object, such as Designer
        private System.ComponentModel.IContainer components;

        // UI control initialization
        /// <summary>
        /// This is a method to initialize all UI control of PreconditioningPressure.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorPressureButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorDurationButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agilent.LCDrivers.RapidControl.CE.PREPressure));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.vialEditorInlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPressure = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPREUI = new System.Windows.Forms.HelpProvider();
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
            // ultraLabelPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelPressureUnit, "ultraLabelPressureUnit");
            this.ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabelPressureUnit, ((bool)(resources.GetObject("ultraLabelPressureUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorPressure
            // 
            this.tallalorNumericEditorPressure.ButtonsRight.Add(ultraNumericEditorPressureButton1);
            this.helpProviderPREUI.SetHelpKeyword(this.tallalorNumericEditorPressure, resources.GetString("tallalorNumericEditorPressure.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this.tallalorNumericEditorPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPressure.HelpNavigator"))));
            this.tallalorNumericEditorPressure.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPressure, "tallalorNumericEditorPressure");
            this.tallalorNumericEditorPressure.MaskInput = "nnn";
            this.tallalorNumericEditorPressure.Name = "tallalorNumericEditorPressure";
            this.tallalorNumericEditorPressure.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPressure.PromptChar = ' ';
            this.helpProviderPREUI.SetShowHelp(this.tallalorNumericEditorPressure, ((bool)(resources.GetObject("tallalorNumericEditorPressure.ShowHelp"))));
            // 
            // appearance1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabel2.Appearance = appearance1;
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
            // appearance2
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabel5.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraNumericEditorFor
            // 
            this.ultraNumericEditorFor.ButtonsRight.Add(ultraNumericEditorDurationButton1);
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
            this.helpProviderPREUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderPREUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderPREUI
            // 
            resources.ApplyResources(this.helpProviderPREUI, "helpProviderPREUI");
            // 
            // PREPressure
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPREUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPREUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PREPressure";
            this.helpProviderPREUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #region "Dispose"
        /// <summary>
        /// Overrides Dispose to clean up the component list.
        /// </summary>
        /// <param name="disposing">Is Disposing properly</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Designer"
        // UI controls for PreconditionPressure
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderPREUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelForUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private TallalorNumericEditor ultraNumericEditorFor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPressureUnit;
        private TallalorNumericEditor tallalorNumericEditorPressure;
        private VialEditorControl vialEditorOutlet;
        private VialEditorControl vialEditorInlet;
        #endregion

        #region "Constructor"
        /// <summary>
        /// This is the constructor of PreconditioningPressure
        /// It is mainly to:
        /// 1. Call InitializeComponent method to initialize all UI control;
        /// 2. Call InitializeHelp method to initialize the HelpProvider and content for PreconditioningPressure;
        /// 3. Call CreateBindingSource method to create a BindingSource for PreconditioningPressure and its inlet and outlet vials;
        /// 4. Setup data bindings for all UI controls of PreconditioningPressure.
        /// </summary>
        /// <param name="entry">The selected Precondition pressure instruction object</param>
        /// <param name="TimeTableUltraGrid">The UltraGrid in MethodManager</param>
        public PREPressure(Agilent.LCDrivers.CE.BusinessObjects.CEProgramInstructionBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            :base(entry ,TimeTableUltraGrid)
        {
            // Initialize all UI control of PreconditioningPressure
            this.InitializeComponent();

            // Initialize the HelpProvider for PreconditioningPressure
            this.InitializeHelp(helpProviderPREUI, "CE_CE_Method_Precondition_Pressure.htm");

            // Get the refrence to the main BindingSource
            BindingSource MainBindingSource = this.CreateBindingSource(entry);
            BindingSource BindingSourceInletVial = this.CreateBindingSource(MainBindingSource, "InletVial");
            BindingSource BindingSourceOutletVial = this.CreateBindingSource(MainBindingSource, "OutletVial");

            // Data binding for ultraNumericalEditor for Pressure
            this.tallalorNumericEditorPressure.DataBindings.Add("MaskInput", MainBindingSource, "Pressure_InputMask", true, DataSourceUpdateMode.Never);
            this.tallalorNumericEditorPressure.DataBindings.Add("Value", MainBindingSource, "Pressure_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);

            // Data binding for PressureLabel
            this.ultraLabelPressureUnit.DataBindings.Add("Text", MainBindingSource, "Pressure_Unit", true, DataSourceUpdateMode.Never);

            // Data binding for InletVialEditorControl
            this.vialEditorInlet.DataBindings.Clear();
            this.vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorInlet.DisplayMember = "DisplayText";
            this.vialEditorInlet.ValueMember = "Value";
            this.vialEditorInlet.DataBindings.Add(new System.Windows.Forms.Binding("Value", BindingSourceInletVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
            
            // Data binding for OutletVialEditorControl
            this.vialEditorOutlet.DataBindings.Clear();
            this.vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";
            this.vialEditorOutlet.DataBindings.Add(new System.Windows.Forms.Binding("Value", BindingSourceOutletVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            // Data binding for ultraNumericalEditor for duration
            this.ultraNumericEditorFor.DataBindings.Add("MaskInput", MainBindingSource, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            this.ultraNumericEditorFor.DataBindings.Add("Value", MainBindingSource, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            // Data binding for DurationUnitLabel
            this.ultraLabelForUnit.DataBindings.Add("Text", MainBindingSource, "Duration_Unit", true, DataSourceUpdateMode.Never);
        }
        #endregion
    }
}
