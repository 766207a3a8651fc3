/*
 * Editor panel for a CE replenish instruction. It binds a numeric editor to the entry's Level and
 * a label to its unit. A vial picker is bound to Vial.Vialnumber through a second binding source
 * chained on the first. Help is pointed at the replenish page after the designer layout is built.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class REPLReplenish : CEPIBase
    {
        #region InstructionEditor
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorReplenish;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVial;
        private System.Windows.Forms.HelpProvider helpProviderREPLUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelReplenishUnit;
        private UIControls.VialEditorControl vialEditor;
        #endregion

        public REPLReplenish(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid) : base(entry, TimeTableUltraGrid)
        {
            // Required by WinForm Designer on start up
            InitializeComponent();

            // Init help provider
            InitializeHelp(this.helpProviderREPLUI, "CE_CE_Method_Replenish_Replenish.htm");

            System.Windows.Forms.BindingSource src = this.CreateBindingSource(entry);
            System.Windows.Forms.BindingSource src2 = this.CreateBindingSource(src, "Vial");

            // Mask and unit bindings use Never, so they only flow from the entry to the controls.
            // The designer's fixed "nnn" mask is replaced by Level_InputMask.
            this.ultraNumericEditorReplenish.DataBindings.Add("MaskInput", src, "Level_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // Only Value writes back, on every property change, so edits reach Level at once.
            this.ultraNumericEditorReplenish.DataBindings.Add("Value", src, "Level", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.ultraLabelReplenishUnit.DataBindings.Add("Text", src, "Level_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            // add and initialize vial editor control
            this.vialEditor.DataBindings.Clear();
            // Replaces the null DataSource and empty members left by InitializeComponent with the
            // shared vial list.
            this.vialEditor.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditor.DisplayMember = "DisplayText";
            this.vialEditor.ValueMember = "Value";
            // Binds through src2, the Vial sub-object, not the entry directly.
            this.vialEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", src2, "Vialnumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The 0 to 2 range and "nnn" mask set on the numeric editor here are
        /// design-time values, and the constructor's bindings then override the mask.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraSpinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REPLReplenish));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditor = new RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelReplenishUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelVial = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorReplenish = new RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderREPLUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorReplenish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangleBorder;
            this.ultraGroupBox1.Controls.Add(this.vialEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelReplenishUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelVial);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorReplenish);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderREPLUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderREPLUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // vialEditor
            // 
            this.vialEditor.DataSource = null;
            this.vialEditor.DisplayMember = "";
            this.helpProviderREPLUI.SetHelpKeyword(this.vialEditor, resources.GetString("vialEditor.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.vialEditor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditor.HelpNavigator"))));
            resources.ApplyResources(this.vialEditor, "vialEditor");
            this.vialEditor.Name = "vialEditor";
            this.helpProviderREPLUI.SetShowHelp(this.vialEditor, ((bool)(resources.GetObject("vialEditor.ShowHelp"))));
            this.vialEditor.ValueMember = "";
            // 
            // ultraLabelReplenishUnit
            // 
            resources.ApplyResources(this.ultraLabelReplenishUnit, "ultraLabelReplenishUnit");
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraLabelReplenishUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelReplenishUnit.HelpNavigator"))));
            this.ultraLabelReplenishUnit.Name = "ultraLabelReplenishUnit";
            this.helpProviderREPLUI.SetShowHelp(this.ultraLabelReplenishUnit, ((bool)(resources.GetObject("ultraLabelReplenishUnit.ShowHelp"))));
            // 
            // ultraLabelVial
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelVial.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabelVial, "ultraLabelVial");
            this.ultraLabelVial.Name = "ultraLabelVial";
            this.helpProviderREPLUI.SetShowHelp(this.ultraLabelVial, ((bool)(resources.GetObject("ultraLabelVial.ShowHelp"))));
            // 
            // ultraNumericEditorReplenish
            // 
            this.ultraNumericEditorReplenish.ButtonsRight.Add(ultraSpinEditorButton1);
            this.helpProviderREPLUI.SetHelpKeyword(this.ultraNumericEditorReplenish, resources.GetString("ultraNumericEditorReplenish.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraNumericEditorReplenish, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorReplenish.HelpNavigator"))));
            this.ultraNumericEditorReplenish.Increment = 0;
            resources.ApplyResources(this.ultraNumericEditorReplenish, "ultraNumericEditorReplenish");
            this.ultraNumericEditorReplenish.MaskInput = "nnn";
            this.ultraNumericEditorReplenish.MaxValue = 2;
            this.ultraNumericEditorReplenish.MinValue = 0;
            this.ultraNumericEditorReplenish.Name = "ultraNumericEditorReplenish";
            this.ultraNumericEditorReplenish.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.ultraNumericEditorReplenish.PromptChar = ' ';
            this.helpProviderREPLUI.SetShowHelp(this.ultraNumericEditorReplenish, ((bool)(resources.GetObject("ultraNumericEditorReplenish.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderREPLUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderREPLUI
            // 
            resources.ApplyResources(this.helpProviderREPLUI, "helpProviderREPLUI");
            // 
            // REPLReplenish
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderREPLUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "REPLReplenish";
            this.helpProviderREPLUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorReplenish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
