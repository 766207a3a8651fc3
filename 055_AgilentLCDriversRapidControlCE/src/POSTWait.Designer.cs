namespace Agilent.LCDrivers.RapidControl.CE
{
    partial class POSTWait
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSTWait));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWaitUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorWait = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPOSTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelWaitUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorWait);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelWaitUnit
            // 
            resources.ApplyResources(this.ultraLabelWaitUnit, "ultraLabelWaitUnit");
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabelWaitUnit, resources.GetString("ultraLabelWaitUnit.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabelWaitUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWaitUnit.HelpNavigator"))));
            this.ultraLabelWaitUnit.Name = "ultraLabelWaitUnit";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabelWaitUnit, ((bool)(resources.GetObject("ultraLabelWaitUnit.ShowHelp"))));
            // 
            // ultraNumericEditorWait
            // 
            this.ultraNumericEditorWait.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraNumericEditorWait, resources.GetString("ultraNumericEditorWait.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraNumericEditorWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWait.HelpNavigator"))));
            this.ultraNumericEditorWait.Increment = 0;
            resources.ApplyResources(this.ultraNumericEditorWait, "ultraNumericEditorWait");
            this.ultraNumericEditorWait.MaskInput = "nnn";
            this.ultraNumericEditorWait.MaxValue = 10000;
            this.ultraNumericEditorWait.MinValue = 0.1;
            this.ultraNumericEditorWait.Name = "ultraNumericEditorWait";
            this.ultraNumericEditorWait.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorWait.PromptChar = ' ';
            this.helpProviderPOSTUI.SetShowHelp(this.ultraNumericEditorWait, ((bool)(resources.GetObject("ultraNumericEditorWait.ShowHelp"))));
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
            // POSTWait
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPOSTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "POSTWait";
            this.helpProviderPOSTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderPOSTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWaitUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorWait;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
