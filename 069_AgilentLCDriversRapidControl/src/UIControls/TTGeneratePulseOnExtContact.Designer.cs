namespace Agilent.LCDrivers.RapidControl.UIControls
{
    partial class TTGeneratePulseOnExtContact
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTGeneratePulseOnExtContact));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxGeneratePulse = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelDurationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorDuration = new TallalorNumericEditor();
            this.ultraOptionSetContact = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelDuration = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelContact = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneratePulse)).BeginInit();
            this.ultraGroupBoxGeneratePulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxGeneratePulse
            // 
            this.ultraGroupBoxGeneratePulse.Controls.Add(this.ultraLabelDurationUnit);
            this.ultraGroupBoxGeneratePulse.Controls.Add(this.ultraNumericEditorDuration);
            this.ultraGroupBoxGeneratePulse.Controls.Add(this.ultraOptionSetContact);
            this.ultraGroupBoxGeneratePulse.Controls.Add(this.ultraLabelDuration);
            this.ultraGroupBoxGeneratePulse.Controls.Add(this.ultraLabelContact);
            resources.ApplyResources(this.ultraGroupBoxGeneratePulse, "ultraGroupBoxGeneratePulse");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBoxGeneratePulse, resources.GetString("ultraGroupBoxGeneratePulse.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBoxGeneratePulse, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGeneratePulse.HelpNavigator"))));
            this.ultraGroupBoxGeneratePulse.Name = "ultraGroupBoxGeneratePulse";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBoxGeneratePulse, ((bool)(resources.GetObject("ultraGroupBoxGeneratePulse.ShowHelp"))));
            // 
            // ultraLabelDurationUnit
            // 
            resources.ApplyResources(this.ultraLabelDurationUnit, "ultraLabelDurationUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelDurationUnit, resources.GetString("ultraLabelDurationUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelDurationUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDurationUnit.HelpNavigator"))));
            this.ultraLabelDurationUnit.Name = "ultraLabelDurationUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelDurationUnit, ((bool)(resources.GetObject("ultraLabelDurationUnit.ShowHelp"))));
            // 
            // ultraNumericEditorDuration
            // 
            this.ultraNumericEditorDuration.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorDuration, resources.GetString("ultraNumericEditorDuration.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorDuration.HelpNavigator"))));
            this.ultraNumericEditorDuration.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorDuration, "ultraNumericEditorDuration");
            this.ultraNumericEditorDuration.Name = "ultraNumericEditorDuration";
            this.ultraNumericEditorDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorDuration.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorDuration, ((bool)(resources.GetObject("ultraNumericEditorDuration.ShowHelp"))));
            // 
            // ultraOptionSetContact
            // 
            this.ultraOptionSetContact.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetContact, resources.GetString("ultraOptionSetContact.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetContact, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact.HelpNavigator"))));
            this.ultraOptionSetContact.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            this.ultraOptionSetContact.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ultraOptionSetContact.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetContact, "ultraOptionSetContact");
            this.ultraOptionSetContact.Name = "ultraOptionSetContact";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetContact, ((bool)(resources.GetObject("ultraOptionSetContact.ShowHelp"))));
            this.ultraOptionSetContact.TextIndentation = 10;
            // 
            // ultraLabelDuration
            // 
            resources.ApplyResources(this.ultraLabelDuration, "ultraLabelDuration");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelDuration, resources.GetString("ultraLabelDuration.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDuration.HelpNavigator"))));
            this.ultraLabelDuration.Name = "ultraLabelDuration";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelDuration, ((bool)(resources.GetObject("ultraLabelDuration.ShowHelp"))));
            // 
            // ultraLabelContact
            // 
            resources.ApplyResources(this.ultraLabelContact, "ultraLabelContact");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelContact, resources.GetString("ultraLabelContact.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelContact, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelContact.HelpNavigator"))));
            this.ultraLabelContact.Name = "ultraLabelContact";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelContact, ((bool)(resources.GetObject("ultraLabelContact.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTGeneratePulseOnExtContact
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxGeneratePulse);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTGeneratePulseOnExtContact";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneratePulse)).EndInit();
            this.ultraGroupBoxGeneratePulse.ResumeLayout(false);
            this.ultraGroupBoxGeneratePulse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneratePulse;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelContact;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private TallalorNumericEditor ultraNumericEditorDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDurationUnit;
    }
}
