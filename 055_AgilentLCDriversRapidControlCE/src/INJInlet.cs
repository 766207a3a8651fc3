/*
 * Shows the outlet... no, the inlet vial of a CE injection program instruction in an editor that
 * stays bound to that instruction. The constructor passes the instruction and the timetable grid
 * to CEPIBase, builds the designer layout and attaches the help topic. It then binds a vial editor
 * to the instruction's InletVial through two chained binding sources, so each edit writes straight
 * back to the instruction.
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
    public class INJInlet : CEPIBase
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderINJUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInlet;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditorInlet;

        #region UI Initialization
        public INJInlet(CEProgramInstructionBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // This must run first, because it creates vialEditorInlet and helpProviderINJUI, which
            // the following lines use.
            InitializeComponent();
            InitializeHelp(helpProviderINJUI, "CE_CE_Method_Injection_Inlet.htm");

            System.Windows.Forms.BindingSource bsInjection = CreateBindingSource(entry);
            System.Windows.Forms.BindingSource bs = CreateBindingSource(bsInjection, "InletVial");

            // Clears any existing bindings. It also replaces the designer's null DataSource and
            // empty member names with the vial table list, whose items show DisplayText and store
            // Value.
            vialEditorInlet.DataBindings.Clear();
            vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorInlet.DisplayMember = "DisplayText";
            vialEditorInlet.ValueMember = "Value";
            // OnPropertyChanged pushes each change of the editor's Value into Vialnumber at once,
            // not on validation.
            vialEditorInlet.DataBindings.Add(new Binding("Value", bs, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the component container only on explicit disposal, then lets CEPIBase release
            // its own resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INJInlet));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditorInlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelInlet = new Infragistics.Win.Misc.UltraLabel();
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
            this.ultraGroupBox1.Controls.Add(this.vialEditorInlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelInlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderINJUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderINJUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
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
            // appearance1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelInlet.Appearance = appearance1;
            this.helpProviderINJUI.SetHelpKeyword(this.ultraLabelInlet, resources.GetString("ultraLabelInlet.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this.ultraLabelInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelInlet, "ultraLabelInlet");
            this.ultraLabelInlet.Name = "ultraLabelInlet";
            this.helpProviderINJUI.SetShowHelp(this.ultraLabelInlet, ((bool)(resources.GetObject("ultraLabelInlet.ShowHelp"))));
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
            // INJInlet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderINJUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderINJUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "INJInlet";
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
