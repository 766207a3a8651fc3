using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.CombinedConfig.BusinessObjects;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.LCDrivers.RapidControl.CombinedConfig
{
    partial class ConfigUI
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.CompactLCClosed = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraGroupBoxInstrument = new Infragistics.Win.Misc.UltraGroupBox();
            this.CompactLCValve = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraGroupBoxConfiguration = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBoxInformation = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraMaskedEditIPAddress = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraTextEditorHostname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraOptionSetIPHost = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            this.bindingSourceConfigConnectionInfo = new System.Windows.Forms.BindingSource(this.components);
            this.errorProviderConfigConnectionInfo = new System.Windows.Forms.ErrorProvider(this.components);
            this.bindingSourceConfig = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderConfig = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInstrument)).BeginInit();
            this.ultraGroupBoxInstrument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxConfiguration)).BeginInit();
            this.ultraGroupBoxConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInformation)).BeginInit();
            this.ultraGroupBoxInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorHostname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetIPHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfigConnectionInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderConfigConnectionInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // CompactLCClosed
            // 
            this.CompactLCClosed.BorderShadowColor = System.Drawing.Color.Empty;
            this.CompactLCClosed.BorderShadowDepth = ((byte)(0));
            this.CompactLCClosed.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.CompactLCClosed.Image = ((object)(resources.GetObject("CompactLCClosed.Image")));
            this.CompactLCClosed.ImageTransparentColor = System.Drawing.Color.White;
            resources.ApplyResources(this.CompactLCClosed, "CompactLCClosed");
            this.CompactLCClosed.Name = "CompactLCClosed";
            this.CompactLCClosed.ScaleImage = Infragistics.Win.ScaleImage.Always;
            // 
            // ultraGroupBoxInstrument
            // 
            this.ultraGroupBoxInstrument.Controls.Add(this.CompactLCValve);
            this.ultraGroupBoxInstrument.Controls.Add(this.CompactLCClosed);
            resources.ApplyResources(this.ultraGroupBoxInstrument, "ultraGroupBoxInstrument");
            this.ultraGroupBoxInstrument.Name = "ultraGroupBoxInstrument";
            // 
            // CompactLCValve
            // 
            this.CompactLCValve.BorderShadowColor = System.Drawing.Color.Empty;
            this.CompactLCValve.BorderShadowDepth = ((byte)(0));
            this.CompactLCValve.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.CompactLCValve.Image = ((object)(resources.GetObject("CompactLCValve.Image")));
            this.CompactLCValve.ImageTransparentColor = System.Drawing.Color.White;
            resources.ApplyResources(this.CompactLCValve, "CompactLCValve");
            this.CompactLCValve.Name = "CompactLCValve";
            this.CompactLCValve.ScaleImage = Infragistics.Win.ScaleImage.Always;
            // 
            // ultraGroupBoxConfiguration
            // 
            this.ultraGroupBoxConfiguration.Controls.Add(this.ultraTabControl1);
            resources.ApplyResources(this.ultraGroupBoxConfiguration, "ultraGroupBoxConfiguration");
            this.ultraGroupBoxConfiguration.Name = "ultraGroupBoxConfiguration";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            resources.ApplyResources(this.ultraTabControl1, "ultraTabControl1");
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // ultraGroupBoxInformation
            // 
            this.ultraGroupBoxInformation.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBoxInformation.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBoxInformation.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxInformation.Controls.Add(this.ultraLabelSerialNumber);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxInformation, resources.GetString("ultraGroupBoxInformation.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxInformation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxInformation.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxInformation, "ultraGroupBoxInformation");
            this.ultraGroupBoxInformation.Name = "ultraGroupBoxInformation";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxInformation, ((bool)(resources.GetObject("ultraGroupBoxInformation.ShowHelp"))));
            // 
            // ultraTextEditorFirmwareRevision
            // 
            resources.ApplyResources(this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorFirmwareRevision, resources.GetString("ultraTextEditorFirmwareRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFirmwareRevision.HelpNavigator"))));
            this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            this.ultraTextEditorFirmwareRevision.ReadOnly = true;
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorFirmwareRevision, ((bool)(resources.GetObject("ultraTextEditorFirmwareRevision.ShowHelp"))));
            // 
            // ultraLabelFirmwareRevision
            // 
            resources.ApplyResources(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelFirmwareRevision.Appearance = appearance1;
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            // 
            // ultraTextEditorSerialNumber
            // 
            resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorSerialNumber, resources.GetString("ultraTextEditorSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSerialNumber.HelpNavigator"))));
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorSerialNumber, ((bool)(resources.GetObject("ultraTextEditorSerialNumber.ShowHelp"))));
            // 
            // ultraLabelSerialNumber
            // 
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelSerialNumber.Appearance = appearance2;
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            // 
            // ultraGroupBoxCommunication
            // 
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraMaskedEditIPAddress);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorHostname);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraOptionSetIPHost);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCommunication, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
            // 
            // ultraMaskedEditIPAddress
            // 
            this.ultraMaskedEditIPAddress.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.IPAddress_IPv4;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraMaskedEditIPAddress, resources.GetString("ultraMaskedEditIPAddress.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraMaskedEditIPAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraMaskedEditIPAddress.HelpNavigator"))));
            this.ultraMaskedEditIPAddress.InputMask = "nnn\\.nnn\\.nnn\\.nnn";
            resources.ApplyResources(this.ultraMaskedEditIPAddress, "ultraMaskedEditIPAddress");
            this.ultraMaskedEditIPAddress.Name = "ultraMaskedEditIPAddress";
            this.ultraMaskedEditIPAddress.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.ultraMaskedEditIPAddress, ((bool)(resources.GetObject("ultraMaskedEditIPAddress.ShowHelp"))));
            // 
            // ultraTextEditorHostname
            // 
            resources.ApplyResources(this.ultraTextEditorHostname, "ultraTextEditorHostname");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorHostname, resources.GetString("ultraTextEditorHostname.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorHostname, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorHostname.HelpNavigator"))));
            this.ultraTextEditorHostname.Name = "ultraTextEditorHostname";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorHostname, ((bool)(resources.GetObject("ultraTextEditorHostname.ShowHelp"))));
            // 
            // ultraOptionSetIPHost
            // 
            resources.ApplyResources(this.ultraOptionSetIPHost, "ultraOptionSetIPHost");
            this.ultraOptionSetIPHost.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraOptionSetIPHost, resources.GetString("ultraOptionSetIPHost.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraOptionSetIPHost, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetIPHost.HelpNavigator"))));
            this.ultraOptionSetIPHost.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetIPHost.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetIPHost.ItemSpacingVertical = 11;
            this.ultraOptionSetIPHost.Name = "ultraOptionSetIPHost";
            this.helpProviderConfigUI.SetShowHelp(this.ultraOptionSetIPHost, ((bool)(resources.GetObject("ultraOptionSetIPHost.ShowHelp"))));
            this.ultraOptionSetIPHost.TextIndentation = 10;
            this.ultraOptionSetIPHost.ValueChanged += new System.EventHandler(this.ultraOptionSetIPHost_ValueChanged);
            // 
            // helpProviderConfigUI
            // 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // errorProviderConfigConnectionInfo
            // 
            this.errorProviderConfigConnectionInfo.ContainerControl = this;
            this.errorProviderConfigConnectionInfo.DataSource = this.bindingSourceConfigConnectionInfo;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.DataSource = this.bindingSourceConfig;
            // 
            // errorProviderConfig
            // 
            this.errorProviderConfig.ContainerControl = this;
            this.errorProviderConfig.DataSource = this.bindingSourceConfig;
            // 
            // ConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxCommunication);
            this.Controls.Add(this.ultraGroupBoxInformation);
            this.Controls.Add(this.ultraGroupBoxConfiguration);
            this.Controls.Add(this.ultraGroupBoxInstrument);
            this.helpProviderConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MinimumSize = new System.Drawing.Size(720, 645);
            this.Name = "ConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ConfigUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInstrument)).EndInit();
            this.ultraGroupBoxInstrument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxConfiguration)).EndInit();
            this.ultraGroupBoxConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInformation)).EndInit();
            this.ultraGroupBoxInformation.ResumeLayout(false);
            this.ultraGroupBoxInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorHostname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetIPHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfigConnectionInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderConfigConnectionInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderConfig)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Private methods
        private void SetPictureBox()
        {
            // if the m_ConfigBO is null, no picture is shown.
            if (this.m_ConfigBO.Config != null)
            {
                switch (this.m_ConfigBO.Config.ModuleType)
                {
                    case "G4286A":
                    case "G4288A":
                    case "G4289A":
                    case "G4286B":
                    case "G4288B":
                    case "G4289B":
                    case "G4291B":
                    case "G4288C":
                    case "G4289C":
                        this.CompactLCValve.Visible = true;
                        this.CompactLCClosed.Visible = false;
                        break;

                    case "G4287A":
                    case "G4290A":
                    case "G4287B":
                    case "G4290B":
                    case "G4292B":
                    case "G4293B":
                    case "G4290C":
                    case "G4293C":
                    case "G4294B":
                        this.CompactLCValve.Visible = false;
                        this.CompactLCClosed.Visible = true;
                        break;

                    default:
                        this.CompactLCValve.Visible = false;
                        this.CompactLCClosed.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// this function is to load sub modules into the tab control
        /// </summary>
        private void LoadControls()
        {
            moduleIDConfigUIMappings.Clear();

            //if current configs is not null, add module UI into tab control,otherwise nothing will be added
            if ((m_ConfigBO.Config != null) && (m_ConfigBO.Config != null) && (m_ConfigBO.Config.SubModuleConfigs != null))
            {
                ModuleConfigDescriptor module;
                object objectUI;
                IRCUIConfigBase ConfigUI;
                IRCConfigIFBase ConfigIF;
                IRCUIConfigModifyState state;
                Infragistics.Win.UltraWinTabControl.UltraTab tab;
                IRCConfigOptions options;
                Control modulePanel;
                foreach (SubModuleConfigType subModuleType in m_ConfigBO.Config.SubModuleConfigs)
                {
                    module = ConfigMappings.ModuleConfigMappings[subModuleType.DeviceID];

                    objectUI = Activator.CreateInstanceFrom(Path.Combine(m_filePath, module.ConfigUIAssemblyName),
                                                    module.ConfigUIClassName).Unwrap();
                    ConfigUI = (IRCUIConfigBase)objectUI;

                    objectUI = Activator.CreateInstanceFrom(Path.Combine(m_filePath, module.ConfigIFAssemblyName),
                                                    module.ConfigIFClassName).Unwrap();
                    ConfigIF = (IRCConfigIFBase)objectUI;

                    ConfigUI.SetConfigSettings(subModuleType.ConfigXml);
                    ConfigIF.SetConfigSettings(subModuleType.ConfigXml);

                    if (ConfigUI is IRCUIConfigModifyState)
                    {
                        state = ConfigUI as IRCUIConfigModifyState;
                        state.DirtyEvent += new DirtyEventHandler(subModuleState_DirtyEvent);
                    }
                    moduleIDConfigUIMappings[subModuleType.DeviceID] = ConfigUI;
                    moduleIDConfigIFMappings[subModuleType.DeviceID] = ConfigIF;
                    tab = ultraTabControl1.Tabs.Add();
                    options = null;
                    ConfigIF.GetConfigOptions(out options);
                    tab.Key = subModuleType.DeviceID;
                    tab.Text = options.TabLabel;
                    modulePanel = (Control)ConfigUI;
                    modulePanel.Dock = DockStyle.Fill;
                    tab.TabPage.Controls.Add(modulePanel);
                    
                }
            }
            OnUpdateReadOnlyState();
        }


        private bool UpdateDatabinding()
        {
            bool r = true;
            try
            {
                if (this.InvokeRequired)
                {
                    BindDataDelegate bind = new BindDataDelegate(UpdateDatabinding);
                    this.Invoke(bind);
                }
                else
                {
                    this.bindingSourceConfig.DataSource = this.m_ConfigBO.Config;

                    this.bindingSourceConfigConnectionInfo.DataMember = "ConnectionInfo";
                    this.bindingSourceConfigConnectionInfo.DataSource = this.m_ConfigBO.Config;

                    this.ultraTextEditorSerialNumber.DataBindings.Clear();
                    this.ultraTextEditorSerialNumber.DataBindings.Add("Text",
                        this.bindingSourceConfig,
                        "SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged);

                    this.ultraTextEditorFirmwareRevision.DataBindings.Clear();
                    this.ultraTextEditorFirmwareRevision.DataBindings.Add("Text",
                        this.bindingSourceConfig,
                        "FirmwareRevision", true, DataSourceUpdateMode.OnPropertyChanged);


                    // Handle option set as we do RangeComboBox - since we can't
                    // add the items via binding
                    this.ultraOptionSetIPHost.DataSource = ConnectionTypeEnumStringList.GetList();
                    this.ultraOptionSetIPHost.DisplayMember = "DisplayText";
                    this.ultraOptionSetIPHost.ValueMember = "Value";
                    this.ultraOptionSetIPHost.DataBindings.Add(new Binding("Value",
                        this.bindingSourceConfigConnectionInfo,
                        "ConnectionType",true));

                    this.ultraTextEditorHostname.DataBindings.Add("Text", this.bindingSourceConfigConnectionInfo,
                        "Hostname", true, DataSourceUpdateMode.OnPropertyChanged);

                    // This will prevent decimal points from being lost when a user updates the config ui
                    // without changing the IP address.
                    this.ultraMaskedEditIPAddress.CultureInfo =System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                    this.ultraMaskedEditIPAddress.DataBindings.Add("Text", this.bindingSourceConfigConnectionInfo,
                        "IPAddress", true, DataSourceUpdateMode.OnPropertyChanged);

                    this.bindingSourceConfig.ResetBindings(false);
                    this.bindingSourceConfigConnectionInfo.ResetBindings(false);
                }
            }
            catch
            {
                r = false;
            }

            return r;
        }

        #endregion

        private static string m_filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// The shell configuration dataset to display in this UI control
        /// </summary>
        protected  CombinedConfigConfigBO m_ConfigBO = new CombinedConfigConfigBO();
        private delegate bool BindDataDelegate();

        private Infragistics.Win.UltraWinEditors.UltraPictureBox CompactLCClosed;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxInstrument;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxConfiguration;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox CompactLCValve;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxInformation;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEditIPAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorHostname;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetIPHost;
        private HelpProvider helpProviderConfigUI;
        private BindingSource bindingSourceConfigConnectionInfo;
        private ErrorProvider errorProviderConfigConnectionInfo;
        private BindingSource bindingSourceConfig;
        private ErrorProvider errorProvider1;
        private ErrorProvider errorProviderConfig;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    }
}
