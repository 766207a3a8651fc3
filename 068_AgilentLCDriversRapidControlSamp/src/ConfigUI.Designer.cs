namespace Agilent.LCDrivers.RapidControl.Sampler 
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
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ultraCheckEditorExternalTray = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorRinseValveEnabled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorFlexCubeInstalled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorRinseValve = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorThermostatControlledByMethod = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorThermostat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxBCDFormat = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetBCDFormat = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxBCDUsage = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetBCDUsage = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraNumericEditorSeatCapillary = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorExternalContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboBackSeatCapillary = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraNumericEditorMaxInjectionVolume = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorWaitTime = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelSyringe = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSeatCapillary = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboSyringe = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelBackSeatCapillary = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelWaitTime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelLoopVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelBackLoopVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMaxInjectionVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboSeatCapillary = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelSyringeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSeatCapillaryUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelBackSeatCapillaryUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelWaitTimeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMaxInjectionVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelLoopVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelBackLoopVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorLoopVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorBackLoopVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelSeatCapillaryEditable = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSeatCapillaryEditableUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMaxInjectionVolumeBack = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMaxInjectionVolumeBackUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorMaxInjectionBackVolume = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraButtonWellplates = new Infragistics.Win.Misc.UltraButton();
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
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
            this.ultraGroupBoxOptions.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorExternalTray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRinseValveEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorFlexCubeInstalled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRinseValve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorThermostatControlledByMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorThermostat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBCDFormat)).BeginInit();
            this.ultraGroupBoxBCDFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetBCDFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBCDUsage)).BeginInit();
            this.ultraGroupBoxBCDUsage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetBCDUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSeatCapillary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorExternalContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboBackSeatCapillary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxInjectionVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSyringe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSeatCapillary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorLoopVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorBackLoopVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxInjectionBackVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
// 
// ultraGroupBox1
// 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxOptions);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonWellplates);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, global::Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_MaxInjectionVolume);
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
// 
// ultraGroupBoxOptions
// 
            resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
            this.ultraGroupBoxOptions.Controls.Add(this.tableLayoutPanel);
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
// 
// tableLayoutPanel
// 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.ultraCheckEditorExternalTray, 2, 17);
            this.tableLayoutPanel.Controls.Add(this.ultraCheckEditorRinseValveEnabled, 3, 16);
            this.tableLayoutPanel.Controls.Add(this.ultraCheckEditorFlexCubeInstalled, 2, 14);
            this.tableLayoutPanel.Controls.Add(this.ultraCheckEditorRinseValve, 2, 15);
            this.tableLayoutPanel.Controls.Add(this.ultraCheckEditorThermostatControlledByMethod, 3, 13);
            this.tableLayoutPanel.Controls.Add(this.ultraCheckEditorThermostat, 2, 12);
            this.tableLayoutPanel.Controls.Add(this.ultraGroupBoxBCDFormat, 3, 11);
            this.tableLayoutPanel.Controls.Add(this.ultraGroupBoxBCDUsage, 3, 10);
            this.tableLayoutPanel.Controls.Add(this.ultraNumericEditorSeatCapillary, 4, 1);
            this.tableLayoutPanel.Controls.Add(this.ultraCheckEditorExternalContacts, 2, 9);
            this.tableLayoutPanel.Controls.Add(this.ultraComboBackSeatCapillary, 4, 3);
            this.tableLayoutPanel.Controls.Add(this.ultraNumericEditorMaxInjectionVolume, 4, 7);
            this.tableLayoutPanel.Controls.Add(this.ultraNumericEditorWaitTime, 4, 4);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelSyringe, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelSeatCapillary, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.ultraComboSyringe, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelBackSeatCapillary, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelWaitTime, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelLoopVolume, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelBackLoopVolume, 2, 6);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelMaxInjectionVolume, 2, 7);
            this.tableLayoutPanel.Controls.Add(this.ultraComboSeatCapillary, 4, 2);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelSyringeUnit, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelSeatCapillaryUnit, 5, 2);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelBackSeatCapillaryUnit, 5, 3);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelWaitTimeUnit, 5, 4);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelMaxInjectionVolumeUnit, 5, 7);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelLoopVolumeUnit, 5, 5);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelBackLoopVolumeUnit, 5, 6);
            this.tableLayoutPanel.Controls.Add(this.tallalorNumericEditorLoopVolume, 4, 5);
            this.tableLayoutPanel.Controls.Add(this.tallalorNumericEditorBackLoopVolume, 4, 6);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelSeatCapillaryEditable, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelSeatCapillaryEditableUnit, 5, 1);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelMaxInjectionVolumeBack, 2, 8);
            this.tableLayoutPanel.Controls.Add(this.ultraLabelMaxInjectionVolumeBackUnit, 5, 8);
            this.tableLayoutPanel.Controls.Add(this.ultraNumericEditorMaxInjectionBackVolume, 4, 8);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
// 
// ultraCheckEditorExternalTray
// 
            this.tableLayoutPanel.SetColumnSpan(this.ultraCheckEditorExternalTray, 4);
            resources.ApplyResources(this.ultraCheckEditorExternalTray, "ultraCheckEditorExternalTray");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorExternalTray, resources.GetString("ultraCheckEditorExternalTray.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorExternalTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorExternalTray.HelpNavigator"))));
            this.ultraCheckEditorExternalTray.Name = "ultraCheckEditorExternalTray";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorExternalTray, ((bool)(resources.GetObject("ultraCheckEditorExternalTray.ShowHelp"))));
// 
// ultraCheckEditorRinseValveEnabled
// 
            this.tableLayoutPanel.SetColumnSpan(this.ultraCheckEditorRinseValveEnabled, 3);
            resources.ApplyResources(this.ultraCheckEditorRinseValveEnabled, "ultraCheckEditorRinseValveEnabled");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorRinseValveEnabled, resources.GetString("ultraCheckEditorRinseValveEnabled.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorRinseValveEnabled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorRinseValveEnabled.HelpNavigator"))));
            this.ultraCheckEditorRinseValveEnabled.Name = "ultraCheckEditorRinseValveEnabled";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorRinseValveEnabled, ((bool)(resources.GetObject("ultraCheckEditorRinseValveEnabled.ShowHelp"))));
// 
// ultraCheckEditorFlexCubeInstalled
// 
            this.tableLayoutPanel.SetColumnSpan(this.ultraCheckEditorFlexCubeInstalled, 4);
            resources.ApplyResources(this.ultraCheckEditorFlexCubeInstalled, "ultraCheckEditorFlexCubeInstalled");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorFlexCubeInstalled, resources.GetString("ultraCheckEditorFlexCubeInstalled.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorFlexCubeInstalled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorFlexCubeInstalled.HelpNavigator"))));
            this.ultraCheckEditorFlexCubeInstalled.Name = "ultraCheckEditorFlexCubeInstalled";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorFlexCubeInstalled, ((bool)(resources.GetObject("ultraCheckEditorFlexCubeInstalled.ShowHelp"))));
// 
// ultraCheckEditorRinseValve
// 
            this.tableLayoutPanel.SetColumnSpan(this.ultraCheckEditorRinseValve, 4);
            resources.ApplyResources(this.ultraCheckEditorRinseValve, "ultraCheckEditorRinseValve");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorRinseValve, resources.GetString("ultraCheckEditorRinseValve.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorRinseValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorRinseValve.HelpNavigator"))));
            this.ultraCheckEditorRinseValve.Name = "ultraCheckEditorRinseValve";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorRinseValve, ((bool)(resources.GetObject("ultraCheckEditorRinseValve.ShowHelp"))));
// 
// ultraCheckEditorThermostatControlledByMethod
// 
            this.tableLayoutPanel.SetColumnSpan(this.ultraCheckEditorThermostatControlledByMethod, 3);
            resources.ApplyResources(this.ultraCheckEditorThermostatControlledByMethod, "ultraCheckEditorThermostatControlledByMethod");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorThermostatControlledByMethod, resources.GetString("ultraCheckEditorThermostatControlledByMethod.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorThermostatControlledByMethod, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorThermostatControlledByMethod.HelpNavigator"))));
            this.ultraCheckEditorThermostatControlledByMethod.Name = "ultraCheckEditorThermostatControlledByMethod";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorThermostatControlledByMethod, ((bool)(resources.GetObject("ultraCheckEditorThermostatControlledByMethod.ShowHelp"))));
// 
// ultraCheckEditorThermostat
// 
            this.tableLayoutPanel.SetColumnSpan(this.ultraCheckEditorThermostat, 4);
            resources.ApplyResources(this.ultraCheckEditorThermostat, "ultraCheckEditorThermostat");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorThermostat, resources.GetString("ultraCheckEditorThermostat.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorThermostat.HelpNavigator"))));
            this.ultraCheckEditorThermostat.Name = "ultraCheckEditorThermostat";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorThermostat, ((bool)(resources.GetObject("ultraCheckEditorThermostat.ShowHelp"))));
// 
// ultraGroupBoxBCDFormat
// 
            this.tableLayoutPanel.SetColumnSpan(this.ultraGroupBoxBCDFormat, 3);
            this.ultraGroupBoxBCDFormat.Controls.Add(this.ultraOptionSetBCDFormat);
            resources.ApplyResources(this.ultraGroupBoxBCDFormat, "ultraGroupBoxBCDFormat");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxBCDFormat, global::Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_MaxInjectionVolume);
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxBCDFormat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxBCDFormat.HelpNavigator"))));
            this.ultraGroupBoxBCDFormat.Name = "ultraGroupBoxBCDFormat";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxBCDFormat, ((bool)(resources.GetObject("ultraGroupBoxBCDFormat.ShowHelp"))));
// 
// ultraOptionSetBCDFormat
// 
            this.ultraOptionSetBCDFormat.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraOptionSetBCDFormat, resources.GetString("ultraOptionSetBCDFormat.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraOptionSetBCDFormat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetBCDFormat.HelpNavigator"))));
            this.ultraOptionSetBCDFormat.ItemOrigin = new System.Drawing.Point(5, 0);
            valueListItem1.DataValue = global::Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_MaxInjectionVolume;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = global::Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_MaxInjectionVolume;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetBCDFormat.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetBCDFormat.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetBCDFormat, "ultraOptionSetBCDFormat");
            this.ultraOptionSetBCDFormat.Name = "ultraOptionSetBCDFormat";
            this.helpProviderConfigUI.SetShowHelp(this.ultraOptionSetBCDFormat, ((bool)(resources.GetObject("ultraOptionSetBCDFormat.ShowHelp"))));
            this.ultraOptionSetBCDFormat.TextIndentation = 10;
// 
// ultraGroupBoxBCDUsage
// 
            this.tableLayoutPanel.SetColumnSpan(this.ultraGroupBoxBCDUsage, 3);
            this.ultraGroupBoxBCDUsage.Controls.Add(this.ultraOptionSetBCDUsage);
            resources.ApplyResources(this.ultraGroupBoxBCDUsage, "ultraGroupBoxBCDUsage");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxBCDUsage, global::Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_MaxInjectionVolume);
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxBCDUsage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxBCDUsage.HelpNavigator"))));
            this.ultraGroupBoxBCDUsage.Name = "ultraGroupBoxBCDUsage";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxBCDUsage, ((bool)(resources.GetObject("ultraGroupBoxBCDUsage.ShowHelp"))));
// 
// ultraOptionSetBCDUsage
// 
            this.ultraOptionSetBCDUsage.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraOptionSetBCDUsage, resources.GetString("ultraOptionSetBCDUsage.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraOptionSetBCDUsage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetBCDUsage.HelpNavigator"))));
            this.ultraOptionSetBCDUsage.ItemOrigin = new System.Drawing.Point(5, 0);
            this.ultraOptionSetBCDUsage.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetBCDUsage, "ultraOptionSetBCDUsage");
            this.ultraOptionSetBCDUsage.Name = "ultraOptionSetBCDUsage";
            this.helpProviderConfigUI.SetShowHelp(this.ultraOptionSetBCDUsage, ((bool)(resources.GetObject("ultraOptionSetBCDUsage.ShowHelp"))));
            this.ultraOptionSetBCDUsage.TextIndentation = 10;
// 
// ultraNumericEditorSeatCapillary
// 
            resources.ApplyResources(this.ultraNumericEditorSeatCapillary, "ultraNumericEditorSeatCapillary");
            this.ultraNumericEditorSeatCapillary.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorSeatCapillary, resources.GetString("ultraNumericEditorSeatCapillary.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraNumericEditorSeatCapillary, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorSeatCapillary.HelpNavigator"))));
            this.ultraNumericEditorSeatCapillary.Increment = 0;
            this.ultraNumericEditorSeatCapillary.MaskInput = "{double:5.1}";
            this.ultraNumericEditorSeatCapillary.Name = "ultraNumericEditorSeatCapillary";
            this.ultraNumericEditorSeatCapillary.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSeatCapillary.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.ultraNumericEditorSeatCapillary, ((bool)(resources.GetObject("ultraNumericEditorSeatCapillary.ShowHelp"))));
// 
// ultraCheckEditorExternalContacts
// 
            this.tableLayoutPanel.SetColumnSpan(this.ultraCheckEditorExternalContacts, 4);
            resources.ApplyResources(this.ultraCheckEditorExternalContacts, "ultraCheckEditorExternalContacts");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorExternalContacts, resources.GetString("ultraCheckEditorExternalContacts.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorExternalContacts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorExternalContacts.HelpNavigator"))));
            this.ultraCheckEditorExternalContacts.Name = "ultraCheckEditorExternalContacts";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorExternalContacts, ((bool)(resources.GetObject("ultraCheckEditorExternalContacts.ShowHelp"))));
// 
// ultraComboBackSeatCapillary
// 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboBackSeatCapillary.DisplayLayout.Appearance = appearance1;
            this.ultraComboBackSeatCapillary.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboBackSeatCapillary.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboBackSeatCapillary.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboBackSeatCapillary.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboBackSeatCapillary.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboBackSeatCapillary.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboBackSeatCapillary.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboBackSeatCapillary.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboBackSeatCapillary.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraComboBackSeatCapillary.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboBackSeatCapillary.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboBackSeatCapillary.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboBackSeatCapillary.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboBackSeatCapillary, resources.GetString("ultraComboBackSeatCapillary.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboBackSeatCapillary, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboBackSeatCapillary.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpString(this.ultraComboBackSeatCapillary, global::Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_MaxInjectionVolume);
            resources.ApplyResources(this.ultraComboBackSeatCapillary, "ultraComboBackSeatCapillary");
            this.ultraComboBackSeatCapillary.MaxDropDownItems = 99;
            this.ultraComboBackSeatCapillary.Name = "ultraComboBackSeatCapillary";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboBackSeatCapillary, ((bool)(resources.GetObject("ultraComboBackSeatCapillary.ShowHelp"))));
// 
// ultraNumericEditorMaxInjectionVolume
// 
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorMaxInjectionVolume, resources.GetString("ultraNumericEditorMaxInjectionVolume.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraNumericEditorMaxInjectionVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorMaxInjectionVolume.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorMaxInjectionVolume, "ultraNumericEditorMaxInjectionVolume");
            this.ultraNumericEditorMaxInjectionVolume.MaskInput = "{double:6.2}";
            this.ultraNumericEditorMaxInjectionVolume.Name = "ultraNumericEditorMaxInjectionVolume";
            this.ultraNumericEditorMaxInjectionVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorMaxInjectionVolume.PromptChar = ' ';
            this.ultraNumericEditorMaxInjectionVolume.ReadOnly = true;
            this.helpProviderConfigUI.SetShowHelp(this.ultraNumericEditorMaxInjectionVolume, ((bool)(resources.GetObject("ultraNumericEditorMaxInjectionVolume.ShowHelp"))));
// 
// ultraNumericEditorWaitTime
// 
            this.ultraNumericEditorWaitTime.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorWaitTime, resources.GetString("ultraNumericEditorWaitTime.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraNumericEditorWaitTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWaitTime.HelpNavigator"))));
            this.ultraNumericEditorWaitTime.Increment = 0;
            resources.ApplyResources(this.ultraNumericEditorWaitTime, "ultraNumericEditorWaitTime");
            this.ultraNumericEditorWaitTime.MaskInput = "nnn";
            this.ultraNumericEditorWaitTime.Name = "ultraNumericEditorWaitTime";
            this.ultraNumericEditorWaitTime.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.ultraNumericEditorWaitTime, ((bool)(resources.GetObject("ultraNumericEditorWaitTime.ShowHelp"))));
// 
// ultraLabelSyringe
// 
            resources.ApplyResources(appearance13, "appearance13");
            this.ultraLabelSyringe.Appearance = appearance13;
            resources.ApplyResources(this.ultraLabelSyringe, "ultraLabelSyringe");
            this.tableLayoutPanel.SetColumnSpan(this.ultraLabelSyringe, 2);
            this.ultraLabelSyringe.Name = "ultraLabelSyringe";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSyringe, ((bool)(resources.GetObject("ultraLabelSyringe.ShowHelp"))));
// 
// ultraLabelSeatCapillary
// 
            resources.ApplyResources(appearance14, "appearance14");
            this.ultraLabelSeatCapillary.Appearance = appearance14;
            resources.ApplyResources(this.ultraLabelSeatCapillary, "ultraLabelSeatCapillary");
            this.tableLayoutPanel.SetColumnSpan(this.ultraLabelSeatCapillary, 2);
            this.ultraLabelSeatCapillary.Name = "ultraLabelSeatCapillary";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSeatCapillary, ((bool)(resources.GetObject("ultraLabelSeatCapillary.ShowHelp"))));
// 
// ultraComboSyringe
// 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSyringe.DisplayLayout.Appearance = appearance15;
            this.ultraComboSyringe.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSyringe.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSyringe.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSyringe.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ultraComboSyringe.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSyringe.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ultraComboSyringe.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSyringe.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSyringe.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSyringe.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ultraComboSyringe.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSyringe.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSyringe.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSyringe.DisplayLayout.Override.CellAppearance = appearance22;
            this.ultraComboSyringe.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboSyringe.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSyringe.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            resources.ApplyResources(appearance24, "appearance24");
            this.ultraComboSyringe.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ultraComboSyringe.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboSyringe.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSyringe.DisplayLayout.Override.RowAppearance = appearance25;
            this.ultraComboSyringe.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSyringe.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ultraComboSyringe.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSyringe.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSyringe.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboSyringe.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboSyringe, resources.GetString("ultraComboSyringe.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboSyringe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboSyringe.HelpNavigator"))));
            resources.ApplyResources(this.ultraComboSyringe, "ultraComboSyringe");
            this.ultraComboSyringe.MaxDropDownItems = 99;
            this.ultraComboSyringe.Name = "ultraComboSyringe";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboSyringe, ((bool)(resources.GetObject("ultraComboSyringe.ShowHelp"))));
            this.ultraComboSyringe.Validated += new System.EventHandler(this.ultraComboSyringe_Validated);
// 
// ultraLabelBackSeatCapillary
// 
            resources.ApplyResources(appearance27, "appearance27");
            this.ultraLabelBackSeatCapillary.Appearance = appearance27;
            resources.ApplyResources(this.ultraLabelBackSeatCapillary, "ultraLabelBackSeatCapillary");
            this.tableLayoutPanel.SetColumnSpan(this.ultraLabelBackSeatCapillary, 2);
            this.ultraLabelBackSeatCapillary.Name = "ultraLabelBackSeatCapillary";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelBackSeatCapillary, ((bool)(resources.GetObject("ultraLabelBackSeatCapillary.ShowHelp"))));
// 
// ultraLabelWaitTime
// 
            resources.ApplyResources(appearance28, "appearance28");
            this.ultraLabelWaitTime.Appearance = appearance28;
            resources.ApplyResources(this.ultraLabelWaitTime, "ultraLabelWaitTime");
            this.tableLayoutPanel.SetColumnSpan(this.ultraLabelWaitTime, 2);
            this.ultraLabelWaitTime.Name = "ultraLabelWaitTime";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelWaitTime, ((bool)(resources.GetObject("ultraLabelWaitTime.ShowHelp"))));
// 
// ultraLabelLoopVolume
// 
            resources.ApplyResources(appearance29, "appearance29");
            this.ultraLabelLoopVolume.Appearance = appearance29;
            resources.ApplyResources(this.ultraLabelLoopVolume, "ultraLabelLoopVolume");
            this.tableLayoutPanel.SetColumnSpan(this.ultraLabelLoopVolume, 2);
            this.ultraLabelLoopVolume.Name = "ultraLabelLoopVolume";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelLoopVolume, ((bool)(resources.GetObject("ultraLabelLoopVolume.ShowHelp"))));
// 
// ultraLabelBackLoopVolume
// 
            resources.ApplyResources(appearance30, "appearance30");
            this.ultraLabelBackLoopVolume.Appearance = appearance30;
            resources.ApplyResources(this.ultraLabelBackLoopVolume, "ultraLabelBackLoopVolume");
            this.tableLayoutPanel.SetColumnSpan(this.ultraLabelBackLoopVolume, 2);
            this.ultraLabelBackLoopVolume.Name = "ultraLabelBackLoopVolume";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelBackLoopVolume, ((bool)(resources.GetObject("ultraLabelBackLoopVolume.ShowHelp"))));
// 
// ultraLabelMaxInjectionVolume
// 
            resources.ApplyResources(appearance31, "appearance31");
            this.ultraLabelMaxInjectionVolume.Appearance = appearance31;
            resources.ApplyResources(this.ultraLabelMaxInjectionVolume, "ultraLabelMaxInjectionVolume");
            this.tableLayoutPanel.SetColumnSpan(this.ultraLabelMaxInjectionVolume, 2);
            this.ultraLabelMaxInjectionVolume.Name = "ultraLabelMaxInjectionVolume";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelMaxInjectionVolume, ((bool)(resources.GetObject("ultraLabelMaxInjectionVolume.ShowHelp"))));
// 
// ultraComboSeatCapillary
// 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSeatCapillary.DisplayLayout.Appearance = appearance32;
            this.ultraComboSeatCapillary.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSeatCapillary.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSeatCapillary.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSeatCapillary.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            this.ultraComboSeatCapillary.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSeatCapillary.DisplayLayout.GroupByBox.PromptAppearance = appearance35;
            this.ultraComboSeatCapillary.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSeatCapillary.DisplayLayout.MaxRowScrollRegions = 1;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSeatCapillary.DisplayLayout.Override.ActiveCellAppearance = appearance36;
            appearance37.BackColor = System.Drawing.SystemColors.Highlight;
            appearance37.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSeatCapillary.DisplayLayout.Override.ActiveRowAppearance = appearance37;
            this.ultraComboSeatCapillary.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSeatCapillary.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSeatCapillary.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            appearance39.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSeatCapillary.DisplayLayout.Override.CellAppearance = appearance39;
            this.ultraComboSeatCapillary.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboSeatCapillary.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = System.Drawing.SystemColors.Control;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSeatCapillary.DisplayLayout.Override.GroupByRowAppearance = appearance40;
            resources.ApplyResources(appearance41, "appearance41");
            this.ultraComboSeatCapillary.DisplayLayout.Override.HeaderAppearance = appearance41;
            this.ultraComboSeatCapillary.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboSeatCapillary.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSeatCapillary.DisplayLayout.Override.RowAppearance = appearance42;
            this.ultraComboSeatCapillary.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSeatCapillary.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
            this.ultraComboSeatCapillary.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSeatCapillary.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSeatCapillary.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboSeatCapillary.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboSeatCapillary, resources.GetString("ultraComboSeatCapillary.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboSeatCapillary, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboSeatCapillary.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpString(this.ultraComboSeatCapillary, global::Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_MaxInjectionVolume);
            resources.ApplyResources(this.ultraComboSeatCapillary, "ultraComboSeatCapillary");
            this.ultraComboSeatCapillary.MaxDropDownItems = 99;
            this.ultraComboSeatCapillary.Name = "ultraComboSeatCapillary";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboSeatCapillary, ((bool)(resources.GetObject("ultraComboSeatCapillary.ShowHelp"))));
            this.ultraComboSeatCapillary.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ultraComboSeatCapillary_RowSelected);
// 
// ultraLabelSyringeUnit
// 
            resources.ApplyResources(appearance44, "appearance44");
            this.ultraLabelSyringeUnit.Appearance = appearance44;
            resources.ApplyResources(this.ultraLabelSyringeUnit, "ultraLabelSyringeUnit");
            this.ultraLabelSyringeUnit.Name = "ultraLabelSyringeUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSyringeUnit, ((bool)(resources.GetObject("ultraLabelSyringeUnit.ShowHelp"))));
// 
// ultraLabelSeatCapillaryUnit
// 
            resources.ApplyResources(appearance45, "appearance45");
            this.ultraLabelSeatCapillaryUnit.Appearance = appearance45;
            resources.ApplyResources(this.ultraLabelSeatCapillaryUnit, "ultraLabelSeatCapillaryUnit");
            this.ultraLabelSeatCapillaryUnit.Name = "ultraLabelSeatCapillaryUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSeatCapillaryUnit, ((bool)(resources.GetObject("ultraLabelSeatCapillaryUnit.ShowHelp"))));
// 
// ultraLabelBackSeatCapillaryUnit
// 
            resources.ApplyResources(appearance46, "appearance46");
            this.ultraLabelBackSeatCapillaryUnit.Appearance = appearance46;
            resources.ApplyResources(this.ultraLabelBackSeatCapillaryUnit, "ultraLabelBackSeatCapillaryUnit");
            this.ultraLabelBackSeatCapillaryUnit.Name = "ultraLabelBackSeatCapillaryUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelBackSeatCapillaryUnit, ((bool)(resources.GetObject("ultraLabelBackSeatCapillaryUnit.ShowHelp"))));
// 
// ultraLabelWaitTimeUnit
// 
            resources.ApplyResources(appearance47, "appearance47");
            this.ultraLabelWaitTimeUnit.Appearance = appearance47;
            resources.ApplyResources(this.ultraLabelWaitTimeUnit, "ultraLabelWaitTimeUnit");
            this.ultraLabelWaitTimeUnit.Name = "ultraLabelWaitTimeUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelWaitTimeUnit, ((bool)(resources.GetObject("ultraLabelWaitTimeUnit.ShowHelp"))));
// 
// ultraLabelMaxInjectionVolumeUnit
// 
            resources.ApplyResources(appearance48, "appearance48");
            this.ultraLabelMaxInjectionVolumeUnit.Appearance = appearance48;
            resources.ApplyResources(this.ultraLabelMaxInjectionVolumeUnit, "ultraLabelMaxInjectionVolumeUnit");
            this.ultraLabelMaxInjectionVolumeUnit.Name = "ultraLabelMaxInjectionVolumeUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelMaxInjectionVolumeUnit, ((bool)(resources.GetObject("ultraLabelMaxInjectionVolumeUnit.ShowHelp"))));
// 
// ultraLabelLoopVolumeUnit
// 
            resources.ApplyResources(appearance49, "appearance49");
            this.ultraLabelLoopVolumeUnit.Appearance = appearance49;
            resources.ApplyResources(this.ultraLabelLoopVolumeUnit, "ultraLabelLoopVolumeUnit");
            this.ultraLabelLoopVolumeUnit.Name = "ultraLabelLoopVolumeUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelLoopVolumeUnit, ((bool)(resources.GetObject("ultraLabelLoopVolumeUnit.ShowHelp"))));
// 
// ultraLabelBackLoopVolumeUnit
// 
            resources.ApplyResources(appearance50, "appearance50");
            this.ultraLabelBackLoopVolumeUnit.Appearance = appearance50;
            resources.ApplyResources(this.ultraLabelBackLoopVolumeUnit, "ultraLabelBackLoopVolumeUnit");
            this.ultraLabelBackLoopVolumeUnit.Name = "ultraLabelBackLoopVolumeUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelBackLoopVolumeUnit, ((bool)(resources.GetObject("ultraLabelBackLoopVolumeUnit.ShowHelp"))));
// 
// tallalorNumericEditorLoopVolume
// 
            this.tallalorNumericEditorLoopVolume.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderConfigUI.SetHelpKeyword(this.tallalorNumericEditorLoopVolume, resources.GetString("tallalorNumericEditorLoopVolume.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.tallalorNumericEditorLoopVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorLoopVolume.HelpNavigator"))));
            this.tallalorNumericEditorLoopVolume.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorLoopVolume, "tallalorNumericEditorLoopVolume");
            this.tallalorNumericEditorLoopVolume.MaskInput = "{double:9.4}";
            this.tallalorNumericEditorLoopVolume.Name = "tallalorNumericEditorLoopVolume";
            this.tallalorNumericEditorLoopVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorLoopVolume.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.tallalorNumericEditorLoopVolume, ((bool)(resources.GetObject("tallalorNumericEditorLoopVolume.ShowHelp"))));
// 
// tallalorNumericEditorBackLoopVolume
// 
            this.tallalorNumericEditorBackLoopVolume.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderConfigUI.SetHelpKeyword(this.tallalorNumericEditorBackLoopVolume, resources.GetString("tallalorNumericEditorBackLoopVolume.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.tallalorNumericEditorBackLoopVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorBackLoopVolume.HelpNavigator"))));
            this.tallalorNumericEditorBackLoopVolume.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorBackLoopVolume, "tallalorNumericEditorBackLoopVolume");
            this.tallalorNumericEditorBackLoopVolume.MaskInput = "{double:9.4}";
            this.tallalorNumericEditorBackLoopVolume.Name = "tallalorNumericEditorBackLoopVolume";
            this.tallalorNumericEditorBackLoopVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorBackLoopVolume.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.tallalorNumericEditorBackLoopVolume, ((bool)(resources.GetObject("tallalorNumericEditorBackLoopVolume.ShowHelp"))));
// 
// ultraLabelSeatCapillaryEditable
// 
            resources.ApplyResources(appearance51, "appearance51");
            this.ultraLabelSeatCapillaryEditable.Appearance = appearance51;
            resources.ApplyResources(this.ultraLabelSeatCapillaryEditable, "ultraLabelSeatCapillaryEditable");
            this.tableLayoutPanel.SetColumnSpan(this.ultraLabelSeatCapillaryEditable, 2);
            this.ultraLabelSeatCapillaryEditable.Name = "ultraLabelSeatCapillaryEditable";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSeatCapillaryEditable, ((bool)(resources.GetObject("ultraLabelSeatCapillaryEditable.ShowHelp"))));
// 
// ultraLabelSeatCapillaryEditableUnit
// 
            resources.ApplyResources(appearance52, "appearance52");
            this.ultraLabelSeatCapillaryEditableUnit.Appearance = appearance52;
            resources.ApplyResources(this.ultraLabelSeatCapillaryEditableUnit, "ultraLabelSeatCapillaryEditableUnit");
            this.ultraLabelSeatCapillaryEditableUnit.Name = "ultraLabelSeatCapillaryEditableUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSeatCapillaryEditableUnit, ((bool)(resources.GetObject("ultraLabelSeatCapillaryEditableUnit.ShowHelp"))));
// 
// ultraLabelMaxInjectionVolumeBack
// 
            resources.ApplyResources(appearance53, "appearance53");
            this.ultraLabelMaxInjectionVolumeBack.Appearance = appearance53;
            resources.ApplyResources(this.ultraLabelMaxInjectionVolumeBack, "ultraLabelMaxInjectionVolumeBack");
            this.tableLayoutPanel.SetColumnSpan(this.ultraLabelMaxInjectionVolumeBack, 2);
            this.ultraLabelMaxInjectionVolumeBack.Name = "ultraLabelMaxInjectionVolumeBack";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelMaxInjectionVolumeBack, ((bool)(resources.GetObject("ultraLabelMaxInjectionVolumeBack.ShowHelp"))));
// 
// ultraLabelMaxInjectionVolumeBackUnit
// 
            resources.ApplyResources(appearance54, "appearance54");
            this.ultraLabelMaxInjectionVolumeBackUnit.Appearance = appearance54;
            resources.ApplyResources(this.ultraLabelMaxInjectionVolumeBackUnit, "ultraLabelMaxInjectionVolumeBackUnit");
            this.ultraLabelMaxInjectionVolumeBackUnit.Name = "ultraLabelMaxInjectionVolumeBackUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelMaxInjectionVolumeBackUnit, ((bool)(resources.GetObject("ultraLabelMaxInjectionVolumeBackUnit.ShowHelp"))));
// 
// ultraNumericEditorMaxInjectionBackVolume
// 
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorMaxInjectionBackVolume, resources.GetString("ultraNumericEditorMaxInjectionBackVolume.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraNumericEditorMaxInjectionBackVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorMaxInjectionBackVolume.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorMaxInjectionBackVolume, "ultraNumericEditorMaxInjectionBackVolume");
            this.ultraNumericEditorMaxInjectionBackVolume.MaskInput = "{double:6.2}";
            this.ultraNumericEditorMaxInjectionBackVolume.Name = "ultraNumericEditorMaxInjectionBackVolume";
            this.ultraNumericEditorMaxInjectionBackVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorMaxInjectionBackVolume.PromptChar = ' ';
            this.ultraNumericEditorMaxInjectionBackVolume.ReadOnly = true;
            this.helpProviderConfigUI.SetShowHelp(this.ultraNumericEditorMaxInjectionBackVolume, ((bool)(resources.GetObject("ultraNumericEditorMaxInjectionBackVolume.ShowHelp"))));
// 
// ultraButtonWellplates
// 
            resources.ApplyResources(this.ultraButtonWellplates, "ultraButtonWellplates");
            this.ultraButtonWellplates.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonWellplates, global::Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_MaxInjectionVolume);
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonWellplates, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonWellplates.HelpNavigator"))));
            this.ultraButtonWellplates.Name = "ultraButtonWellplates";
            this.helpProviderConfigUI.SetShowHelp(this.ultraButtonWellplates, ((bool)(resources.GetObject("ultraButtonWellplates.ShowHelp"))));
            this.ultraButtonWellplates.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButtonWellplates.Click += new System.EventHandler(this.ultraButtonWellplates_Click);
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
            resources.ApplyResources(appearance55, "appearance55");
            this.ultraLabelFirmwareRevision.Appearance = appearance55;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelFirmwareRevision, resources.GetString("ultraLabelFirmwareRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFirmwareRevision.HelpNavigator"))));
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelFirmwareRevision, ((bool)(resources.GetObject("ultraLabelFirmwareRevision.ShowHelp"))));
// 
// ultraLabelDeviceName
// 
            resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
            resources.ApplyResources(appearance56, "appearance56");
            this.ultraLabelDeviceName.Appearance = appearance56;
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
            resources.ApplyResources(appearance57, "appearance57");
            this.ultraLabelTypeID.Appearance = appearance57;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTypeID, resources.GetString("ultraLabelTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTypeID.HelpNavigator"))));
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTypeID, ((bool)(resources.GetObject("ultraLabelTypeID.ShowHelp"))));
// 
// ultraLabelSerialNumber
// 
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance58, "appearance58");
            this.ultraLabelSerialNumber.Appearance = appearance58;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelSerialNumber, resources.GetString("ultraLabelSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSerialNumber.HelpNavigator"))));
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSerialNumber, ((bool)(resources.GetObject("ultraLabelSerialNumber.ShowHelp"))));
// 
// helpProviderConfigUI
// 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
// 
// $this
// 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
            this.ultraGroupBoxOptions.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorExternalTray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRinseValveEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorFlexCubeInstalled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRinseValve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorThermostatControlledByMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorThermostat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBCDFormat)).EndInit();
            this.ultraGroupBoxBCDFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetBCDFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBCDUsage)).EndInit();
            this.ultraGroupBoxBCDUsage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetBCDUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSeatCapillary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorExternalContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboBackSeatCapillary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxInjectionVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSyringe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSeatCapillary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorLoopVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorBackLoopVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxInjectionBackVolume)).EndInit();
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

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        // Communication Controls
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        private Infragistics.Win.Misc.UltraButton ultraButtonWellplates;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
        private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorFlexCubeInstalled;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxBCDUsage;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetBCDUsage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorExternalContacts;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxBCDFormat;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetBCDFormat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorThermostat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorThermostatControlledByMethod;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorRinseValveEnabled;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorRinseValve;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorExternalTray;

        // Method Editor Options Controls
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSyringe;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorWaitTime;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSeatCapillary;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSeatCapillary;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorMaxInjectionVolume;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboBackSeatCapillary;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOptions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSyringe;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSeatCapillary;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBackSeatCapillary;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWaitTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLoopVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBackLoopVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMaxInjectionVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSyringeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSeatCapillaryUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBackSeatCapillaryUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWaitTimeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMaxInjectionVolumeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLoopVolumeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBackLoopVolumeUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorLoopVolume;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorBackLoopVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSeatCapillaryEditable;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSeatCapillaryEditableUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMaxInjectionVolumeBack;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMaxInjectionVolumeBackUnit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorMaxInjectionBackVolume;
    }
}
