namespace Agilent.LCDrivers.RapidControl.Fld
{
    partial class TTThreshold
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTThreshold));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelThresholdUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorThreshold = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelThresholdUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditorThreshold);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelThresholdUnit
            // 
            resources.ApplyResources(this.ultraLabelThresholdUnit, "ultraLabelThresholdUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelThresholdUnit, resources.GetString("ultraLabelThresholdUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelThresholdUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelThresholdUnit.HelpNavigator"))));
            this.ultraLabelThresholdUnit.Name = "ultraLabelThresholdUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelThresholdUnit, ((bool)(resources.GetObject("ultraLabelThresholdUnit.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraTextEditorThreshold
            // 
            this.helpProviderTTUI.SetHelpKeyword(this.ultraTextEditorThreshold, resources.GetString("ultraTextEditorThreshold.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraTextEditorThreshold, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorThreshold.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorThreshold, "ultraTextEditorThreshold");
            this.ultraTextEditorThreshold.Name = "ultraTextEditorThreshold";
            this.helpProviderTTUI.SetShowHelp(this.ultraTextEditorThreshold, ((bool)(resources.GetObject("ultraTextEditorThreshold.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTThreshold
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTThreshold";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorThreshold;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelThresholdUnit;

    }
}
