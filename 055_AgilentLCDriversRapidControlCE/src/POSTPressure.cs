/*
 * Provides the editor panel for a pressure postcondition step of a CE method instruction. The
 * constructor first builds the controls, then binds a pressure editor and a duration editor, with
 * their input masks and unit labels, to the instruction passed in. Two vial pickers, filled from
 * the vial table's list, write the vial number of the instruction's inlet and outlet vials.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class POSTPressure : Agilent.LCDrivers.RapidControl.CE.CEPIBase
    {
        #region Constructor
        public POSTPressure(CEProgramInstructionBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Must run before the bindings below, since it creates every editor and label they
            // attach to.
            InitializeComponent();
            InitializeHelp(helpProviderPOSTUI, "CE_CE_Method_Postcondition_Pressure.htm");

            // The inlet and outlet sources are built from this one, so the vial pickers bind to
            // Vialnumber on the entry's InletVial and OutletVial objects.
            BindingSource _source = CreateBindingSource(entry);
            BindingSource _sourceInletVial = CreateBindingSource(_source, "InletVial");
            BindingSource _sourceOutletVial = CreateBindingSource(_source, "OutletVial");

            // With DataSourceUpdateMode.Never the mask flows only from the data object into the
            // editor and replaces the designer's "nnn" mask.
            tallalorNumericEditorPressure.DataBindings.Add("MaskInput", _source, "Pressure_InputMask", true, DataSourceUpdateMode.Never);
            // OnPropertyChanged writes each change into Pressure_DisplayValue at once rather than
            // when the editor is validated.
            tallalorNumericEditorPressure.DataBindings.Add("Value", _source, "Pressure_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelPressureUnit.DataBindings.Add("Text", _source, "Pressure_Unit", true, DataSourceUpdateMode.Never); ;

            ultraNumericEditorFor.DataBindings.Add("MaskInput", _source, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorFor.DataBindings.Add("Value", _source, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelForUnit.DataBindings.Add("Text", _source, "Duration_Unit", true, DataSourceUpdateMode.Never);

            // Clearing first leaves the Value binding added below as the only binding on this
            // picker.
            vialEditorInlet.DataBindings.Clear();
            // Both pickers share this list: DisplayText is shown and Value is stored into
            // Vialnumber.
            vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorInlet.DisplayMember = "DisplayText";
            vialEditorInlet.ValueMember = "Value";
            vialEditorInlet.DataBindings.Add(new Binding("Value", _sourceInletVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            vialEditorOutlet.DataBindings.Clear();
            vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorOutlet.DisplayMember = "DisplayText";
            vialEditorOutlet.ValueMember = "Value";
            vialEditorOutlet.DataBindings.Add(new Binding("Value", _sourceOutletVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion
       
        #region Disposing
        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
       
        #region Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderPOSTUI;

        /// <summary>
        /// Layout, texts and help settings come from the resource file; the duration editor is
        /// limited to 0.1 through 10000.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSTPressure));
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
            this.helpProviderPOSTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedCorners;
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
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // vialEditorOutlet
            // 
            this.vialEditorOutlet.DataSource = null;
            this.vialEditorOutlet.DisplayMember = "";
            this.helpProviderPOSTUI.SetHelpKeyword(this.vialEditorOutlet, resources.GetString("vialEditorOutlet.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.vialEditorOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorOutlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorOutlet, "vialEditorOutlet");
            this.vialEditorOutlet.Name = "vialEditorOutlet";
            this.helpProviderPOSTUI.SetShowHelp(this.vialEditorOutlet, ((bool)(resources.GetObject("vialEditorOutlet.ShowHelp"))));
            this.vialEditorOutlet.ValueMember = "";
            // 
            // vialEditorInlet
            // 
            this.vialEditorInlet.DataSource = null;
            this.vialEditorInlet.DisplayMember = "";
            this.helpProviderPOSTUI.SetHelpKeyword(this.vialEditorInlet, resources.GetString("vialEditorInlet.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.vialEditorInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorInlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorInlet, "vialEditorInlet");
            this.vialEditorInlet.Name = "vialEditorInlet";
            this.helpProviderPOSTUI.SetShowHelp(this.vialEditorInlet, ((bool)(resources.GetObject("vialEditorInlet.ShowHelp"))));
            this.vialEditorInlet.ValueMember = "";
            // 
            // ultraLabelPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelPressureUnit, "ultraLabelPressureUnit");
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabelPressureUnit, resources.GetString("ultraLabelPressureUnit.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabelPressureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPressureUnit.HelpNavigator"))));
            this.ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabelPressureUnit, ((bool)(resources.GetObject("ultraLabelPressureUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorPressure
            // 
            this.tallalorNumericEditorPressure.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderPOSTUI.SetHelpKeyword(this.tallalorNumericEditorPressure, resources.GetString("tallalorNumericEditorPressure.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.tallalorNumericEditorPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPressure.HelpNavigator"))));
            this.tallalorNumericEditorPressure.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorPressure, "tallalorNumericEditorPressure");
            this.tallalorNumericEditorPressure.MaskInput = "nnn";
            this.tallalorNumericEditorPressure.Name = "tallalorNumericEditorPressure";
            this.tallalorNumericEditorPressure.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPressure.PromptChar = ' ';
            this.helpProviderPOSTUI.SetShowHelp(this.tallalorNumericEditorPressure, ((bool)(resources.GetObject("tallalorNumericEditorPressure.ShowHelp"))));
            // 
            // ultraLabelOutlet
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelOutlet.Appearance = appearance1;
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabelOutlet, resources.GetString("ultraLabelOutlet.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabelOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelOutlet, "ultraLabelOutlet");
            this.ultraLabelOutlet.Name = "ultraLabelOutlet";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabelOutlet, ((bool)(resources.GetObject("ultraLabelOutlet.ShowHelp"))));
            // 
            // ultraLabelForUnit
            // 
            resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabelForUnit, resources.GetString("ultraLabelForUnit.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabelForUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelForUnit.HelpNavigator"))));
            this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabelForUnit, ((bool)(resources.GetObject("ultraLabelForUnit.ShowHelp"))));
            // 
            // ultraLabelInlet
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabelInlet.Appearance = appearance2;
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabelInlet, resources.GetString("ultraLabelInlet.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabelInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelInlet, "ultraLabelInlet");
            this.ultraLabelInlet.Name = "ultraLabelInlet";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabelInlet, ((bool)(resources.GetObject("ultraLabelInlet.ShowHelp"))));
            // 
            // ultraNumericEditorFor
            // 
            this.ultraNumericEditorFor.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
            this.ultraNumericEditorFor.Increment = 0;
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
            this.ultraNumericEditorFor.MaskInput = "nnn";
            this.ultraNumericEditorFor.MaxValue = 10000;
            this.ultraNumericEditorFor.MinValue = 0.1;
            this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
            this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderPOSTUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderPOSTUI
            // 
            resources.ApplyResources(this.helpProviderPOSTUI, "helpProviderPOSTUI");
            // 
            // POSTPressure
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPOSTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "POSTPressure";
            this.helpProviderPOSTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        
        private Infragistics.Win.Misc.UltraLabel ultraLabelForUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInlet;
        private TallalorNumericEditor ultraNumericEditorFor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOutlet;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPressureUnit;
        private TallalorNumericEditor tallalorNumericEditorPressure;
        private UIControls.VialEditorControl vialEditorOutlet;
        private UIControls.VialEditorControl vialEditorInlet;
        #endregion
    }
}
