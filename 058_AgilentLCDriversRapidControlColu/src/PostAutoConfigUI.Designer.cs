namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    partial class PostAutoConfigUI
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostAutoConfigUI));
            this.modulesControl = new Agilent.LCDrivers.RapidControl.ColumnCompCluster.Modules();
            this.ultraTabPagePlumbing = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageColumnConfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.modulesControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // modulesControl
            // 
            resources.ApplyResources(this.modulesControl, "modulesControl");
            this.modulesControl.BackColor = System.Drawing.SystemColors.Control;
            this.helpProvider1.SetHelpKeyword(this.modulesControl, resources.GetString("modulesControl.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.modulesControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("modulesControl.HelpNavigator"))));
            this.modulesControl.Name = "modulesControl";
            this.helpProvider1.SetShowHelp(this.modulesControl, ((bool)(resources.GetObject("modulesControl.ShowHelp"))));
            // 
            // ultraTabPagePlumbing
            // 
            resources.ApplyResources(this.ultraTabPagePlumbing, "ultraTabPagePlumbing");
            this.ultraTabPagePlumbing.Name = "ultraTabPagePlumbing";
            // 
            // ultraTabPageColumnConfiguration
            // 
            resources.ApplyResources(this.ultraTabPageColumnConfiguration, "ultraTabPageColumnConfiguration");
            this.ultraTabPageColumnConfiguration.Name = "ultraTabPageColumnConfiguration";
            // 
            // ultraTabSharedControlsPage2
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            // 
            // ultraGroupBox2
            // 
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Controls.Add(this.modulesControl);
            this.ultraGroupBox2.Controls.Add(this.ultraTextEditorDeviceName);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelDeviceName);
            this.helpProvider1.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProvider1.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // ultraTextEditorDeviceName
            // 
            this.ultraTextEditorDeviceName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.helpProvider1.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
            this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            this.helpProvider1.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
            // 
            // ultraLabelDeviceName
            // 
            resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
            this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
            // 
            // helpProvider1
            // 
            resources.ApplyResources(this.helpProvider1, "helpProvider1");
            // 
            // PostAutoConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "PostAutoConfigUI";
            ((System.ComponentModel.ISupportInitialize)(this.modulesControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPagePlumbing;
        private Modules modulesControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageColumnConfiguration;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
