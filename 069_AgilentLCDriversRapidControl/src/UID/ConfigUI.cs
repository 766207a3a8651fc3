/*
 * Configuration panel for the "G1390B" module. InitializeComponent builds the communication group
 * box and the analog-in settings control inside a scrolling panel. The constructor then hands
 * those controls, a help file and topic, an editable flag and a list of tested models to the base
 * class Initialize. OnCreateOptionBindings passes the module configuration to the analog-in
 * control. OnUpdateReadOnlyState switches the whole panel's Enabled state to follow ReadOnly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.UID.ModuleAccess;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace Agilent.LCDrivers.RapidControl.UID
{
    /// <summary>
    /// Driver Configuration User Interface
    /// </summary>
    // ReSharper disable once UnusedMember.Global
    public class ConfigUI : Agilent.LCDrivers.RapidControl.RCDriverBase.LCConfigUIBase
    {
        private System.ComponentModel.IContainer components;
        #region Controls

        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;

        private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;

        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
        private Infragistics.Win.Misc.UltraPanel ultraPanelConfigUI;
        private Agilent.LCDrivers.RapidControl.UID.UIControls.AnalogInSourceSettings analogInSourceSettings;
        /// <summary>
        /// Casts the base class's configuration object to the UID type; the cast throws
        /// InvalidCastException if the base holds any other type.
        /// </summary>
        protected Agilent.LCDrivers.UID.BusinessObjects.UIDConfigBO ConfigBO => (UIDConfigBO)base.ConfigBO;
        #endregion

        /// <summary>
        /// Gives the base class the UID business-object service.
        /// </summary>
        protected override IBOService BOService => Services.Service;

        #region Methods

        /// <summary>
        /// When the ReadOnly state changes the Enabled state of the main control must also change.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            // The base state is updated first. Setting Enabled on this control in WinForms also
            // disables every child control, including the analog-in settings.
            base.OnUpdateReadOnlyState();
            if (ReadOnly)
            {
                this.Enabled = false;
            }
            else
            {
                this.Enabled = true;
            }
        }

        #region Instance constructor/destructor

        /// <summary>
        /// Chains to the module-ID constructor with "G1390B".
        /// </summary>
        public ConfigUI() : this("G1390B")
        {
        }

        public ConfigUI(string moduleID) : base(moduleID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Inside the Visual Studio process ("devenv") the constructor stops once the controls
            // are built. It skips ConfigBO access and base.Initialize, which the designer cannot
            // support.
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                return;
            }
            // Configuration is editable only for the UltraLite device series; every other series
            // gives false.
            bool isConfigEditable = ConfigBO.Config.DeviceCapability.DeviceSeries == Agilent.LCDrivers.LCBaseBO.DeviceSeriesEnum.UltraLite;

            // The single model "G1390B" is the only entry passed as a tested installed model.
            List<string> testedInstalledModels = new List<string>();
            testedInstalledModels.Add("G1390B");

            string chmFileName = @"RC1200UIDEnu.chm";

            // Arguments are bound by position, so the controls must stay in the order of the base
            // Initialize signature. The help file and topic name set which help page the help
            // provider opens.
            base.Initialize(
                    isConfigEditable,
                    helpProviderConfigUI,
                    chmFileName,
                    @"LC_UID_Config.htm",
                    ultraTextEditorDeviceName,
                    ultraLabelTypeID,
                    ultraComboTypeID,
                    ultraLabelSerialNumber,
                    ultraTextEditorSerialNumber,
                    ultraLabelFirmwareRevision,
                    ultraTextEditorFirmwareRevision,
                    ultraButtonConnectionSettings,
                    testedInstalledModels);
        }
        #endregion

        #region Settings

        /// <summary>
        /// Binds the analog-in control to the whole Config object, not to a copy made here.
        /// </summary>
        protected override void OnCreateOptionBindings()
        {
            analogInSourceSettings.SetData(ConfigBO.Config);
        }
        #endregion
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing false), managed components are not touched;
            // only base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        } //Dispose

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonConnectionSettings = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboTypeID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            this.ultraPanelConfigUI = new Infragistics.Win.Misc.UltraPanel();
            this.analogInSourceSettings = new Agilent.LCDrivers.RapidControl.UID.UIControls.AnalogInSourceSettings();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            this.ultraPanelConfigUI.ClientArea.SuspendLayout();
            this.ultraPanelConfigUI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogInSourceSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCommunication
            // 
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraButtonConnectionSettings);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCommunication, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
            // 
            // ultraButtonConnectionSettings
            // 
            resources.ApplyResources(this.ultraButtonConnectionSettings, "ultraButtonConnectionSettings");
            this.ultraButtonConnectionSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonConnectionSettings, resources.GetString("ultraButtonConnectionSettings.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonConnectionSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonConnectionSettings.HelpNavigator"))));
            this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
            this.helpProviderConfigUI.SetShowHelp(this.ultraButtonConnectionSettings, ((bool)(resources.GetObject("ultraButtonConnectionSettings.ShowHelp"))));
            this.ultraButtonConnectionSettings.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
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
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelFirmwareRevision, resources.GetString("ultraLabelFirmwareRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFirmwareRevision.HelpNavigator"))));
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelFirmwareRevision, ((bool)(resources.GetObject("ultraLabelFirmwareRevision.ShowHelp"))));
            // 
            // ultraLabelDeviceName
            // 
            resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelDeviceName.Appearance = appearance2;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDeviceName, resources.GetString("ultraLabelDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDeviceName.HelpNavigator"))));
            this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
            // 
            // ultraComboTypeID
            // 
            resources.ApplyResources(this.ultraComboTypeID, "ultraComboTypeID");
            this.ultraComboTypeID.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboTypeID, resources.GetString("ultraComboTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboTypeID.HelpNavigator"))));
            this.ultraComboTypeID.MaxDropDownItems = 99;
            this.ultraComboTypeID.Name = "ultraComboTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboTypeID, ((bool)(resources.GetObject("ultraComboTypeID.ShowHelp"))));
            // 
            // ultraTextEditorDeviceName
            // 
            resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
            this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
            // 
            // ultraLabelTypeID
            // 
            resources.ApplyResources(this.ultraLabelTypeID, "ultraLabelTypeID");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelTypeID.Appearance = appearance3;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTypeID, resources.GetString("ultraLabelTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTypeID.HelpNavigator"))));
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTypeID, ((bool)(resources.GetObject("ultraLabelTypeID.ShowHelp"))));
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
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelSerialNumber.Appearance = appearance4;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelSerialNumber, resources.GetString("ultraLabelSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSerialNumber.HelpNavigator"))));
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSerialNumber, ((bool)(resources.GetObject("ultraLabelSerialNumber.ShowHelp"))));
            // 
            // helpProviderConfigUI
            // 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // ultraPanelConfigUI
            // 
            this.ultraPanelConfigUI.AutoScroll = true;
            this.ultraPanelConfigUI.AutoScrollMinSize = new System.Drawing.Size(385, 251);
            // 
            // ultraPanelConfigUI.ClientArea
            // 
            this.ultraPanelConfigUI.ClientArea.Controls.Add(this.analogInSourceSettings);
            this.ultraPanelConfigUI.ClientArea.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraPanelConfigUI, "ultraPanelConfigUI");
            this.ultraPanelConfigUI.Name = "ultraPanelConfigUI";
            // 
            // analogInSourceSettings
            // 
            resources.ApplyResources(this.analogInSourceSettings, "analogInSourceSettings");
            this.analogInSourceSettings.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderConfigUI.SetHelpKeyword(this.analogInSourceSettings, resources.GetString("analogInSourceSettings.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.analogInSourceSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogInSourceSettings.HelpNavigator"))));
            this.analogInSourceSettings.Name = "analogInSourceSettings";
            this.helpProviderConfigUI.SetShowHelp(this.analogInSourceSettings, ((bool)(resources.GetObject("analogInSourceSettings.ShowHelp"))));
            // 
            // ConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraPanelConfigUI);
            this.MinimumSize = new System.Drawing.Size(385, 175);
            this.Name = "ConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            this.ultraPanelConfigUI.ClientArea.ResumeLayout(false);
            this.ultraPanelConfigUI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analogInSourceSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
    #endregion
}
