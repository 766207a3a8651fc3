namespace Agilent.LCDrivers.RapidControl.CE
{
    partial class SoftConfigUI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftConfigUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorCEMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraCheckEditorExternalPressureInstalled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorMSInstalled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorCEMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraComboEditorCEMode);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorExternalPressureInstalled);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorMSInstalled);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel1.Appearance = appearance1;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraComboEditorCEMode
            // 
            resources.ApplyResources(this.ultraComboEditorCEMode, "ultraComboEditorCEMode");
            this.ultraComboEditorCEMode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorCEMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboEditorCEMode, resources.GetString("ultraComboEditorCEMode.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboEditorCEMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboEditorCEMode.HelpNavigator"))));
            this.ultraComboEditorCEMode.MaxDropDownItems = 99;
            this.ultraComboEditorCEMode.Name = "ultraComboEditorCEMode";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboEditorCEMode, ((bool)(resources.GetObject("ultraComboEditorCEMode.ShowHelp"))));
            // 
            // ultraCheckEditorExternalPressureInstalled
            // 
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorExternalPressureInstalled, resources.GetString("ultraCheckEditorExternalPressureInstalled.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorExternalPressureInstalled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorExternalPressureInstalled.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorExternalPressureInstalled, "ultraCheckEditorExternalPressureInstalled");
            this.ultraCheckEditorExternalPressureInstalled.Name = "ultraCheckEditorExternalPressureInstalled";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorExternalPressureInstalled, ((bool)(resources.GetObject("ultraCheckEditorExternalPressureInstalled.ShowHelp"))));
            // 
            // ultraCheckEditorMSInstalled
            // 
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorMSInstalled, resources.GetString("ultraCheckEditorMSInstalled.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorMSInstalled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorMSInstalled.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorMSInstalled, "ultraCheckEditorMSInstalled");
            this.ultraCheckEditorMSInstalled.Name = "ultraCheckEditorMSInstalled";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorMSInstalled, ((bool)(resources.GetObject("ultraCheckEditorMSInstalled.ShowHelp"))));
            // 
            // helpProviderConfigUI
            // 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // SoftConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "SoftConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorCEMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorExternalPressureInstalled;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorCEMode;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorMSInstalled;
    }
}
