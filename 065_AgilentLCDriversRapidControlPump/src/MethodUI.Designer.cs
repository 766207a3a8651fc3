namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// This Is The User Consol Control MethodUI
    /// </summary>
    public partial class MethodUI : Agilent.LCDrivers.RapidControl.RCDriverBase.LCMethodUIBase, Agilent.LCDrivers.RapidControl.RCDriverBase.IDefaultFocusControl
    {

        #region Component Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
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
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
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
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance("Error", 19461219);
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton6 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxMixerSelection = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboMixerSelection = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGroupBoxMinStroke = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanelStroke = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelStrokeA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelStrokeB = new Infragistics.Win.Misc.UltraLabel();
            this.pumpMinimumStrokeA = new Agilent.LCDrivers.RapidControl.Pump.PumpMinimumStroke();
            this.pumpMinimumStrokeB = new Agilent.LCDrivers.RapidControl.Pump.PumpMinimumStroke();
            this.ultraCheckEditorWithSynchronizeStrokeA = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxPrimaryChannel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboPrimaryChannel = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGroupBoxCompressibility = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanelCompressibility = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelCompressibilityB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompressibilityA = new Infragistics.Win.Misc.UltraLabel();
            this.panelUseSolventTypes = new System.Windows.Forms.Panel();
            this.ultraCheckEditorSolventTypes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pumpCompressibilityA = new Agilent.LCDrivers.RapidControl.Pump.PumpCompressibility();
            this.pumpCompressibilityB = new Agilent.LCDrivers.RapidControl.Pump.PumpCompressibility();
            this.ultraGroupBoxMaxFlowGrad = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelFlowRampDownUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorFlowRampDown = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelFlowRampGradUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorMaxFlowGrad = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelFlowRampUp = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFlowRampUpUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorFlowRampUp = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelFlowRampDown = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxExpectedMixerType = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboExpectedMixer = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.tableLayoutPanelPrimFlowRecond = new System.Windows.Forms.TableLayoutPanel();
            this.pumpPrimaryFlow = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpPrimaryFlow();
            this.pumpFastCompositionChange1 = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpFastCompositionChange();
            this.pumpColumnFlowReadyCondition = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpColumnFlowReadyCondition();
            this.pumpMethodFSSCValues = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpMethodFSSCValues();
            this.ultraGroupBoxAutomaticPurge = new Infragistics.Win.Misc.UltraGroupBox();
            this.pumpAutomaticPurge1 = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpAutomaticPurge();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.pumpTimeTableUserCtrl = new Agilent.LCDrivers.RapidControl.Pump.PumpTimeTableUserCtrl();
            this.ultraCheckEditorTTView = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanelEmulation = new System.Windows.Forms.TableLayoutPanel();
            this.emulationModel1 = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.EmulationModels();
            this.ultraExplorerBarContainerControl7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.quickMixSolventSetupUI1 = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.QuickMixSolventSetupUI();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.externalContacts1 = new Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.panelControls = new System.Windows.Forms.Panel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.panelGeneralSettings = new System.Windows.Forms.Panel();
            this.tableLayoutPanelGeneralSettings = new System.Windows.Forms.TableLayoutPanel();
            this.solventsPumpSSVType = new PumpSolventsSSVType();
            this.solventsPump4 = new PumpSolvents4();
            this.solventsPumpSSV = new PumpSolventsSSV();
            this.solventsPump2 = new PumpSolvents2();
            this.solventsPump1 = new PumpSolvents1();
            this.solventsPump2Type = new PumpSolvents2Type();
            this.solventsSSVExtendedType = new PumpSolventsSSVExtendedType();
            this.solvents2ExtendedType = new PumpSolvents2ExtendedType();
            this.postTimeUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl();
            this.ultraGroupBoxPressureLimits = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraMaxPressureLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPressureMax = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPressureMin = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraMinPressureLabel = new Infragistics.Win.Misc.UltraLabel();
            this.stopTime4PumpsInjectorsUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.StopTime4PumpsInjectorsUserCtrl();
            this.ultraGroupBoxFlow = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorFlow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.pumpModeSelection = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpModeSelection();
            this.ultraButtonImportSolventBlending = new Infragistics.Win.Misc.UltraButton();
            this.pumpSolventsSSVWithFSSC = new PumpSolventsSSVWithFSSC();
            this.pumpQuickMix1 = new PumpQuickMix();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBoxCougarDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ultraFlowLayoutManager2 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.openFileDialogImportSolventBlending = new System.Windows.Forms.OpenFileDialog();
            this.ultraExplorerBarContainerControl3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMixerSelection)).BeginInit();
            this.ultraGroupBoxMixerSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboMixerSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMinStroke)).BeginInit();
            this.ultraGroupBoxMinStroke.SuspendLayout();
            this.tableLayoutPanelStroke.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumpMinimumStrokeA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpMinimumStrokeB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorWithSynchronizeStrokeA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPrimaryChannel)).BeginInit();
            this.ultraGroupBoxPrimaryChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPrimaryChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCompressibility)).BeginInit();
            this.ultraGroupBoxCompressibility.SuspendLayout();
            this.tableLayoutPanelCompressibility.SuspendLayout();
            this.panelUseSolventTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSolventTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpCompressibilityA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpCompressibilityB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMaxFlowGrad)).BeginInit();
            this.ultraGroupBoxMaxFlowGrad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowRampDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxFlowGrad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowRampUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExpectedMixerType)).BeginInit();
            this.ultraGroupBoxExpectedMixerType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboExpectedMixer)).BeginInit();
            this.tableLayoutPanelPrimFlowRecond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumpPrimaryFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpFastCompositionChange1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpColumnFlowReadyCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpMethodFSSCValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutomaticPurge)).BeginInit();
            this.ultraGroupBoxAutomaticPurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumpAutomaticPurge1)).BeginInit();
            this.ultraExplorerBarContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumpTimeTableUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTTView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
            this.ultraExplorerBarContainerControl1.SuspendLayout();
            this.tableLayoutPanelEmulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emulationModel1)).BeginInit();
            this.ultraExplorerBarContainerControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quickMixSolventSetupUI1)).BeginInit();
            this.ultraExplorerBarContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).BeginInit();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            this.panelGeneralSettings.SuspendLayout();
            this.tableLayoutPanelGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPumpSSVType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPump4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPumpSSV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPump2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPump1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPump2Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsSSVExtendedType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solvents2ExtendedType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPressureLimits)).BeginInit();
            this.ultraGroupBoxPressureLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPressureMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPressureMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopTime4PumpsInjectorsUserCtrl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFlow)).BeginInit();
            this.ultraGroupBoxFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpModeSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpSolventsSSVWithFSSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpQuickMix1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            this.panelDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControl3
            // 
            this.ultraExplorerBarContainerControl3.Controls.Add(this.tableLayoutPanel2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl3, resources.GetString("ultraExplorerBarContainerControl3.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl3.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl3, "ultraExplorerBarContainerControl3");
            this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl3, ((bool)(resources.GetObject("ultraExplorerBarContainerControl3.ShowHelp"))));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxMixerSelection, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxMinStroke, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxPrimaryChannel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxCompressibility, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxMaxFlowGrad, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxExpectedMixerType, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanelPrimFlowRecond, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.pumpColumnFlowReadyCondition, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.pumpMethodFSSCValues, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxAutomaticPurge, 0, 4);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            // 
            // ultraGroupBoxMixerSelection
            // 
            resources.ApplyResources(this.ultraGroupBoxMixerSelection, "ultraGroupBoxMixerSelection");
            this.ultraGroupBoxMixerSelection.Controls.Add(this.ultraComboMixerSelection);
            this.ultraGroupBoxMixerSelection.Name = "ultraGroupBoxMixerSelection";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxMixerSelection, ((bool)(resources.GetObject("ultraGroupBoxMixerSelection.ShowHelp"))));
            // 
            // ultraComboMixerSelection
            // 
            resources.ApplyResources(this.ultraComboMixerSelection, "ultraComboMixerSelection");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboMixerSelection.DisplayLayout.Appearance = appearance1;
            this.ultraComboMixerSelection.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboMixerSelection.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboMixerSelection.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboMixerSelection.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboMixerSelection.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboMixerSelection.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboMixerSelection.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboMixerSelection.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboMixerSelection.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboMixerSelection.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraComboMixerSelection.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboMixerSelection.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboMixerSelection.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboMixerSelection.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraComboMixerSelection.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboMixerSelection.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboMixerSelection.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            this.ultraComboMixerSelection.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboMixerSelection.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboMixerSelection.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraComboMixerSelection.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboMixerSelection.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraComboMixerSelection.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboMixerSelection.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboMixerSelection.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboMixerSelection.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboMixerSelection, resources.GetString("ultraComboMixerSelection.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboMixerSelection, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboMixerSelection.HelpNavigator"))));
            this.ultraComboMixerSelection.LimitToList = true;
            this.ultraComboMixerSelection.MaxDropDownItems = 99;
            this.ultraComboMixerSelection.Name = "ultraComboMixerSelection";
            this.helpProviderMethodUI.SetShowHelp(this.ultraComboMixerSelection, ((bool)(resources.GetObject("ultraComboMixerSelection.ShowHelp"))));
            // 
            // ultraGroupBoxMinStroke
            // 
            resources.ApplyResources(this.ultraGroupBoxMinStroke, "ultraGroupBoxMinStroke");
            this.ultraGroupBoxMinStroke.Controls.Add(this.tableLayoutPanelStroke);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxMinStroke, resources.GetString("ultraGroupBoxMinStroke.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxMinStroke, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxMinStroke.HelpNavigator"))));
            this.ultraGroupBoxMinStroke.Name = "ultraGroupBoxMinStroke";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxMinStroke, ((bool)(resources.GetObject("ultraGroupBoxMinStroke.ShowHelp"))));
            // 
            // tableLayoutPanelStroke
            // 
            this.tableLayoutPanelStroke.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelStroke, "tableLayoutPanelStroke");
            this.tableLayoutPanelStroke.Controls.Add(this.ultraLabelStrokeA, 0, 0);
            this.tableLayoutPanelStroke.Controls.Add(this.ultraLabelStrokeB, 1, 0);
            this.tableLayoutPanelStroke.Controls.Add(this.pumpMinimumStrokeA, 0, 1);
            this.tableLayoutPanelStroke.Controls.Add(this.pumpMinimumStrokeB, 1, 1);
            this.tableLayoutPanelStroke.Controls.Add(this.ultraCheckEditorWithSynchronizeStrokeA, 0, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanelStroke, resources.GetString("tableLayoutPanelStroke.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanelStroke, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanelStroke.HelpNavigator"))));
            this.tableLayoutPanelStroke.Name = "tableLayoutPanelStroke";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelStroke, ((bool)(resources.GetObject("tableLayoutPanelStroke.ShowHelp"))));
            // 
            // ultraLabelStrokeA
            // 
            resources.ApplyResources(this.ultraLabelStrokeA, "ultraLabelStrokeA");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelStrokeA, resources.GetString("ultraLabelStrokeA.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelStrokeA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelStrokeA.HelpNavigator"))));
            this.ultraLabelStrokeA.Name = "ultraLabelStrokeA";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelStrokeA, ((bool)(resources.GetObject("ultraLabelStrokeA.ShowHelp"))));
            // 
            // ultraLabelStrokeB
            // 
            resources.ApplyResources(this.ultraLabelStrokeB, "ultraLabelStrokeB");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelStrokeB, resources.GetString("ultraLabelStrokeB.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelStrokeB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelStrokeB.HelpNavigator"))));
            this.ultraLabelStrokeB.Name = "ultraLabelStrokeB";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelStrokeB, ((bool)(resources.GetObject("ultraLabelStrokeB.ShowHelp"))));
            // 
            // pumpMinimumStrokeA
            // 
            resources.ApplyResources(this.pumpMinimumStrokeA, "pumpMinimumStrokeA");
            this.pumpMinimumStrokeA.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpMinimumStrokeA, resources.GetString("pumpMinimumStrokeA.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpMinimumStrokeA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpMinimumStrokeA.HelpNavigator"))));
            this.pumpMinimumStrokeA.Name = "pumpMinimumStrokeA";
            this.helpProviderMethodUI.SetShowHelp(this.pumpMinimumStrokeA, ((bool)(resources.GetObject("pumpMinimumStrokeA.ShowHelp"))));
            // 
            // pumpMinimumStrokeB
            // 
            resources.ApplyResources(this.pumpMinimumStrokeB, "pumpMinimumStrokeB");
            this.pumpMinimumStrokeB.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpMinimumStrokeB, resources.GetString("pumpMinimumStrokeB.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpMinimumStrokeB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpMinimumStrokeB.HelpNavigator"))));
            this.pumpMinimumStrokeB.Name = "pumpMinimumStrokeB";
            this.helpProviderMethodUI.SetShowHelp(this.pumpMinimumStrokeB, ((bool)(resources.GetObject("pumpMinimumStrokeB.ShowHelp"))));
            // 
            // ultraCheckEditorWithSynchronizeStrokeA
            // 
            resources.ApplyResources(this.ultraCheckEditorWithSynchronizeStrokeA, "ultraCheckEditorWithSynchronizeStrokeA");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorWithSynchronizeStrokeA, resources.GetString("ultraCheckEditorWithSynchronizeStrokeA.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorWithSynchronizeStrokeA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorWithSynchronizeStrokeA.HelpNavigator"))));
            this.ultraCheckEditorWithSynchronizeStrokeA.Name = "ultraCheckEditorWithSynchronizeStrokeA";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorWithSynchronizeStrokeA, ((bool)(resources.GetObject("ultraCheckEditorWithSynchronizeStrokeA.ShowHelp"))));
            // 
            // ultraGroupBoxPrimaryChannel
            // 
            resources.ApplyResources(this.ultraGroupBoxPrimaryChannel, "ultraGroupBoxPrimaryChannel");
            this.ultraGroupBoxPrimaryChannel.Controls.Add(this.ultraComboPrimaryChannel);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPrimaryChannel, resources.GetString("ultraGroupBoxPrimaryChannel.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPrimaryChannel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPrimaryChannel.HelpNavigator"))));
            this.ultraGroupBoxPrimaryChannel.Name = "ultraGroupBoxPrimaryChannel";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPrimaryChannel, ((bool)(resources.GetObject("ultraGroupBoxPrimaryChannel.ShowHelp"))));
            // 
            // ultraComboPrimaryChannel
            // 
            resources.ApplyResources(this.ultraComboPrimaryChannel, "ultraComboPrimaryChannel");
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboPrimaryChannel.DisplayLayout.Appearance = appearance12;
            this.ultraComboPrimaryChannel.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboPrimaryChannel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPrimaryChannel.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPrimaryChannel.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.ultraComboPrimaryChannel.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPrimaryChannel.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.ultraComboPrimaryChannel.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboPrimaryChannel.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.CellAppearance = appearance19;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.RowAppearance = appearance21;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPrimaryChannel.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.ultraComboPrimaryChannel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboPrimaryChannel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboPrimaryChannel.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboPrimaryChannel.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboPrimaryChannel.DropDownWidth = 90;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboPrimaryChannel, resources.GetString("ultraComboPrimaryChannel.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboPrimaryChannel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPrimaryChannel.HelpNavigator"))));
            this.ultraComboPrimaryChannel.LimitToList = true;
            this.ultraComboPrimaryChannel.MaxDropDownItems = 99;
            this.ultraComboPrimaryChannel.Name = "ultraComboPrimaryChannel";
            this.helpProviderMethodUI.SetShowHelp(this.ultraComboPrimaryChannel, ((bool)(resources.GetObject("ultraComboPrimaryChannel.ShowHelp"))));
            // 
            // ultraGroupBoxCompressibility
            // 
            resources.ApplyResources(this.ultraGroupBoxCompressibility, "ultraGroupBoxCompressibility");
            this.ultraGroupBoxCompressibility.Controls.Add(this.tableLayoutPanelCompressibility);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxCompressibility, resources.GetString("ultraGroupBoxCompressibility.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxCompressibility, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCompressibility.HelpNavigator"))));
            this.ultraGroupBoxCompressibility.Name = "ultraGroupBoxCompressibility";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxCompressibility, ((bool)(resources.GetObject("ultraGroupBoxCompressibility.ShowHelp"))));
            // 
            // tableLayoutPanelCompressibility
            // 
            this.tableLayoutPanelCompressibility.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelCompressibility, "tableLayoutPanelCompressibility");
            this.tableLayoutPanelCompressibility.Controls.Add(this.ultraLabelCompressibilityB, 1, 1);
            this.tableLayoutPanelCompressibility.Controls.Add(this.ultraLabelCompressibilityA, 0, 1);
            this.tableLayoutPanelCompressibility.Controls.Add(this.panelUseSolventTypes, 0, 0);
            this.tableLayoutPanelCompressibility.Controls.Add(this.pumpCompressibilityA, 0, 3);
            this.tableLayoutPanelCompressibility.Controls.Add(this.pumpCompressibilityB, 1, 3);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanelCompressibility, resources.GetString("tableLayoutPanelCompressibility.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanelCompressibility, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanelCompressibility.HelpNavigator"))));
            this.tableLayoutPanelCompressibility.Name = "tableLayoutPanelCompressibility";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelCompressibility, ((bool)(resources.GetObject("tableLayoutPanelCompressibility.ShowHelp"))));
            // 
            // ultraLabelCompressibilityB
            // 
            resources.ApplyResources(this.ultraLabelCompressibilityB, "ultraLabelCompressibilityB");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelCompressibilityB, resources.GetString("ultraLabelCompressibilityB.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelCompressibilityB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelCompressibilityB.HelpNavigator"))));
            this.ultraLabelCompressibilityB.Name = "ultraLabelCompressibilityB";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelCompressibilityB, ((bool)(resources.GetObject("ultraLabelCompressibilityB.ShowHelp"))));
            // 
            // ultraLabelCompressibilityA
            // 
            resources.ApplyResources(this.ultraLabelCompressibilityA, "ultraLabelCompressibilityA");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelCompressibilityA, resources.GetString("ultraLabelCompressibilityA.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelCompressibilityA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelCompressibilityA.HelpNavigator"))));
            this.ultraLabelCompressibilityA.Name = "ultraLabelCompressibilityA";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelCompressibilityA, ((bool)(resources.GetObject("ultraLabelCompressibilityA.ShowHelp"))));
            // 
            // panelUseSolventTypes
            // 
            this.tableLayoutPanelCompressibility.SetColumnSpan(this.panelUseSolventTypes, 2);
            this.panelUseSolventTypes.Controls.Add(this.ultraCheckEditorSolventTypes);
            resources.ApplyResources(this.panelUseSolventTypes, "panelUseSolventTypes");
            this.helpProviderMethodUI.SetHelpKeyword(this.panelUseSolventTypes, resources.GetString("panelUseSolventTypes.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelUseSolventTypes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelUseSolventTypes.HelpNavigator"))));
            this.panelUseSolventTypes.Name = "panelUseSolventTypes";
            this.helpProviderMethodUI.SetShowHelp(this.panelUseSolventTypes, ((bool)(resources.GetObject("panelUseSolventTypes.ShowHelp"))));
            // 
            // ultraCheckEditorSolventTypes
            // 
            resources.ApplyResources(this.ultraCheckEditorSolventTypes, "ultraCheckEditorSolventTypes");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorSolventTypes, resources.GetString("ultraCheckEditorSolventTypes.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorSolventTypes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSolventTypes.HelpNavigator"))));
            this.ultraCheckEditorSolventTypes.Name = "ultraCheckEditorSolventTypes";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorSolventTypes, ((bool)(resources.GetObject("ultraCheckEditorSolventTypes.ShowHelp"))));
            // 
            // pumpCompressibilityA
            // 
            resources.ApplyResources(this.pumpCompressibilityA, "pumpCompressibilityA");
            this.pumpCompressibilityA.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpCompressibilityA, resources.GetString("pumpCompressibilityA.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpCompressibilityA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpCompressibilityA.HelpNavigator"))));
            this.pumpCompressibilityA.Name = "pumpCompressibilityA";
            this.helpProviderMethodUI.SetShowHelp(this.pumpCompressibilityA, ((bool)(resources.GetObject("pumpCompressibilityA.ShowHelp"))));
            // 
            // pumpCompressibilityB
            // 
            resources.ApplyResources(this.pumpCompressibilityB, "pumpCompressibilityB");
            this.pumpCompressibilityB.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpCompressibilityB, resources.GetString("pumpCompressibilityB.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpCompressibilityB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpCompressibilityB.HelpNavigator"))));
            this.pumpCompressibilityB.Name = "pumpCompressibilityB";
            this.helpProviderMethodUI.SetShowHelp(this.pumpCompressibilityB, ((bool)(resources.GetObject("pumpCompressibilityB.ShowHelp"))));
            // 
            // ultraGroupBoxMaxFlowGrad
            // 
            resources.ApplyResources(this.ultraGroupBoxMaxFlowGrad, "ultraGroupBoxMaxFlowGrad");
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.ultraLabelFlowRampDownUnit);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.tallalorNumericEditorFlowRampDown);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.ultraLabelFlowRampGradUnit);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.ultraNumericEditorMaxFlowGrad);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.ultraLabelFlowRampUp);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.ultraLabelFlowRampUpUnit);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.tallalorNumericEditorFlowRampUp);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.ultraLabelFlowRampDown);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxMaxFlowGrad, resources.GetString("ultraGroupBoxMaxFlowGrad.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxMaxFlowGrad, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxMaxFlowGrad.HelpNavigator"))));
            this.ultraGroupBoxMaxFlowGrad.Name = "ultraGroupBoxMaxFlowGrad";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxMaxFlowGrad, ((bool)(resources.GetObject("ultraGroupBoxMaxFlowGrad.ShowHelp"))));
            // 
            // ultraLabelFlowRampDownUnit
            // 
            resources.ApplyResources(this.ultraLabelFlowRampDownUnit, "ultraLabelFlowRampDownUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelFlowRampDownUnit, resources.GetString("ultraLabelFlowRampDownUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelFlowRampDownUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFlowRampDownUnit.HelpNavigator"))));
            this.ultraLabelFlowRampDownUnit.Name = "ultraLabelFlowRampDownUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFlowRampDownUnit, ((bool)(resources.GetObject("ultraLabelFlowRampDownUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorFlowRampDown
            // 
            resources.ApplyResources(this.tallalorNumericEditorFlowRampDown, "tallalorNumericEditorFlowRampDown");
            this.tallalorNumericEditorFlowRampDown.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorFlowRampDown, resources.GetString("tallalorNumericEditorFlowRampDown.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorFlowRampDown, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorFlowRampDown.HelpNavigator"))));
            this.tallalorNumericEditorFlowRampDown.Increment = 0D;
            this.tallalorNumericEditorFlowRampDown.MaskInput = "{double:3.3}";
            this.tallalorNumericEditorFlowRampDown.Name = "tallalorNumericEditorFlowRampDown";
            this.tallalorNumericEditorFlowRampDown.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorFlowRampDown.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorFlowRampDown, ((bool)(resources.GetObject("tallalorNumericEditorFlowRampDown.ShowHelp"))));
            // 
            // ultraLabelFlowRampGradUnit
            // 
            resources.ApplyResources(this.ultraLabelFlowRampGradUnit, "ultraLabelFlowRampGradUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelFlowRampGradUnit, resources.GetString("ultraLabelFlowRampGradUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelFlowRampGradUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFlowRampGradUnit.HelpNavigator"))));
            this.ultraLabelFlowRampGradUnit.Name = "ultraLabelFlowRampGradUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFlowRampGradUnit, ((bool)(resources.GetObject("ultraLabelFlowRampGradUnit.ShowHelp"))));
            // 
            // ultraNumericEditorMaxFlowGrad
            // 
            resources.ApplyResources(this.ultraNumericEditorMaxFlowGrad, "ultraNumericEditorMaxFlowGrad");
            this.ultraNumericEditorMaxFlowGrad.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorMaxFlowGrad, resources.GetString("ultraNumericEditorMaxFlowGrad.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorMaxFlowGrad, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorMaxFlowGrad.HelpNavigator"))));
            this.ultraNumericEditorMaxFlowGrad.Increment = 0D;
            this.ultraNumericEditorMaxFlowGrad.MaskInput = "{double:3.3}";
            this.ultraNumericEditorMaxFlowGrad.Name = "ultraNumericEditorMaxFlowGrad";
            this.ultraNumericEditorMaxFlowGrad.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorMaxFlowGrad.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorMaxFlowGrad, ((bool)(resources.GetObject("ultraNumericEditorMaxFlowGrad.ShowHelp"))));
            // 
            // ultraLabelFlowRampUp
            // 
            resources.ApplyResources(this.ultraLabelFlowRampUp, "ultraLabelFlowRampUp");
            resources.ApplyResources(appearance23, "appearance23");
            this.ultraLabelFlowRampUp.Appearance = appearance23;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelFlowRampUp, resources.GetString("ultraLabelFlowRampUp.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelFlowRampUp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFlowRampUp.HelpNavigator"))));
            this.ultraLabelFlowRampUp.Name = "ultraLabelFlowRampUp";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFlowRampUp, ((bool)(resources.GetObject("ultraLabelFlowRampUp.ShowHelp"))));
            // 
            // ultraLabelFlowRampUpUnit
            // 
            resources.ApplyResources(this.ultraLabelFlowRampUpUnit, "ultraLabelFlowRampUpUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelFlowRampUpUnit, resources.GetString("ultraLabelFlowRampUpUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelFlowRampUpUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFlowRampUpUnit.HelpNavigator"))));
            this.ultraLabelFlowRampUpUnit.Name = "ultraLabelFlowRampUpUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFlowRampUpUnit, ((bool)(resources.GetObject("ultraLabelFlowRampUpUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorFlowRampUp
            // 
            resources.ApplyResources(this.tallalorNumericEditorFlowRampUp, "tallalorNumericEditorFlowRampUp");
            this.tallalorNumericEditorFlowRampUp.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorFlowRampUp, resources.GetString("tallalorNumericEditorFlowRampUp.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorFlowRampUp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorFlowRampUp.HelpNavigator"))));
            this.tallalorNumericEditorFlowRampUp.Increment = 0D;
            this.tallalorNumericEditorFlowRampUp.MaskInput = "{double:3.3}";
            this.tallalorNumericEditorFlowRampUp.Name = "tallalorNumericEditorFlowRampUp";
            this.tallalorNumericEditorFlowRampUp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorFlowRampUp.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorFlowRampUp, ((bool)(resources.GetObject("tallalorNumericEditorFlowRampUp.ShowHelp"))));
            // 
            // ultraLabelFlowRampDown
            // 
            resources.ApplyResources(this.ultraLabelFlowRampDown, "ultraLabelFlowRampDown");
            resources.ApplyResources(appearance24, "appearance24");
            this.ultraLabelFlowRampDown.Appearance = appearance24;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelFlowRampDown, resources.GetString("ultraLabelFlowRampDown.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelFlowRampDown, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFlowRampDown.HelpNavigator"))));
            this.ultraLabelFlowRampDown.Name = "ultraLabelFlowRampDown";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFlowRampDown, ((bool)(resources.GetObject("ultraLabelFlowRampDown.ShowHelp"))));
            // 
            // ultraGroupBoxExpectedMixerType
            // 
            resources.ApplyResources(this.ultraGroupBoxExpectedMixerType, "ultraGroupBoxExpectedMixerType");
            this.ultraGroupBoxExpectedMixerType.Controls.Add(this.ultraComboExpectedMixer);
            this.ultraGroupBoxExpectedMixerType.Name = "ultraGroupBoxExpectedMixerType";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxExpectedMixerType, ((bool)(resources.GetObject("ultraGroupBoxExpectedMixerType.ShowHelp"))));
            // 
            // ultraComboExpectedMixer
            // 
            resources.ApplyResources(this.ultraComboExpectedMixer, "ultraComboExpectedMixer");
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboExpectedMixer.DisplayLayout.Appearance = appearance25;
            this.ultraComboExpectedMixer.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboExpectedMixer.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboExpectedMixer.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboExpectedMixer.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ultraComboExpectedMixer.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboExpectedMixer.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ultraComboExpectedMixer.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboExpectedMixer.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboExpectedMixer.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboExpectedMixer.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ultraComboExpectedMixer.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboExpectedMixer.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboExpectedMixer.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboExpectedMixer.DisplayLayout.Override.CellAppearance = appearance32;
            this.ultraComboExpectedMixer.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboExpectedMixer.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboExpectedMixer.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            this.ultraComboExpectedMixer.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboExpectedMixer.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboExpectedMixer.DisplayLayout.Override.RowAppearance = appearance34;
            this.ultraComboExpectedMixer.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboExpectedMixer.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.ultraComboExpectedMixer.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboExpectedMixer.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboExpectedMixer.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboExpectedMixer.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboExpectedMixer, resources.GetString("ultraComboExpectedMixer.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboExpectedMixer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboExpectedMixer.HelpNavigator"))));
            this.ultraComboExpectedMixer.LimitToList = true;
            this.ultraComboExpectedMixer.MaxDropDownItems = 99;
            this.ultraComboExpectedMixer.Name = "ultraComboExpectedMixer";
            this.helpProviderMethodUI.SetShowHelp(this.ultraComboExpectedMixer, ((bool)(resources.GetObject("ultraComboExpectedMixer.ShowHelp"))));
            // 
            // tableLayoutPanelPrimFlowRecond
            // 
            resources.ApplyResources(this.tableLayoutPanelPrimFlowRecond, "tableLayoutPanelPrimFlowRecond");
            this.tableLayoutPanelPrimFlowRecond.Controls.Add(this.pumpPrimaryFlow, 0, 0);
            this.tableLayoutPanelPrimFlowRecond.Controls.Add(this.pumpFastCompositionChange1, 1, 0);
            this.tableLayoutPanelPrimFlowRecond.Name = "tableLayoutPanelPrimFlowRecond";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelPrimFlowRecond, ((bool)(resources.GetObject("tableLayoutPanelPrimFlowRecond.ShowHelp"))));
            // 
            // pumpPrimaryFlow
            // 
            resources.ApplyResources(this.pumpPrimaryFlow, "pumpPrimaryFlow");
            this.pumpPrimaryFlow.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpPrimaryFlow, resources.GetString("pumpPrimaryFlow.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpPrimaryFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpPrimaryFlow.HelpNavigator"))));
            this.pumpPrimaryFlow.MinimumSize = new System.Drawing.Size(200, 64);
            this.pumpPrimaryFlow.Name = "pumpPrimaryFlow";
            this.helpProviderMethodUI.SetShowHelp(this.pumpPrimaryFlow, ((bool)(resources.GetObject("pumpPrimaryFlow.ShowHelp"))));
            // 
            // pumpFastCompositionChange1
            // 
            this.pumpFastCompositionChange1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pumpFastCompositionChange1, "pumpFastCompositionChange1");
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpFastCompositionChange1, resources.GetString("pumpFastCompositionChange1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpFastCompositionChange1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpFastCompositionChange1.HelpNavigator"))));
            this.pumpFastCompositionChange1.MinimumSize = new System.Drawing.Size(158, 80);
            this.pumpFastCompositionChange1.Name = "pumpFastCompositionChange1";
            this.helpProviderMethodUI.SetShowHelp(this.pumpFastCompositionChange1, ((bool)(resources.GetObject("pumpFastCompositionChange1.ShowHelp"))));
            // 
            // pumpColumnFlowReadyCondition
            // 
            resources.ApplyResources(this.pumpColumnFlowReadyCondition, "pumpColumnFlowReadyCondition");
            this.pumpColumnFlowReadyCondition.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpColumnFlowReadyCondition, resources.GetString("pumpColumnFlowReadyCondition.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpColumnFlowReadyCondition, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpColumnFlowReadyCondition.HelpNavigator"))));
            this.pumpColumnFlowReadyCondition.MinimumSize = new System.Drawing.Size(235, 85);
            this.pumpColumnFlowReadyCondition.Name = "pumpColumnFlowReadyCondition";
            this.helpProviderMethodUI.SetShowHelp(this.pumpColumnFlowReadyCondition, ((bool)(resources.GetObject("pumpColumnFlowReadyCondition.ShowHelp"))));
            // 
            // pumpMethodFSSCValues
            // 
            resources.ApplyResources(this.pumpMethodFSSCValues, "pumpMethodFSSCValues");
            this.pumpMethodFSSCValues.BackColor = System.Drawing.SystemColors.Control;
            this.pumpMethodFSSCValues.MinimumSize = new System.Drawing.Size(545, 125);
            this.pumpMethodFSSCValues.Name = "pumpMethodFSSCValues";
            this.helpProviderMethodUI.SetShowHelp(this.pumpMethodFSSCValues, ((bool)(resources.GetObject("pumpMethodFSSCValues.ShowHelp"))));
            // 
            // ultraGroupBoxAutomaticPurge
            // 
            resources.ApplyResources(this.ultraGroupBoxAutomaticPurge, "ultraGroupBoxAutomaticPurge");
            this.ultraGroupBoxAutomaticPurge.Controls.Add(this.pumpAutomaticPurge1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxAutomaticPurge, resources.GetString("ultraGroupBoxAutomaticPurge.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxAutomaticPurge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAutomaticPurge.HelpNavigator"))));
            this.ultraGroupBoxAutomaticPurge.Name = "ultraGroupBoxAutomaticPurge";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAutomaticPurge, ((bool)(resources.GetObject("ultraGroupBoxAutomaticPurge.ShowHelp"))));
            // 
            // pumpAutomaticPurge1
            // 
            this.pumpAutomaticPurge1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pumpAutomaticPurge1, "pumpAutomaticPurge1");
            this.pumpAutomaticPurge1.Name = "pumpAutomaticPurge1";
            this.helpProviderMethodUI.SetShowHelp(this.pumpAutomaticPurge1, ((bool)(resources.GetObject("pumpAutomaticPurge1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl4
            // 
            this.ultraExplorerBarContainerControl4.Controls.Add(this.pumpTimeTableUserCtrl);
            this.ultraExplorerBarContainerControl4.Controls.Add(this.ultraCheckEditorTTView);
            this.ultraExplorerBarContainerControl4.Controls.Add(this.timeTableUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl4, resources.GetString("ultraExplorerBarContainerControl4.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl4.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl4, "ultraExplorerBarContainerControl4");
            this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl4, ((bool)(resources.GetObject("ultraExplorerBarContainerControl4.ShowHelp"))));
            // 
            // pumpTimeTableUserCtrl
            // 
            resources.ApplyResources(this.pumpTimeTableUserCtrl, "pumpTimeTableUserCtrl");
            this.pumpTimeTableUserCtrl.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpTimeTableUserCtrl, resources.GetString("pumpTimeTableUserCtrl.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpTimeTableUserCtrl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpTimeTableUserCtrl.HelpNavigator"))));
            this.pumpTimeTableUserCtrl.Name = "pumpTimeTableUserCtrl";
            this.helpProviderMethodUI.SetShowHelp(this.pumpTimeTableUserCtrl, ((bool)(resources.GetObject("pumpTimeTableUserCtrl.ShowHelp"))));
            // 
            // ultraCheckEditorTTView
            // 
            resources.ApplyResources(this.ultraCheckEditorTTView, "ultraCheckEditorTTView");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorTTView, resources.GetString("ultraCheckEditorTTView.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorTTView, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorTTView.HelpNavigator"))));
            this.ultraCheckEditorTTView.Name = "ultraCheckEditorTTView";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorTTView, ((bool)(resources.GetObject("ultraCheckEditorTTView.ShowHelp"))));
            this.ultraCheckEditorTTView.CheckedChanged += new System.EventHandler(this.ultraCheckEditorTTView_CheckedChanged);
            // 
            // timeTableUserCtrl1
            // 
            resources.ApplyResources(this.timeTableUserCtrl1, "timeTableUserCtrl1");
            this.timeTableUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, resources.GetString("timeTableUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.timeTableUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("timeTableUserCtrl1.HelpNavigator"))));
            this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.timeTableUserCtrl1, ((bool)(resources.GetObject("timeTableUserCtrl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Controls.Add(this.tableLayoutPanelEmulation);
            resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl1, ((bool)(resources.GetObject("ultraExplorerBarContainerControl1.ShowHelp"))));
            // 
            // tableLayoutPanelEmulation
            // 
            resources.ApplyResources(this.tableLayoutPanelEmulation, "tableLayoutPanelEmulation");
            this.tableLayoutPanelEmulation.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelEmulation.Controls.Add(this.emulationModel1, 0, 0);
            this.tableLayoutPanelEmulation.Name = "tableLayoutPanelEmulation";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelEmulation, ((bool)(resources.GetObject("tableLayoutPanelEmulation.ShowHelp"))));
            // 
            // emulationModel1
            // 
            resources.ApplyResources(this.emulationModel1, "emulationModel1");
            this.emulationModel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelEmulation.SetColumnSpan(this.emulationModel1, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.emulationModel1, resources.GetString("emulationModel1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.emulationModel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("emulationModel1.HelpNavigator"))));
            this.emulationModel1.MinimumSize = new System.Drawing.Size(486, 97);
            this.emulationModel1.Name = "emulationModel1";
            this.helpProviderMethodUI.SetShowHelp(this.emulationModel1, ((bool)(resources.GetObject("emulationModel1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl7
            // 
            this.ultraExplorerBarContainerControl7.Controls.Add(this.quickMixSolventSetupUI1);
            resources.ApplyResources(this.ultraExplorerBarContainerControl7, "ultraExplorerBarContainerControl7");
            this.ultraExplorerBarContainerControl7.Name = "ultraExplorerBarContainerControl7";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl7, ((bool)(resources.GetObject("ultraExplorerBarContainerControl7.ShowHelp"))));
            // 
            // quickMixSolventSetupUI1
            // 
            this.quickMixSolventSetupUI1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.quickMixSolventSetupUI1, "quickMixSolventSetupUI1");
            this.helpProviderMethodUI.SetHelpKeyword(this.quickMixSolventSetupUI1, resources.GetString("quickMixSolventSetupUI1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.quickMixSolventSetupUI1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("quickMixSolventSetupUI1.HelpNavigator"))));
            this.quickMixSolventSetupUI1.Name = "quickMixSolventSetupUI1";
            this.helpProviderMethodUI.SetShowHelp(this.quickMixSolventSetupUI1, ((bool)(resources.GetObject("quickMixSolventSetupUI1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl2
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl2, "ultraExplorerBarContainerControl2");
            this.ultraExplorerBarContainerControl2.Controls.Add(this.externalContacts1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl2, resources.GetString("ultraExplorerBarContainerControl2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl2.HelpNavigator"))));
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl2, ((bool)(resources.GetObject("ultraExplorerBarContainerControl2.ShowHelp"))));
            // 
            // externalContacts1
            // 
            resources.ApplyResources(this.externalContacts1, "externalContacts1");
            this.externalContacts1.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.externalContacts1, resources.GetString("externalContacts1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.externalContacts1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("externalContacts1.HelpNavigator"))));
            this.externalContacts1.MinimumSize = new System.Drawing.Size(434, 116);
            this.externalContacts1.Name = "externalContacts1";
            this.helpProviderMethodUI.SetShowHelp(this.externalContacts1, ((bool)(resources.GetObject("externalContacts1.ShowHelp"))));
            // 
            // helpProviderMethodUI
            // 
            resources.ApplyResources(this.helpProviderMethodUI, "helpProviderMethodUI");
            // 
            // panelControls
            // 
            resources.ApplyResources(this.panelControls, "panelControls");
            this.panelControls.Controls.Add(this.ultraGroupBoxGeneral);
            this.panelControls.Controls.Add(this.ultraExplorerBar1);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelControls, resources.GetString("panelControls.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelControls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControls.HelpNavigator"))));
            this.panelControls.Name = "panelControls";
            this.helpProviderMethodUI.SetShowHelp(this.panelControls, ((bool)(resources.GetObject("panelControls.ShowHelp"))));
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2003;
            this.ultraGroupBoxGeneral.Controls.Add(this.panelGeneralSettings);
            resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxGeneral, resources.GetString("ultraGroupBoxGeneral.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGeneral.HelpNavigator"))));
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGeneral, ((bool)(resources.GetObject("ultraGroupBoxGeneral.ShowHelp"))));
            // 
            // panelGeneralSettings
            // 
            this.panelGeneralSettings.BackColor = System.Drawing.Color.Transparent;
            this.panelGeneralSettings.Controls.Add(this.tableLayoutPanelGeneralSettings);
            resources.ApplyResources(this.panelGeneralSettings, "panelGeneralSettings");
            this.panelGeneralSettings.Name = "panelGeneralSettings";
            this.helpProviderMethodUI.SetShowHelp(this.panelGeneralSettings, ((bool)(resources.GetObject("panelGeneralSettings.ShowHelp"))));
            // 
            // tableLayoutPanelGeneralSettings
            // 
            this.tableLayoutPanelGeneralSettings.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelGeneralSettings, "tableLayoutPanelGeneralSettings");
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.solventsPumpSSVType, 0, 2);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.solventsPump4, 0, 3);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.solventsPumpSSV, 0, 4);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.solventsPump2, 0, 5);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.solventsPump1, 0, 6);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.solventsPump2Type, 0, 7);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.solventsSSVExtendedType, 0, 8);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.solvents2ExtendedType, 0, 9);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.postTimeUserCtrl1, 1, 12);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.ultraGroupBoxPressureLimits, 0, 11);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.stopTime4PumpsInjectorsUserCtrl1, 0, 12);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.ultraGroupBoxFlow, 0, 0);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.pumpModeSelection, 1, 0);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.ultraButtonImportSolventBlending, 0, 13);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.pumpSolventsSSVWithFSSC, 0, 10);
            this.tableLayoutPanelGeneralSettings.Controls.Add(this.pumpQuickMix1, 0, 1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanelGeneralSettings, resources.GetString("tableLayoutPanelGeneralSettings.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanelGeneralSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanelGeneralSettings.HelpNavigator"))));
            this.tableLayoutPanelGeneralSettings.Name = "tableLayoutPanelGeneralSettings";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelGeneralSettings, ((bool)(resources.GetObject("tableLayoutPanelGeneralSettings.ShowHelp"))));
            // 
            // solventsPumpSSVType
            // 
            resources.ApplyResources(this.solventsPumpSSVType, "solventsPumpSSVType");
            this.solventsPumpSSVType.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.solventsPumpSSVType, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.solventsPumpSSVType, resources.GetString("solventsPumpSSVType.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.solventsPumpSSVType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("solventsPumpSSVType.HelpNavigator"))));
            this.solventsPumpSSVType.MinimumSize = new System.Drawing.Size(400, 160);
            this.solventsPumpSSVType.Name = "solventsPumpSSVType";
            this.helpProviderMethodUI.SetShowHelp(this.solventsPumpSSVType, ((bool)(resources.GetObject("solventsPumpSSVType.ShowHelp"))));
            // 
            // solventsPump4
            // 
            resources.ApplyResources(this.solventsPump4, "solventsPump4");
            this.solventsPump4.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.solventsPump4, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.solventsPump4, resources.GetString("solventsPump4.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.solventsPump4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("solventsPump4.HelpNavigator"))));
            this.solventsPump4.MinimumSize = new System.Drawing.Size(400, 175);
            this.solventsPump4.Name = "solventsPump4";
            this.helpProviderMethodUI.SetShowHelp(this.solventsPump4, ((bool)(resources.GetObject("solventsPump4.ShowHelp"))));
            // 
            // solventsPumpSSV
            // 
            resources.ApplyResources(this.solventsPumpSSV, "solventsPumpSSV");
            this.solventsPumpSSV.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.solventsPumpSSV, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.solventsPumpSSV, resources.GetString("solventsPumpSSV.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.solventsPumpSSV, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("solventsPumpSSV.HelpNavigator"))));
            this.solventsPumpSSV.MinimumSize = new System.Drawing.Size(400, 160);
            this.solventsPumpSSV.Name = "solventsPumpSSV";
            this.helpProviderMethodUI.SetShowHelp(this.solventsPumpSSV, ((bool)(resources.GetObject("solventsPumpSSV.ShowHelp"))));
            // 
            // solventsPump2
            // 
            resources.ApplyResources(this.solventsPump2, "solventsPump2");
            this.solventsPump2.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.solventsPump2, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.solventsPump2, resources.GetString("solventsPump2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.solventsPump2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("solventsPump2.HelpNavigator"))));
            this.solventsPump2.MinimumSize = new System.Drawing.Size(400, 100);
            this.solventsPump2.Name = "solventsPump2";
            this.helpProviderMethodUI.SetShowHelp(this.solventsPump2, ((bool)(resources.GetObject("solventsPump2.ShowHelp"))));
            // 
            // solventsPump1
            // 
            resources.ApplyResources(this.solventsPump1, "solventsPump1");
            this.solventsPump1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.solventsPump1, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.solventsPump1, resources.GetString("solventsPump1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.solventsPump1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("solventsPump1.HelpNavigator"))));
            this.solventsPump1.MinimumSize = new System.Drawing.Size(400, 62);
            this.solventsPump1.Name = "solventsPump1";
            this.helpProviderMethodUI.SetShowHelp(this.solventsPump1, ((bool)(resources.GetObject("solventsPump1.ShowHelp"))));
            // 
            // solventsPump2Type
            // 
            resources.ApplyResources(this.solventsPump2Type, "solventsPump2Type");
            this.solventsPump2Type.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.solventsPump2Type, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.solventsPump2Type, resources.GetString("solventsPump2Type.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.solventsPump2Type, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("solventsPump2Type.HelpNavigator"))));
            this.solventsPump2Type.MinimumSize = new System.Drawing.Size(400, 100);
            this.solventsPump2Type.Name = "solventsPump2Type";
            this.helpProviderMethodUI.SetShowHelp(this.solventsPump2Type, ((bool)(resources.GetObject("solventsPump2Type.ShowHelp"))));
            // 
            // solventsSSVExtendedType
            // 
            resources.ApplyResources(this.solventsSSVExtendedType, "solventsSSVExtendedType");
            this.solventsSSVExtendedType.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.solventsSSVExtendedType, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.solventsSSVExtendedType, resources.GetString("solventsSSVExtendedType.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.solventsSSVExtendedType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("solventsSSVExtendedType.HelpNavigator"))));
            this.solventsSSVExtendedType.MinimumSize = new System.Drawing.Size(400, 160);
            this.solventsSSVExtendedType.Name = "solventsSSVExtendedType";
            this.helpProviderMethodUI.SetShowHelp(this.solventsSSVExtendedType, ((bool)(resources.GetObject("solventsSSVExtendedType.ShowHelp"))));
            // 
            // solvents2ExtendedType
            // 
            resources.ApplyResources(this.solvents2ExtendedType, "solvents2ExtendedType");
            this.solvents2ExtendedType.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.solvents2ExtendedType, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.solvents2ExtendedType, resources.GetString("solvents2ExtendedType.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.solvents2ExtendedType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("solvents2ExtendedType.HelpNavigator"))));
            this.solvents2ExtendedType.MinimumSize = new System.Drawing.Size(400, 100);
            this.solvents2ExtendedType.Name = "solvents2ExtendedType";
            this.helpProviderMethodUI.SetShowHelp(this.solvents2ExtendedType, ((bool)(resources.GetObject("solvents2ExtendedType.ShowHelp"))));
            // 
            // postTimeUserCtrl1
            // 
            resources.ApplyResources(this.postTimeUserCtrl1, "postTimeUserCtrl1");
            this.postTimeUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.postTimeUserCtrl1.CausesValidation = false;
            this.helpProviderMethodUI.SetHelpKeyword(this.postTimeUserCtrl1, resources.GetString("postTimeUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.postTimeUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("postTimeUserCtrl1.HelpNavigator"))));
            this.postTimeUserCtrl1.MinimumSize = new System.Drawing.Size(204, 105);
            this.postTimeUserCtrl1.Name = "postTimeUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.postTimeUserCtrl1, ((bool)(resources.GetObject("postTimeUserCtrl1.ShowHelp"))));
            // 
            // ultraGroupBoxPressureLimits
            // 
            resources.ApplyResources(this.ultraGroupBoxPressureLimits, "ultraGroupBoxPressureLimits");
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.ultraGroupBoxPressureLimits, 2);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraMaxPressureLabel);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraNumericEditorPressureMax);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraNumericEditorPressureMin);
            this.ultraGroupBoxPressureLimits.Controls.Add(this.ultraMinPressureLabel);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, resources.GetString("ultraGroupBoxPressureLimits.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPressureLimits, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPressureLimits.HelpNavigator"))));
            this.ultraGroupBoxPressureLimits.Name = "ultraGroupBoxPressureLimits";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPressureLimits, ((bool)(resources.GetObject("ultraGroupBoxPressureLimits.ShowHelp"))));
            // 
            // ultraMaxPressureLabel
            // 
            resources.ApplyResources(this.ultraMaxPressureLabel, "ultraMaxPressureLabel");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, resources.GetString("ultraMaxPressureLabel.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraMaxPressureLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraMaxPressureLabel.HelpNavigator"))));
            this.ultraMaxPressureLabel.Name = "ultraMaxPressureLabel";
            this.helpProviderMethodUI.SetShowHelp(this.ultraMaxPressureLabel, ((bool)(resources.GetObject("ultraMaxPressureLabel.ShowHelp"))));
            // 
            // ultraNumericEditorPressureMax
            // 
            resources.ApplyResources(this.ultraNumericEditorPressureMax, "ultraNumericEditorPressureMax");
            this.ultraNumericEditorPressureMax.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, resources.GetString("ultraNumericEditorPressureMax.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorPressureMax, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPressureMax.HelpNavigator"))));
            this.ultraNumericEditorPressureMax.Increment = 0.1D;
            this.ultraNumericEditorPressureMax.MaskInput = "{double:3.2}";
            this.ultraNumericEditorPressureMax.Name = "ultraNumericEditorPressureMax";
            this.ultraNumericEditorPressureMax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPressureMax.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorPressureMax, ((bool)(resources.GetObject("ultraNumericEditorPressureMax.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            resources.ApplyResources(appearance36, "appearance36");
            this.ultraLabel2.Appearance = appearance36;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            resources.ApplyResources(appearance37, "appearance37");
            this.ultraLabel5.Appearance = appearance37;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraNumericEditorPressureMin
            // 
            resources.ApplyResources(this.ultraNumericEditorPressureMin, "ultraNumericEditorPressureMin");
            appearance38.BackColor = System.Drawing.Color.Red;
            this.ultraNumericEditorPressureMin.Appearances.Add(appearance38);
            this.ultraNumericEditorPressureMin.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, resources.GetString("ultraNumericEditorPressureMin.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorPressureMin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPressureMin.HelpNavigator"))));
            this.ultraNumericEditorPressureMin.Increment = 0.1D;
            this.ultraNumericEditorPressureMin.MaskInput = "{double:3.2}";
            this.ultraNumericEditorPressureMin.Name = "ultraNumericEditorPressureMin";
            this.ultraNumericEditorPressureMin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPressureMin.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorPressureMin, ((bool)(resources.GetObject("ultraNumericEditorPressureMin.ShowHelp"))));
            // 
            // ultraMinPressureLabel
            // 
            resources.ApplyResources(this.ultraMinPressureLabel, "ultraMinPressureLabel");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, resources.GetString("ultraMinPressureLabel.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraMinPressureLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraMinPressureLabel.HelpNavigator"))));
            this.ultraMinPressureLabel.Name = "ultraMinPressureLabel";
            this.helpProviderMethodUI.SetShowHelp(this.ultraMinPressureLabel, ((bool)(resources.GetObject("ultraMinPressureLabel.ShowHelp"))));
            // 
            // stopTime4PumpsInjectorsUserCtrl1
            // 
            resources.ApplyResources(this.stopTime4PumpsInjectorsUserCtrl1, "stopTime4PumpsInjectorsUserCtrl1");
            this.stopTime4PumpsInjectorsUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.stopTime4PumpsInjectorsUserCtrl1, resources.GetString("stopTime4PumpsInjectorsUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.stopTime4PumpsInjectorsUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("stopTime4PumpsInjectorsUserCtrl1.HelpNavigator"))));
            this.stopTime4PumpsInjectorsUserCtrl1.MinimumSize = new System.Drawing.Size(204, 105);
            this.stopTime4PumpsInjectorsUserCtrl1.Name = "stopTime4PumpsInjectorsUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.stopTime4PumpsInjectorsUserCtrl1, ((bool)(resources.GetObject("stopTime4PumpsInjectorsUserCtrl1.ShowHelp"))));
            // 
            // ultraGroupBoxFlow
            // 
            resources.ApplyResources(this.ultraGroupBoxFlow, "ultraGroupBoxFlow");
            this.ultraGroupBoxFlow.Controls.Add(this.ultraNumericEditorFlow);
            this.ultraGroupBoxFlow.Controls.Add(this.ultraLabel7);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, resources.GetString("ultraGroupBoxFlow.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxFlow.HelpNavigator"))));
            this.ultraGroupBoxFlow.Name = "ultraGroupBoxFlow";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxFlow, ((bool)(resources.GetObject("ultraGroupBoxFlow.ShowHelp"))));
            // 
            // ultraNumericEditorFlow
            // 
            resources.ApplyResources(this.ultraNumericEditorFlow, "ultraNumericEditorFlow");
            this.ultraNumericEditorFlow.ButtonsRight.Add(spinEditorButton6);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, resources.GetString("ultraNumericEditorFlow.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFlow.HelpNavigator"))));
            this.ultraNumericEditorFlow.Increment = 0D;
            this.ultraNumericEditorFlow.MaskInput = "{double:2.3}";
            this.ultraNumericEditorFlow.Name = "ultraNumericEditorFlow";
            this.ultraNumericEditorFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFlow.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorFlow, ((bool)(resources.GetObject("ultraNumericEditorFlow.ShowHelp"))));
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, resources.GetString("ultraLabel7.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel7.HelpNavigator"))));
            this.ultraLabel7.Name = "ultraLabel7";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel7, ((bool)(resources.GetObject("ultraLabel7.ShowHelp"))));
            // 
            // pumpModeSelection
            // 
            resources.ApplyResources(this.pumpModeSelection, "pumpModeSelection");
            this.pumpModeSelection.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpModeSelection, resources.GetString("pumpModeSelection.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpModeSelection, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpModeSelection.HelpNavigator"))));
            this.pumpModeSelection.MinimumSize = new System.Drawing.Size(140, 80);
            this.pumpModeSelection.Name = "pumpModeSelection";
            this.helpProviderMethodUI.SetShowHelp(this.pumpModeSelection, ((bool)(resources.GetObject("pumpModeSelection.ShowHelp"))));
            // 
            // ultraButtonImportSolventBlending
            // 
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.ultraButtonImportSolventBlending, 2);
            resources.ApplyResources(this.ultraButtonImportSolventBlending, "ultraButtonImportSolventBlending");
            this.ultraButtonImportSolventBlending.Name = "ultraButtonImportSolventBlending";
            this.helpProviderMethodUI.SetShowHelp(this.ultraButtonImportSolventBlending, ((bool)(resources.GetObject("ultraButtonImportSolventBlending.ShowHelp"))));
            this.ultraButtonImportSolventBlending.Click += new System.EventHandler(this.ultraButtonImportSolventBlending_Click);
            // 
            // pumpSolventsSSVWithFSSC
            // 
            resources.ApplyResources(this.pumpSolventsSSVWithFSSC, "pumpSolventsSSVWithFSSC");
            this.pumpSolventsSSVWithFSSC.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.pumpSolventsSSVWithFSSC, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpSolventsSSVWithFSSC, resources.GetString("pumpSolventsSSVWithFSSC.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpSolventsSSVWithFSSC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpSolventsSSVWithFSSC.HelpNavigator"))));
            this.pumpSolventsSSVWithFSSC.MinimumSize = new System.Drawing.Size(410, 221);
            this.pumpSolventsSSVWithFSSC.Name = "pumpSolventsSSVWithFSSC";
            this.helpProviderMethodUI.SetShowHelp(this.pumpSolventsSSVWithFSSC, ((bool)(resources.GetObject("pumpSolventsSSVWithFSSC.ShowHelp"))));
            // 
            // pumpQuickMix1
            // 
            resources.ApplyResources(this.pumpQuickMix1, "pumpQuickMix1");
            this.pumpQuickMix1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.pumpQuickMix1, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.pumpQuickMix1, resources.GetString("pumpQuickMix1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pumpQuickMix1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpQuickMix1.HelpNavigator"))));
            this.pumpQuickMix1.MinimumSize = new System.Drawing.Size(424, 210);
            this.pumpQuickMix1.Name = "pumpQuickMix1";
            this.helpProviderMethodUI.SetShowHelp(this.pumpQuickMix1, ((bool)(resources.GetObject("pumpQuickMix1.ShowHelp"))));
            // 
            // ultraExplorerBar1
            // 
            resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
            this.ultraExplorerBar1.AnimationEnabled = false;
            this.ultraExplorerBar1.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Immediate;
            resources.ApplyResources(appearance39, "appearance39");
            this.ultraExplorerBar1.Appearance = appearance39;
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl2);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl3);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl4);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl6);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl5);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl7);
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl3;
            ultraExplorerBarGroup1.Key = "Advanced";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup1.ForceApplyResources = "";
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup2.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup2.ForceApplyResources = "";
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup3.Key = "Emulation";
            resources.ApplyResources(ultraExplorerBarGroup3, "ultraExplorerBarGroup3");
            ultraExplorerBarGroup3.ForceApplyResources = "";
            ultraExplorerBarGroup4.Container = this.ultraExplorerBarContainerControl7;
            ultraExplorerBarGroup4.Key = "QuickMix";
            resources.ApplyResources(ultraExplorerBarGroup4, "ultraExplorerBarGroup4");
            ultraExplorerBarGroup4.ForceApplyResources = "";
            ultraExplorerBarGroup5.Container = this.ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup5.Key = "ExternalContacts";
            resources.ApplyResources(ultraExplorerBarGroup5, "ultraExplorerBarGroup5");
            ultraExplorerBarGroup5.ForceApplyResources = "";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBar1, resources.GetString("ultraExplorerBar1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBar1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBar1.HelpNavigator"))));
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBar1, ((bool)(resources.GetObject("ultraExplorerBar1.ShowHelp"))));
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            // 
            // ultraExplorerBarContainerControl6
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl6, resources.GetString("ultraExplorerBarContainerControl6.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl6.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl6, "ultraExplorerBarContainerControl6");
            this.ultraExplorerBarContainerControl6.Name = "ultraExplorerBarContainerControl6";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl6, ((bool)(resources.GetObject("ultraExplorerBarContainerControl6.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl5
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl5, resources.GetString("ultraExplorerBarContainerControl5.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl5.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl5, "ultraExplorerBarContainerControl5");
            this.ultraExplorerBarContainerControl5.Name = "ultraExplorerBarContainerControl5";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl5, ((bool)(resources.GetObject("ultraExplorerBarContainerControl5.ShowHelp"))));
            // 
            // panelDevice
            // 
            this.panelDevice.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelDevice.Controls.Add(this.ultraLabelDevice);
            this.panelDevice.Controls.Add(this.ultraPictureBoxDevice);
            this.panelDevice.Controls.Add(this.ultraPictureBoxCougarDevice);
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
            appearance40.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance40, "appearance40");
            this.ultraLabelDevice.Appearance = appearance40;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDevice, resources.GetString("ultraLabelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDevice.HelpNavigator"))));
            this.ultraLabelDevice.Name = "ultraLabelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDevice, ((bool)(resources.GetObject("ultraLabelDevice.ShowHelp"))));
            this.ultraLabelDevice.UseAppStyling = false;
            // 
            // ultraPictureBoxDevice
            // 
            resources.ApplyResources(this.ultraPictureBoxDevice, "ultraPictureBoxDevice");
            appearance41.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxDevice.Appearance = appearance41;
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
            // ultraPictureBoxCougarDevice
            // 
            resources.ApplyResources(this.ultraPictureBoxCougarDevice, "ultraPictureBoxCougarDevice");
            appearance42.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxCougarDevice.Appearance = appearance42;
            this.ultraPictureBoxCougarDevice.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxCougarDevice.BorderShadowColor = System.Drawing.Color.Empty;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBoxCougarDevice, resources.GetString("ultraPictureBoxCougarDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBoxCougarDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxCougarDevice.HelpNavigator"))));
            this.ultraPictureBoxCougarDevice.Image = resources.GetObject("ultraPictureBoxCougarDevice.Image");
            this.ultraPictureBoxCougarDevice.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxCougarDevice.Name = "ultraPictureBoxCougarDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBoxCougarDevice, ((bool)(resources.GetObject("ultraPictureBoxCougarDevice.ShowHelp"))));
            this.ultraPictureBoxCougarDevice.UseAppStyling = false;
            // 
            // openFileDialogImportSolventBlending
            // 
            resources.ApplyResources(this.openFileDialogImportSolventBlending, "openFileDialogImportSolventBlending");
            // 
            // MethodUI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.panelDevice);
            resources.ApplyResources(this, "$this");
            this.Name = "MethodUI";
            this.helpProviderMethodUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ultraExplorerBarContainerControl3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMixerSelection)).EndInit();
            this.ultraGroupBoxMixerSelection.ResumeLayout(false);
            this.ultraGroupBoxMixerSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboMixerSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMinStroke)).EndInit();
            this.ultraGroupBoxMinStroke.ResumeLayout(false);
            this.tableLayoutPanelStroke.ResumeLayout(false);
            this.tableLayoutPanelStroke.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumpMinimumStrokeA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpMinimumStrokeB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorWithSynchronizeStrokeA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPrimaryChannel)).EndInit();
            this.ultraGroupBoxPrimaryChannel.ResumeLayout(false);
            this.ultraGroupBoxPrimaryChannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPrimaryChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCompressibility)).EndInit();
            this.ultraGroupBoxCompressibility.ResumeLayout(false);
            this.tableLayoutPanelCompressibility.ResumeLayout(false);
            this.tableLayoutPanelCompressibility.PerformLayout();
            this.panelUseSolventTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSolventTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpCompressibilityA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpCompressibilityB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMaxFlowGrad)).EndInit();
            this.ultraGroupBoxMaxFlowGrad.ResumeLayout(false);
            this.ultraGroupBoxMaxFlowGrad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowRampDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxFlowGrad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowRampUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExpectedMixerType)).EndInit();
            this.ultraGroupBoxExpectedMixerType.ResumeLayout(false);
            this.ultraGroupBoxExpectedMixerType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboExpectedMixer)).EndInit();
            this.tableLayoutPanelPrimFlowRecond.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pumpPrimaryFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpFastCompositionChange1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpColumnFlowReadyCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpMethodFSSCValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutomaticPurge)).EndInit();
            this.ultraGroupBoxAutomaticPurge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pumpAutomaticPurge1)).EndInit();
            this.ultraExplorerBarContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pumpTimeTableUserCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTTView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            this.tableLayoutPanelEmulation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emulationModel1)).EndInit();
            this.ultraExplorerBarContainerControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.quickMixSolventSetupUI1)).EndInit();
            this.ultraExplorerBarContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).EndInit();
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.panelGeneralSettings.ResumeLayout(false);
            this.tableLayoutPanelGeneralSettings.ResumeLayout(false);
            this.tableLayoutPanelGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPumpSSVType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPump4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPumpSSV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPump2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPump1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsPump2Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventsSSVExtendedType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solvents2ExtendedType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPressureLimits)).EndInit();
            this.ultraGroupBoxPressureLimits.ResumeLayout(false);
            this.ultraGroupBoxPressureLimits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPressureMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPressureMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopTime4PumpsInjectorsUserCtrl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFlow)).EndInit();
            this.ultraGroupBoxFlow.ResumeLayout(false);
            this.ultraGroupBoxFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpModeSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpSolventsSSVWithFSSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpQuickMix1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            this.panelDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
