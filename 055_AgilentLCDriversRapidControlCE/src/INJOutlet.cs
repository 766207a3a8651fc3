/*
 * Shows the outlet vial of a CE injection program instruction and keeps the editor bound to it.
 * The constructor hands the instruction and timetable grid to CEPIBase, builds the designer layout
 * and registers the outlet help topic. It then chains a binding source for the OutletVial member
 * onto one for the instruction, and binds the vial editor's Value to that object's Vialnumber.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;


namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// UserControl to display theProtocol Injection Instruction parameters
    /// </summary>
    public class INJOutlet : CEPIBase
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderINJUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOutlet;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditorOutlet;

        #region UI Initialization
        public INJOutlet(CEProgramInstructionBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // This must come before the binding code, since vialEditorOutlet and helpProviderINJUI
            // exist only after it runs.
            InitializeComponent();
            InitializeHelp(helpProviderINJUI, "CE_CE_Method_Injection_Outlet.htm");

            System.Windows.Forms.BindingSource bsInjection = CreateBindingSource(entry);
            System.Windows.Forms.BindingSource bs = CreateBindingSource(bsInjection, "OutletVial");

            // Drops earlier bindings and swaps the designer's null DataSource and blank members
            // for the vial table list, where DisplayText is shown and Value is stored.
            vialEditorOutlet.DataBindings.Clear();
            vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorOutlet.DisplayMember = "DisplayText";
            vialEditorOutlet.ValueMember = "Value";
            // With OnPropertyChanged, every Value change reaches Vialnumber immediately instead of
            // waiting for validation.
            vialEditorOutlet.DataBindings.Add(new Binding("Value", bs, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

        }

        protected override void Dispose(bool disposing)
        {
            // Releases the component container only when disposing explicitly, then defers to the
            // base class.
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INJOutlet));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelOutlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderINJUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.ultraGroupBox1.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelOutlet);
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
            // appearance1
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
            // INJOutlet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderINJUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "INJOutlet";
            this.helpProviderINJUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
