using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
namespace Agilent.LCDrivers.RapidControl.Vwd
{
    partial class ConfigUI
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorExternalContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
            this.ultraGroupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxOptions);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraGroupBoxOptions
            // 
            resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
            this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorExternalContacts);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxOptions, resources.GetString("ultraGroupBoxOptions.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxOptions.HelpNavigator"))));
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxOptions, ((bool)(resources.GetObject("ultraGroupBoxOptions.ShowHelp"))));
            // 
            // ultraCheckEditorExternalContacts
            // 
            resources.ApplyResources(this.ultraCheckEditorExternalContacts, "ultraCheckEditorExternalContacts");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorExternalContacts, resources.GetString("ultraCheckEditorExternalContacts.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorExternalContacts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorExternalContacts.HelpNavigator"))));
            this.ultraCheckEditorExternalContacts.Name = "ultraCheckEditorExternalContacts";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorExternalContacts, ((bool)(resources.GetObject("ultraCheckEditorExternalContacts.ShowHelp"))));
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
            this.ultraButtonConnectionSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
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
            // ConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ConfigUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
            this.ultraGroupBoxOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraComboEditor ultraComboTypeID;
        private UltraLabel ultraLabelTypeID;
        private UltraLabel ultraLabelSerialNumber;
        private UltraTextEditor ultraTextEditorSerialNumber;
        private UltraLabel ultraLabelDeviceName;
        private UltraTextEditor ultraTextEditorDeviceName;
        private UltraGroupBox ultraGroupBoxOptions;
        private UltraGroupBox ultraGroupBoxCommunication;
        private UltraCheckEditor ultraCheckEditorExternalContacts;
        private UltraTextEditor ultraTextEditorFirmwareRevision;
        private UltraLabel ultraLabelFirmwareRevision;
        private UltraButton ultraButtonConnectionSettings;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;

        #region Custom

        /// <summary>
        /// Gets the driver configuration.
        /// </summary>
        /// <value>The driver configuration.</value>
        protected new VwdConfigBO ConfigBO
        {
            get
            {
                return (VwdConfigBO)(object)base.ConfigBO;
            }
        }




        /// <summary>
        /// BO module service getter.
        /// </summary>
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// Exposes the ConfigUI control event OnCreateOptionBindings() to the designer.
        /// OnCreateOptionBindings is where any service import should take place
        /// </summary>
        protected override void OnCreateOptionBindings()
        {
            base.OnCreateOptionBindings();

            if (ConfigBO.Config.DeviceCapability.SupportedVwdCapabilities.IsExternalContactsBoardSupported)
            {
                this.ultraCheckEditorExternalContacts.DataBindings.Clear();
                this.ultraCheckEditorExternalContacts.DataBindings.Add("Checked", ConfigBO.Config, "IsExternalContactsBoardInstalled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                this.ultraCheckEditorExternalContacts.Visible = true;
            }
            else
            {
                this.ultraCheckEditorExternalContacts.Checked = false;
                this.ultraCheckEditorExternalContacts.DataBindings.Clear();
                this.ultraCheckEditorExternalContacts.Visible = false;
            }
        }

        /// <summary>
        /// Exposes the ConfigUI control event OnUpdateReadOnlyState() to the designer.
        /// OnUpdateReadOnlyState is where the ReadOnly state is determined.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            // when the driver is not allowed to be changed then prevent any changes whichever valid the
            // current transition state is.
            if (this.ReadOnly)
            {
                this.Enabled = false;
            }
            else
            {
                this.Enabled = true;
            }
        }

        #endregion

    }
}
