namespace Agilent.LCDrivers.RapidControl.Pump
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButtonFSSC = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonExtendedSolventTypes = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonSolventTypes = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButtonISETConfiguration = new Infragistics.Win.Misc.UltraButton();
			this.ultraComboEditorInstalledMixer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabelCustomMixer = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelInstalledMixer = new Infragistics.Win.Misc.UltraLabel();
			this.ultraComboEditorPressureUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabelPressureUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraComboEditorFlowSensor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraCheckEditorSSV = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraTextEditorCustomMixer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraCheckEditorISETInstalled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraCheckEditorSealWash = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraCheckEditorFlowSensor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraCheckEditorExternalContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButtonConnectionSettings = new Infragistics.Win.Misc.UltraButton();
			this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraComboTypeID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
			this.ultraGroupBoxOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorInstalledMixer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPressureUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorFlowSensor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorCustomMixer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
			this.ultraGroupBoxCommunication.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// helpProviderConfigUI
			// 
			resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.ultraButtonFSSC);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonExtendedSolventTypes);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonSolventTypes);
			this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxOptions);
			this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
			// 
			// ultraButtonFSSC
			// 
			resources.ApplyResources(this.ultraButtonFSSC, "ultraButtonFSSC");
			this.ultraButtonFSSC.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonFSSC, resources.GetString("ultraButtonFSSC.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonFSSC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonFSSC.HelpNavigator"))));
			this.ultraButtonFSSC.Name = "ultraButtonFSSC";
			this.helpProviderConfigUI.SetShowHelp(this.ultraButtonFSSC, ((bool)(resources.GetObject("ultraButtonFSSC.ShowHelp"))));
			this.ultraButtonFSSC.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButtonFSSC.Click += new System.EventHandler(this.ultraButtonFSSC_Click);
			// 
			// ultraButtonExtendedSolventTypes
			// 
			resources.ApplyResources(this.ultraButtonExtendedSolventTypes, "ultraButtonExtendedSolventTypes");
			this.ultraButtonExtendedSolventTypes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonExtendedSolventTypes, resources.GetString("ultraButtonExtendedSolventTypes.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonExtendedSolventTypes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonExtendedSolventTypes.HelpNavigator"))));
			this.ultraButtonExtendedSolventTypes.Name = "ultraButtonExtendedSolventTypes";
			this.helpProviderConfigUI.SetShowHelp(this.ultraButtonExtendedSolventTypes, ((bool)(resources.GetObject("ultraButtonExtendedSolventTypes.ShowHelp"))));
			this.ultraButtonExtendedSolventTypes.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButtonExtendedSolventTypes.Click += new System.EventHandler(this.ultraButtonExtendedSolventTypes_Click);
			// 
			// ultraButtonSolventTypes
			// 
			resources.ApplyResources(this.ultraButtonSolventTypes, "ultraButtonSolventTypes");
			this.ultraButtonSolventTypes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonSolventTypes, resources.GetString("ultraButtonSolventTypes.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonSolventTypes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonSolventTypes.HelpNavigator"))));
			this.ultraButtonSolventTypes.Name = "ultraButtonSolventTypes";
			this.helpProviderConfigUI.SetShowHelp(this.ultraButtonSolventTypes, ((bool)(resources.GetObject("ultraButtonSolventTypes.ShowHelp"))));
			this.ultraButtonSolventTypes.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButtonSolventTypes.Click += new System.EventHandler(this.ultraButtonSolventTypes_Click);
			// 
			// ultraGroupBoxOptions
			// 
			resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
			this.ultraGroupBoxOptions.Controls.Add(this.ultraButtonISETConfiguration);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraComboEditorInstalledMixer);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraLabelCustomMixer);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraLabelInstalledMixer);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraComboEditorPressureUnit);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraLabelPressureUnit);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraComboEditorFlowSensor);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorSSV);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraTextEditorCustomMixer);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorISETInstalled);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorSealWash);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorFlowSensor);
			this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorExternalContacts);
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxOptions, resources.GetString("ultraGroupBoxOptions.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxOptions.HelpNavigator"))));
			this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
			this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxOptions, ((bool)(resources.GetObject("ultraGroupBoxOptions.ShowHelp"))));
			// 
			// ultraButtonISETConfiguration
			// 
			resources.ApplyResources(this.ultraButtonISETConfiguration, "ultraButtonISETConfiguration");
			this.ultraButtonISETConfiguration.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonISETConfiguration, resources.GetString("ultraButtonISETConfiguration.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonISETConfiguration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonISETConfiguration.HelpNavigator"))));
			this.ultraButtonISETConfiguration.Name = "ultraButtonISETConfiguration";
			this.helpProviderConfigUI.SetShowHelp(this.ultraButtonISETConfiguration, ((bool)(resources.GetObject("ultraButtonISETConfiguration.ShowHelp"))));
			this.ultraButtonISETConfiguration.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButtonISETConfiguration.Click += new System.EventHandler(this.ultraButtonISETConfiguration_Click);
			// 
			// ultraComboEditorInstalledMixer
			// 
			resources.ApplyResources(this.ultraComboEditorInstalledMixer, "ultraComboEditorInstalledMixer");
			this.ultraComboEditorInstalledMixer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboEditorInstalledMixer, resources.GetString("ultraComboEditorInstalledMixer.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboEditorInstalledMixer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboEditorInstalledMixer.HelpNavigator"))));
			this.ultraComboEditorInstalledMixer.Name = "ultraComboEditorInstalledMixer";
			this.helpProviderConfigUI.SetShowHelp(this.ultraComboEditorInstalledMixer, ((bool)(resources.GetObject("ultraComboEditorInstalledMixer.ShowHelp"))));
			// 
			// ultraLabelCustomMixer
			// 
			resources.ApplyResources(this.ultraLabelCustomMixer, "ultraLabelCustomMixer");
			this.ultraLabelCustomMixer.Name = "ultraLabelCustomMixer";
			this.helpProviderConfigUI.SetShowHelp(this.ultraLabelCustomMixer, ((bool)(resources.GetObject("ultraLabelCustomMixer.ShowHelp"))));
			// 
			// ultraLabelInstalledMixer
			// 
			resources.ApplyResources(this.ultraLabelInstalledMixer, "ultraLabelInstalledMixer");
			this.ultraLabelInstalledMixer.Name = "ultraLabelInstalledMixer";
			this.helpProviderConfigUI.SetShowHelp(this.ultraLabelInstalledMixer, ((bool)(resources.GetObject("ultraLabelInstalledMixer.ShowHelp"))));
			// 
			// ultraComboEditorPressureUnit
			// 
			resources.ApplyResources(this.ultraComboEditorPressureUnit, "ultraComboEditorPressureUnit");
			this.ultraComboEditorPressureUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboEditorPressureUnit, resources.GetString("ultraComboEditorPressureUnit.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboEditorPressureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboEditorPressureUnit.HelpNavigator"))));
			this.ultraComboEditorPressureUnit.Name = "ultraComboEditorPressureUnit";
			this.helpProviderConfigUI.SetShowHelp(this.ultraComboEditorPressureUnit, ((bool)(resources.GetObject("ultraComboEditorPressureUnit.ShowHelp"))));
			// 
			// ultraLabelPressureUnit
			// 
			resources.ApplyResources(this.ultraLabelPressureUnit, "ultraLabelPressureUnit");
			this.ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
			this.helpProviderConfigUI.SetShowHelp(this.ultraLabelPressureUnit, ((bool)(resources.GetObject("ultraLabelPressureUnit.ShowHelp"))));
			// 
			// ultraComboEditorFlowSensor
			// 
			resources.ApplyResources(this.ultraComboEditorFlowSensor, "ultraComboEditorFlowSensor");
			this.ultraComboEditorFlowSensor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboEditorFlowSensor, resources.GetString("ultraComboEditorFlowSensor.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboEditorFlowSensor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboEditorFlowSensor.HelpNavigator"))));
			valueListItem1.DataValue = "G1315A";
			valueListItem2.DataValue = "G1315B";
			valueListItem3.DataValue = "G1315C";
			this.ultraComboEditorFlowSensor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
			this.ultraComboEditorFlowSensor.MaxDropDownItems = 99;
			this.ultraComboEditorFlowSensor.Name = "ultraComboEditorFlowSensor";
			this.helpProviderConfigUI.SetShowHelp(this.ultraComboEditorFlowSensor, ((bool)(resources.GetObject("ultraComboEditorFlowSensor.ShowHelp"))));
			// 
			// ultraCheckEditorSSV
			// 
			resources.ApplyResources(this.ultraCheckEditorSSV, "ultraCheckEditorSSV");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorSSV, resources.GetString("ultraCheckEditorSSV.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorSSV, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSSV.HelpNavigator"))));
			this.ultraCheckEditorSSV.Name = "ultraCheckEditorSSV";
			this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorSSV, ((bool)(resources.GetObject("ultraCheckEditorSSV.ShowHelp"))));
			// 
			// ultraTextEditorCustomMixer
			// 
			resources.ApplyResources(this.ultraTextEditorCustomMixer, "ultraTextEditorCustomMixer");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorCustomMixer, resources.GetString("ultraTextEditorCustomMixer.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorCustomMixer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorCustomMixer.HelpNavigator"))));
			this.ultraTextEditorCustomMixer.Name = "ultraTextEditorCustomMixer";
			this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorCustomMixer, ((bool)(resources.GetObject("ultraTextEditorCustomMixer.ShowHelp"))));
			// 
			// ultraCheckEditorISETInstalled
			// 
			resources.ApplyResources(this.ultraCheckEditorISETInstalled, "ultraCheckEditorISETInstalled");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorISETInstalled, resources.GetString("ultraCheckEditorISETInstalled.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorISETInstalled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorISETInstalled.HelpNavigator"))));
			this.ultraCheckEditorISETInstalled.Name = "ultraCheckEditorISETInstalled";
			this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorISETInstalled, ((bool)(resources.GetObject("ultraCheckEditorISETInstalled.ShowHelp"))));
			// 
			// ultraCheckEditorSealWash
			// 
			resources.ApplyResources(this.ultraCheckEditorSealWash, "ultraCheckEditorSealWash");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorSealWash, resources.GetString("ultraCheckEditorSealWash.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorSealWash, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSealWash.HelpNavigator"))));
			this.ultraCheckEditorSealWash.Name = "ultraCheckEditorSealWash";
			this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorSealWash, ((bool)(resources.GetObject("ultraCheckEditorSealWash.ShowHelp"))));
			// 
			// ultraCheckEditorFlowSensor
			// 
			resources.ApplyResources(this.ultraCheckEditorFlowSensor, "ultraCheckEditorFlowSensor");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorFlowSensor, resources.GetString("ultraCheckEditorFlowSensor.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorFlowSensor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorFlowSensor.HelpNavigator"))));
			this.ultraCheckEditorFlowSensor.Name = "ultraCheckEditorFlowSensor";
			this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorFlowSensor, ((bool)(resources.GetObject("ultraCheckEditorFlowSensor.ShowHelp"))));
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
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorDeviceName);
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboTypeID);
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCommunication, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
			this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
			this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
			// 
			// ultraButtonConnectionSettings
			// 
			resources.ApplyResources(this.ultraButtonConnectionSettings, "ultraButtonConnectionSettings");
			this.ultraButtonConnectionSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
			// ultraTextEditorDeviceName
			// 
			resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
			this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
			this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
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
			// ultraTextEditorSerialNumber
			// 
			resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorSerialNumber, resources.GetString("ultraTextEditorSerialNumber.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSerialNumber.HelpNavigator"))));
			this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
			this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorSerialNumber, ((bool)(resources.GetObject("ultraTextEditorSerialNumber.ShowHelp"))));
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
			// ConfigUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox1);
			this.Name = "ConfigUI";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
			this.ultraGroupBoxOptions.ResumeLayout(false);
			this.ultraGroupBoxOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorInstalledMixer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPressureUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorFlowSensor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorCustomMixer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
			this.ultraGroupBoxCommunication.ResumeLayout(false);
			this.ultraGroupBoxCommunication.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.HelpProvider helpProviderConfigUI;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraButton ultraButtonFSSC;
		private Infragistics.Win.Misc.UltraButton ultraButtonExtendedSolventTypes;
		private Infragistics.Win.Misc.UltraButton ultraButtonSolventTypes;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOptions;
		private Infragistics.Win.Misc.UltraButton ultraButtonISETConfiguration;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorInstalledMixer;
		private Infragistics.Win.Misc.UltraLabel ultraLabelCustomMixer;
		private Infragistics.Win.Misc.UltraLabel ultraLabelInstalledMixer;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorPressureUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPressureUnit;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorFlowSensor;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSSV;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorCustomMixer;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorISETInstalled;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSealWash;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorFlowSensor;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorExternalContacts;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
		private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboTypeID;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
		private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
	}
}
