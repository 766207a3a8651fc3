namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    partial class SoftConfigUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ColumnConfigurationTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPagePlumbing;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageColumnConfiguration;
        private ColumnConfigurationControl columnConfigurationControl;
        private Plumbing plumbingControl;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (columnConfigurationControl != null)
            {
                columnConfigurationControl.ColumnDBChanged -= new System.EventHandler(this.columnConfigurationControl_ColumnDBChanged);
                columnConfigurationControl = null;
            }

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftConfigUI));
            this.ultraTabPagePlumbing = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageColumnConfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ColumnConfigurationTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.plumbingControl = new Agilent.LCDrivers.RapidControl.ColumnCompCluster.Plumbing();
            this.columnConfigurationControl = new Agilent.LCDrivers.RapidControl.ColumnCompCluster.ColumnConfigurationControl();
            this.ultraTabPagePlumbing.SuspendLayout();
            this.ultraTabPageColumnConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnConfigurationTab)).BeginInit();
            this.ColumnConfigurationTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plumbingControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnConfigurationControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPagePlumbing
            // 
            this.ultraTabPagePlumbing.Controls.Add(this.plumbingControl);
            resources.ApplyResources(this.ultraTabPagePlumbing, "ultraTabPagePlumbing");
            this.ultraTabPagePlumbing.Name = "ultraTabPagePlumbing";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTabPagePlumbing, ((bool)(resources.GetObject("ultraTabPagePlumbing.ShowHelp"))));
            // 
            // ultraTabPageColumnConfiguration
            // 
            this.ultraTabPageColumnConfiguration.Controls.Add(this.columnConfigurationControl);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTabPageColumnConfiguration, resources.GetString("ultraTabPageColumnConfiguration.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTabPageColumnConfiguration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTabPageColumnConfiguration.HelpNavigator"))));
            resources.ApplyResources(this.ultraTabPageColumnConfiguration, "ultraTabPageColumnConfiguration");
            this.ultraTabPageColumnConfiguration.Name = "ultraTabPageColumnConfiguration";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTabPageColumnConfiguration, ((bool)(resources.GetObject("ultraTabPageColumnConfiguration.ShowHelp"))));
            // 
            // helpProviderConfigUI
            // 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // ultraTabSharedControlsPage2
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTabSharedControlsPage2, ((bool)(resources.GetObject("ultraTabSharedControlsPage2.ShowHelp"))));
            // 
            // ColumnConfigurationTab
            // 
            resources.ApplyResources(this.ColumnConfigurationTab, "ColumnConfigurationTab");
            this.ColumnConfigurationTab.Controls.Add(this.ultraTabPagePlumbing);
            this.ColumnConfigurationTab.Controls.Add(this.ultraTabPageColumnConfiguration);
            this.ColumnConfigurationTab.Name = "ColumnConfigurationTab";
            this.ColumnConfigurationTab.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.helpProviderConfigUI.SetShowHelp(this.ColumnConfigurationTab, ((bool)(resources.GetObject("ColumnConfigurationTab.ShowHelp"))));
            ultraTab1.TabPage = this.ultraTabPagePlumbing;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab2.TabPage = this.ultraTabPageColumnConfiguration;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            this.ColumnConfigurationTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ColumnConfigurationTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ColumnConfigurationTab_SelectedTabChanged);
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewComboBoxColumn1.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.dataGridViewComboBoxColumn1, "dataGridViewComboBoxColumn1");
            this.dataGridViewComboBoxColumn1.Items.AddRange(new object[] {
            "Column",
            "Bypass",
            "Waste",
            " "});
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewComboBoxColumn2
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewComboBoxColumn2.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.dataGridViewComboBoxColumn2, "dataGridViewComboBoxColumn2");
            this.dataGridViewComboBoxColumn2.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3"});
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewComboBoxColumn3
            // 
            this.dataGridViewComboBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewComboBoxColumn3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewComboBoxColumn3.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.dataGridViewComboBoxColumn3, "dataGridViewComboBoxColumn3");
            this.dataGridViewComboBoxColumn3.Items.AddRange(new object[] {
            "upper left",
            "upper right",
            "upper left + right",
            "middle left",
            "middle right",
            "middle left + right",
            "lower left",
            "lower right",
            "lower left + right",
            "none"});
            this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
            this.dataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // plumbingControl
            // 
            resources.ApplyResources(this.plumbingControl, "plumbingControl");
            this.plumbingControl.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderConfigUI.SetHelpKeyword(this.plumbingControl, resources.GetString("plumbingControl.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.plumbingControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("plumbingControl.HelpNavigator"))));
            this.plumbingControl.Name = "plumbingControl";
            this.helpProviderConfigUI.SetShowHelp(this.plumbingControl, ((bool)(resources.GetObject("plumbingControl.ShowHelp"))));
            // 
            // columnConfigurationControl
            // 
            resources.ApplyResources(this.columnConfigurationControl, "columnConfigurationControl");
            this.columnConfigurationControl.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderConfigUI.SetHelpKeyword(this.columnConfigurationControl, resources.GetString("columnConfigurationControl.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.columnConfigurationControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("columnConfigurationControl.HelpNavigator"))));
            this.columnConfigurationControl.Name = "columnConfigurationControl";
            this.helpProviderConfigUI.SetShowHelp(this.columnConfigurationControl, ((bool)(resources.GetObject("columnConfigurationControl.ShowHelp"))));
            // 
            // SoftConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ColumnConfigurationTab);
            this.helpProviderConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "SoftConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ultraTabPagePlumbing.ResumeLayout(false);
            this.ultraTabPageColumnConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ColumnConfigurationTab)).EndInit();
            this.ColumnConfigurationTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plumbingControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnConfigurationControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
