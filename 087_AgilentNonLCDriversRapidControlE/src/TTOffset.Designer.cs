namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    partial class TTOffset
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTOffset));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBoxOffset = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorOffset = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelOffset = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOffset)).BeginInit();
            this.ultraGroupBoxOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxOffset
            // 
            this.ultraGroupBoxOffset.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBoxOffset.Controls.Add(this.ultraLabelOffsetUnit);
            this.ultraGroupBoxOffset.Controls.Add(this.ultraNumericEditorOffset);
            this.ultraGroupBoxOffset.Controls.Add(this.ultraLabelOffset);
            resources.ApplyResources(this.ultraGroupBoxOffset, "ultraGroupBoxOffset");
            this.ultraGroupBoxOffset.Name = "ultraGroupBoxOffset";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBoxOffset, ((bool)(resources.GetObject("ultraGroupBoxOffset.ShowHelp"))));
            // 
            // ultraLabelOffsetUnit
            // 
            resources.ApplyResources(this.ultraLabelOffsetUnit, "ultraLabelOffsetUnit");
            this.ultraLabelOffsetUnit.Name = "ultraLabelOffsetUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelOffsetUnit, ((bool)(resources.GetObject("ultraLabelOffsetUnit.ShowHelp"))));
            // 
            // ultraNumericEditorOffset
            // 
            this.ultraNumericEditorOffset.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorOffset, resources.GetString("ultraNumericEditorOffset.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorOffset.HelpNavigator"))));
            this.ultraNumericEditorOffset.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorOffset, "ultraNumericEditorOffset");
            this.ultraNumericEditorOffset.MaskInput = "{double:-4.0}";
            this.ultraNumericEditorOffset.Name = "ultraNumericEditorOffset";
            this.ultraNumericEditorOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorOffset.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorOffset, ((bool)(resources.GetObject("ultraNumericEditorOffset.ShowHelp"))));
            // 
            // ultraLabelOffset
            // 
            resources.ApplyResources(this.ultraLabelOffset, "ultraLabelOffset");
            this.ultraLabelOffset.Name = "ultraLabelOffset";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelOffset, ((bool)(resources.GetObject("ultraLabelOffset.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTOffset
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBoxOffset);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTOffset";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOffset)).EndInit();
            this.ultraGroupBoxOffset.ResumeLayout(false);
            this.ultraGroupBoxOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOffset;
		private Infragistics.Win.Misc.UltraLabel ultraLabelOffset;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorOffset;
		private System.Windows.Forms.HelpProvider helpProviderTTUI;
		private Infragistics.Win.Misc.UltraLabel ultraLabelOffsetUnit;
    }
}
