namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster {
    partial class SubModuleConfigUI {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubModuleConfigUI));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            ultraBtnCancel = new Infragistics.Win.Misc.UltraButton();
            ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
            ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraComboTypeID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
            ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
            ultraCheckEditorExternalContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraComboEditorColumnSwitchingValve = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ultraCheckEditorColumnSwitchingValve = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox1)).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxCommunication)).BeginInit();
            ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraComboTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxOptions)).BeginInit();
            ultraGroupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraComboEditorColumnSwitchingValve)).BeginInit();
            SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            ultraGroupBox1.Controls.Add(ultraButtonOK);
            ultraGroupBox1.Controls.Add(ultraBtnCancel);
            ultraGroupBox1.Controls.Add(ultraGroupBoxCommunication);
            ultraGroupBox1.Controls.Add(ultraGroupBoxOptions);
            resources.ApplyResources(ultraGroupBox1, "ultraGroupBox1");
            helpProviderConfigUI.SetHelpKeyword(ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            ultraGroupBox1.Name = "ultraGroupBox1";
            helpProviderConfigUI.SetShowHelp(ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(ultraButtonOK, "ultraButtonOK");
            ultraButtonOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            helpProviderConfigUI.SetHelpKeyword(ultraButtonOK, resources.GetString("ultraButtonOK.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraButtonOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOK.HelpNavigator"))));
            ultraButtonOK.Name = "ultraButtonOK";
            helpProviderConfigUI.SetShowHelp(ultraButtonOK, ((bool)(resources.GetObject("ultraButtonOK.ShowHelp"))));
            ultraButtonOK.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraBtnCancel
            // 
            resources.ApplyResources(ultraBtnCancel, "ultraBtnCancel");
            ultraBtnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            ultraBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            helpProviderConfigUI.SetHelpKeyword(ultraBtnCancel, resources.GetString("ultraBtnCancel.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraBtnCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraBtnCancel.HelpNavigator"))));
            ultraBtnCancel.Name = "ultraBtnCancel";
            helpProviderConfigUI.SetShowHelp(ultraBtnCancel, ((bool)(resources.GetObject("ultraBtnCancel.ShowHelp"))));
            ultraBtnCancel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraGroupBoxCommunication
            // 
            resources.ApplyResources(ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            ultraGroupBoxCommunication.Controls.Add(ultraTextEditorFirmwareRevision);
            ultraGroupBoxCommunication.Controls.Add(ultraLabelFirmwareRevision);
            ultraGroupBoxCommunication.Controls.Add(ultraLabelDeviceName);
            ultraGroupBoxCommunication.Controls.Add(ultraTextEditorDeviceName);
            ultraGroupBoxCommunication.Controls.Add(ultraComboTypeID);
            ultraGroupBoxCommunication.Controls.Add(ultraTextEditorSerialNumber);
            ultraGroupBoxCommunication.Controls.Add(ultraLabelTypeID);
            ultraGroupBoxCommunication.Controls.Add(ultraLabelSerialNumber);
            helpProviderConfigUI.SetHelpKeyword(ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraGroupBoxCommunication, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
            ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            helpProviderConfigUI.SetShowHelp(ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
            // 
            // ultraTextEditorFirmwareRevision
            // 
            resources.ApplyResources(ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
            helpProviderConfigUI.SetHelpKeyword(ultraTextEditorFirmwareRevision, resources.GetString("ultraTextEditorFirmwareRevision.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraTextEditorFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFirmwareRevision.HelpNavigator"))));
            ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            ultraTextEditorFirmwareRevision.ReadOnly = true;
            helpProviderConfigUI.SetShowHelp(ultraTextEditorFirmwareRevision, ((bool)(resources.GetObject("ultraTextEditorFirmwareRevision.ShowHelp"))));
            // 
            // ultraLabelFirmwareRevision
            // 
            resources.ApplyResources(ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
            resources.ApplyResources(appearance5, "appearance5");
            ultraLabelFirmwareRevision.Appearance = appearance5;
            ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            // 
            // ultraLabelDeviceName
            // 
            resources.ApplyResources(ultraLabelDeviceName, "ultraLabelDeviceName");
            resources.ApplyResources(appearance6, "appearance6");
            ultraLabelDeviceName.Appearance = appearance6;
            helpProviderConfigUI.SetHelpKeyword(ultraLabelDeviceName, resources.GetString("ultraLabelDeviceName.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraLabelDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDeviceName.HelpNavigator"))));
            ultraLabelDeviceName.Name = "ultraLabelDeviceName";
            helpProviderConfigUI.SetShowHelp(ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
            // 
            // ultraTextEditorDeviceName
            // 
            resources.ApplyResources(ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
            ultraTextEditorDeviceName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            helpProviderConfigUI.SetHelpKeyword(ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
            ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            helpProviderConfigUI.SetShowHelp(ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
            // 
            // ultraComboTypeID
            // 
            resources.ApplyResources(ultraComboTypeID, "ultraComboTypeID");
            ultraComboTypeID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            ultraComboTypeID.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            helpProviderConfigUI.SetHelpKeyword(ultraComboTypeID, resources.GetString("ultraComboTypeID.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraComboTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboTypeID.HelpNavigator"))));
            ultraComboTypeID.MaxDropDownItems = 99;
            ultraComboTypeID.Name = "ultraComboTypeID";
            helpProviderConfigUI.SetShowHelp(ultraComboTypeID, ((bool)(resources.GetObject("ultraComboTypeID.ShowHelp"))));
            // 
            // ultraTextEditorSerialNumber
            // 
            resources.ApplyResources(ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            ultraTextEditorSerialNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            helpProviderConfigUI.SetHelpKeyword(ultraTextEditorSerialNumber, resources.GetString("ultraTextEditorSerialNumber.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraTextEditorSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSerialNumber.HelpNavigator"))));
            ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            helpProviderConfigUI.SetShowHelp(ultraTextEditorSerialNumber, ((bool)(resources.GetObject("ultraTextEditorSerialNumber.ShowHelp"))));
            // 
            // ultraLabelTypeID
            // 
            resources.ApplyResources(ultraLabelTypeID, "ultraLabelTypeID");
            resources.ApplyResources(appearance7, "appearance7");
            ultraLabelTypeID.Appearance = appearance7;
            helpProviderConfigUI.SetHelpKeyword(ultraLabelTypeID, resources.GetString("ultraLabelTypeID.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraLabelTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTypeID.HelpNavigator"))));
            ultraLabelTypeID.Name = "ultraLabelTypeID";
            helpProviderConfigUI.SetShowHelp(ultraLabelTypeID, ((bool)(resources.GetObject("ultraLabelTypeID.ShowHelp"))));
            // 
            // ultraLabelSerialNumber
            // 
            resources.ApplyResources(ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance8, "appearance8");
            ultraLabelSerialNumber.Appearance = appearance8;
            helpProviderConfigUI.SetHelpKeyword(ultraLabelSerialNumber, resources.GetString("ultraLabelSerialNumber.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraLabelSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSerialNumber.HelpNavigator"))));
            ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            helpProviderConfigUI.SetShowHelp(ultraLabelSerialNumber, ((bool)(resources.GetObject("ultraLabelSerialNumber.ShowHelp"))));
            // 
            // ultraGroupBoxOptions
            // 
            resources.ApplyResources(ultraGroupBoxOptions, "ultraGroupBoxOptions");
            ultraGroupBoxOptions.Controls.Add(ultraCheckEditorExternalContacts);
            ultraGroupBoxOptions.Controls.Add(ultraComboEditorColumnSwitchingValve);
            ultraGroupBoxOptions.Controls.Add(ultraCheckEditorColumnSwitchingValve);
            helpProviderConfigUI.SetHelpKeyword(ultraGroupBoxOptions, resources.GetString("ultraGroupBoxOptions.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraGroupBoxOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxOptions.HelpNavigator"))));
            ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            helpProviderConfigUI.SetShowHelp(ultraGroupBoxOptions, ((bool)(resources.GetObject("ultraGroupBoxOptions.ShowHelp"))));
            // 
            // ultraCheckEditorExternalContacts
            // 
            resources.ApplyResources(ultraCheckEditorExternalContacts, "ultraCheckEditorExternalContacts");
            helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorExternalContacts, resources.GetString("ultraCheckEditorExternalContacts.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraCheckEditorExternalContacts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorExternalContacts.HelpNavigator"))));
            ultraCheckEditorExternalContacts.Name = "ultraCheckEditorExternalContacts";
            helpProviderConfigUI.SetShowHelp(ultraCheckEditorExternalContacts, ((bool)(resources.GetObject("ultraCheckEditorExternalContacts.ShowHelp"))));
            // 
            // ultraComboEditorColumnSwitchingValve
            // 
            resources.ApplyResources(ultraComboEditorColumnSwitchingValve, "ultraComboEditorColumnSwitchingValve");
            ultraComboEditorColumnSwitchingValve.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            ultraComboEditorColumnSwitchingValve.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            helpProviderConfigUI.SetHelpKeyword(ultraComboEditorColumnSwitchingValve, resources.GetString("ultraComboEditorColumnSwitchingValve.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraComboEditorColumnSwitchingValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboEditorColumnSwitchingValve.HelpNavigator"))));
            ultraComboEditorColumnSwitchingValve.MaxDropDownItems = 99;
            ultraComboEditorColumnSwitchingValve.Name = "ultraComboEditorColumnSwitchingValve";
            helpProviderConfigUI.SetShowHelp(ultraComboEditorColumnSwitchingValve, ((bool)(resources.GetObject("ultraComboEditorColumnSwitchingValve.ShowHelp"))));
            // 
            // ultraCheckEditorColumnSwitchingValve
            // 
            resources.ApplyResources(ultraCheckEditorColumnSwitchingValve, "ultraCheckEditorColumnSwitchingValve");
            helpProviderConfigUI.SetHelpKeyword(ultraCheckEditorColumnSwitchingValve, resources.GetString("ultraCheckEditorColumnSwitchingValve.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(ultraCheckEditorColumnSwitchingValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorColumnSwitchingValve.HelpNavigator"))));
            ultraCheckEditorColumnSwitchingValve.Name = "ultraCheckEditorColumnSwitchingValve";
            helpProviderConfigUI.SetShowHelp(ultraCheckEditorColumnSwitchingValve, ((bool)(resources.GetObject("ultraCheckEditorColumnSwitchingValve.ShowHelp"))));
            ultraCheckEditorColumnSwitchingValve.CheckedChanged += new System.EventHandler(ultraCheckEditorColumnSwitchingValve_CheckedChanged);
            ultraCheckEditorColumnSwitchingValve.BindingContextChanged += new System.EventHandler(ultraCheckEditorColumnSwitchingValve_CheckedChanged);
            // 
            // helpProviderConfigUI
            // 
            resources.ApplyResources(helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // SubModuleConfigUI
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(ultraGroupBox1);
            helpProviderConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            helpProviderConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            Name = "SubModuleConfigUI";
            helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox1)).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxCommunication)).EndInit();
            ultraGroupBoxCommunication.ResumeLayout(false);
            ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraTextEditorDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraComboTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxOptions)).EndInit();
            ultraGroupBoxOptions.ResumeLayout(false);
            ultraGroupBoxOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraComboEditorColumnSwitchingValve)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOptions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorColumnSwitchingValve;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorColumnSwitchingValve;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorExternalContacts;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraBtnCancel;
    }
}
