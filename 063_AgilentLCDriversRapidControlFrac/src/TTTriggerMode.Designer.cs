namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    partial class TTTriggerMode : Agilent.LCDrivers.RapidControl.FractionCollector.FractionCollectorTTBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTTriggerMode));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelTimeBasedTimeslicesUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPeakBasedDurationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPeakBasedDurationLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorTimeBasedTimeslices = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorTimeBasedNumberOfFractions = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorMaximumPeakDuration = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetTriggerMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelTriggerMode = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeBasedTimeslices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeBasedNumberOfFractions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorMaximumPeakDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTriggerMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTimeBasedTimeslicesUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPeakBasedDurationUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPeakBasedDurationLabel);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorTimeBasedTimeslices);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorTimeBasedNumberOfFractions);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorMaximumPeakDuration);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetTriggerMode);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTriggerMode);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, ((string)(resources.GetObject("ultraGroupBox1.HelpKeyword"))));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelTimeBasedTimeslicesUnit
            // 
            resources.ApplyResources(this.ultraLabelTimeBasedTimeslicesUnit, "ultraLabelTimeBasedTimeslicesUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelTimeBasedTimeslicesUnit, ((string)(resources.GetObject("ultraLabelTimeBasedTimeslicesUnit.HelpKeyword"))));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelTimeBasedTimeslicesUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTimeBasedTimeslicesUnit.HelpNavigator"))));
            this.ultraLabelTimeBasedTimeslicesUnit.Name = "ultraLabelTimeBasedTimeslicesUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelTimeBasedTimeslicesUnit, ((bool)(resources.GetObject("ultraLabelTimeBasedTimeslicesUnit.ShowHelp"))));
            // 
            // ultraLabelPeakBasedDurationUnit
            // 
            resources.ApplyResources(this.ultraLabelPeakBasedDurationUnit, "ultraLabelPeakBasedDurationUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPeakBasedDurationUnit, ((string)(resources.GetObject("ultraLabelPeakBasedDurationUnit.HelpKeyword"))));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPeakBasedDurationUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPeakBasedDurationUnit.HelpNavigator"))));
            this.ultraLabelPeakBasedDurationUnit.Name = "ultraLabelPeakBasedDurationUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPeakBasedDurationUnit, ((bool)(resources.GetObject("ultraLabelPeakBasedDurationUnit.ShowHelp"))));
            // 
            // ultraLabelPeakBasedDurationLabel
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelPeakBasedDurationLabel.Appearance = appearance1;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPeakBasedDurationLabel, ((string)(resources.GetObject("ultraLabelPeakBasedDurationLabel.HelpKeyword"))));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPeakBasedDurationLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPeakBasedDurationLabel.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelPeakBasedDurationLabel, "ultraLabelPeakBasedDurationLabel");
            this.ultraLabelPeakBasedDurationLabel.Name = "ultraLabelPeakBasedDurationLabel";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPeakBasedDurationLabel, ((bool)(resources.GetObject("ultraLabelPeakBasedDurationLabel.ShowHelp"))));
            this.tallalorNumericEditorTimeBasedTimeslices.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorTimeBasedTimeslices, ((string)(resources.GetObject("tallalorNumericEditorTimeBasedTimeslices.HelpKeyword"))));
            this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorTimeBasedTimeslices, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTimeBasedTimeslices.HelpNavigator"))));
            this.tallalorNumericEditorTimeBasedTimeslices.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorTimeBasedTimeslices, "tallalorNumericEditorTimeBasedTimeslices");
            this.tallalorNumericEditorTimeBasedTimeslices.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorTimeBasedTimeslices.Name = "tallalorNumericEditorTimeBasedTimeslices";
            this.tallalorNumericEditorTimeBasedTimeslices.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTimeBasedTimeslices.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorTimeBasedTimeslices, ((bool)(resources.GetObject("tallalorNumericEditorTimeBasedTimeslices.ShowHelp"))));
            this.tallalorNumericEditorTimeBasedNumberOfFractions.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorTimeBasedNumberOfFractions, ((string)(resources.GetObject("tallalorNumericEditorTimeBasedNumberOfFractions.HelpKeyword"))));
            this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorTimeBasedNumberOfFractions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTimeBasedNumberOfFractions.HelpNavigator"))));
            this.tallalorNumericEditorTimeBasedNumberOfFractions.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorTimeBasedNumberOfFractions, "tallalorNumericEditorTimeBasedNumberOfFractions");
            this.tallalorNumericEditorTimeBasedNumberOfFractions.Name = "tallalorNumericEditorTimeBasedNumberOfFractions";
            this.tallalorNumericEditorTimeBasedNumberOfFractions.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorTimeBasedNumberOfFractions, ((bool)(resources.GetObject("tallalorNumericEditorTimeBasedNumberOfFractions.ShowHelp"))));
            this.tallalorNumericEditorMaximumPeakDuration.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorMaximumPeakDuration, ((string)(resources.GetObject("tallalorNumericEditorMaximumPeakDuration.HelpKeyword"))));
            this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorMaximumPeakDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorMaximumPeakDuration.HelpNavigator"))));
            this.tallalorNumericEditorMaximumPeakDuration.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorMaximumPeakDuration, "tallalorNumericEditorMaximumPeakDuration");
            this.tallalorNumericEditorMaximumPeakDuration.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorMaximumPeakDuration.Name = "tallalorNumericEditorMaximumPeakDuration";
            this.tallalorNumericEditorMaximumPeakDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorMaximumPeakDuration.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorMaximumPeakDuration, ((bool)(resources.GetObject("tallalorNumericEditorMaximumPeakDuration.ShowHelp"))));
            // 
            // ultraOptionSetTriggerMode
            // 
            this.ultraOptionSetTriggerMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetTriggerMode, ((string)(resources.GetObject("ultraOptionSetTriggerMode.HelpKeyword"))));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetTriggerMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetTriggerMode.HelpNavigator"))));
            valueListItem1.DataValue = Agilent.LCDrivers.RapidControl.FractionCollector.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = Agilent.LCDrivers.RapidControl.FractionCollector.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = Agilent.LCDrivers.RapidControl.FractionCollector.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = Agilent.LCDrivers.RapidControl.FractionCollector.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.ultraOptionSetTriggerMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetTriggerMode.ItemSpacingVertical = 15;
            resources.ApplyResources(this.ultraOptionSetTriggerMode, "ultraOptionSetTriggerMode");
            this.ultraOptionSetTriggerMode.Name = "ultraOptionSetTriggerMode";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetTriggerMode, ((bool)(resources.GetObject("ultraOptionSetTriggerMode.ShowHelp"))));
            this.ultraOptionSetTriggerMode.TextIndentation = 10;
            // 
            // ultraLabelTriggerMode
            // 
            resources.ApplyResources(this.ultraLabelTriggerMode, "ultraLabelTriggerMode");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelTriggerMode, ((string)(resources.GetObject("ultraLabelTriggerMode.HelpKeyword"))));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelTriggerMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTriggerMode.HelpNavigator"))));
            this.ultraLabelTriggerMode.Name = "ultraLabelTriggerMode";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelTriggerMode, ((bool)(resources.GetObject("ultraLabelTriggerMode.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTTriggerMode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTTriggerMode";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeBasedTimeslices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeBasedNumberOfFractions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorMaximumPeakDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTriggerMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTriggerMode;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetTriggerMode;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeBasedTimeslices;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeBasedNumberOfFractions;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorMaximumPeakDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPeakBasedDurationLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTimeBasedTimeslicesUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPeakBasedDurationUnit;
    }
}
