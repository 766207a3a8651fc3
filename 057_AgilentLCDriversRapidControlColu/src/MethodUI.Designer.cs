using System.Windows.Forms;
using MyControls = Agilent.LCDrivers.RapidControl.UIControls;
using MyValveControl = Agilent.LCDrivers.RapidControl.ColumnComp.UIControls.ValveControl;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
  partial class MethodUI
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
      Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
      Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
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
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
      this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
      this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
      this.ultraGroupBoxEnableAnalysis = new Infragistics.Win.Misc.UltraGroupBox();
      this.tableLayoutPanelEnableAnalysis = new System.Windows.Forms.TableLayoutPanel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.panelEnableAnalysisRight = new System.Windows.Forms.Panel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraNumericEditorEnableAnalysisTemperatureRight = new MyControls.TallalorNumericEditor();
      this.ultraOptionSetEnableAnalysisRight = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.panelEnableAnalysisLeft = new System.Windows.Forms.Panel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraNumericEditorEnableAnalysisTemperatureLeft = new MyControls.TallalorNumericEditor();
      this.ultraOptionSetEnableAnalysisLeft = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraCheckNotReadyByFrontDoorOpen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
      this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
      this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
      this.externalContacts1 = new MyControls.ExternalContacts();
      this.panelDevice = new System.Windows.Forms.Panel();
      this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.panelControls = new System.Windows.Forms.Panel();
      this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.ultraGroupBoxTempSimple = new Infragistics.Win.Misc.UltraGroupBox();
      this.temperatureControlSimple = new TemperatureControl();
      this.ultraGroupBoxTempFlex = new Infragistics.Win.Misc.UltraGroupBox();
      this.tableLayoutPanelTemp = new System.Windows.Forms.TableLayoutPanel();
      this.ultraLabelTempRight = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabelTempLeft = new Infragistics.Win.Misc.UltraLabel();
      this.temperatureControlLeft = new TemperatureControlLeft();
      this.temperatureControlRight = new TemperatureControlRight();
      this.ultraGroupBoxColumnSwitchingValve = new Infragistics.Win.Misc.UltraGroupBox();
      this.valveControlMain = new MyValveControl();
      this.ultraComboColumnSwitchingValvePosition = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.panelTime = new System.Windows.Forms.Panel();
      this.stopTimeUserCtrl1 = new MyControls.StopTimeUserCtrl();
      this.postTimeUserCtrl1 = new MyControls.PostTimeUserCtrl();
      this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
      this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
      this.ultraExplorerBarContainerControl2.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysis)).BeginInit();
      this.ultraGroupBoxEnableAnalysis.SuspendLayout();
      this.tableLayoutPanelEnableAnalysis.SuspendLayout();
      this.panelEnableAnalysisRight.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEnableAnalysisTemperatureRight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysisRight)).BeginInit();
      this.panelEnableAnalysisLeft.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEnableAnalysisTemperatureLeft)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysisLeft)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckNotReadyByFrontDoorOpen)).BeginInit();
      this.ultraExplorerBarContainerControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
      this.ultraExplorerBarContainerControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).BeginInit();
      this.panelDevice.SuspendLayout();
      this.panelControls.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
      this.ultraGroupBoxGeneral.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTempSimple)).BeginInit();
      this.ultraGroupBoxTempSimple.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.temperatureControlSimple)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTempFlex)).BeginInit();
      this.ultraGroupBoxTempFlex.SuspendLayout();
      this.tableLayoutPanelTemp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.temperatureControlLeft)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.temperatureControlRight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxColumnSwitchingValve)).BeginInit();
      this.ultraGroupBoxColumnSwitchingValve.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.valveControlMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraComboColumnSwitchingValvePosition)).BeginInit();
      this.panelTime.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
      this.ultraExplorerBar1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraExplorerBarContainerControl2
      // 
      this.ultraExplorerBarContainerControl2.Controls.Add(this.tableLayoutPanel4);
      resources.ApplyResources(this.ultraExplorerBarContainerControl2, "ultraExplorerBarContainerControl2");
      this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
      this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl2, ((bool)(resources.GetObject("ultraExplorerBarContainerControl2.ShowHelp"))));
      // 
      // tableLayoutPanel4
      // 
      resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
      this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel4.Controls.Add(this.ultraGroupBoxEnableAnalysis, 0, 0);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel4, ((bool)(resources.GetObject("tableLayoutPanel4.ShowHelp"))));
      // 
      // ultraGroupBoxEnableAnalysis
      // 
      this.ultraGroupBoxEnableAnalysis.Controls.Add(this.tableLayoutPanelEnableAnalysis);
      resources.ApplyResources(this.ultraGroupBoxEnableAnalysis, "ultraGroupBoxEnableAnalysis");
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxEnableAnalysis, resources.GetString("ultraGroupBoxEnableAnalysis.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxEnableAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxEnableAnalysis.HelpNavigator"))));
      this.ultraGroupBoxEnableAnalysis.Name = "ultraGroupBoxEnableAnalysis";
      this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxEnableAnalysis, ((bool)(resources.GetObject("ultraGroupBoxEnableAnalysis.ShowHelp"))));
      // 
      // tableLayoutPanelEnableAnalysis
      // 
      this.tableLayoutPanelEnableAnalysis.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.tableLayoutPanelEnableAnalysis, "tableLayoutPanelEnableAnalysis");
      this.tableLayoutPanelEnableAnalysis.Controls.Add(this.ultraLabel2, 0, 1);
      this.tableLayoutPanelEnableAnalysis.Controls.Add(this.panelEnableAnalysisRight, 1, 2);
      this.tableLayoutPanelEnableAnalysis.Controls.Add(this.panelEnableAnalysisLeft, 0, 2);
      this.tableLayoutPanelEnableAnalysis.Controls.Add(this.ultraLabel1, 1, 1);
      this.tableLayoutPanelEnableAnalysis.Controls.Add(this.ultraCheckNotReadyByFrontDoorOpen, 0, 0);
      this.tableLayoutPanelEnableAnalysis.Name = "tableLayoutPanelEnableAnalysis";
      this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelEnableAnalysis, ((bool)(resources.GetObject("tableLayoutPanelEnableAnalysis.ShowHelp"))));
      // 
      // ultraLabel2
      // 
      resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
      this.ultraLabel2.Name = "ultraLabel2";
      this.helpProviderMethodUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
      // 
      // panelEnableAnalysisRight
      // 
      this.panelEnableAnalysisRight.Controls.Add(this.ultraLabel4);
      this.panelEnableAnalysisRight.Controls.Add(this.ultraNumericEditorEnableAnalysisTemperatureRight);
      this.panelEnableAnalysisRight.Controls.Add(this.ultraOptionSetEnableAnalysisRight);
      resources.ApplyResources(this.panelEnableAnalysisRight, "panelEnableAnalysisRight");
      this.helpProviderMethodUI.SetHelpKeyword(this.panelEnableAnalysisRight, resources.GetString("panelEnableAnalysisRight.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.panelEnableAnalysisRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelEnableAnalysisRight.HelpNavigator"))));
      this.panelEnableAnalysisRight.Name = "panelEnableAnalysisRight";
      this.helpProviderMethodUI.SetShowHelp(this.panelEnableAnalysisRight, ((bool)(resources.GetObject("panelEnableAnalysisRight.ShowHelp"))));
      // 
      // ultraLabel4
      // 
      resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
      this.ultraLabel4.Name = "ultraLabel4";
      this.helpProviderMethodUI.SetShowHelp(this.ultraLabel4, ((bool)(resources.GetObject("ultraLabel4.ShowHelp"))));
      // 
      // ultraNumericEditorEnableAnalysisTemperatureRight
      // 
      resources.ApplyResources(this.ultraNumericEditorEnableAnalysisTemperatureRight, "ultraNumericEditorEnableAnalysisTemperatureRight");
      this.ultraNumericEditorEnableAnalysisTemperatureRight.ButtonsRight.Add(spinEditorButton1);
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorEnableAnalysisTemperatureRight, resources.GetString("ultraNumericEditorEnableAnalysisTemperatureRight.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorEnableAnalysisTemperatureRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorEnableAnalysisTemperatureRight.HelpNavigator"))));
      this.ultraNumericEditorEnableAnalysisTemperatureRight.Increment = 0D;
      this.ultraNumericEditorEnableAnalysisTemperatureRight.MaskInput = "± {double:3.1}";
      this.ultraNumericEditorEnableAnalysisTemperatureRight.Name = "ultraNumericEditorEnableAnalysisTemperatureRight";
      this.ultraNumericEditorEnableAnalysisTemperatureRight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.ultraNumericEditorEnableAnalysisTemperatureRight.PromptChar = ' ';
      this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorEnableAnalysisTemperatureRight, ((bool)(resources.GetObject("ultraNumericEditorEnableAnalysisTemperatureRight.ShowHelp"))));
      // 
      // ultraOptionSetEnableAnalysisRight
      // 
      resources.ApplyResources(this.ultraOptionSetEnableAnalysisRight, "ultraOptionSetEnableAnalysisRight");
      this.ultraOptionSetEnableAnalysisRight.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetEnableAnalysisRight, resources.GetString("ultraOptionSetEnableAnalysisRight.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetEnableAnalysisRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetEnableAnalysisRight.HelpNavigator"))));
      valueListItem10.DataValue = "With any temperature";
      valueListItem11.DataValue = "When temperature is within";
      this.ultraOptionSetEnableAnalysisRight.Items.Add(valueListItem10);
      this.ultraOptionSetEnableAnalysisRight.Items.Add(valueListItem11);
      this.ultraOptionSetEnableAnalysisRight.ItemSpacingVertical = 10;
      this.ultraOptionSetEnableAnalysisRight.Name = "ultraOptionSetEnableAnalysisRight";
      this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetEnableAnalysisRight, ((bool)(resources.GetObject("ultraOptionSetEnableAnalysisRight.ShowHelp"))));
      this.ultraOptionSetEnableAnalysisRight.TextIndentation = 10;
      // 
      // panelEnableAnalysisLeft
      // 
      this.panelEnableAnalysisLeft.Controls.Add(this.ultraLabel3);
      this.panelEnableAnalysisLeft.Controls.Add(this.ultraNumericEditorEnableAnalysisTemperatureLeft);
      this.panelEnableAnalysisLeft.Controls.Add(this.ultraOptionSetEnableAnalysisLeft);
      resources.ApplyResources(this.panelEnableAnalysisLeft, "panelEnableAnalysisLeft");
      this.helpProviderMethodUI.SetHelpKeyword(this.panelEnableAnalysisLeft, resources.GetString("panelEnableAnalysisLeft.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.panelEnableAnalysisLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelEnableAnalysisLeft.HelpNavigator"))));
      this.panelEnableAnalysisLeft.Name = "panelEnableAnalysisLeft";
      this.helpProviderMethodUI.SetShowHelp(this.panelEnableAnalysisLeft, ((bool)(resources.GetObject("panelEnableAnalysisLeft.ShowHelp"))));
      // 
      // ultraLabel3
      // 
      resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
      this.ultraLabel3.Name = "ultraLabel3";
      this.helpProviderMethodUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
      // 
      // ultraNumericEditorEnableAnalysisTemperatureLeft
      // 
      resources.ApplyResources(this.ultraNumericEditorEnableAnalysisTemperatureLeft, "ultraNumericEditorEnableAnalysisTemperatureLeft");
      this.ultraNumericEditorEnableAnalysisTemperatureLeft.ButtonsRight.Add(spinEditorButton2);
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorEnableAnalysisTemperatureLeft, resources.GetString("ultraNumericEditorEnableAnalysisTemperatureLeft.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorEnableAnalysisTemperatureLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorEnableAnalysisTemperatureLeft.HelpNavigator"))));
      this.ultraNumericEditorEnableAnalysisTemperatureLeft.Increment = 0D;
      this.ultraNumericEditorEnableAnalysisTemperatureLeft.MaskInput = "± {double:3.1}";
      this.ultraNumericEditorEnableAnalysisTemperatureLeft.Name = "ultraNumericEditorEnableAnalysisTemperatureLeft";
      this.ultraNumericEditorEnableAnalysisTemperatureLeft.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.ultraNumericEditorEnableAnalysisTemperatureLeft.PromptChar = ' ';
      this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorEnableAnalysisTemperatureLeft, ((bool)(resources.GetObject("ultraNumericEditorEnableAnalysisTemperatureLeft.ShowHelp"))));
      // 
      // ultraOptionSetEnableAnalysisLeft
      // 
      resources.ApplyResources(this.ultraOptionSetEnableAnalysisLeft, "ultraOptionSetEnableAnalysisLeft");
      this.ultraOptionSetEnableAnalysisLeft.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetEnableAnalysisLeft, resources.GetString("ultraOptionSetEnableAnalysisLeft.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetEnableAnalysisLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetEnableAnalysisLeft.HelpNavigator"))));
      valueListItem1.DataValue = "With any temperature";
      valueListItem2.DataValue = "When temperature is within";
      this.ultraOptionSetEnableAnalysisLeft.Items.Add(valueListItem1);
      this.ultraOptionSetEnableAnalysisLeft.Items.Add(valueListItem2);
      this.ultraOptionSetEnableAnalysisLeft.ItemSpacingVertical = 10;
      this.ultraOptionSetEnableAnalysisLeft.Name = "ultraOptionSetEnableAnalysisLeft";
      this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetEnableAnalysisLeft, ((bool)(resources.GetObject("ultraOptionSetEnableAnalysisLeft.ShowHelp"))));
      this.ultraOptionSetEnableAnalysisLeft.TextIndentation = 10;
      // 
      // ultraLabel1
      // 
      resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
      this.ultraLabel1.Name = "ultraLabel1";
      this.helpProviderMethodUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
      // 
      // ultraCheckNotReadyByFrontDoorOpen
      // 
      resources.ApplyResources(this.ultraCheckNotReadyByFrontDoorOpen, "ultraCheckNotReadyByFrontDoorOpen");
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckNotReadyByFrontDoorOpen, resources.GetString("ultraCheckNotReadyByFrontDoorOpen.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckNotReadyByFrontDoorOpen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckNotReadyByFrontDoorOpen.HelpNavigator"))));
      this.ultraCheckNotReadyByFrontDoorOpen.Name = "ultraCheckNotReadyByFrontDoorOpen";
      this.helpProviderMethodUI.SetShowHelp(this.ultraCheckNotReadyByFrontDoorOpen, ((bool)(resources.GetObject("ultraCheckNotReadyByFrontDoorOpen.ShowHelp"))));
      // 
      // ultraExplorerBarContainerControl1
      // 
      this.ultraExplorerBarContainerControl1.Controls.Add(this.timeTableUserCtrl1);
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
      this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
      this.helpProviderMethodUI.SetShowHelp(this.timeTableUserCtrl1, ((bool)(resources.GetObject("timeTableUserCtrl1.ShowHelp"))));
      // 
      // ultraExplorerBarContainerControl3
      // 
      resources.ApplyResources(this.ultraExplorerBarContainerControl3, "ultraExplorerBarContainerControl3");
      this.ultraExplorerBarContainerControl3.Controls.Add(this.externalContacts1);
      this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
      this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl3, ((bool)(resources.GetObject("ultraExplorerBarContainerControl3.ShowHelp"))));
      // 
      // externalContacts1
      // 
      resources.ApplyResources(this.externalContacts1, "externalContacts1");
      this.externalContacts1.BackColor = System.Drawing.Color.Transparent;
      this.externalContacts1.MinimumSize = new System.Drawing.Size(368, 80);
      this.externalContacts1.Name = "externalContacts1";
      this.helpProviderMethodUI.SetShowHelp(this.externalContacts1, ((bool)(resources.GetObject("externalContacts1.ShowHelp"))));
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
      appearance1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance1, "appearance1");
      appearance1.ForceApplyResources = "";
      this.ultraLabelDevice.Appearance = appearance1;
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDevice, resources.GetString("ultraLabelDevice.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDevice.HelpNavigator"))));
      this.ultraLabelDevice.Name = "ultraLabelDevice";
      this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDevice, ((bool)(resources.GetObject("ultraLabelDevice.ShowHelp"))));
      this.ultraLabelDevice.UseAppStyling = false;
      // 
      // ultraPictureBoxDevice
      // 
      resources.ApplyResources(this.ultraPictureBoxDevice, "ultraPictureBoxDevice");
      appearance2.BackColor = System.Drawing.Color.Transparent;
      this.ultraPictureBoxDevice.Appearance = appearance2;
      this.ultraPictureBoxDevice.BackColor = System.Drawing.Color.Transparent;
      this.ultraPictureBoxDevice.BorderShadowColor = System.Drawing.Color.Empty;
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBoxDevice, resources.GetString("ultraPictureBoxDevice.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBoxDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxDevice.HelpNavigator"))));
      this.ultraPictureBoxDevice.Image = ((object)(resources.GetObject("ultraPictureBoxDevice.Image")));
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
      this.panelControls.Name = "panelControls";
      this.helpProviderMethodUI.SetShowHelp(this.panelControls, ((bool)(resources.GetObject("panelControls.ShowHelp"))));
      // 
      // ultraGroupBoxGeneral
      // 
      this.ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
      this.ultraGroupBoxGeneral.Controls.Add(this.tableLayoutPanel1);
      resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
      this.ultraGroupBoxGeneral.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxGeneral, resources.GetString("ultraGroupBoxGeneral.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGeneral.HelpNavigator"))));
      this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
      this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGeneral, ((bool)(resources.GetObject("ultraGroupBoxGeneral.ShowHelp"))));
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxColumnSwitchingValve, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.panelTime, 0, 2);
      this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.ultraGroupBoxTempSimple);
      this.panel1.Controls.Add(this.ultraGroupBoxTempFlex);
      this.panel1.Name = "panel1";
      this.helpProviderMethodUI.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
      // 
      // ultraGroupBoxTempSimple
      // 
      this.ultraGroupBoxTempSimple.Controls.Add(this.temperatureControlSimple);
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxTempSimple, resources.GetString("ultraGroupBoxTempSimple.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxTempSimple, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxTempSimple.HelpNavigator"))));
      resources.ApplyResources(this.ultraGroupBoxTempSimple, "ultraGroupBoxTempSimple");
      this.ultraGroupBoxTempSimple.Name = "ultraGroupBoxTempSimple";
      this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxTempSimple, ((bool)(resources.GetObject("ultraGroupBoxTempSimple.ShowHelp"))));
      // 
      // temperatureControlSimple
      // 
      resources.ApplyResources(this.temperatureControlSimple, "temperatureControlSimple");
      this.temperatureControlSimple.BackColor = System.Drawing.Color.Transparent;
      this.helpProviderMethodUI.SetHelpKeyword(this.temperatureControlSimple, resources.GetString("temperatureControlSimple.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.temperatureControlSimple, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("temperatureControlSimple.HelpNavigator"))));
      this.temperatureControlSimple.Name = "temperatureControlSimple";
      this.helpProviderMethodUI.SetShowHelp(this.temperatureControlSimple, ((bool)(resources.GetObject("temperatureControlSimple.ShowHelp"))));
      // 
      // ultraGroupBoxTempFlex
      // 
      this.ultraGroupBoxTempFlex.Controls.Add(this.tableLayoutPanelTemp);
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxTempFlex, resources.GetString("ultraGroupBoxTempFlex.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxTempFlex, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxTempFlex.HelpNavigator"))));
      resources.ApplyResources(this.ultraGroupBoxTempFlex, "ultraGroupBoxTempFlex");
      this.ultraGroupBoxTempFlex.Name = "ultraGroupBoxTempFlex";
      this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxTempFlex, ((bool)(resources.GetObject("ultraGroupBoxTempFlex.ShowHelp"))));
      // 
      // tableLayoutPanelTemp
      // 
      resources.ApplyResources(this.tableLayoutPanelTemp, "tableLayoutPanelTemp");
      this.tableLayoutPanelTemp.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanelTemp.Controls.Add(this.ultraLabelTempRight, 1, 0);
      this.tableLayoutPanelTemp.Controls.Add(this.ultraLabelTempLeft, 0, 0);
      this.tableLayoutPanelTemp.Controls.Add(this.temperatureControlLeft, 0, 1);
      this.tableLayoutPanelTemp.Controls.Add(this.temperatureControlRight, 1, 1);
      this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanelTemp, resources.GetString("tableLayoutPanelTemp.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanelTemp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanelTemp.HelpNavigator"))));
      this.tableLayoutPanelTemp.Name = "tableLayoutPanelTemp";
      this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelTemp, ((bool)(resources.GetObject("tableLayoutPanelTemp.ShowHelp"))));
      // 
      // ultraLabelTempRight
      // 
      resources.ApplyResources(this.ultraLabelTempRight, "ultraLabelTempRight");
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelTempRight, resources.GetString("ultraLabelTempRight.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelTempRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTempRight.HelpNavigator"))));
      this.ultraLabelTempRight.Name = "ultraLabelTempRight";
      this.helpProviderMethodUI.SetShowHelp(this.ultraLabelTempRight, ((bool)(resources.GetObject("ultraLabelTempRight.ShowHelp"))));
      // 
      // ultraLabelTempLeft
      // 
      resources.ApplyResources(this.ultraLabelTempLeft, "ultraLabelTempLeft");
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelTempLeft, resources.GetString("ultraLabelTempLeft.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelTempLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTempLeft.HelpNavigator"))));
      this.ultraLabelTempLeft.Name = "ultraLabelTempLeft";
      this.helpProviderMethodUI.SetShowHelp(this.ultraLabelTempLeft, ((bool)(resources.GetObject("ultraLabelTempLeft.ShowHelp"))));
      // 
      // temperatureControlLeft
      // 
      resources.ApplyResources(this.temperatureControlLeft, "temperatureControlLeft");
      this.temperatureControlLeft.BackColor = System.Drawing.Color.Transparent;
      this.helpProviderMethodUI.SetHelpKeyword(this.temperatureControlLeft, resources.GetString("temperatureControlLeft.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.temperatureControlLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("temperatureControlLeft.HelpNavigator"))));
      this.temperatureControlLeft.Name = "temperatureControlLeft";
      this.helpProviderMethodUI.SetShowHelp(this.temperatureControlLeft, ((bool)(resources.GetObject("temperatureControlLeft.ShowHelp"))));
      // 
      // temperatureControlRight
      // 
      resources.ApplyResources(this.temperatureControlRight, "temperatureControlRight");
      this.temperatureControlRight.BackColor = System.Drawing.Color.Transparent;
      this.helpProviderMethodUI.SetHelpKeyword(this.temperatureControlRight, resources.GetString("temperatureControlRight.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.temperatureControlRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("temperatureControlRight.HelpNavigator"))));
      this.temperatureControlRight.Name = "temperatureControlRight";
      this.helpProviderMethodUI.SetShowHelp(this.temperatureControlRight, ((bool)(resources.GetObject("temperatureControlRight.ShowHelp"))));
      // 
      // ultraGroupBoxColumnSwitchingValve
      // 
      this.ultraGroupBoxColumnSwitchingValve.Controls.Add(this.valveControlMain);
      this.ultraGroupBoxColumnSwitchingValve.Controls.Add(this.ultraComboColumnSwitchingValvePosition);
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxColumnSwitchingValve, resources.GetString("ultraGroupBoxColumnSwitchingValve.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxColumnSwitchingValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxColumnSwitchingValve.HelpNavigator"))));
      resources.ApplyResources(this.ultraGroupBoxColumnSwitchingValve, "ultraGroupBoxColumnSwitchingValve");
      this.ultraGroupBoxColumnSwitchingValve.Name = "ultraGroupBoxColumnSwitchingValve";
      this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxColumnSwitchingValve, ((bool)(resources.GetObject("ultraGroupBoxColumnSwitchingValve.ShowHelp"))));
      // 
      // valveControlMain
      // 
      this.valveControlMain.BackColor = System.Drawing.SystemColors.Control;
      this.valveControlMain.ForeColor = System.Drawing.Color.FromArgb(8, 96, 210);
      resources.ApplyResources(this.valveControlMain, "valveControlMain");
      this.valveControlMain.Name = "valveControlMain";
      this.helpProviderMethodUI.SetShowHelp(this.valveControlMain, ((bool)(resources.GetObject("valveControlMain.ShowHelp"))));
      // 
      // ultraComboColumnSwitchingValvePosition
      // 
      appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance3.BorderColor = System.Drawing.SystemColors.Window;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.GroupByBox.Appearance = appearance3;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance5.BackColor2 = System.Drawing.SystemColors.Control;
      appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Window;
      appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.ActiveCellAppearance = appearance6;
      appearance7.BackColor = System.Drawing.SystemColors.Highlight;
      appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.ActiveRowAppearance = appearance7;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.CardAreaAppearance = appearance8;
      appearance9.BorderColor = System.Drawing.Color.Silver;
      appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.CellAppearance = appearance9;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.CellPadding = 0;
      appearance10.BackColor = System.Drawing.SystemColors.Control;
      appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance10.BorderColor = System.Drawing.SystemColors.Window;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.GroupByRowAppearance = appearance10;
      resources.ApplyResources(appearance11, "appearance11");
      appearance11.ForceApplyResources = "";
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.HeaderAppearance = appearance11;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance12.BackColor = System.Drawing.SystemColors.Window;
      appearance12.BorderColor = System.Drawing.Color.Silver;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.RowAppearance = appearance12;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
      this.ultraComboColumnSwitchingValvePosition.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
      this.ultraComboColumnSwitchingValvePosition.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.ultraComboColumnSwitchingValvePosition.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboColumnSwitchingValvePosition, resources.GetString("ultraComboColumnSwitchingValvePosition.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboColumnSwitchingValvePosition, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboColumnSwitchingValvePosition.HelpNavigator"))));
      resources.ApplyResources(this.ultraComboColumnSwitchingValvePosition, "ultraComboColumnSwitchingValvePosition");
      this.ultraComboColumnSwitchingValvePosition.MaxDropDownItems = 99;
      this.ultraComboColumnSwitchingValvePosition.Name = "ultraComboColumnSwitchingValvePosition";
      this.helpProviderMethodUI.SetShowHelp(this.ultraComboColumnSwitchingValvePosition, ((bool)(resources.GetObject("ultraComboColumnSwitchingValvePosition.ShowHelp"))));
      this.ultraComboColumnSwitchingValvePosition.ValueChanged += new System.EventHandler(this.ultraComboColumnSwitchingValvePosition_ValueChanged);
      // 
      // panelTime
      // 
      resources.ApplyResources(this.panelTime, "panelTime");
      this.panelTime.Controls.Add(this.stopTimeUserCtrl1);
      this.panelTime.Controls.Add(this.postTimeUserCtrl1);
      this.panelTime.MinimumSize = new System.Drawing.Size(412, 105);
      this.panelTime.Name = "panelTime";
      this.helpProviderMethodUI.SetShowHelp(this.panelTime, ((bool)(resources.GetObject("panelTime.ShowHelp"))));
      // 
      // stopTimeUserCtrl1
      // 
      resources.ApplyResources(this.stopTimeUserCtrl1, "stopTimeUserCtrl1");
      this.stopTimeUserCtrl1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.stopTimeUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
      this.helpProviderMethodUI.SetHelpKeyword(this.stopTimeUserCtrl1, resources.GetString("stopTimeUserCtrl1.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.stopTimeUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("stopTimeUserCtrl1.HelpNavigator"))));
      this.stopTimeUserCtrl1.MinimumSize = new System.Drawing.Size(204, 105);
      this.stopTimeUserCtrl1.Name = "stopTimeUserCtrl1";
      this.helpProviderMethodUI.SetShowHelp(this.stopTimeUserCtrl1, ((bool)(resources.GetObject("stopTimeUserCtrl1.ShowHelp"))));
      // 
      // postTimeUserCtrl1
      // 
      this.postTimeUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
      this.postTimeUserCtrl1.CausesValidation = false;
      resources.ApplyResources(this.postTimeUserCtrl1, "postTimeUserCtrl1");
      this.helpProviderMethodUI.SetHelpKeyword(this.postTimeUserCtrl1, resources.GetString("postTimeUserCtrl1.HelpKeyword"));
      this.helpProviderMethodUI.SetHelpNavigator(this.postTimeUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("postTimeUserCtrl1.HelpNavigator"))));
      this.postTimeUserCtrl1.MinimumSize = new System.Drawing.Size(204, 105);
      this.postTimeUserCtrl1.Name = "postTimeUserCtrl1";
      this.helpProviderMethodUI.SetShowHelp(this.postTimeUserCtrl1, ((bool)(resources.GetObject("postTimeUserCtrl1.ShowHelp"))));
      // 
      // ultraExplorerBar1
      // 
      resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
      this.ultraExplorerBar1.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Medium;
      resources.ApplyResources(appearance14, "appearance14");
      resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
      appearance14.ForceApplyResources = "FontData|";
      this.ultraExplorerBar1.Appearance = appearance14;
      this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
      this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl2);
      this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl3);
      ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl2;
      ultraExplorerBarGroup1.Key = "Advanced";
      resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
      ultraExplorerBarGroup1.Visible = false;
      ultraExplorerBarGroup1.ForceApplyResources = "";
      ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl1;
      ultraExplorerBarGroup2.Key = "Timetable";
      resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
      ultraExplorerBarGroup2.ForceApplyResources = "";
      ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl3;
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
      this.ultraExplorerBar1.NavigationAllowGroupReorder = false;
      this.ultraExplorerBar1.ShowDefaultContextMenu = false;
      this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBar1, ((bool)(resources.GetObject("ultraExplorerBar1.ShowHelp"))));
      this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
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
      this.ultraExplorerBarContainerControl2.ResumeLayout(false);
      this.tableLayoutPanel4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysis)).EndInit();
      this.ultraGroupBoxEnableAnalysis.ResumeLayout(false);
      this.tableLayoutPanelEnableAnalysis.ResumeLayout(false);
      this.tableLayoutPanelEnableAnalysis.PerformLayout();
      this.panelEnableAnalysisRight.ResumeLayout(false);
      this.panelEnableAnalysisRight.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEnableAnalysisTemperatureRight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysisRight)).EndInit();
      this.panelEnableAnalysisLeft.ResumeLayout(false);
      this.panelEnableAnalysisLeft.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEnableAnalysisTemperatureLeft)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysisLeft)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckNotReadyByFrontDoorOpen)).EndInit();
      this.ultraExplorerBarContainerControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
      this.ultraExplorerBarContainerControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).EndInit();
      this.panelDevice.ResumeLayout(false);
      this.panelControls.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
      this.ultraGroupBoxGeneral.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTempSimple)).EndInit();
      this.ultraGroupBoxTempSimple.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.temperatureControlSimple)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTempFlex)).EndInit();
      this.ultraGroupBoxTempFlex.ResumeLayout(false);
      this.tableLayoutPanelTemp.ResumeLayout(false);
      this.tableLayoutPanelTemp.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.temperatureControlLeft)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.temperatureControlRight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxColumnSwitchingValve)).EndInit();
      this.ultraGroupBoxColumnSwitchingValve.ResumeLayout(false);
      this.ultraGroupBoxColumnSwitchingValve.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.valveControlMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraComboColumnSwitchingValvePosition)).EndInit();
      this.panelTime.ResumeLayout(false);
      this.panelTime.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
      this.ultraExplorerBar1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Panel panelDevice;
    private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxDevice;
    private System.Windows.Forms.Panel panelControls;

    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
    private MyControls.PostTimeUserCtrl postTimeUserCtrl1;
    private MyControls.StopTimeUserCtrl stopTimeUserCtrl1;

    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
    private TemperatureControlRight temperatureControlRight;
    private TemperatureControlLeft temperatureControlLeft;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxEnableAnalysis;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetEnableAnalysisLeft;
    private MyControls.TallalorNumericEditor ultraNumericEditorEnableAnalysisTemperatureLeft;

    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxColumnSwitchingValve;

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Panel panelTime;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTemp;
    private Infragistics.Win.Misc.UltraLabel ultraLabelTempLeft;
    private Infragistics.Win.Misc.UltraLabel ultraLabelTempRight;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEnableAnalysis;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTempFlex;
    private Panel panelEnableAnalysisRight;
    private Panel panelEnableAnalysisLeft;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetEnableAnalysisRight;

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;

    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTempSimple;
    private TemperatureControl temperatureControlSimple;
    private System.Windows.Forms.Panel panel1;
    private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboColumnSwitchingValvePosition;
    private MyControls.ExternalContacts externalContacts1;
    private HelpProvider helpProviderMethodUI;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
    private MyControls.TimeTableUserCtrl timeTableUserCtrl1;
    private MyControls.TallalorNumericEditor ultraNumericEditorEnableAnalysisTemperatureRight;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckNotReadyByFrontDoorOpen;
    private MyValveControl valveControlMain;
    
  }
}
