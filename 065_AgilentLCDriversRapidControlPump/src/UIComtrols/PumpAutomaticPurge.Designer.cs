namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    partial class PumpAutomaticPurge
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpAutomaticPurge));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraOptionAutomaticPurge = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraNumericAutomaticPurge = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelAutomaticPurgeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPrepAutomaticPurging = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionAutomaticPurge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericAutomaticPurge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraOptionAutomaticPurge
            // 
            resources.ApplyResources(this.ultraOptionAutomaticPurge, "ultraOptionAutomaticPurge");
            this.ultraOptionAutomaticPurge.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderPrepAutomaticPurging.SetHelpKeyword(this.ultraOptionAutomaticPurge, resources.GetString("ultraOptionAutomaticPurge.HelpKeyword"));
            this.helpProviderPrepAutomaticPurging.SetHelpNavigator(this.ultraOptionAutomaticPurge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionAutomaticPurge.HelpNavigator"))));
            valueListItem1.DataValue = "2";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "3";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionAutomaticPurge.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionAutomaticPurge.ItemSpacingVertical = 11;
            this.ultraOptionAutomaticPurge.Name = "ultraOptionAutomaticPurge";
            this.helpProviderPrepAutomaticPurging.SetShowHelp(this.ultraOptionAutomaticPurge, ((bool)(resources.GetObject("ultraOptionAutomaticPurge.ShowHelp"))));
            this.ultraOptionAutomaticPurge.TextIndentation = 10;
            // 
            // ultraNumericAutomaticPurge
            // 
            resources.ApplyResources(this.ultraNumericAutomaticPurge, "ultraNumericAutomaticPurge");
            this.ultraNumericAutomaticPurge.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericAutomaticPurge.Increment = 0D;
            this.ultraNumericAutomaticPurge.Name = "ultraNumericAutomaticPurge";
            this.ultraNumericAutomaticPurge.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.ultraNumericAutomaticPurge.PromptChar = ' ';
            // 
            // ultraLabelAutomaticPurgeUnit
            // 
            resources.ApplyResources(this.ultraLabelAutomaticPurgeUnit, "ultraLabelAutomaticPurgeUnit");
            this.ultraLabelAutomaticPurgeUnit.Name = "ultraLabelAutomaticPurgeUnit";
            // 
            // helpProviderPrepAutomaticPurging
            // 
            resources.ApplyResources(this.helpProviderPrepAutomaticPurging, "helpProviderPrepAutomaticPurging");
            // 
            // PumpAutomaticPurge
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraLabelAutomaticPurgeUnit);
            this.Controls.Add(this.ultraNumericAutomaticPurge);
            this.Controls.Add(this.ultraOptionAutomaticPurge);
            this.Name = "PumpAutomaticPurge";
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionAutomaticPurge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericAutomaticPurge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionAutomaticPurge;
        private LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericAutomaticPurge;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAutomaticPurgeUnit;
        private System.Windows.Forms.HelpProvider helpProviderPrepAutomaticPurging;


    }
}
