namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    partial class TTTemperatureControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTTemperatureControl));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTemperature = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorTemperature = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTemperature);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorTemperature);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSet1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraLabelTemperature
            // 
            resources.ApplyResources(this.ultraLabelTemperature, "ultraLabelTemperature");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelTemperature, resources.GetString("ultraLabelTemperature.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTemperature.HelpNavigator"))));
            this.ultraLabelTemperature.Name = "ultraLabelTemperature";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelTemperature, ((bool)(resources.GetObject("ultraLabelTemperature.ShowHelp"))));
            // 
            // ultraNumericEditorTemperature
            // 
            this.ultraNumericEditorTemperature.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorTemperature.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.ResolveFromOwner;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorTemperature, resources.GetString("ultraNumericEditorTemperature.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTemperature.HelpNavigator"))));
            this.ultraNumericEditorTemperature.Increment = 0;
            resources.ApplyResources(this.ultraNumericEditorTemperature, "ultraNumericEditorTemperature");
            this.ultraNumericEditorTemperature.MaskInput = "{double:-3.1}";
            this.ultraNumericEditorTemperature.Name = "ultraNumericEditorTemperature";
            this.ultraNumericEditorTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTemperature.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorTemperature, ((bool)(resources.GetObject("ultraNumericEditorTemperature.ShowHelp"))));
            // 
            // ultraOptionSet1
            // 
            this.ultraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSet1, resources.GetString("ultraOptionSet1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSet1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSet1.HelpNavigator"))));
            valueListItem1.DataValue = "NotControlled";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "TemperatureSet";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSet1.ItemSpacingHorizontal = 11;
            this.ultraOptionSet1.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSet1, "ultraOptionSet1");
            this.ultraOptionSet1.Name = "ultraOptionSet1";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSet1, ((bool)(resources.GetObject("ultraOptionSet1.ShowHelp"))));
            this.ultraOptionSet1.TextIndentation = 10;
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTTemperatureControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTTemperatureControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTemperature;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;

    }
}
