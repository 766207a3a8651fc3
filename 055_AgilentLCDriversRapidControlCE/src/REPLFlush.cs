/*
 * Editor panel for a CE flush instruction. After the designer layout is built, the constructor
 * points help at the flush page. It then binds a vial picker to the entry's nested Vial.Vialnumber
 * through two chained binding sources. CreateBindingSource is inherited, and the entry is the data
 * source behind every binding.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class REPLFlush : CEPIBase
    {
        #region InstructionEditor
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.HelpProvider helpProviderREPLUI;
        private UIControls.VialEditorControl vialEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlush;
        #endregion

        public REPLFlush(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid): base(entry, TimeTableUltraGrid)
        {
            // Required by WinForm Designer on start up
            InitializeComponent();

            // Init help provider
            InitializeHelp(this.helpProviderREPLUI, "CE_CE_Method_Replenish_Flush.htm");

            System.Windows.Forms.BindingSource src = this.CreateBindingSource(entry);
            // Follows the Vial property of the first source, so the picker edits the nested vial
            // object and not the entry itself.
            System.Windows.Forms.BindingSource src2 = this.CreateBindingSource(src, "Vial");

            // add and initialize vial editor control
            this.vialEditor.DataBindings.Clear();
            this.vialEditor.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditor.DisplayMember = "DisplayText";
            this.vialEditor.ValueMember = "Value";
            // OnPropertyChanged writes each new selection back to Vialnumber at once instead of
            // waiting for validation.
            this.vialEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", src2, "Vialnumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REPLFlush));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditor = new RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelFlush = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderREPLUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangleBorder;
            this.ultraGroupBox1.Controls.Add(this.vialEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelFlush);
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
            // ultraLabelFlush
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelFlush.Appearance = appearance1;
            this.helpProviderREPLUI.SetHelpKeyword(this.ultraLabelFlush, resources.GetString("ultraLabelFlush.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraLabelFlush, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFlush.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelFlush, "ultraLabelFlush");
            this.ultraLabelFlush.Name = "ultraLabelFlush";
            this.helpProviderREPLUI.SetShowHelp(this.ultraLabelFlush, ((bool)(resources.GetObject("ultraLabelFlush.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderREPLUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderREPLUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderREPLUI
            // 
            resources.ApplyResources(this.helpProviderREPLUI, "helpProviderREPLUI");
            // 
            // REPLFlush
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderREPLUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "REPLFlush";
            this.helpProviderREPLUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
