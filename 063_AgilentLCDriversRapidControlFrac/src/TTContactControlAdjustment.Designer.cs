namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    partial class TTContactControlAdjustment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTContactControlAdjustment));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tallalorNumericEditorContactControlAdjustment = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelContactControlAdjustment = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorContactControlAdjustment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorContactControlAdjustment);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelContactControlAdjustment);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // tallalorNumericEditorContactControlAdjustment
            // 
            resources.ApplyResources(this.tallalorNumericEditorContactControlAdjustment, "tallalorNumericEditorContactControlAdjustment");
            this.tallalorNumericEditorContactControlAdjustment.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorContactControlAdjustment, resources.GetString("tallalorNumericEditorContactControlAdjustment.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorContactControlAdjustment, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorContactControlAdjustment.HelpNavigator"))));
            this.tallalorNumericEditorContactControlAdjustment.Increment = 0D;
            this.tallalorNumericEditorContactControlAdjustment.MaskInput = "{double:5.1}";
            this.tallalorNumericEditorContactControlAdjustment.Name = "tallalorNumericEditorContactControlAdjustment";
            this.tallalorNumericEditorContactControlAdjustment.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorContactControlAdjustment.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorContactControlAdjustment, ((bool)(resources.GetObject("tallalorNumericEditorContactControlAdjustment.ShowHelp"))));
            // 
            // ultraLabelContactControlAdjustment
            // 
            resources.ApplyResources(this.ultraLabelContactControlAdjustment, "ultraLabelContactControlAdjustment");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelContactControlAdjustment, resources.GetString("ultraLabelContactControlAdjustment.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelContactControlAdjustment, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelContactControlAdjustment.HelpNavigator"))));
            this.ultraLabelContactControlAdjustment.Name = "ultraLabelContactControlAdjustment";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelContactControlAdjustment, ((bool)(resources.GetObject("ultraLabelContactControlAdjustment.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTContactControlAdjustment
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTContactControlAdjustment";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorContactControlAdjustment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelContactControlAdjustment;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorContactControlAdjustment;
    }
}
