namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    partial class TTTemperature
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
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTTemperature));
            this.ultraGroupBoxTemperature = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelTemperatureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorTemperature = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelTemperature = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTemperature)).BeginInit();
            this.ultraGroupBoxTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxTemperature
            // 
            this.ultraGroupBoxTemperature.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBoxTemperature.Controls.Add(this.ultraLabelTemperatureUnit);
            this.ultraGroupBoxTemperature.Controls.Add(this.ultraNumericEditorTemperature);
            this.ultraGroupBoxTemperature.Controls.Add(this.ultraLabelTemperature);
            resources.ApplyResources(this.ultraGroupBoxTemperature, "ultraGroupBoxTemperature");
            this.ultraGroupBoxTemperature.Name = "ultraGroupBoxTemperature";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBoxTemperature, ((bool)(resources.GetObject("ultraGroupBoxTemperature.ShowHelp"))));
            // 
            // ultraLabelTemperatureUnit
            // 
            resources.ApplyResources(this.ultraLabelTemperatureUnit, "ultraLabelTemperatureUnit");
            this.ultraLabelTemperatureUnit.Name = "ultraLabelTemperatureUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelTemperatureUnit, ((bool)(resources.GetObject("ultraLabelTemperatureUnit.ShowHelp"))));
            // 
            // ultraNumericEditorTemperature
            // 
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorTemperature, resources.GetString("ultraNumericEditorTemperature.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTemperature.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorTemperature, "ultraNumericEditorTemperature");
            this.ultraNumericEditorTemperature.MaskInput = "nnn";
            this.ultraNumericEditorTemperature.Name = "ultraNumericEditorTemperature";
            this.ultraNumericEditorTemperature.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorTemperature, ((bool)(resources.GetObject("ultraNumericEditorTemperature.ShowHelp"))));
            this.ultraNumericEditorTemperature.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraLabelTemperature
            // 
            resources.ApplyResources(this.ultraLabelTemperature, "ultraLabelTemperature");
            this.ultraLabelTemperature.Name = "ultraLabelTemperature";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelTemperature, ((bool)(resources.GetObject("ultraLabelTemperature.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTTemperature
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBoxTemperature);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTTemperature";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTemperature)).EndInit();
            this.ultraGroupBoxTemperature.ResumeLayout(false);
            this.ultraGroupBoxTemperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTemperature;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTemperatureUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTemperature;

    }
}
