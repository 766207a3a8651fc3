/*
 * Builds the configuration panel for a column compartment cluster, with a device name editor and a
 * connection settings button in a group box above three tabs: modules, plumbing and column
 * configuration. The constructor applies a style file, builds the controls, passes them to the
 * base Initialize, and then ties column database changes to business validation. When bindings are
 * created, each tab's child control is initialized with the same ConfigBO after
 * base.OnCreateBindings has run. Validation first lets the column control auto-assign columns, so
 * the errors reflect those assignments.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    public class ConfigUI : LCConfigUIBase
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ColumnConfigurationTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPagePlumbing;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageModulesConfig;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageColumnConfiguration;
        private ColumnConfigurationControl columnConfigurationControl;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Plumbing plumbingControl;
        private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;
        private Modules modulesControl;

        #endregion


        #region Properties

        protected ColumnCompClusterConfigBO ConfigBO
        {
            // A direct cast, so it throws InvalidCastException if the base holds a business object
            // of another type.
            get { return (ColumnCompClusterConfigBO)base.ConfigBO; }
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        #endregion

 
        #region Constructors

        /// <summary>
        /// Chains to the main constructor with a fixed module ID.
        /// </summary>
        public ConfigUI() : this("ColumnCompartmentCluster") { }

        public ConfigUI(string moduleID)
            : base(moduleID)
        {
            // When the hosting process is named devenv, the constructor returns here, so no style,
            // controls, base Initialize or event hookup happen.
            if (0 == System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv"))
            {
                return;
            }
            try
            {
                // The style file is looked up next to this assembly; any load failure is swallowed
                // by the empty catch below.
                Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AgilentLC.isl");
            }
            catch{/* Don't throw an error. A default theme will just be used if the ISL  file does not load. */}
            // Required for Windows Form Designer support
            InitializeComponent();
            // Perform any further controls initialization here.
            List<string> noEditColumnValues = new List<string>();

            // Only the device name editor, help provider and connection button are controls shown
            // on this form; the other labels, combo and text editors are created on the spot and
            // never added to it.
            Initialize(false, this.helpProviderConfigUI, "RC1200ColumnCompClusterEnu.chm", "LC_ColumnCompCluster_Config.htm", ultraTextEditorDeviceName, new Infragistics.Win.Misc.UltraLabel(), new Infragistics.Win.UltraWinEditors.UltraComboEditor(), new Infragistics.Win.Misc.UltraLabel(), new Infragistics.Win.UltraWinEditors.UltraTextEditor(), new Infragistics.Win.Misc.UltraLabel(), new Infragistics.Win.UltraWinEditors.UltraTextEditor(), ultraButtonConnectionSettings, noEditColumnValues);
            
            // Subscribed after InitializeComponent, since columnConfigurationControl exists only
            // once that has run.
            columnConfigurationControl.ColumnDBChanged += this.columnConfigurationControl_ColumnDBChanged;
        }
        #endregion

        #region UI event handlers

        private void columnConfigurationControl_ColumnDBChanged(object sender, EventArgs e)
        {
            // Each column database change reruns validation, which in turn calls
            // AutoAssignColumnsIfNecessary through OnPerformBusinessValidation.
            PerformBusinessValidation();
        }
        #endregion
        
        #region Overrides

        /// <summary>
        /// Applies the base read-only state first, then sets the device controls and the tab page
        /// children to match it.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();
            if (ReadOnly)
            {
                // cannot edit Device settings if the cluster is read-only
                ultraButtonConnectionSettings.Enabled = false;
                ultraTextEditorDeviceName.Enabled = false;
                ultraLabelDeviceName.Enabled = false;
                //disable editing in each tab, because if a control is enabled in a disabled tab, it is non-editable anyway
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in ColumnConfigurationTab.Tabs)
                {
                    // Only the direct children of each tab page are toggled; nested controls
                    // follow their parent's Enabled state.
                    foreach (Control uiItem in tab.TabPage.Controls)
                    {
                        uiItem.Enabled = false;
                    }
                }
            }
            else
            {
                ultraButtonConnectionSettings.Enabled = true;
                ultraTextEditorDeviceName.Enabled = true;
                ultraLabelDeviceName.Enabled = true;
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in ColumnConfigurationTab.Tabs)
                {
                    foreach (Control uiItem in tab.TabPage.Controls)
                    {
                        uiItem.Enabled = true;
                    }
                }
            }
        }

        protected override void OnCreateBindings()
        {   //Beware: Method is also called in LCModuleUIBase.UpdateBindings()
            base.OnCreateBindings();

            // Passes the ServiceProvider only to the column control; plumbing and modules get just
            // the business object.
            columnConfigurationControl.Initialize(ConfigBO, ServiceProvider);
            // At binding time, auto-assignment runs only while the column database is offline;
            // validation below runs it without this check.
            if (columnConfigurationControl.ColumnDbIsOffline)
            {
                columnConfigurationControl.AutoAssignColumnsIfNecessary();
            }
            plumbingControl.Initialize(ConfigBO);
            modulesControl.Initialize(ConfigBO);
        }

        /// <summary>
        /// Auto-assignment runs before the base rules so that those rules check the assigned
        /// columns.
        /// </summary>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            columnConfigurationControl.AutoAssignColumnsIfNecessary();
            return base.OnPerformBusinessValidation();
        }


        /// <summary>
        /// Disposes the designer container only on explicit disposal, then always lets the base
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
            this.ultraTabPageModulesConfig = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPagePlumbing = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageColumnConfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButtonConnectionSettings = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ColumnConfigurationTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.plumbingControl = new Plumbing();
            this.modulesControl = new Modules();
            this.columnConfigurationControl = new ColumnConfigurationControl();
            this.ultraTabPageModulesConfig.SuspendLayout();
            this.ultraTabPagePlumbing.SuspendLayout();
            this.ultraTabPageColumnConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnConfigurationTab)).BeginInit();
            this.ColumnConfigurationTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plumbingControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulesControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnConfigurationControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageModulesConfig
            // 
            this.ultraTabPageModulesConfig.Controls.Add(this.modulesControl);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTabPageModulesConfig, resources.GetString("ultraTabPageModulesConfig.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTabPageModulesConfig, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTabPageModulesConfig.HelpNavigator"))));
            resources.ApplyResources(this.ultraTabPageModulesConfig, "ultraTabPageModulesConfig");
            this.ultraTabPageModulesConfig.Name = "ultraTabPageModulesConfig";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTabPageModulesConfig, ((bool)(resources.GetObject("ultraTabPageModulesConfig.ShowHelp"))));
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
            resources.ApplyResources(this.ultraTabPageColumnConfiguration, "ultraTabPageColumnConfiguration");
            this.ultraTabPageColumnConfiguration.Name = "ultraTabPageColumnConfiguration";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTabPageColumnConfiguration, ((bool)(resources.GetObject("ultraTabPageColumnConfiguration.ShowHelp"))));
            // 
            // ultraButtonConnectionSettings
            // 
            this.ultraButtonConnectionSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPButton;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonConnectionSettings, resources.GetString("ultraButtonConnectionSettings.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonConnectionSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonConnectionSettings.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonConnectionSettings, "ultraButtonConnectionSettings");
            this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
            this.helpProviderConfigUI.SetShowHelp(this.ultraButtonConnectionSettings, ((bool)(resources.GetObject("ultraButtonConnectionSettings.ShowHelp"))));
            this.ultraButtonConnectionSettings.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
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
            this.ColumnConfigurationTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ColumnConfigurationTab.Controls.Add(this.ultraTabPageModulesConfig);
            this.ColumnConfigurationTab.Controls.Add(this.ultraTabPageColumnConfiguration);
            this.helpProviderConfigUI.SetHelpKeyword(this.ColumnConfigurationTab, resources.GetString("ColumnConfigurationTab.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ColumnConfigurationTab, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ColumnConfigurationTab.HelpNavigator"))));
            this.ColumnConfigurationTab.Name = "ColumnConfigurationTab";
            this.ColumnConfigurationTab.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.helpProviderConfigUI.SetShowHelp(this.ColumnConfigurationTab, ((bool)(resources.GetObject("ColumnConfigurationTab.ShowHelp"))));
            ultraTab1.TabPage = this.ultraTabPageModulesConfig;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab2.TabPage = this.ultraTabPagePlumbing;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab3.TabPage = this.ultraTabPageColumnConfiguration;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            this.ColumnConfigurationTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTabSharedControlsPage1, ((bool)(resources.GetObject("ultraTabSharedControlsPage1.ShowHelp"))));
            // 
            // ultraLabelDeviceName
            // 
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDeviceName, resources.GetString("ultraLabelDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDeviceName.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
            this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
            // 
            // ultraTextEditorDeviceName
            // 
            this.ultraTextEditorDeviceName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorders;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
            this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraTextEditorDeviceName);
            this.ultraGroupBox2.Controls.Add(this.ultraButtonConnectionSettings);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelDeviceName);
            this.ultraGroupBox2.Controls.Add(this.ColumnConfigurationTab);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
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
            // modulesControl
            // 
            resources.ApplyResources(this.modulesControl, "modulesControl");
            this.modulesControl.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderConfigUI.SetHelpKeyword(this.modulesControl, resources.GetString("modulesControl.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.modulesControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("modulesControl.HelpNavigator"))));
            this.modulesControl.Name = "modulesControl";
            this.helpProviderConfigUI.SetShowHelp(this.modulesControl, ((bool)(resources.GetObject("modulesControl.ShowHelp"))));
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
            // ConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox2);
            this.helpProviderConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "ConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ultraTabPageModulesConfig.ResumeLayout(false);
            this.ultraTabPageModulesConfig.PerformLayout();
            this.ultraTabPagePlumbing.ResumeLayout(false);
            this.ultraTabPagePlumbing.PerformLayout();
            this.ultraTabPageColumnConfiguration.ResumeLayout(false);
            this.ultraTabPageColumnConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnConfigurationTab)).EndInit();
            this.ColumnConfigurationTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plumbingControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulesControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnConfigurationControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
