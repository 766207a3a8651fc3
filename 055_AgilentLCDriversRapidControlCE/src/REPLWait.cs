/*
 * Editor panel for a CE replenish wait step. The constructor builds the designer layout, sets help
 * to the wait page, and binds a numeric editor and unit label to the entry's Duration fields.
 * Unlike the flush and replenish panels, it has no vial picker and uses a single binding source.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class REPLWait : CEPIBase
    {
        #region InstructionEditor
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderREPLUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWaitUnit;
        private RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorWait;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        #endregion

        public REPLWait(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid) : base(entry, TimeTableUltraGrid)
        {
            // Required by WinForm Designer on start up
            InitializeComponent();

            // Init help provider
            InitializeHelp(this.helpProviderREPLUI, "CE_CE_Method_Replenish_Wait.htm");

            System.Windows.Forms.BindingSource src = this.CreateBindingSource(entry);
            // Never means the mask only flows from the entry to the editor and is not written
            // back.
            this.ultraNumericEditorWait.DataBindings.Add("MaskInput", src, "Duration_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // Writes the typed Duration back to the entry on each change.
            this.ultraNumericEditorWait.DataBindings.Add("Value", src, "Duration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.ultraLabelWaitUnit.DataBindings.Add("Text", src, "Duration_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never);

        }

        /// <summary>
        /// Overridden Dispose to clean up the components this control uses
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal. The base call then disposes
            // the control itself.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The mask set here is the design-time default, and the constructor's
        /// Duration_InputMask binding replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REPLWait));
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraSpinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWaitUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorWait = new RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderREPLUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangleBorder;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelWaitUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorWait);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderREPLUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderREPLUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelWaitUnit
            // 
            resources.ApplyResources(this.ultraLabelWaitUnit, "ultraLabelWaitUnit");
            this.ultraLabelWaitUnit.Name = "ultraLabelWaitUnit";
            this.helpProviderREPLUI.SetShowHelp(this.ultraLabelWaitUnit, ((bool)(resources.GetObject("ultraLabelWaitUnit.ShowHelp"))));
            // 
            // ultraNumericEditorWait
            // 
            this.ultraNumericEditorWait.ButtonsRight.Add(ultraSpinEditorButton2);
            this.helpProviderREPLUI.SetHelpKeyword(this.ultraNumericEditorWait, resources.GetString("ultraNumericEditorWait.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this.ultraNumericEditorWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWait.HelpNavigator"))));
            this.ultraNumericEditorWait.Increment = 0;
            resources.ApplyResources(this.ultraNumericEditorWait, "ultraNumericEditorWait");
            this.ultraNumericEditorWait.MaskInput = "nnn";
            this.ultraNumericEditorWait.MaxValue = 10000;
            this.ultraNumericEditorWait.MinValue = 0.1;
            this.ultraNumericEditorWait.Name = "ultraNumericEditorWait";
            this.ultraNumericEditorWait.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.ultraNumericEditorWait.PromptChar = ' ';
            this.helpProviderREPLUI.SetShowHelp(this.ultraNumericEditorWait, ((bool)(resources.GetObject("ultraNumericEditorWait.ShowHelp"))));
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
            // REPLWait
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderREPLUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderREPLUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "REPLWait";
            this.helpProviderREPLUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
