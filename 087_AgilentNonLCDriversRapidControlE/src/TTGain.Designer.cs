namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    partial class TTGain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTGain));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBoxGain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelGain = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            this.ultraNumericEditorGain = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGain)).BeginInit();
            this.ultraGroupBoxGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxGain
            // 
            this.ultraGroupBoxGain.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBoxGain.Controls.Add(this.ultraLabelGain);
            resources.ApplyResources(this.ultraGroupBoxGain, "ultraGroupBoxGain");
            this.ultraGroupBoxGain.Name = "ultraGroupBoxGain";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBoxGain, ((bool)(resources.GetObject("ultraGroupBoxGain.ShowHelp"))));
            // 
            // ultraLabelGain
            // 
            resources.ApplyResources(this.ultraLabelGain, "ultraLabelGain");
            this.ultraLabelGain.Name = "ultraLabelGain";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelGain, ((bool)(resources.GetObject("ultraLabelGain.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // ultraNumericEditorGain
            // 
            this.ultraNumericEditorGain.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorGain, resources.GetString("ultraNumericEditorGain.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorGain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorGain.HelpNavigator"))));
            this.ultraNumericEditorGain.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorGain, "ultraNumericEditorGain");
            this.ultraNumericEditorGain.MaskInput = "nnn";
            this.ultraNumericEditorGain.Name = "ultraNumericEditorGain";
            this.ultraNumericEditorGain.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorGain, ((bool)(resources.GetObject("ultraNumericEditorGain.ShowHelp"))));
            // 
            // TTGain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraNumericEditorGain);
            this.Controls.Add(this.ultraGroupBoxGain);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTGain";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGain)).EndInit();
            this.ultraGroupBoxGain.ResumeLayout(false);
            this.ultraGroupBoxGain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorGain;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGain;
		private Infragistics.Win.Misc.UltraLabel ultraLabelGain;
		private System.Windows.Forms.HelpProvider helpProviderTTUI;


	}
}
