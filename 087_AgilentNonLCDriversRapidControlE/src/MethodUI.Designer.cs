using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    partial class MethodUI
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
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
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton6 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.timeTableUserCtrl1 = new TimeTableUserCtrl();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxAutoZeroAfterGainChange = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetAutoZeroAfterGainChange = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxEnableAnalysisTemperature = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelEnableAnalysisTemperatureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorEnableAnalysisTemperature = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetEnableAnalysisTemperature = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxMisc = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorAutoZeroBeforeRun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxEnableAnalysisPressure = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelEnableAnalysisPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorEnableAnalysisPressure = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelEnableAnalysisPressureUnit2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorEnableAnalysisPressure2 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetEnableAnalysisPressure = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panelControls = new System.Windows.Forms.Panel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxFilter = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelFilter = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboFilter = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGroupBoxOffset = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorOffset = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxSampleTime = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelSampleTime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboSampleTime = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGroupBoxTemperature = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelTemperatureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorTemperature = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelTemperature = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxGain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorGain = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelGain = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.stopTimeUserCtrl = new StopTimeUserCtrl();
            this.postTimeUserCtrl = new PostTimeUserCtrl();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.ultraExplorerBarContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
            this.ultraExplorerBarContainerControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutoZeroAfterGainChange)).BeginInit();
            this.ultraGroupBoxAutoZeroAfterGainChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAutoZeroAfterGainChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysisTemperature)).BeginInit();
            this.ultraGroupBoxEnableAnalysisTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEnableAnalysisTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysisTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMisc)).BeginInit();
            this.ultraGroupBoxMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorAutoZeroBeforeRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysisPressure)).BeginInit();
            this.ultraGroupBoxEnableAnalysisPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEnableAnalysisPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEnableAnalysisPressure2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysisPressure)).BeginInit();
            this.panelDevice.SuspendLayout();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFilter)).BeginInit();
            this.ultraGroupBoxFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOffset)).BeginInit();
            this.ultraGroupBoxOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSampleTime)).BeginInit();
            this.ultraGroupBoxSampleTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSampleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTemperature)).BeginInit();
            this.ultraGroupBoxTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGain)).BeginInit();
            this.ultraGroupBoxGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorGain)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Controls.Add(this.timeTableUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl1, resources.GetString("ultraExplorerBarContainerControl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl1.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl1, ((bool)(resources.GetObject("ultraExplorerBarContainerControl1.ShowHelp"))));
            // 
            // timeTableUserCtrl1
            // 
            this.timeTableUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.timeTableUserCtrl1, "timeTableUserCtrl1");
            this.helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, resources.GetString("timeTableUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.timeTableUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("timeTableUserCtrl1.HelpNavigator"))));
            this.timeTableUserCtrl1.LimitLineCount = -1;
            this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.timeTableUserCtrl1, ((bool)(resources.GetObject("timeTableUserCtrl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl2
            // 
            this.ultraExplorerBarContainerControl2.Controls.Add(this.tableLayoutPanel2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl2, resources.GetString("ultraExplorerBarContainerControl2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl2.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl2, "ultraExplorerBarContainerControl2");
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl2, ((bool)(resources.GetObject("ultraExplorerBarContainerControl2.ShowHelp"))));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxAutoZeroAfterGainChange, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxEnableAnalysisTemperature, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxMisc, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxEnableAnalysisPressure, 0, 1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            // 
            // ultraGroupBoxAutoZeroAfterGainChange
            // 
            resources.ApplyResources(this.ultraGroupBoxAutoZeroAfterGainChange, "ultraGroupBoxAutoZeroAfterGainChange");
            this.ultraGroupBoxAutoZeroAfterGainChange.Controls.Add(this.ultraOptionSetAutoZeroAfterGainChange);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxAutoZeroAfterGainChange, resources.GetString("ultraGroupBoxAutoZeroAfterGainChange.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxAutoZeroAfterGainChange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAutoZeroAfterGainChange.HelpNavigator"))));
            this.ultraGroupBoxAutoZeroAfterGainChange.Name = "ultraGroupBoxAutoZeroAfterGainChange";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAutoZeroAfterGainChange, ((bool)(resources.GetObject("ultraGroupBoxAutoZeroAfterGainChange.ShowHelp"))));
            // 
            // ultraOptionSetAutoZeroAfterGainChange
            // 
            resources.ApplyResources(this.ultraOptionSetAutoZeroAfterGainChange, "ultraOptionSetAutoZeroAfterGainChange");
            this.ultraOptionSetAutoZeroAfterGainChange.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetAutoZeroAfterGainChange, resources.GetString("ultraOptionSetAutoZeroAfterGainChange.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetAutoZeroAfterGainChange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetAutoZeroAfterGainChange.HelpNavigator"))));
            valueListItem1.DataValue = "Free";
            valueListItem2.DataValue = "Auto Zero";
            valueListItem3.DataValue = "Append";
            this.ultraOptionSetAutoZeroAfterGainChange.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSetAutoZeroAfterGainChange.ItemSpacingVertical = 10;
            this.ultraOptionSetAutoZeroAfterGainChange.Name = "ultraOptionSetAutoZeroAfterGainChange";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetAutoZeroAfterGainChange, ((bool)(resources.GetObject("ultraOptionSetAutoZeroAfterGainChange.ShowHelp"))));
            this.ultraOptionSetAutoZeroAfterGainChange.TextIndentation = 10;
            // 
            // ultraGroupBoxEnableAnalysisTemperature
            // 
            resources.ApplyResources(this.ultraGroupBoxEnableAnalysisTemperature, "ultraGroupBoxEnableAnalysisTemperature");
            this.ultraGroupBoxEnableAnalysisTemperature.Controls.Add(this.ultraLabelEnableAnalysisTemperatureUnit);
            this.ultraGroupBoxEnableAnalysisTemperature.Controls.Add(this.ultraNumericEditorEnableAnalysisTemperature);
            this.ultraGroupBoxEnableAnalysisTemperature.Controls.Add(this.ultraOptionSetEnableAnalysisTemperature);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxEnableAnalysisTemperature, resources.GetString("ultraGroupBoxEnableAnalysisTemperature.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxEnableAnalysisTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxEnableAnalysisTemperature.HelpNavigator"))));
            this.ultraGroupBoxEnableAnalysisTemperature.Name = "ultraGroupBoxEnableAnalysisTemperature";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxEnableAnalysisTemperature, ((bool)(resources.GetObject("ultraGroupBoxEnableAnalysisTemperature.ShowHelp"))));
            // 
            // ultraLabelEnableAnalysisTemperatureUnit
            // 
            resources.ApplyResources(this.ultraLabelEnableAnalysisTemperatureUnit, "ultraLabelEnableAnalysisTemperatureUnit");
            this.ultraLabelEnableAnalysisTemperatureUnit.Name = "ultraLabelEnableAnalysisTemperatureUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelEnableAnalysisTemperatureUnit, ((bool)(resources.GetObject("ultraLabelEnableAnalysisTemperatureUnit.ShowHelp"))));
            // 
            // ultraNumericEditorEnableAnalysisTemperature
            // 
            resources.ApplyResources(this.ultraNumericEditorEnableAnalysisTemperature, "ultraNumericEditorEnableAnalysisTemperature");
            this.ultraNumericEditorEnableAnalysisTemperature.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorEnableAnalysisTemperature, resources.GetString("ultraNumericEditorEnableAnalysisTemperature.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorEnableAnalysisTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorEnableAnalysisTemperature.HelpNavigator"))));
            this.ultraNumericEditorEnableAnalysisTemperature.Increment = 0D;
            this.ultraNumericEditorEnableAnalysisTemperature.MaskInput = "± nn";
            this.ultraNumericEditorEnableAnalysisTemperature.Name = "ultraNumericEditorEnableAnalysisTemperature";
            this.ultraNumericEditorEnableAnalysisTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorEnableAnalysisTemperature.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorEnableAnalysisTemperature, ((bool)(resources.GetObject("ultraNumericEditorEnableAnalysisTemperature.ShowHelp"))));
            // 
            // ultraOptionSetEnableAnalysisTemperature
            // 
            resources.ApplyResources(this.ultraOptionSetEnableAnalysisTemperature, "ultraOptionSetEnableAnalysisTemperature");
            this.ultraOptionSetEnableAnalysisTemperature.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetEnableAnalysisTemperature, resources.GetString("ultraOptionSetEnableAnalysisTemperature.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetEnableAnalysisTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetEnableAnalysisTemperature.HelpNavigator"))));
            valueListItem4.DataValue = false;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = true;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            this.ultraOptionSetEnableAnalysisTemperature.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.ultraOptionSetEnableAnalysisTemperature.ItemSpacingVertical = 10;
            this.ultraOptionSetEnableAnalysisTemperature.Name = "ultraOptionSetEnableAnalysisTemperature";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetEnableAnalysisTemperature, ((bool)(resources.GetObject("ultraOptionSetEnableAnalysisTemperature.ShowHelp"))));
            this.ultraOptionSetEnableAnalysisTemperature.TextIndentation = 10;
            // 
            // ultraGroupBoxMisc
            // 
            resources.ApplyResources(this.ultraGroupBoxMisc, "ultraGroupBoxMisc");
            this.ultraGroupBoxMisc.Controls.Add(this.ultraCheckEditorAutoZeroBeforeRun);
            this.ultraGroupBoxMisc.Name = "ultraGroupBoxMisc";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxMisc, ((bool)(resources.GetObject("ultraGroupBoxMisc.ShowHelp"))));
            // 
            // ultraCheckEditorAutoZeroBeforeRun
            // 
            resources.ApplyResources(this.ultraCheckEditorAutoZeroBeforeRun, "ultraCheckEditorAutoZeroBeforeRun");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorAutoZeroBeforeRun, resources.GetString("ultraCheckEditorAutoZeroBeforeRun.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorAutoZeroBeforeRun, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorAutoZeroBeforeRun.HelpNavigator"))));
            this.ultraCheckEditorAutoZeroBeforeRun.Name = "ultraCheckEditorAutoZeroBeforeRun";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorAutoZeroBeforeRun, ((bool)(resources.GetObject("ultraCheckEditorAutoZeroBeforeRun.ShowHelp"))));
            // 
            // ultraGroupBoxEnableAnalysisPressure
            // 
            resources.ApplyResources(this.ultraGroupBoxEnableAnalysisPressure, "ultraGroupBoxEnableAnalysisPressure");
            this.ultraGroupBoxEnableAnalysisPressure.Controls.Add(this.ultraLabel3);
            this.ultraGroupBoxEnableAnalysisPressure.Controls.Add(this.ultraLabelEnableAnalysisPressureUnit);
            this.ultraGroupBoxEnableAnalysisPressure.Controls.Add(this.ultraNumericEditorEnableAnalysisPressure);
            this.ultraGroupBoxEnableAnalysisPressure.Controls.Add(this.ultraLabelEnableAnalysisPressureUnit2);
            this.ultraGroupBoxEnableAnalysisPressure.Controls.Add(this.ultraNumericEditorEnableAnalysisPressure2);
            this.ultraGroupBoxEnableAnalysisPressure.Controls.Add(this.ultraOptionSetEnableAnalysisPressure);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxEnableAnalysisPressure, resources.GetString("ultraGroupBoxEnableAnalysisPressure.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxEnableAnalysisPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxEnableAnalysisPressure.HelpNavigator"))));
            this.ultraGroupBoxEnableAnalysisPressure.Name = "ultraGroupBoxEnableAnalysisPressure";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxEnableAnalysisPressure, ((bool)(resources.GetObject("ultraGroupBoxEnableAnalysisPressure.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraLabelEnableAnalysisPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelEnableAnalysisPressureUnit, "ultraLabelEnableAnalysisPressureUnit");
            this.ultraLabelEnableAnalysisPressureUnit.Name = "ultraLabelEnableAnalysisPressureUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelEnableAnalysisPressureUnit, ((bool)(resources.GetObject("ultraLabelEnableAnalysisPressureUnit.ShowHelp"))));
            // 
            // ultraNumericEditorEnableAnalysisPressure
            // 
            resources.ApplyResources(this.ultraNumericEditorEnableAnalysisPressure, "ultraNumericEditorEnableAnalysisPressure");
            this.ultraNumericEditorEnableAnalysisPressure.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorEnableAnalysisPressure, resources.GetString("ultraNumericEditorEnableAnalysisPressure.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorEnableAnalysisPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorEnableAnalysisPressure.HelpNavigator"))));
            this.ultraNumericEditorEnableAnalysisPressure.Increment = 0D;
            this.ultraNumericEditorEnableAnalysisPressure.MaskInput = "{double:2.0}";
            this.ultraNumericEditorEnableAnalysisPressure.Name = "ultraNumericEditorEnableAnalysisPressure";
            this.ultraNumericEditorEnableAnalysisPressure.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorEnableAnalysisPressure.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorEnableAnalysisPressure, ((bool)(resources.GetObject("ultraNumericEditorEnableAnalysisPressure.ShowHelp"))));
            // 
            // ultraLabelEnableAnalysisPressureUnit2
            // 
            resources.ApplyResources(this.ultraLabelEnableAnalysisPressureUnit2, "ultraLabelEnableAnalysisPressureUnit2");
            this.ultraLabelEnableAnalysisPressureUnit2.Name = "ultraLabelEnableAnalysisPressureUnit2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelEnableAnalysisPressureUnit2, ((bool)(resources.GetObject("ultraLabelEnableAnalysisPressureUnit2.ShowHelp"))));
            // 
            // ultraNumericEditorEnableAnalysisPressure2
            // 
            resources.ApplyResources(this.ultraNumericEditorEnableAnalysisPressure2, "ultraNumericEditorEnableAnalysisPressure2");
            this.ultraNumericEditorEnableAnalysisPressure2.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorEnableAnalysisPressure2, resources.GetString("ultraNumericEditorEnableAnalysisPressure2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorEnableAnalysisPressure2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorEnableAnalysisPressure2.HelpNavigator"))));
            this.ultraNumericEditorEnableAnalysisPressure2.Increment = 0D;
            this.ultraNumericEditorEnableAnalysisPressure2.MaskInput = "±n";
            this.ultraNumericEditorEnableAnalysisPressure2.Name = "ultraNumericEditorEnableAnalysisPressure2";
            this.ultraNumericEditorEnableAnalysisPressure2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorEnableAnalysisPressure2.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorEnableAnalysisPressure2, ((bool)(resources.GetObject("ultraNumericEditorEnableAnalysisPressure2.ShowHelp"))));
            // 
            // ultraOptionSetEnableAnalysisPressure
            // 
            resources.ApplyResources(this.ultraOptionSetEnableAnalysisPressure, "ultraOptionSetEnableAnalysisPressure");
            this.ultraOptionSetEnableAnalysisPressure.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetEnableAnalysisPressure, resources.GetString("ultraOptionSetEnableAnalysisPressure.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetEnableAnalysisPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetEnableAnalysisPressure.HelpNavigator"))));
            valueListItem6.DataValue = false;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            valueListItem7.DataValue = true;
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            this.ultraOptionSetEnableAnalysisPressure.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            this.ultraOptionSetEnableAnalysisPressure.ItemSpacingVertical = 10;
            this.ultraOptionSetEnableAnalysisPressure.Name = "ultraOptionSetEnableAnalysisPressure";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetEnableAnalysisPressure, ((bool)(resources.GetObject("ultraOptionSetEnableAnalysisPressure.ShowHelp"))));
            this.ultraOptionSetEnableAnalysisPressure.TextIndentation = 10;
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
            appearance2.ForceApplyResources = "";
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
            this.panelControls.Controls.Add(this.ultraGroupBoxGeneral);
            this.panelControls.Controls.Add(this.ultraExplorerBar1);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelControls, resources.GetString("panelControls.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelControls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControls.HelpNavigator"))));
            this.panelControls.Name = "panelControls";
            this.helpProviderMethodUI.SetShowHelp(this.panelControls, ((bool)(resources.GetObject("panelControls.ShowHelp"))));
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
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
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxFilter, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxOffset, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxSampleTime, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxTemperature, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxGain, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 5);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBoxFilter
            // 
            this.ultraGroupBoxFilter.Controls.Add(this.ultraLabelFilter);
            this.ultraGroupBoxFilter.Controls.Add(this.ultraComboFilter);
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxFilter.HeaderAppearance = appearance34;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFilter, resources.GetString("ultraGroupBoxFilter.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxFilter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxFilter.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxFilter, "ultraGroupBoxFilter");
            this.ultraGroupBoxFilter.Name = "ultraGroupBoxFilter";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxFilter, ((bool)(resources.GetObject("ultraGroupBoxFilter.ShowHelp"))));
            // 
            // ultraLabelFilter
            // 
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "";
            this.ultraLabelFilter.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabelFilter, "ultraLabelFilter");
            this.ultraLabelFilter.Name = "ultraLabelFilter";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFilter, ((bool)(resources.GetObject("ultraLabelFilter.ShowHelp"))));
            // 
            // ultraComboFilter
            // 
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboFilter.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboFilter.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultraComboFilter.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboFilter.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboFilter.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboFilter.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultraComboFilter.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboFilter.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboFilter.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboFilter.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultraComboFilter.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboFilter.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboFilter.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "";
            this.ultraComboFilter.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultraComboFilter.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboFilter.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboFilter.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultraComboFilter.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboFilter.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultraComboFilter.DisplayLayout.Scrollbars = default(Infragistics.Win.UltraWinGrid.Scrollbars);
            this.ultraComboFilter.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboFilter, resources.GetString("ultraComboFilter.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboFilter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboFilter.HelpNavigator"))));
            this.ultraComboFilter.LimitToList = true;
            resources.ApplyResources(this.ultraComboFilter, "ultraComboFilter");
            this.ultraComboFilter.MaxDropDownItems = 99;
            this.ultraComboFilter.Name = "ultraComboFilter";
            this.helpProviderMethodUI.SetShowHelp(this.ultraComboFilter, ((bool)(resources.GetObject("ultraComboFilter.ShowHelp"))));
            // 
            // ultraGroupBoxOffset
            // 
            this.ultraGroupBoxOffset.Controls.Add(this.ultraLabelOffsetUnit);
            this.ultraGroupBoxOffset.Controls.Add(this.ultraNumericEditorOffset);
            this.ultraGroupBoxOffset.Controls.Add(this.ultraLabelOffset);
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxOffset.HeaderAppearance = appearance15;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxOffset, resources.GetString("ultraGroupBoxOffset.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxOffset.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxOffset, "ultraGroupBoxOffset");
            this.ultraGroupBoxOffset.Name = "ultraGroupBoxOffset";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxOffset, ((bool)(resources.GetObject("ultraGroupBoxOffset.ShowHelp"))));
            // 
            // ultraLabelOffsetUnit
            // 
            resources.ApplyResources(this.ultraLabelOffsetUnit, "ultraLabelOffsetUnit");
            this.ultraLabelOffsetUnit.Name = "ultraLabelOffsetUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelOffsetUnit, ((bool)(resources.GetObject("ultraLabelOffsetUnit.ShowHelp"))));
            // 
            // ultraNumericEditorOffset
            // 
            this.ultraNumericEditorOffset.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorOffset, resources.GetString("ultraNumericEditorOffset.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorOffset.HelpNavigator"))));
            this.ultraNumericEditorOffset.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorOffset, "ultraNumericEditorOffset");
            this.ultraNumericEditorOffset.MaskInput = "{double:-4.0}";
            this.ultraNumericEditorOffset.Name = "ultraNumericEditorOffset";
            this.ultraNumericEditorOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorOffset.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorOffset, ((bool)(resources.GetObject("ultraNumericEditorOffset.ShowHelp"))));
            // 
            // ultraLabelOffset
            // 
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "";
            this.ultraLabelOffset.Appearance = appearance16;
            resources.ApplyResources(this.ultraLabelOffset, "ultraLabelOffset");
            this.ultraLabelOffset.Name = "ultraLabelOffset";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelOffset, ((bool)(resources.GetObject("ultraLabelOffset.ShowHelp"))));
            // 
            // ultraGroupBoxSampleTime
            // 
            this.ultraGroupBoxSampleTime.Controls.Add(this.ultraLabelSampleTime);
            this.ultraGroupBoxSampleTime.Controls.Add(this.ultraComboSampleTime);
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxSampleTime.HeaderAppearance = appearance17;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxSampleTime, resources.GetString("ultraGroupBoxSampleTime.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxSampleTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxSampleTime.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxSampleTime, "ultraGroupBoxSampleTime");
            this.ultraGroupBoxSampleTime.Name = "ultraGroupBoxSampleTime";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxSampleTime, ((bool)(resources.GetObject("ultraGroupBoxSampleTime.ShowHelp"))));
            // 
            // ultraLabelSampleTime
            // 
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "";
            this.ultraLabelSampleTime.Appearance = appearance18;
            resources.ApplyResources(this.ultraLabelSampleTime, "ultraLabelSampleTime");
            this.ultraLabelSampleTime.Name = "ultraLabelSampleTime";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelSampleTime, ((bool)(resources.GetObject("ultraLabelSampleTime.ShowHelp"))));
            // 
            // ultraComboSampleTime
            // 
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSampleTime.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSampleTime.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.ultraComboSampleTime.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSampleTime.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSampleTime.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSampleTime.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.ultraComboSampleTime.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSampleTime.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSampleTime.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSampleTime.DisplayLayout.Override.CellAppearance = appearance25;
            this.ultraComboSampleTime.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboSampleTime.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSampleTime.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            resources.ApplyResources(appearance27, "appearance27");
            appearance27.ForceApplyResources = "";
            this.ultraComboSampleTime.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ultraComboSampleTime.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboSampleTime.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSampleTime.DisplayLayout.Override.RowAppearance = appearance28;
            this.ultraComboSampleTime.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSampleTime.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.ultraComboSampleTime.DisplayLayout.Scrollbars = default(Infragistics.Win.UltraWinGrid.Scrollbars);
            this.ultraComboSampleTime.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboSampleTime, resources.GetString("ultraComboSampleTime.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboSampleTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboSampleTime.HelpNavigator"))));
            this.ultraComboSampleTime.LimitToList = true;
            resources.ApplyResources(this.ultraComboSampleTime, "ultraComboSampleTime");
            this.ultraComboSampleTime.MaxDropDownItems = 99;
            this.ultraComboSampleTime.Name = "ultraComboSampleTime";
            this.helpProviderMethodUI.SetShowHelp(this.ultraComboSampleTime, ((bool)(resources.GetObject("ultraComboSampleTime.ShowHelp"))));
            // 
            // ultraGroupBoxTemperature
            // 
            this.ultraGroupBoxTemperature.Controls.Add(this.ultraLabelTemperatureUnit);
            this.ultraGroupBoxTemperature.Controls.Add(this.ultraNumericEditorTemperature);
            this.ultraGroupBoxTemperature.Controls.Add(this.ultraLabelTemperature);
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxTemperature.HeaderAppearance = appearance30;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxTemperature, resources.GetString("ultraGroupBoxTemperature.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxTemperature.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxTemperature, "ultraGroupBoxTemperature");
            this.ultraGroupBoxTemperature.Name = "ultraGroupBoxTemperature";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxTemperature, ((bool)(resources.GetObject("ultraGroupBoxTemperature.ShowHelp"))));
            // 
            // ultraLabelTemperatureUnit
            // 
            resources.ApplyResources(this.ultraLabelTemperatureUnit, "ultraLabelTemperatureUnit");
            this.ultraLabelTemperatureUnit.Name = "ultraLabelTemperatureUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelTemperatureUnit, ((bool)(resources.GetObject("ultraLabelTemperatureUnit.ShowHelp"))));
            // 
            // ultraNumericEditorTemperature
            // 
            this.ultraNumericEditorTemperature.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorTemperature, resources.GetString("ultraNumericEditorTemperature.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTemperature.HelpNavigator"))));
            this.ultraNumericEditorTemperature.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorTemperature, "ultraNumericEditorTemperature");
            this.ultraNumericEditorTemperature.MaskInput = "{double:3.0}";
            this.ultraNumericEditorTemperature.Name = "ultraNumericEditorTemperature";
            this.ultraNumericEditorTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTemperature.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorTemperature, ((bool)(resources.GetObject("ultraNumericEditorTemperature.ShowHelp"))));
            // 
            // ultraLabelTemperature
            // 
            resources.ApplyResources(appearance31, "appearance31");
            appearance31.ForceApplyResources = "";
            this.ultraLabelTemperature.Appearance = appearance31;
            resources.ApplyResources(this.ultraLabelTemperature, "ultraLabelTemperature");
            this.ultraLabelTemperature.Name = "ultraLabelTemperature";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelTemperature, ((bool)(resources.GetObject("ultraLabelTemperature.ShowHelp"))));
            // 
            // ultraGroupBoxGain
            // 
            this.ultraGroupBoxGain.Controls.Add(this.ultraNumericEditorGain);
            this.ultraGroupBoxGain.Controls.Add(this.ultraLabelGain);
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxGain.HeaderAppearance = appearance32;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxGain, resources.GetString("ultraGroupBoxGain.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxGain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGain.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxGain, "ultraGroupBoxGain");
            this.ultraGroupBoxGain.Name = "ultraGroupBoxGain";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGain, ((bool)(resources.GetObject("ultraGroupBoxGain.ShowHelp"))));
            // 
            // ultraNumericEditorGain
            // 
            this.ultraNumericEditorGain.ButtonsRight.Add(spinEditorButton6);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorGain, resources.GetString("ultraNumericEditorGain.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorGain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorGain.HelpNavigator"))));
            this.ultraNumericEditorGain.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorGain, "ultraNumericEditorGain");
            this.ultraNumericEditorGain.MaskInput = "{double:2.0}";
            this.ultraNumericEditorGain.Name = "ultraNumericEditorGain";
            this.ultraNumericEditorGain.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorGain.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorGain, ((bool)(resources.GetObject("ultraNumericEditorGain.ShowHelp"))));
            // 
            // ultraLabelGain
            // 
            resources.ApplyResources(appearance33, "appearance33");
            appearance33.ForceApplyResources = "";
            this.ultraLabelGain.Appearance = appearance33;
            resources.ApplyResources(this.ultraLabelGain, "ultraLabelGain");
            this.ultraLabelGain.Name = "ultraLabelGain";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelGain, ((bool)(resources.GetObject("ultraLabelGain.ShowHelp"))));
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
            // ultraExplorerBar1
            // 
            resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
            this.ultraExplorerBar1.AnimationEnabled = false;
            this.ultraExplorerBar1.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Medium;
            resources.ApplyResources(appearance35, "appearance35");
            resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
            appearance35.ForceApplyResources = "FontData|";
            this.ultraExplorerBar1.Appearance = appearance35;
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl2);
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup1.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup1.ForceApplyResources = "";
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup2.Key = "Advanced";
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup2.ForceApplyResources = "";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBar1, resources.GetString("ultraExplorerBar1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBar1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBar1.HelpNavigator"))));
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBar1, ((bool)(resources.GetObject("ultraExplorerBar1.ShowHelp"))));
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExpandableGroupBoxPanel1, resources.GetString("ultraExpandableGroupBoxPanel1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExpandableGroupBoxPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExpandableGroupBoxPanel1.HelpNavigator"))));
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExpandableGroupBoxPanel1, ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.ShowHelp"))));
            // 
            // ultraExpandableGroupBoxPanel6
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExpandableGroupBoxPanel6, resources.GetString("ultraExpandableGroupBoxPanel6.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExpandableGroupBoxPanel6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExpandableGroupBoxPanel6.HelpNavigator"))));
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel6, "ultraExpandableGroupBoxPanel6");
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExpandableGroupBoxPanel6, ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel6.ShowHelp"))));
            // 
            // helpProviderMethodUI
            // 
            resources.ApplyResources(this.helpProviderMethodUI, "helpProviderMethodUI");
            // 
            // MethodUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.panelDevice);
            this.Name = "MethodUI";
            this.helpProviderMethodUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
            this.ultraExplorerBarContainerControl2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutoZeroAfterGainChange)).EndInit();
            this.ultraGroupBoxAutoZeroAfterGainChange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAutoZeroAfterGainChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysisTemperature)).EndInit();
            this.ultraGroupBoxEnableAnalysisTemperature.ResumeLayout(false);
            this.ultraGroupBoxEnableAnalysisTemperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEnableAnalysisTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysisTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMisc)).EndInit();
            this.ultraGroupBoxMisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorAutoZeroBeforeRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysisPressure)).EndInit();
            this.ultraGroupBoxEnableAnalysisPressure.ResumeLayout(false);
            this.ultraGroupBoxEnableAnalysisPressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEnableAnalysisPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEnableAnalysisPressure2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysisPressure)).EndInit();
            this.panelDevice.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFilter)).EndInit();
            this.ultraGroupBoxFilter.ResumeLayout(false);
            this.ultraGroupBoxFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOffset)).EndInit();
            this.ultraGroupBoxOffset.ResumeLayout(false);
            this.ultraGroupBoxOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSampleTime)).EndInit();
            this.ultraGroupBoxSampleTime.ResumeLayout(false);
            this.ultraGroupBoxSampleTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSampleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTemperature)).EndInit();
            this.ultraGroupBoxTemperature.ResumeLayout(false);
            this.ultraGroupBoxTemperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGain)).EndInit();
            this.ultraGroupBoxGain.ResumeLayout(false);
            this.ultraGroupBoxGain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorGain)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelControls;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTemperature;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTemperature;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMisc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorAutoZeroBeforeRun;
        private TimeTableUserCtrl timeTableUserCtrl1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTemperatureUnit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxEnableAnalysisTemperature;
        private System.Windows.Forms.HelpProvider helpProviderMethodUI;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSampleTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSampleTime;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSampleTime;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOffset;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOffset;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGain;
        private Infragistics.Win.Misc.UltraLabel ultraLabelGain;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEnableAnalysisTemperatureUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorEnableAnalysisTemperature;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetEnableAnalysisTemperature;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxEnableAnalysisPressure;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAutoZeroAfterGainChange;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetAutoZeroAfterGainChange;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEnableAnalysisPressureUnit2;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorEnableAnalysisPressure2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetEnableAnalysisPressure;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEnableAnalysisPressureUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorEnableAnalysisPressure;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorGain;
        private StopTimeUserCtrl stopTimeUserCtrl;
        private PostTimeUserCtrl postTimeUserCtrl;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFilter;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFilter;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboFilter;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOffsetUnit;
    }
}
