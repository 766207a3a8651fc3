/*
 * A WinForms control that edits one flush step of a program timetable. It binds a numeric editor
 * to the entry's duration, along with its input mask and unit label, and binds two vial pickers to
 * the entry's inlet and outlet vial objects. The constructor must call InitializeComponent first,
 * because that creates the controls the bindings attach to.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// Editor for an injection flush instruction.
    /// </summary>
    public class INJFlush : CEPIBase
    {
        /// <summary>
        /// The inlet and outlet binding sources are built from bind with the member names
        /// "InletVial" and "OutletVial", so each vial picker edits a sub-object of entry.
        /// </summary>
        public INJFlush(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Add help keyword for context-sensitive help.
            InitializeHelp(helpProviderINJUI, "CE_CE_Method_Injection_Flush.htm");

            // Load the defaults
            BindingSource bind = base.CreateBindingSource(entry);
            // Inlet Vial
            BindingSource inletVialBind = base.CreateBindingSource(bind, "InletVial");
            // Outlet Vial
            BindingSource outletVialBind = base.CreateBindingSource(bind, "OutletVial");

            // Flush
            ultraNumericEditorFlush.DataBindings.Add("MaskInput", bind, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            // Only Value writes back, on every property change. Mask and unit use Never and just
            // show the entry's values. The bound mask replaces the designer's "nnn".
            ultraNumericEditorFlush.DataBindings.Add("Value", bind, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelFlushUnit.DataBindings.Add("Text", bind, "Duration_Unit", true, DataSourceUpdateMode.Never);

            // Clearing first leaves the Value binding added below as this editor's only binding.
            // The designer leaves DataSource null and both members empty; they are filled in here.
            vialEditorInlet.DataBindings.Clear();
            vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorInlet.DisplayMember = "DisplayText";
            vialEditorInlet.ValueMember = "Value";
            // The picker matches the vial number against each item's Value and shows that item's
            // DisplayText.
            vialEditorInlet.DataBindings.Add(new Binding("Value", inletVialBind, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            // The outlet picker is set up like the inlet picker and uses the same vial list
            // property.
            vialEditorOutlet.DataBindings.Clear();
            vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorOutlet.DisplayMember = "DisplayText";
            vialEditorOutlet.ValueMember = "Value";
            vialEditorOutlet.DataBindings.Add(new Binding("Value", outletVialBind, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        // Required by the Designer
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderINJUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlushUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInlet;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFlush;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOutlet;
        private UIControls.VialEditorControl vialEditorOutlet;
        private UIControls.VialEditorControl vialEditorInlet;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base cleanup runs.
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
			Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorFlush_SpinButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INJFlush));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.vialEditorOutlet = new UIControls.VialEditorControl();
			this.vialEditorInlet = new UIControls.VialEditorControl();
			this.ultraLabelOutlet = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelFlushUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelInlet = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorFlush = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.helpProviderINJUI = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlush)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
			this.ultraGroupBox1.Controls.Add(this.vialEditorOutlet);
			this.ultraGroupBox1.Controls.Add(this.vialEditorInlet);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelOutlet);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelFlushUnit);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelInlet);
			this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFlush);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.helpProviderINJUI.SetHelpKeyword(this.ultraGroupBox1, ((string)(resources.GetObject("ultraGroupBox1.HelpKeyword"))));
			this.helpProviderINJUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.helpProviderINJUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
			this.vialEditorOutlet.DataSource = null;
			this.vialEditorOutlet.DisplayMember = "";
			this.helpProviderINJUI.SetHelpKeyword(this.vialEditorOutlet, ((string)(resources.GetObject("vialEditorOutlet.HelpKeyword"))));
			this.helpProviderINJUI.SetHelpNavigator(this.vialEditorOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorOutlet.HelpNavigator"))));
			resources.ApplyResources(this.vialEditorOutlet, "vialEditorOutlet");
			this.vialEditorOutlet.Name = "vialEditorOutlet";
			this.helpProviderINJUI.SetShowHelp(this.vialEditorOutlet, ((bool)(resources.GetObject("vialEditorOutlet.ShowHelp"))));
			this.vialEditorOutlet.ValueMember = "";
			this.vialEditorInlet.DataSource = null;
			this.vialEditorInlet.DisplayMember = "";
			this.helpProviderINJUI.SetHelpKeyword(this.vialEditorInlet, ((string)(resources.GetObject("vialEditorInlet.HelpKeyword"))));
			this.helpProviderINJUI.SetHelpNavigator(this.vialEditorInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorInlet.HelpNavigator"))));
			resources.ApplyResources(this.vialEditorInlet, "vialEditorInlet");
			this.vialEditorInlet.Name = "vialEditorInlet";
			this.helpProviderINJUI.SetShowHelp(this.vialEditorInlet, ((bool)(resources.GetObject("vialEditorInlet.ShowHelp"))));
			this.vialEditorInlet.ValueMember = "";
			resources.ApplyResources(appearance3, "appearance1");
			appearance3.ForceApplyResources = "";
			this.ultraLabelOutlet.Appearance = appearance3;
			this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelOutlet, ((string)(resources.GetObject("ultraLabelOutlet.HelpKeyword"))));
			this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutlet.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabelOutlet, "ultraLabelOutlet");
			this.ultraLabelOutlet.Name = "ultraLabelOutlet";
			this.helpProviderINJUI.SetShowHelp(this.ultraLabelOutlet, ((bool)(resources.GetObject("ultraLabelOutlet.ShowHelp"))));
			resources.ApplyResources(this.ultraLabelFlushUnit, "ultraLabelFlushUnit");
			this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelFlushUnit, ((string)(resources.GetObject("ultraLabelFlushUnit.HelpKeyword"))));
			this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelFlushUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFlushUnit.HelpNavigator"))));
			this.ultraLabelFlushUnit.Name = "ultraLabelFlushUnit";
			this.helpProviderINJUI.SetShowHelp(this.ultraLabelFlushUnit, ((bool)(resources.GetObject("ultraLabelFlushUnit.ShowHelp"))));
			resources.ApplyResources(appearance4, "appearance2");
			appearance4.ForceApplyResources = "";
			this.ultraLabelInlet.Appearance = appearance4;
			this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelInlet, ((string)(resources.GetObject("ultraLabelInlet.HelpKeyword"))));
			this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInlet.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabelInlet, "ultraLabelInlet");
			this.ultraLabelInlet.Name = "ultraLabelInlet";
			this.helpProviderINJUI.SetShowHelp(this.ultraLabelInlet, ((bool)(resources.GetObject("ultraLabelInlet.ShowHelp"))));
			this.ultraNumericEditorFlush.ButtonsRight.Add(ultraNumericEditorFlush_SpinButton);
			this.helpProviderINJUI.SetHelpKeyword(this.ultraNumericEditorFlush, ((string)(resources.GetObject("ultraNumericEditorFlush.HelpKeyword"))));
			this.helpProviderINJUI.SetHelpNavigator(this.ultraNumericEditorFlush, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFlush.HelpNavigator"))));
			this.ultraNumericEditorFlush.Increment = 0;
			resources.ApplyResources(this.ultraNumericEditorFlush, "ultraNumericEditorFlush");
			this.ultraNumericEditorFlush.MaskInput = "nnn";
			this.ultraNumericEditorFlush.MaxValue = 10000;
			this.ultraNumericEditorFlush.MinValue = 0.1;
			this.ultraNumericEditorFlush.Name = "ultraNumericEditorFlush";
			this.ultraNumericEditorFlush.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorFlush.PromptChar = ' ';
			this.helpProviderINJUI.SetShowHelp(this.ultraNumericEditorFlush, ((bool)(resources.GetObject("ultraNumericEditorFlush.ShowHelp"))));
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.helpProviderINJUI.SetHelpKeyword(this.ultraLabel1, ((string)(resources.GetObject("ultraLabel1.HelpKeyword"))));
			this.helpProviderINJUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
			this.ultraLabel1.Name = "ultraLabel1";
			this.helpProviderINJUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
			resources.ApplyResources(this.helpProviderINJUI, "helpProviderINJUI");
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.ultraGroupBox1);
			this.helpProviderINJUI.SetHelpKeyword(this, ((string)(resources.GetObject("$this.HelpKeyword"))));
			this.helpProviderINJUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "INJFlush";
			this.helpProviderINJUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlush)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
        }
        #endregion
    }
}
