namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    partial class MethodUI
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
            this.ultraExplorerBarContainerControl5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxMicroSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelContactControlAdjustmentLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorContactControlAdjustment = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorRecoveryOnTheTrack = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxRinse = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorRinseBetweenFractionCollection = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorRinseAtStartOfCollection = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxAuxiliary = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelAuxiliaryLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMaxFillVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorMaxFillVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetMaxFillVolume = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraExplorerBarContainerControl6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.externalContacts1 = new Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panelControls = new System.Windows.Forms.Panel();
            this.tableLayoutPanelFractionPreview = new System.Windows.Forms.TableLayoutPanel();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.panelFractionPreview = new System.Windows.Forms.Panel();
            this.comboBoxSignal = new System.Windows.Forms.ComboBox();
            this.ultraCheckEditorDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorDownSlope = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButtonLoad = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditorUpSlope = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorUpperThreshold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorThreshold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxFractionTriggerMode = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelTimeBasedTimeslicesUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorTimeBasedTimeslices = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorTimeBasedNumberOfFractions = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPeakBasedDurationLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPeakBasedDurationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPeakDuration = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetFractionTriggerMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxPeakDetector = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGridPeakDetector = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabelPeakDetectorMode = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetPeakDetectorMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraCheckEditorUseMSD = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.stopTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.StopTimeUserCtrl();
            this.postTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.tallalorPlotControl = new Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.TallalorPlotControl();
            this.ultraExplorerBarContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
            this.ultraExplorerBarContainerControl5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMicroSettings)).BeginInit();
            this.ultraGroupBoxMicroSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorContactControlAdjustment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRecoveryOnTheTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRinse)).BeginInit();
            this.ultraGroupBoxRinse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRinseBetweenFractionCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRinseAtStartOfCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAuxiliary)).BeginInit();
            this.ultraGroupBoxAuxiliary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorMaxFillVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMaxFillVolume)).BeginInit();
            this.ultraExplorerBarContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).BeginInit();
            this.panelDevice.SuspendLayout();
            this.panelControls.SuspendLayout();
            this.tableLayoutPanelFractionPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            this.panelFractionPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorDownSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUpSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUpperThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFractionTriggerMode)).BeginInit();
            this.ultraGroupBoxFractionTriggerMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeBasedTimeslices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeBasedNumberOfFractions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPeakDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFractionTriggerMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakDetector)).BeginInit();
            this.ultraGroupBoxPeakDetector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPeakDetector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPeakDetectorMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUseMSD)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorPlotControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControl4
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl4, "ultraExplorerBarContainerControl4");
            this.ultraExplorerBarContainerControl4.Controls.Add(this.timeTableUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl4, resources.GetString("ultraExplorerBarContainerControl4.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl4.HelpNavigator"))));
            this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl4, ((bool)(resources.GetObject("ultraExplorerBarContainerControl4.ShowHelp"))));
            // 
            // timeTableUserCtrl1
            // 
            this.timeTableUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.timeTableUserCtrl1, "timeTableUserCtrl1");
            this.helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, resources.GetString("timeTableUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.timeTableUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("timeTableUserCtrl1.HelpNavigator"))));
            this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.timeTableUserCtrl1, ((bool)(resources.GetObject("timeTableUserCtrl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl5
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl5, "ultraExplorerBarContainerControl5");
            this.ultraExplorerBarContainerControl5.Controls.Add(this.tableLayoutPanel2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl5, resources.GetString("ultraExplorerBarContainerControl5.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl5.HelpNavigator"))));
            this.ultraExplorerBarContainerControl5.Name = "ultraExplorerBarContainerControl5";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl5, ((bool)(resources.GetObject("ultraExplorerBarContainerControl5.ShowHelp"))));
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxMicroSettings, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxRinse, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxAuxiliary, 0, 1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            // 
            // ultraGroupBoxMicroSettings
            // 
            this.ultraGroupBoxMicroSettings.Controls.Add(this.ultraLabelContactControlAdjustmentLabel);
            this.ultraGroupBoxMicroSettings.Controls.Add(this.tallalorNumericEditorContactControlAdjustment);
            this.ultraGroupBoxMicroSettings.Controls.Add(this.ultraCheckEditorRecoveryOnTheTrack);
            resources.ApplyResources(this.ultraGroupBoxMicroSettings, "ultraGroupBoxMicroSettings");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxMicroSettings, resources.GetString("ultraGroupBoxMicroSettings.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxMicroSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxMicroSettings.HelpNavigator"))));
            this.ultraGroupBoxMicroSettings.Name = "ultraGroupBoxMicroSettings";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxMicroSettings, ((bool)(resources.GetObject("ultraGroupBoxMicroSettings.ShowHelp"))));
            // 
            // ultraLabelContactControlAdjustmentLabel
            // 
            resources.ApplyResources(this.ultraLabelContactControlAdjustmentLabel, "ultraLabelContactControlAdjustmentLabel");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelContactControlAdjustmentLabel.Appearance = appearance1;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelContactControlAdjustmentLabel, resources.GetString("ultraLabelContactControlAdjustmentLabel.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelContactControlAdjustmentLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelContactControlAdjustmentLabel.HelpNavigator"))));
            this.ultraLabelContactControlAdjustmentLabel.Name = "ultraLabelContactControlAdjustmentLabel";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelContactControlAdjustmentLabel, ((bool)(resources.GetObject("ultraLabelContactControlAdjustmentLabel.ShowHelp"))));
            // 
            // tallalorNumericEditorContactControlAdjustment
            // 
            resources.ApplyResources(this.tallalorNumericEditorContactControlAdjustment, "tallalorNumericEditorContactControlAdjustment");
            this.tallalorNumericEditorContactControlAdjustment.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorContactControlAdjustment, resources.GetString("tallalorNumericEditorContactControlAdjustment.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorContactControlAdjustment, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorContactControlAdjustment.HelpNavigator"))));
            this.tallalorNumericEditorContactControlAdjustment.Increment = 0D;
            this.tallalorNumericEditorContactControlAdjustment.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorContactControlAdjustment.Name = "tallalorNumericEditorContactControlAdjustment";
            this.tallalorNumericEditorContactControlAdjustment.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorContactControlAdjustment.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorContactControlAdjustment, ((bool)(resources.GetObject("tallalorNumericEditorContactControlAdjustment.ShowHelp"))));
            // 
            // ultraCheckEditorRecoveryOnTheTrack
            // 
            resources.ApplyResources(this.ultraCheckEditorRecoveryOnTheTrack, "ultraCheckEditorRecoveryOnTheTrack");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorRecoveryOnTheTrack, resources.GetString("ultraCheckEditorRecoveryOnTheTrack.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorRecoveryOnTheTrack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorRecoveryOnTheTrack.HelpNavigator"))));
            this.ultraCheckEditorRecoveryOnTheTrack.Name = "ultraCheckEditorRecoveryOnTheTrack";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorRecoveryOnTheTrack, ((bool)(resources.GetObject("ultraCheckEditorRecoveryOnTheTrack.ShowHelp"))));
            // 
            // ultraGroupBoxRinse
            // 
            this.ultraGroupBoxRinse.Controls.Add(this.ultraCheckEditorRinseBetweenFractionCollection);
            this.ultraGroupBoxRinse.Controls.Add(this.ultraCheckEditorRinseAtStartOfCollection);
            resources.ApplyResources(this.ultraGroupBoxRinse, "ultraGroupBoxRinse");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxRinse, resources.GetString("ultraGroupBoxRinse.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxRinse, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxRinse.HelpNavigator"))));
            this.ultraGroupBoxRinse.Name = "ultraGroupBoxRinse";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxRinse, ((bool)(resources.GetObject("ultraGroupBoxRinse.ShowHelp"))));
            // 
            // ultraCheckEditorRinseBetweenFractionCollection
            // 
            resources.ApplyResources(this.ultraCheckEditorRinseBetweenFractionCollection, "ultraCheckEditorRinseBetweenFractionCollection");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorRinseBetweenFractionCollection, resources.GetString("ultraCheckEditorRinseBetweenFractionCollection.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorRinseBetweenFractionCollection, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorRinseBetweenFractionCollection.HelpNavigator"))));
            this.ultraCheckEditorRinseBetweenFractionCollection.Name = "ultraCheckEditorRinseBetweenFractionCollection";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorRinseBetweenFractionCollection, ((bool)(resources.GetObject("ultraCheckEditorRinseBetweenFractionCollection.ShowHelp"))));
            // 
            // ultraCheckEditorRinseAtStartOfCollection
            // 
            resources.ApplyResources(this.ultraCheckEditorRinseAtStartOfCollection, "ultraCheckEditorRinseAtStartOfCollection");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorRinseAtStartOfCollection, resources.GetString("ultraCheckEditorRinseAtStartOfCollection.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorRinseAtStartOfCollection, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorRinseAtStartOfCollection.HelpNavigator"))));
            this.ultraCheckEditorRinseAtStartOfCollection.Name = "ultraCheckEditorRinseAtStartOfCollection";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorRinseAtStartOfCollection, ((bool)(resources.GetObject("ultraCheckEditorRinseAtStartOfCollection.ShowHelp"))));
            // 
            // ultraGroupBoxAuxiliary
            // 
            this.ultraGroupBoxAuxiliary.Controls.Add(this.ultraLabelAuxiliaryLabel);
            this.ultraGroupBoxAuxiliary.Controls.Add(this.ultraLabelMaxFillVolumeUnit);
            this.ultraGroupBoxAuxiliary.Controls.Add(this.tallalorNumericEditorMaxFillVolume);
            this.ultraGroupBoxAuxiliary.Controls.Add(this.ultraOptionSetMaxFillVolume);
            resources.ApplyResources(this.ultraGroupBoxAuxiliary, "ultraGroupBoxAuxiliary");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxAuxiliary, resources.GetString("ultraGroupBoxAuxiliary.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxAuxiliary, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAuxiliary.HelpNavigator"))));
            this.ultraGroupBoxAuxiliary.Name = "ultraGroupBoxAuxiliary";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAuxiliary, ((bool)(resources.GetObject("ultraGroupBoxAuxiliary.ShowHelp"))));
            // 
            // ultraLabelAuxiliaryLabel
            // 
            resources.ApplyResources(this.ultraLabelAuxiliaryLabel, "ultraLabelAuxiliaryLabel");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelAuxiliaryLabel, resources.GetString("ultraLabelAuxiliaryLabel.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelAuxiliaryLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelAuxiliaryLabel.HelpNavigator"))));
            this.ultraLabelAuxiliaryLabel.Name = "ultraLabelAuxiliaryLabel";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelAuxiliaryLabel, ((bool)(resources.GetObject("ultraLabelAuxiliaryLabel.ShowHelp"))));
            // 
            // ultraLabelMaxFillVolumeUnit
            // 
            resources.ApplyResources(this.ultraLabelMaxFillVolumeUnit, "ultraLabelMaxFillVolumeUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelMaxFillVolumeUnit, resources.GetString("ultraLabelMaxFillVolumeUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelMaxFillVolumeUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelMaxFillVolumeUnit.HelpNavigator"))));
            this.ultraLabelMaxFillVolumeUnit.Name = "ultraLabelMaxFillVolumeUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelMaxFillVolumeUnit, ((bool)(resources.GetObject("ultraLabelMaxFillVolumeUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorMaxFillVolume
            // 
            resources.ApplyResources(this.tallalorNumericEditorMaxFillVolume, "tallalorNumericEditorMaxFillVolume");
            this.tallalorNumericEditorMaxFillVolume.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorMaxFillVolume, resources.GetString("tallalorNumericEditorMaxFillVolume.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorMaxFillVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorMaxFillVolume.HelpNavigator"))));
            this.tallalorNumericEditorMaxFillVolume.Increment = 0D;
            this.tallalorNumericEditorMaxFillVolume.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorMaxFillVolume.Name = "tallalorNumericEditorMaxFillVolume";
            this.tallalorNumericEditorMaxFillVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorMaxFillVolume.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorMaxFillVolume, ((bool)(resources.GetObject("tallalorNumericEditorMaxFillVolume.ShowHelp"))));
            // 
            // ultraOptionSetMaxFillVolume
            // 
            resources.ApplyResources(this.ultraOptionSetMaxFillVolume, "ultraOptionSetMaxFillVolume");
            this.ultraOptionSetMaxFillVolume.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetMaxFillVolume, resources.GetString("ultraOptionSetMaxFillVolume.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetMaxFillVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetMaxFillVolume.HelpNavigator"))));
            valueListItem1.DataValue = Agilent.LCDrivers.RapidControl.FractionCollector.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = Agilent.LCDrivers.RapidControl.FractionCollector.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetMaxFillVolume.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetMaxFillVolume.ItemSpacingVertical = 10;
            this.ultraOptionSetMaxFillVolume.Name = "ultraOptionSetMaxFillVolume";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetMaxFillVolume, ((bool)(resources.GetObject("ultraOptionSetMaxFillVolume.ShowHelp"))));
            this.ultraOptionSetMaxFillVolume.TextIndentation = 10;
            this.ultraOptionSetMaxFillVolume.ValueChanged += new System.EventHandler(this.ultraOptionSetMaxFillVolume_ValueChanged);
            // 
            // ultraExplorerBarContainerControl6
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl6, "ultraExplorerBarContainerControl6");
            this.ultraExplorerBarContainerControl6.Controls.Add(this.externalContacts1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl6, resources.GetString("ultraExplorerBarContainerControl6.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl6.HelpNavigator"))));
            this.ultraExplorerBarContainerControl6.Name = "ultraExplorerBarContainerControl6";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl6, ((bool)(resources.GetObject("ultraExplorerBarContainerControl6.ShowHelp"))));
            // 
            // externalContacts1
            // 
            resources.ApplyResources(this.externalContacts1, "externalContacts1");
            this.externalContacts1.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.externalContacts1, resources.GetString("externalContacts1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.externalContacts1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("externalContacts1.HelpNavigator"))));
            this.externalContacts1.MinimumSize = new System.Drawing.Size(418, 116);
            this.externalContacts1.Name = "externalContacts1";
            this.helpProviderMethodUI.SetShowHelp(this.externalContacts1, ((bool)(resources.GetObject("externalContacts1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl1, resources.GetString("ultraExplorerBarContainerControl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl1.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl1, ((bool)(resources.GetObject("ultraExplorerBarContainerControl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl3
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl3, resources.GetString("ultraExplorerBarContainerControl3.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl3.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl3, "ultraExplorerBarContainerControl3");
            this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl3, ((bool)(resources.GetObject("ultraExplorerBarContainerControl3.ShowHelp"))));
            // 
            // panelDevice
            // 
            this.panelDevice.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelDevice.Controls.Add(this.ultraLabelDevice);
            this.panelDevice.Controls.Add(this.ultraPictureBoxDevice);
            resources.ApplyResources(this.panelDevice, "panelDevice");
            this.helpProviderMethodUI.SetHelpKeyword(this.panelDevice, resources.GetString("panelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelDevice.HelpNavigator"))));
            this.panelDevice.Name = "panelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.panelDevice, ((bool)(resources.GetObject("panelDevice.ShowHelp"))));
            this.panelDevice.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDevice_Paint);
            // 
            // ultraLabelDevice
            // 
            resources.ApplyResources(this.ultraLabelDevice, "ultraLabelDevice");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelDevice.Appearance = appearance2;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDevice, resources.GetString("ultraLabelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDevice.HelpNavigator"))));
            this.ultraLabelDevice.Name = "ultraLabelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDevice, ((bool)(resources.GetObject("ultraLabelDevice.ShowHelp"))));
            this.ultraLabelDevice.UseAppStyling = false;
            // 
            // ultraPictureBoxDevice
            // 
            resources.ApplyResources(this.ultraPictureBoxDevice, "ultraPictureBoxDevice");
            this.ultraPictureBoxDevice.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxDevice.BorderShadowColor = System.Drawing.Color.Empty;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBoxDevice, resources.GetString("ultraPictureBoxDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBoxDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxDevice.HelpNavigator"))));
            this.ultraPictureBoxDevice.Image = resources.GetObject("ultraPictureBoxDevice.Image");
            this.ultraPictureBoxDevice.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxDevice.Name = "ultraPictureBoxDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBoxDevice, ((bool)(resources.GetObject("ultraPictureBoxDevice.ShowHelp"))));
            this.ultraPictureBoxDevice.UseAppStyling = false;
            // 
            // panelControls
            // 
            resources.ApplyResources(this.panelControls, "panelControls");
            this.panelControls.Controls.Add(this.tableLayoutPanelFractionPreview);
            this.panelControls.Controls.Add(this.ultraGroupBoxGeneral);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelControls, resources.GetString("panelControls.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelControls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControls.HelpNavigator"))));
            this.panelControls.Name = "panelControls";
            this.helpProviderMethodUI.SetShowHelp(this.panelControls, ((bool)(resources.GetObject("panelControls.ShowHelp"))));
            // 
            // tableLayoutPanelFractionPreview
            // 
            resources.ApplyResources(this.tableLayoutPanelFractionPreview, "tableLayoutPanelFractionPreview");
            this.tableLayoutPanelFractionPreview.Controls.Add(this.ultraExplorerBar1, 0, 0);
            this.tableLayoutPanelFractionPreview.Controls.Add(this.panelFractionPreview, 0, 1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanelFractionPreview, resources.GetString("tableLayoutPanelFractionPreview.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanelFractionPreview, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanelFractionPreview.HelpNavigator"))));
            this.tableLayoutPanelFractionPreview.Name = "tableLayoutPanelFractionPreview";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelFractionPreview, ((bool)(resources.GetObject("tableLayoutPanelFractionPreview.ShowHelp"))));
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.AnimationEnabled = false;
            this.ultraExplorerBar1.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Fast;
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraExplorerBar1.Appearance = appearance3;
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl3);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl4);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl5);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl6);
            resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup1.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup1.ForceApplyResources = "";
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl5;
            ultraExplorerBarGroup2.Key = "Advanced";
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup2.ForceApplyResources = "";
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl6;
            ultraExplorerBarGroup3.Key = "ExternalContacts";
            resources.ApplyResources(ultraExplorerBarGroup3, "ultraExplorerBarGroup3");
            ultraExplorerBarGroup3.ForceApplyResources = "";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBar1, resources.GetString("ultraExplorerBar1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBar1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBar1.HelpNavigator"))));
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBar1, ((bool)(resources.GetObject("ultraExplorerBar1.ShowHelp"))));
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            // 
            // panelFractionPreview
            // 
            resources.ApplyResources(this.panelFractionPreview, "panelFractionPreview");
            this.panelFractionPreview.Controls.Add(this.comboBoxSignal);
            this.panelFractionPreview.Controls.Add(this.ultraCheckEditorDefault);
            this.panelFractionPreview.Controls.Add(this.tallalorPlotControl);
            this.panelFractionPreview.Controls.Add(this.ultraCheckEditorDownSlope);
            this.panelFractionPreview.Controls.Add(this.ultraButtonLoad);
            this.panelFractionPreview.Controls.Add(this.ultraCheckEditorUpSlope);
            this.panelFractionPreview.Controls.Add(this.ultraCheckEditorUpperThreshold);
            this.panelFractionPreview.Controls.Add(this.ultraCheckEditorThreshold);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelFractionPreview, resources.GetString("panelFractionPreview.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelFractionPreview, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelFractionPreview.HelpNavigator"))));
            this.panelFractionPreview.Name = "panelFractionPreview";
            this.helpProviderMethodUI.SetShowHelp(this.panelFractionPreview, ((bool)(resources.GetObject("panelFractionPreview.ShowHelp"))));
            // 
            // comboBoxSignal
            // 
            resources.ApplyResources(this.comboBoxSignal, "comboBoxSignal");
            this.comboBoxSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignal.DropDownWidth = 400;
            this.comboBoxSignal.FormattingEnabled = true;
            this.helpProviderMethodUI.SetHelpKeyword(this.comboBoxSignal, resources.GetString("comboBoxSignal.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.comboBoxSignal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxSignal.HelpNavigator"))));
            this.comboBoxSignal.Name = "comboBoxSignal";
            this.helpProviderMethodUI.SetShowHelp(this.comboBoxSignal, ((bool)(resources.GetObject("comboBoxSignal.ShowHelp"))));
            this.comboBoxSignal.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignal_SelectedIndexChanged);
            // 
            // ultraCheckEditorDefault
            // 
            resources.ApplyResources(this.ultraCheckEditorDefault, "ultraCheckEditorDefault");
            appearance4.Image = resources.GetObject("appearance4.Image");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraCheckEditorDefault.Appearance = appearance4;
            this.ultraCheckEditorDefault.Checked = true;
            this.ultraCheckEditorDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorDefault, resources.GetString("ultraCheckEditorDefault.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorDefault, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorDefault.HelpNavigator"))));
            this.ultraCheckEditorDefault.Name = "ultraCheckEditorDefault";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorDefault, ((bool)(resources.GetObject("ultraCheckEditorDefault.ShowHelp"))));
            this.ultraCheckEditorDefault.Style = Infragistics.Win.EditCheckStyle.Button;
            this.ultraCheckEditorDefault.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // ultraCheckEditorDownSlope
            // 
            resources.ApplyResources(this.ultraCheckEditorDownSlope, "ultraCheckEditorDownSlope");
            appearance5.Image = resources.GetObject("appearance5.Image");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraCheckEditorDownSlope.Appearance = appearance5;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorDownSlope, resources.GetString("ultraCheckEditorDownSlope.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorDownSlope, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorDownSlope.HelpNavigator"))));
            this.ultraCheckEditorDownSlope.Name = "ultraCheckEditorDownSlope";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorDownSlope, ((bool)(resources.GetObject("ultraCheckEditorDownSlope.ShowHelp"))));
            this.ultraCheckEditorDownSlope.Style = Infragistics.Win.EditCheckStyle.Button;
            this.ultraCheckEditorDownSlope.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // ultraButtonLoad
            // 
            resources.ApplyResources(this.ultraButtonLoad, "ultraButtonLoad");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraButtonLoad, resources.GetString("ultraButtonLoad.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraButtonLoad, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonLoad.HelpNavigator"))));
            this.ultraButtonLoad.Name = "ultraButtonLoad";
            this.helpProviderMethodUI.SetShowHelp(this.ultraButtonLoad, ((bool)(resources.GetObject("ultraButtonLoad.ShowHelp"))));
            this.ultraButtonLoad.Click += new System.EventHandler(this.ultraButtonLoad_Click);
            // 
            // ultraCheckEditorUpSlope
            // 
            resources.ApplyResources(this.ultraCheckEditorUpSlope, "ultraCheckEditorUpSlope");
            appearance6.Image = resources.GetObject("appearance6.Image");
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraCheckEditorUpSlope.Appearance = appearance6;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorUpSlope, resources.GetString("ultraCheckEditorUpSlope.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorUpSlope, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorUpSlope.HelpNavigator"))));
            this.ultraCheckEditorUpSlope.Name = "ultraCheckEditorUpSlope";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorUpSlope, ((bool)(resources.GetObject("ultraCheckEditorUpSlope.ShowHelp"))));
            this.ultraCheckEditorUpSlope.Style = Infragistics.Win.EditCheckStyle.Button;
            this.ultraCheckEditorUpSlope.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // ultraCheckEditorUpperThreshold
            // 
            resources.ApplyResources(this.ultraCheckEditorUpperThreshold, "ultraCheckEditorUpperThreshold");
            appearance7.Image = resources.GetObject("appearance7.Image");
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraCheckEditorUpperThreshold.Appearance = appearance7;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorUpperThreshold, resources.GetString("ultraCheckEditorUpperThreshold.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorUpperThreshold, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorUpperThreshold.HelpNavigator"))));
            this.ultraCheckEditorUpperThreshold.Name = "ultraCheckEditorUpperThreshold";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorUpperThreshold, ((bool)(resources.GetObject("ultraCheckEditorUpperThreshold.ShowHelp"))));
            this.ultraCheckEditorUpperThreshold.Style = Infragistics.Win.EditCheckStyle.Button;
            this.ultraCheckEditorUpperThreshold.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // ultraCheckEditorThreshold
            // 
            resources.ApplyResources(this.ultraCheckEditorThreshold, "ultraCheckEditorThreshold");
            appearance8.Image = resources.GetObject("appearance8.Image");
            resources.ApplyResources(appearance8, "appearance8");
            this.ultraCheckEditorThreshold.Appearance = appearance8;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorThreshold, resources.GetString("ultraCheckEditorThreshold.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorThreshold, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorThreshold.HelpNavigator"))));
            this.ultraCheckEditorThreshold.Name = "ultraCheckEditorThreshold";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorThreshold, ((bool)(resources.GetObject("ultraCheckEditorThreshold.ShowHelp"))));
            this.ultraCheckEditorThreshold.Style = Infragistics.Win.EditCheckStyle.Button;
            this.ultraCheckEditorThreshold.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBoxGeneral.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxGeneral, resources.GetString("ultraGroupBoxGeneral.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGeneral.HelpNavigator"))));
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGeneral, ((bool)(resources.GetObject("ultraGroupBoxGeneral.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxFractionTriggerMode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPeakDetector, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBoxFractionTriggerMode
            // 
            this.ultraGroupBoxFractionTriggerMode.Controls.Add(this.ultraLabelTimeBasedTimeslicesUnit);
            this.ultraGroupBoxFractionTriggerMode.Controls.Add(this.tallalorNumericEditorTimeBasedTimeslices);
            this.ultraGroupBoxFractionTriggerMode.Controls.Add(this.tallalorNumericEditorTimeBasedNumberOfFractions);
            this.ultraGroupBoxFractionTriggerMode.Controls.Add(this.ultraLabelPeakBasedDurationLabel);
            this.ultraGroupBoxFractionTriggerMode.Controls.Add(this.ultraLabelPeakBasedDurationUnit);
            this.ultraGroupBoxFractionTriggerMode.Controls.Add(this.ultraNumericEditorPeakDuration);
            this.ultraGroupBoxFractionTriggerMode.Controls.Add(this.ultraOptionSetFractionTriggerMode);
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxFractionTriggerMode.HeaderAppearance = appearance9;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFractionTriggerMode, resources.GetString("ultraGroupBoxFractionTriggerMode.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxFractionTriggerMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxFractionTriggerMode.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxFractionTriggerMode, "ultraGroupBoxFractionTriggerMode");
            this.ultraGroupBoxFractionTriggerMode.Name = "ultraGroupBoxFractionTriggerMode";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxFractionTriggerMode, ((bool)(resources.GetObject("ultraGroupBoxFractionTriggerMode.ShowHelp"))));
            // 
            // ultraLabelTimeBasedTimeslicesUnit
            // 
            resources.ApplyResources(this.ultraLabelTimeBasedTimeslicesUnit, "ultraLabelTimeBasedTimeslicesUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelTimeBasedTimeslicesUnit, resources.GetString("ultraLabelTimeBasedTimeslicesUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelTimeBasedTimeslicesUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTimeBasedTimeslicesUnit.HelpNavigator"))));
            this.ultraLabelTimeBasedTimeslicesUnit.Name = "ultraLabelTimeBasedTimeslicesUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelTimeBasedTimeslicesUnit, ((bool)(resources.GetObject("ultraLabelTimeBasedTimeslicesUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorTimeBasedTimeslices
            // 
            this.tallalorNumericEditorTimeBasedTimeslices.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorTimeBasedTimeslices, resources.GetString("tallalorNumericEditorTimeBasedTimeslices.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorTimeBasedTimeslices, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTimeBasedTimeslices.HelpNavigator"))));
            this.tallalorNumericEditorTimeBasedTimeslices.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorTimeBasedTimeslices, "tallalorNumericEditorTimeBasedTimeslices");
            this.tallalorNumericEditorTimeBasedTimeslices.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorTimeBasedTimeslices.Name = "tallalorNumericEditorTimeBasedTimeslices";
            this.tallalorNumericEditorTimeBasedTimeslices.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTimeBasedTimeslices.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorTimeBasedTimeslices, ((bool)(resources.GetObject("tallalorNumericEditorTimeBasedTimeslices.ShowHelp"))));
            this.tallalorNumericEditorTimeBasedTimeslices.ValueChanged += new System.EventHandler(this.tallalorNumericEditorTimeBasedTimeslices_ValueChanged);
            // 
            // tallalorNumericEditorTimeBasedNumberOfFractions
            // 
            this.tallalorNumericEditorTimeBasedNumberOfFractions.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorTimeBasedNumberOfFractions, resources.GetString("tallalorNumericEditorTimeBasedNumberOfFractions.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorTimeBasedNumberOfFractions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTimeBasedNumberOfFractions.HelpNavigator"))));
            this.tallalorNumericEditorTimeBasedNumberOfFractions.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorTimeBasedNumberOfFractions, "tallalorNumericEditorTimeBasedNumberOfFractions");
            this.tallalorNumericEditorTimeBasedNumberOfFractions.Name = "tallalorNumericEditorTimeBasedNumberOfFractions";
            this.tallalorNumericEditorTimeBasedNumberOfFractions.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorTimeBasedNumberOfFractions, ((bool)(resources.GetObject("tallalorNumericEditorTimeBasedNumberOfFractions.ShowHelp"))));
            this.tallalorNumericEditorTimeBasedNumberOfFractions.ValueChanged += new System.EventHandler(this.tallalorNumericEditorTimeBasedNumberOfFractions_ValueChanged);
            // 
            // ultraLabelPeakBasedDurationLabel
            // 
            resources.ApplyResources(this.ultraLabelPeakBasedDurationLabel, "ultraLabelPeakBasedDurationLabel");
            resources.ApplyResources(appearance10, "appearance9");
            this.ultraLabelPeakBasedDurationLabel.Appearance = appearance10;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelPeakBasedDurationLabel, resources.GetString("ultraLabelPeakBasedDurationLabel.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelPeakBasedDurationLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPeakBasedDurationLabel.HelpNavigator"))));
            this.ultraLabelPeakBasedDurationLabel.Name = "ultraLabelPeakBasedDurationLabel";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPeakBasedDurationLabel, ((bool)(resources.GetObject("ultraLabelPeakBasedDurationLabel.ShowHelp"))));
            // 
            // ultraLabelPeakBasedDurationUnit
            // 
            resources.ApplyResources(this.ultraLabelPeakBasedDurationUnit, "ultraLabelPeakBasedDurationUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelPeakBasedDurationUnit, resources.GetString("ultraLabelPeakBasedDurationUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelPeakBasedDurationUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPeakBasedDurationUnit.HelpNavigator"))));
            this.ultraLabelPeakBasedDurationUnit.Name = "ultraLabelPeakBasedDurationUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPeakBasedDurationUnit, ((bool)(resources.GetObject("ultraLabelPeakBasedDurationUnit.ShowHelp"))));
            // 
            // ultraNumericEditorPeakDuration
            // 
            this.ultraNumericEditorPeakDuration.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPeakDuration, resources.GetString("ultraNumericEditorPeakDuration.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorPeakDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPeakDuration.HelpNavigator"))));
            this.ultraNumericEditorPeakDuration.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorPeakDuration, "ultraNumericEditorPeakDuration");
            this.ultraNumericEditorPeakDuration.MaskInput = "{double:5.2}";
            this.ultraNumericEditorPeakDuration.Name = "ultraNumericEditorPeakDuration";
            this.ultraNumericEditorPeakDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPeakDuration.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorPeakDuration, ((bool)(resources.GetObject("ultraNumericEditorPeakDuration.ShowHelp"))));
            this.ultraNumericEditorPeakDuration.ValueChanged += new System.EventHandler(this.ultraNumericEditorPeakDuration_ValueChanged);
            // 
            // ultraOptionSetFractionTriggerMode
            // 
            resources.ApplyResources(this.ultraOptionSetFractionTriggerMode, "ultraOptionSetFractionTriggerMode");
            this.ultraOptionSetFractionTriggerMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetFractionTriggerMode, resources.GetString("ultraOptionSetFractionTriggerMode.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetFractionTriggerMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetFractionTriggerMode.HelpNavigator"))));
            valueListItem3.DataValue = Agilent.LCDrivers.RapidControl.FractionCollector.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = Agilent.LCDrivers.RapidControl.FractionCollector.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = Agilent.LCDrivers.RapidControl.FractionCollector.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = Agilent.LCDrivers.RapidControl.FractionCollector.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            this.ultraOptionSetFractionTriggerMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ultraOptionSetFractionTriggerMode.ItemSpacingVertical = 15;
            this.ultraOptionSetFractionTriggerMode.Name = "ultraOptionSetFractionTriggerMode";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetFractionTriggerMode, ((bool)(resources.GetObject("ultraOptionSetFractionTriggerMode.ShowHelp"))));
            this.ultraOptionSetFractionTriggerMode.TextIndentation = 10;
            this.ultraOptionSetFractionTriggerMode.ValueChanged += new System.EventHandler(this.ultraOptionSetFractionTriggerMode_ValueChanged);
            // 
            // ultraGroupBoxPeakDetector
            // 
            this.ultraGroupBoxPeakDetector.Controls.Add(this.ultraGridPeakDetector);
            this.ultraGroupBoxPeakDetector.Controls.Add(this.ultraLabelPeakDetectorMode);
            this.ultraGroupBoxPeakDetector.Controls.Add(this.ultraOptionSetPeakDetectorMode);
            this.ultraGroupBoxPeakDetector.Controls.Add(this.ultraCheckEditorUseMSD);
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxPeakDetector.HeaderAppearance = appearance11;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPeakDetector, resources.GetString("ultraGroupBoxPeakDetector.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPeakDetector, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPeakDetector.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxPeakDetector, "ultraGroupBoxPeakDetector");
            this.ultraGroupBoxPeakDetector.Name = "ultraGroupBoxPeakDetector";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPeakDetector, ((bool)(resources.GetObject("ultraGroupBoxPeakDetector.ShowHelp"))));
            // 
            // ultraGridPeakDetector
            // 
            resources.ApplyResources(this.ultraGridPeakDetector, "ultraGridPeakDetector");
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridPeakDetector.DisplayLayout.Appearance = appearance12;
            this.ultraGridPeakDetector.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridPeakDetector.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridPeakDetector.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridPeakDetector.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.ultraGridPeakDetector.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridPeakDetector.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.ultraGridPeakDetector.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridPeakDetector.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridPeakDetector.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridPeakDetector.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.ultraGridPeakDetector.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultraGridPeakDetector.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridPeakDetector.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGridPeakDetector.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridPeakDetector.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridPeakDetector.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridPeakDetector.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridPeakDetector.DisplayLayout.Override.CellAppearance = appearance19;
            this.ultraGridPeakDetector.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridPeakDetector.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridPeakDetector.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            resources.ApplyResources(appearance21, "appearance20");
            this.ultraGridPeakDetector.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ultraGridPeakDetector.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridPeakDetector.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridPeakDetector.DisplayLayout.Override.RowAppearance = appearance22;
            this.ultraGridPeakDetector.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridPeakDetector.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.ultraGridPeakDetector.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridPeakDetector.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGridPeakDetector, resources.GetString("ultraGridPeakDetector.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGridPeakDetector, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGridPeakDetector.HelpNavigator"))));
            this.ultraGridPeakDetector.Name = "ultraGridPeakDetector";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGridPeakDetector, ((bool)(resources.GetObject("ultraGridPeakDetector.ShowHelp"))));
            this.ultraGridPeakDetector.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridPeakDetector_InitializeLayout);
            this.ultraGridPeakDetector.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGridPeakDetector_InitializeRow);
            this.ultraGridPeakDetector.AfterEnterEditMode += new System.EventHandler(this.ultraGridPeakDetector_AfterEnterEditMode);
            this.ultraGridPeakDetector.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridPeakDetector_AfterSelectChange);
            this.ultraGridPeakDetector.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.ultraGridPeakDetector_CellDataError);
            this.ultraGridPeakDetector.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraGridPeakDetector_KeyPress);
            this.ultraGridPeakDetector.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ultraGridPeakDetector_KeyUp);
            // 
            // ultraLabelPeakDetectorMode
            // 
            resources.ApplyResources(this.ultraLabelPeakDetectorMode, "ultraLabelPeakDetectorMode");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelPeakDetectorMode, resources.GetString("ultraLabelPeakDetectorMode.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelPeakDetectorMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPeakDetectorMode.HelpNavigator"))));
            this.ultraLabelPeakDetectorMode.Name = "ultraLabelPeakDetectorMode";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPeakDetectorMode, ((bool)(resources.GetObject("ultraLabelPeakDetectorMode.ShowHelp"))));
            // 
            // ultraOptionSetPeakDetectorMode
            // 
            resources.ApplyResources(this.ultraOptionSetPeakDetectorMode, "ultraOptionSetPeakDetectorMode");
            this.ultraOptionSetPeakDetectorMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetPeakDetectorMode, resources.GetString("ultraOptionSetPeakDetectorMode.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetPeakDetectorMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPeakDetectorMode.HelpNavigator"))));
            valueListItem7.DataValue = true;
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueListItem8.DataValue = false;
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "";
            this.ultraOptionSetPeakDetectorMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.ultraOptionSetPeakDetectorMode.ItemSpacingVertical = 10;
            this.ultraOptionSetPeakDetectorMode.Name = "ultraOptionSetPeakDetectorMode";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetPeakDetectorMode, ((bool)(resources.GetObject("ultraOptionSetPeakDetectorMode.ShowHelp"))));
            this.ultraOptionSetPeakDetectorMode.TextIndentation = 10;
            // 
            // ultraCheckEditorUseMSD
            // 
            resources.ApplyResources(this.ultraCheckEditorUseMSD, "ultraCheckEditorUseMSD");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorUseMSD, resources.GetString("ultraCheckEditorUseMSD.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorUseMSD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorUseMSD.HelpNavigator"))));
            this.ultraCheckEditorUseMSD.Name = "ultraCheckEditorUseMSD";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorUseMSD, ((bool)(resources.GetObject("ultraCheckEditorUseMSD.ShowHelp"))));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.stopTimeUserCtrl);
            this.panel1.Controls.Add(this.postTimeUserCtrl);
            this.helpProviderMethodUI.SetHelpKeyword(this.panel1, resources.GetString("panel1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel1.HelpNavigator"))));
            this.panel1.MinimumSize = new System.Drawing.Size(412, 105);
            this.panel1.Name = "panel1";
            this.helpProviderMethodUI.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
            // 
            // stopTimeUserCtrl
            // 
            resources.ApplyResources(this.stopTimeUserCtrl, "stopTimeUserCtrl");
            this.stopTimeUserCtrl.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.stopTimeUserCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.stopTimeUserCtrl, resources.GetString("stopTimeUserCtrl.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.stopTimeUserCtrl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("stopTimeUserCtrl.HelpNavigator"))));
            this.stopTimeUserCtrl.MinimumSize = new System.Drawing.Size(204, 105);
            this.stopTimeUserCtrl.Name = "stopTimeUserCtrl";
            this.helpProviderMethodUI.SetShowHelp(this.stopTimeUserCtrl, ((bool)(resources.GetObject("stopTimeUserCtrl.ShowHelp"))));
            // 
            // postTimeUserCtrl
            // 
            resources.ApplyResources(this.postTimeUserCtrl, "postTimeUserCtrl");
            this.postTimeUserCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.postTimeUserCtrl.CausesValidation = false;
            this.helpProviderMethodUI.SetHelpKeyword(this.postTimeUserCtrl, resources.GetString("postTimeUserCtrl.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.postTimeUserCtrl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("postTimeUserCtrl.HelpNavigator"))));
            this.postTimeUserCtrl.MinimumSize = new System.Drawing.Size(204, 105);
            this.postTimeUserCtrl.Name = "postTimeUserCtrl";
            this.helpProviderMethodUI.SetShowHelp(this.postTimeUserCtrl, ((bool)(resources.GetObject("postTimeUserCtrl.ShowHelp"))));
            // 
            // helpProviderMethodUI
            // 
            resources.ApplyResources(this.helpProviderMethodUI, "helpProviderMethodUI");
            // 
            // tallalorPlotControl
            // 
            resources.ApplyResources(this.tallalorPlotControl, "tallalorPlotControl");
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorPlotControl, resources.GetString("tallalorPlotControl.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorPlotControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorPlotControl.HelpNavigator"))));
            this.tallalorPlotControl.MouseWheelZoomingActive = true;
            this.tallalorPlotControl.Name = "tallalorPlotControl";
            this.tallalorPlotControl.NumColumnsPerPage = 1;
            this.tallalorPlotControl.NumRowsPerPage = 1;
            this.tallalorPlotControl.PaneBorderColor = System.Drawing.Color.Gray;
            this.tallalorPlotControl.SelectedPaneBorderColor = System.Drawing.Color.Black;
            this.helpProviderMethodUI.SetShowHelp(this.tallalorPlotControl, ((bool)(resources.GetObject("tallalorPlotControl.ShowHelp"))));
            this.tallalorPlotControl.Zoomable = true;
            this.tallalorPlotControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseClick);
            this.tallalorPlotControl.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.tallalorPlotControl.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.panelDevice);
            this.helpProviderMethodUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "MethodUI";
            this.helpProviderMethodUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ultraExplorerBarContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
            this.ultraExplorerBarContainerControl5.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMicroSettings)).EndInit();
            this.ultraGroupBoxMicroSettings.ResumeLayout(false);
            this.ultraGroupBoxMicroSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorContactControlAdjustment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRecoveryOnTheTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRinse)).EndInit();
            this.ultraGroupBoxRinse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRinseBetweenFractionCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorRinseAtStartOfCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAuxiliary)).EndInit();
            this.ultraGroupBoxAuxiliary.ResumeLayout(false);
            this.ultraGroupBoxAuxiliary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorMaxFillVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMaxFillVolume)).EndInit();
            this.ultraExplorerBarContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).EndInit();
            this.panelDevice.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            this.tableLayoutPanelFractionPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            this.panelFractionPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorDownSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUpSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUpperThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFractionTriggerMode)).EndInit();
            this.ultraGroupBoxFractionTriggerMode.ResumeLayout(false);
            this.ultraGroupBoxFractionTriggerMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeBasedTimeslices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeBasedNumberOfFractions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPeakDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFractionTriggerMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakDetector)).EndInit();
            this.ultraGroupBoxPeakDetector.ResumeLayout(false);
            this.ultraGroupBoxPeakDetector.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPeakDetector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPeakDetectorMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUseMSD)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorPlotControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
