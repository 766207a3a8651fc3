namespace Agilent.LCDrivers.RapidControl.CE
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.ultraExplorerBarContainerControlReplenishment = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.programUserCtrlReplenishment = new Agilent.LCDrivers.RapidControl.UIControls.ProgramUserCtrl();
            this.ultraGroupBoxConditioning = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelConditioning = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionConditioning = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraExplorerBarContainerControlPreconditioning = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.programUserCtrlPreconditioning = new Agilent.LCDrivers.RapidControl.UIControls.ProgramUserCtrl();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.programUserCtrlInjection = new Agilent.LCDrivers.RapidControl.UIControls.ProgramUserCtrl();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
            this.ultraExplorerBarContainerControlPostconditioning = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.programUserCtrlPostconditioning = new Agilent.LCDrivers.RapidControl.UIControls.ProgramUserCtrl();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxLiftOffset = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorOffset = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.pressureCtrlAdvanced = new Agilent.LCDrivers.RapidControl.CE.UIControls.PressureCtrl();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panelControls = new System.Windows.Forms.Panel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxVials = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonVialtable = new Infragistics.Win.Misc.UltraButton();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.vialEditorInlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelInletHome = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelOutletHome = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxCassette = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelTemperatureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorTemperature = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetTemperature = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxElectric = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelPolarity = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCurrentAlarmUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCurrentUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCurrentAlarm = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPowerUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetCurrentAlarm = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.tallalorNumericEditorCurrent = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPower = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelVoltageUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorElectric = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tallalorNumericEditorVoltage = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.pressureCtrlGeneral = new Agilent.LCDrivers.RapidControl.CE.UIControls.PressureCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.stopTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.StopTime4PumpsInjectorsUserCtrl();
            this.postTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.ultraExplorerBarContainerControlReplenishment.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.programUserCtrlReplenishment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxConditioning)).BeginInit();
            this.ultraGroupBoxConditioning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionConditioning)).BeginInit();
            this.ultraExplorerBarContainerControlPreconditioning.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.programUserCtrlPreconditioning)).BeginInit();
            this.ultraExplorerBarContainerControl4.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.programUserCtrlInjection)).BeginInit();
            this.ultraExplorerBarContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
            this.ultraExplorerBarContainerControlPostconditioning.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.programUserCtrlPostconditioning)).BeginInit();
            this.ultraExplorerBarContainerControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLiftOffset)).BeginInit();
            this.ultraGroupBoxLiftOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressureCtrlAdvanced)).BeginInit();
            this.panelDevice.SuspendLayout();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxVials)).BeginInit();
            this.ultraGroupBoxVials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCassette)).BeginInit();
            this.ultraGroupBoxCassette.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxElectric)).BeginInit();
            this.ultraGroupBoxElectric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrentAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCurrentAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorElectric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressureCtrlGeneral)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControlReplenishment
            // 
            this.ultraExplorerBarContainerControlReplenishment.Controls.Add(this.tableLayoutPanel8);
            resources.ApplyResources(this.ultraExplorerBarContainerControlReplenishment, "ultraExplorerBarContainerControlReplenishment");
            this.ultraExplorerBarContainerControlReplenishment.Name = "ultraExplorerBarContainerControlReplenishment";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControlReplenishment, ((bool)(resources.GetObject("ultraExplorerBarContainerControlReplenishment.ShowHelp"))));
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel8.Controls.Add(this.programUserCtrlReplenishment, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.ultraGroupBoxConditioning, 0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel8, ((bool)(resources.GetObject("tableLayoutPanel8.ShowHelp"))));
            // 
            // programUserCtrlReplenishment
            // 
            resources.ApplyResources(this.programUserCtrlReplenishment, "programUserCtrlReplenishment");
            this.programUserCtrlReplenishment.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.programUserCtrlReplenishment, resources.GetString("programUserCtrlReplenishment.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.programUserCtrlReplenishment, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("programUserCtrlReplenishment.HelpNavigator"))));
            this.programUserCtrlReplenishment.LimitLineCount = -1;
            this.programUserCtrlReplenishment.Name = "programUserCtrlReplenishment";
            this.helpProviderMethodUI.SetShowHelp(this.programUserCtrlReplenishment, ((bool)(resources.GetObject("programUserCtrlReplenishment.ShowHelp"))));
            // 
            // ultraGroupBoxConditioning
            // 
            resources.ApplyResources(this.ultraGroupBoxConditioning, "ultraGroupBoxConditioning");
            this.ultraGroupBoxConditioning.Controls.Add(this.ultraLabelConditioning);
            this.ultraGroupBoxConditioning.Controls.Add(this.ultraOptionConditioning);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxConditioning.HeaderAppearance = appearance1;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxConditioning, resources.GetString("ultraGroupBoxConditioning.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxConditioning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxConditioning.HelpNavigator"))));
            this.ultraGroupBoxConditioning.Name = "ultraGroupBoxConditioning";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxConditioning, ((bool)(resources.GetObject("ultraGroupBoxConditioning.ShowHelp"))));
            // 
            // ultraLabelConditioning
            // 
            resources.ApplyResources(this.ultraLabelConditioning, "ultraLabelConditioning");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelConditioning, resources.GetString("ultraLabelConditioning.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelConditioning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelConditioning.HelpNavigator"))));
            this.ultraLabelConditioning.Name = "ultraLabelConditioning";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelConditioning, ((bool)(resources.GetObject("ultraLabelConditioning.ShowHelp"))));
            // 
            // ultraOptionConditioning
            // 
            resources.ApplyResources(this.ultraOptionConditioning, "ultraOptionConditioning");
            this.ultraOptionConditioning.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionConditioning, resources.GetString("ultraOptionConditioning.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionConditioning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionConditioning.HelpNavigator"))));
            valueListItem22.DataValue = "";
            valueListItem44.DataValue = "";
            this.ultraOptionConditioning.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem22,
            valueListItem44});
            this.ultraOptionConditioning.ItemSpacingHorizontal = 10;
            this.ultraOptionConditioning.ItemSpacingVertical = 10;
            this.ultraOptionConditioning.Name = "ultraOptionConditioning";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionConditioning, ((bool)(resources.GetObject("ultraOptionConditioning.ShowHelp"))));
            this.ultraOptionConditioning.TextIndentation = 10;
            // 
            // ultraExplorerBarContainerControlPreconditioning
            // 
            this.ultraExplorerBarContainerControlPreconditioning.Controls.Add(this.tableLayoutPanel6);
            resources.ApplyResources(this.ultraExplorerBarContainerControlPreconditioning, "ultraExplorerBarContainerControlPreconditioning");
            this.ultraExplorerBarContainerControlPreconditioning.Name = "ultraExplorerBarContainerControlPreconditioning";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControlPreconditioning, ((bool)(resources.GetObject("ultraExplorerBarContainerControlPreconditioning.ShowHelp"))));
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel6.Controls.Add(this.programUserCtrlPreconditioning, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel6, ((bool)(resources.GetObject("tableLayoutPanel6.ShowHelp"))));
            // 
            // programUserCtrlPreconditioning
            // 
            this.programUserCtrlPreconditioning.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.programUserCtrlPreconditioning, "programUserCtrlPreconditioning");
            this.helpProviderMethodUI.SetHelpKeyword(this.programUserCtrlPreconditioning, resources.GetString("programUserCtrlPreconditioning.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.programUserCtrlPreconditioning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("programUserCtrlPreconditioning.HelpNavigator"))));
            this.programUserCtrlPreconditioning.LimitLineCount = -1;
            this.programUserCtrlPreconditioning.Name = "programUserCtrlPreconditioning";
            this.helpProviderMethodUI.SetShowHelp(this.programUserCtrlPreconditioning, ((bool)(resources.GetObject("programUserCtrlPreconditioning.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl4
            // 
            this.ultraExplorerBarContainerControl4.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.ultraExplorerBarContainerControl4, "ultraExplorerBarContainerControl4");
            this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl4, ((bool)(resources.GetObject("ultraExplorerBarContainerControl4.ShowHelp"))));
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.Controls.Add(this.programUserCtrlInjection, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel4, ((bool)(resources.GetObject("tableLayoutPanel4.ShowHelp"))));
            // 
            // programUserCtrlInjection
            // 
            this.programUserCtrlInjection.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.programUserCtrlInjection, "programUserCtrlInjection");
            this.helpProviderMethodUI.SetHelpKeyword(this.programUserCtrlInjection, resources.GetString("programUserCtrlInjection.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.programUserCtrlInjection, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("programUserCtrlInjection.HelpNavigator"))));
            this.programUserCtrlInjection.LimitLineCount = -1;
            this.programUserCtrlInjection.Name = "programUserCtrlInjection";
            this.helpProviderMethodUI.SetShowHelp(this.programUserCtrlInjection, ((bool)(resources.GetObject("programUserCtrlInjection.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl1
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            this.ultraExplorerBarContainerControl1.Controls.Add(this.timeTableUserCtrl1);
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
            // ultraExplorerBarContainerControlPostconditioning
            // 
            this.ultraExplorerBarContainerControlPostconditioning.Controls.Add(this.tableLayoutPanel7);
            resources.ApplyResources(this.ultraExplorerBarContainerControlPostconditioning, "ultraExplorerBarContainerControlPostconditioning");
            this.ultraExplorerBarContainerControlPostconditioning.Name = "ultraExplorerBarContainerControlPostconditioning";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControlPostconditioning, ((bool)(resources.GetObject("ultraExplorerBarContainerControlPostconditioning.ShowHelp"))));
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel7.Controls.Add(this.programUserCtrlPostconditioning, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel7, ((bool)(resources.GetObject("tableLayoutPanel7.ShowHelp"))));
            // 
            // programUserCtrlPostconditioning
            // 
            this.programUserCtrlPostconditioning.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.programUserCtrlPostconditioning, "programUserCtrlPostconditioning");
            this.helpProviderMethodUI.SetHelpKeyword(this.programUserCtrlPostconditioning, resources.GetString("programUserCtrlPostconditioning.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.programUserCtrlPostconditioning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("programUserCtrlPostconditioning.HelpNavigator"))));
            this.programUserCtrlPostconditioning.LimitLineCount = -1;
            this.programUserCtrlPostconditioning.Name = "programUserCtrlPostconditioning";
            this.helpProviderMethodUI.SetShowHelp(this.programUserCtrlPostconditioning, ((bool)(resources.GetObject("programUserCtrlPostconditioning.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl2
            // 
            this.ultraExplorerBarContainerControl2.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.ultraExplorerBarContainerControl2, "ultraExplorerBarContainerControl2");
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl2, ((bool)(resources.GetObject("ultraExplorerBarContainerControl2.ShowHelp"))));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.ultraGroupBoxLiftOffset, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.pressureCtrlAdvanced, 1, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel3, ((bool)(resources.GetObject("tableLayoutPanel3.ShowHelp"))));
            // 
            // ultraGroupBoxLiftOffset
            // 
            this.ultraGroupBoxLiftOffset.Controls.Add(this.ultraLabelOffsetUnit);
            this.ultraGroupBoxLiftOffset.Controls.Add(this.ultraLabelOffset);
            this.ultraGroupBoxLiftOffset.Controls.Add(this.ultraNumericEditorOffset);
            resources.ApplyResources(this.ultraGroupBoxLiftOffset, "ultraGroupBoxLiftOffset");
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxLiftOffset.HeaderAppearance = appearance2;
            this.ultraGroupBoxLiftOffset.Name = "ultraGroupBoxLiftOffset";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxLiftOffset, ((bool)(resources.GetObject("ultraGroupBoxLiftOffset.ShowHelp"))));
            // 
            // ultraLabelOffsetUnit
            // 
            resources.ApplyResources(this.ultraLabelOffsetUnit, "ultraLabelOffsetUnit");
            this.ultraLabelOffsetUnit.Name = "ultraLabelOffsetUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelOffsetUnit, ((bool)(resources.GetObject("ultraLabelOffsetUnit.ShowHelp"))));
            // 
            // ultraLabelOffset
            // 
            resources.ApplyResources(this.ultraLabelOffset, "ultraLabelOffset");
            this.ultraLabelOffset.Name = "ultraLabelOffset";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelOffset, ((bool)(resources.GetObject("ultraLabelOffset.ShowHelp"))));
            // 
            // ultraNumericEditorOffset
            // 
            this.ultraNumericEditorOffset.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorOffset, resources.GetString("ultraNumericEditorOffset.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorOffset.HelpNavigator"))));
            this.ultraNumericEditorOffset.Increment = 0;
            resources.ApplyResources(this.ultraNumericEditorOffset, "ultraNumericEditorOffset");
            this.ultraNumericEditorOffset.MaskInput = "{double:9.4}";
            this.ultraNumericEditorOffset.Name = "ultraNumericEditorOffset";
            this.ultraNumericEditorOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorOffset.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorOffset, ((bool)(resources.GetObject("ultraNumericEditorOffset.ShowHelp"))));
            // 
            // pressureCtrlAdvanced
            // 
            this.pressureCtrlAdvanced.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pressureCtrlAdvanced, "pressureCtrlAdvanced");
            this.pressureCtrlAdvanced.Name = "pressureCtrlAdvanced";
            this.helpProviderMethodUI.SetShowHelp(this.pressureCtrlAdvanced, ((bool)(resources.GetObject("pressureCtrlAdvanced.ShowHelp"))));
            // 
            // panelDevice
            // 
            this.panelDevice.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelDevice.Controls.Add(this.ultraLabelDevice);
            this.panelDevice.Controls.Add(this.ultraPictureBoxDevice);
            resources.ApplyResources(this.panelDevice, "panelDevice");
            this.panelDevice.Name = "panelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.panelDevice, ((bool)(resources.GetObject("panelDevice.ShowHelp"))));
            // 
            // ultraLabelDevice
            // 
            resources.ApplyResources(this.ultraLabelDevice, "ultraLabelDevice");
            appearance3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelDevice.Appearance = appearance3;
            this.ultraLabelDevice.Name = "ultraLabelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDevice, ((bool)(resources.GetObject("ultraLabelDevice.ShowHelp"))));
            this.ultraLabelDevice.UseAppStyling = false;
            // 
            // ultraPictureBoxDevice
            // 
            resources.ApplyResources(this.ultraPictureBoxDevice, "ultraPictureBoxDevice");
            this.ultraPictureBoxDevice.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxDevice.BorderShadowColor = System.Drawing.Color.Empty;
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
            this.ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBoxGeneral.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGeneral, ((bool)(resources.GetObject("ultraGroupBoxGeneral.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxVials, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxCassette, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxElectric, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pressureCtrlGeneral, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBoxVials
            // 
            resources.ApplyResources(this.ultraGroupBoxVials, "ultraGroupBoxVials");
            this.ultraGroupBoxVials.Controls.Add(this.ultraButtonVialtable);
            this.ultraGroupBoxVials.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBoxVials.Controls.Add(this.vialEditorInlet);
            this.ultraGroupBoxVials.Controls.Add(this.ultraLabelInletHome);
            this.ultraGroupBoxVials.Controls.Add(this.ultraLabelOutletHome);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxVials.HeaderAppearance = appearance4;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxVials, resources.GetString("ultraGroupBoxVials.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxVials, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxVials.HelpNavigator"))));
            this.ultraGroupBoxVials.Name = "ultraGroupBoxVials";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxVials, ((bool)(resources.GetObject("ultraGroupBoxVials.ShowHelp"))));
            // 
            // ultraButtonVialtable
            // 
            resources.ApplyResources(this.ultraButtonVialtable, "ultraButtonVialtable");
            this.ultraButtonVialtable.Name = "ultraButtonVialtable";
            this.helpProviderMethodUI.SetShowHelp(this.ultraButtonVialtable, ((bool)(resources.GetObject("ultraButtonVialtable.ShowHelp"))));
            this.ultraButtonVialtable.Click += new System.EventHandler(this.ultraButtonVialtable_Click);
            // 
            // vialEditorOutlet
            // 
            this.vialEditorOutlet.DataSource = null;
            this.vialEditorOutlet.DisplayMember = "";
            this.helpProviderMethodUI.SetHelpKeyword(this.vialEditorOutlet, resources.GetString("vialEditorOutlet.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.vialEditorOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorOutlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorOutlet, "vialEditorOutlet");
            this.vialEditorOutlet.Name = "vialEditorOutlet";
            this.helpProviderMethodUI.SetShowHelp(this.vialEditorOutlet, ((bool)(resources.GetObject("vialEditorOutlet.ShowHelp"))));
            this.vialEditorOutlet.ValueMember = "";
            // 
            // vialEditorInlet
            // 
            this.vialEditorInlet.DataSource = null;
            this.vialEditorInlet.DisplayMember = "";
            this.helpProviderMethodUI.SetHelpKeyword(this.vialEditorInlet, resources.GetString("vialEditorInlet.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.vialEditorInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorInlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorInlet, "vialEditorInlet");
            this.vialEditorInlet.Name = "vialEditorInlet";
            this.helpProviderMethodUI.SetShowHelp(this.vialEditorInlet, ((bool)(resources.GetObject("vialEditorInlet.ShowHelp"))));
            this.vialEditorInlet.ValueMember = "";
            // 
            // ultraLabelInletHome
            // 
            resources.ApplyResources(this.ultraLabelInletHome, "ultraLabelInletHome");
            this.ultraLabelInletHome.Name = "ultraLabelInletHome";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelInletHome, ((bool)(resources.GetObject("ultraLabelInletHome.ShowHelp"))));
            // 
            // ultraLabelOutletHome
            // 
            resources.ApplyResources(this.ultraLabelOutletHome, "ultraLabelOutletHome");
            this.ultraLabelOutletHome.Name = "ultraLabelOutletHome";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelOutletHome, ((bool)(resources.GetObject("ultraLabelOutletHome.ShowHelp"))));
            // 
            // ultraGroupBoxCassette
            // 
            resources.ApplyResources(this.ultraGroupBoxCassette, "ultraGroupBoxCassette");
            this.ultraGroupBoxCassette.Controls.Add(this.ultraLabelTemperatureUnit);
            this.ultraGroupBoxCassette.Controls.Add(this.tallalorNumericEditorTemperature);
            this.ultraGroupBoxCassette.Controls.Add(this.ultraOptionSetTemperature);
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxCassette.HeaderAppearance = appearance5;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxCassette, resources.GetString("ultraGroupBoxCassette.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxCassette, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCassette.HelpNavigator"))));
            this.ultraGroupBoxCassette.Name = "ultraGroupBoxCassette";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxCassette, ((bool)(resources.GetObject("ultraGroupBoxCassette.ShowHelp"))));
            // 
            // ultraLabelTemperatureUnit
            // 
            resources.ApplyResources(this.ultraLabelTemperatureUnit, "ultraLabelTemperatureUnit");
            this.ultraLabelTemperatureUnit.Name = "ultraLabelTemperatureUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelTemperatureUnit, ((bool)(resources.GetObject("ultraLabelTemperatureUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorTemperature
            // 
            this.tallalorNumericEditorTemperature.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorTemperature, resources.GetString("tallalorNumericEditorTemperature.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTemperature.HelpNavigator"))));
            this.tallalorNumericEditorTemperature.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorTemperature, "tallalorNumericEditorTemperature");
            this.tallalorNumericEditorTemperature.MaskInput = "{double:9.4}";
            this.tallalorNumericEditorTemperature.Name = "tallalorNumericEditorTemperature";
            this.tallalorNumericEditorTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTemperature.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorTemperature, ((bool)(resources.GetObject("tallalorNumericEditorTemperature.ShowHelp"))));
            // 
            // ultraOptionSetTemperature
            // 
            this.ultraOptionSetTemperature.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetTemperature, resources.GetString("ultraOptionSetTemperature.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetTemperature.HelpNavigator"))));
            valueListItem23.DataValue = "";
            valueListItem45.DataValue = "";
            this.ultraOptionSetTemperature.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem23,
            valueListItem45});
            this.ultraOptionSetTemperature.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetTemperature, "ultraOptionSetTemperature");
            this.ultraOptionSetTemperature.Name = "ultraOptionSetTemperature";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetTemperature, ((bool)(resources.GetObject("ultraOptionSetTemperature.ShowHelp"))));
            this.ultraOptionSetTemperature.TextIndentation = 10;
            this.ultraOptionSetTemperature.ValueChanged += new System.EventHandler(this.ultraOptionSetTemperature_ValueChanged);
            // 
            // ultraGroupBoxElectric
            // 
            resources.ApplyResources(this.ultraGroupBoxElectric, "ultraGroupBoxElectric");
            this.ultraGroupBoxElectric.Controls.Add(this.ultraLabelPolarity);
            this.ultraGroupBoxElectric.Controls.Add(this.ultraLabelCurrentAlarmUnit);
            this.ultraGroupBoxElectric.Controls.Add(this.ultraLabelCurrentUnit);
            this.ultraGroupBoxElectric.Controls.Add(this.tallalorNumericEditorCurrentAlarm);
            this.ultraGroupBoxElectric.Controls.Add(this.ultraLabelPowerUnit);
            this.ultraGroupBoxElectric.Controls.Add(this.ultraOptionSetCurrentAlarm);
            this.ultraGroupBoxElectric.Controls.Add(this.tallalorNumericEditorCurrent);
            this.ultraGroupBoxElectric.Controls.Add(this.ultraLabel4);
            this.ultraGroupBoxElectric.Controls.Add(this.tallalorNumericEditorPower);
            this.ultraGroupBoxElectric.Controls.Add(this.ultraLabel3);
            this.ultraGroupBoxElectric.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxElectric.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxElectric.Controls.Add(this.ultraLabelVoltageUnit);
            this.ultraGroupBoxElectric.Controls.Add(this.ultraCheckEditorElectric);
            this.ultraGroupBoxElectric.Controls.Add(this.tallalorNumericEditorVoltage);
            this.ultraGroupBoxElectric.Name = "ultraGroupBoxElectric";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxElectric, ((bool)(resources.GetObject("ultraGroupBoxElectric.ShowHelp"))));
            // 
            // ultraLabelPolarity
            // 
            resources.ApplyResources(this.ultraLabelPolarity, "ultraLabelPolarity");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelPolarity, resources.GetString("ultraLabelPolarity.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelPolarity, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPolarity.HelpNavigator"))));
            this.ultraLabelPolarity.Name = "ultraLabelPolarity";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPolarity, ((bool)(resources.GetObject("ultraLabelPolarity.ShowHelp"))));
            // 
            // ultraLabelCurrentAlarmUnit
            // 
            resources.ApplyResources(this.ultraLabelCurrentAlarmUnit, "ultraLabelCurrentAlarmUnit");
            this.ultraLabelCurrentAlarmUnit.Name = "ultraLabelCurrentAlarmUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelCurrentAlarmUnit, ((bool)(resources.GetObject("ultraLabelCurrentAlarmUnit.ShowHelp"))));
            // 
            // ultraLabelCurrentUnit
            // 
            resources.ApplyResources(this.ultraLabelCurrentUnit, "ultraLabelCurrentUnit");
            this.ultraLabelCurrentUnit.Name = "ultraLabelCurrentUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelCurrentUnit, ((bool)(resources.GetObject("ultraLabelCurrentUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorCurrentAlarm
            // 
            this.tallalorNumericEditorCurrentAlarm.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorCurrentAlarm, resources.GetString("tallalorNumericEditorCurrentAlarm.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorCurrentAlarm, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurrentAlarm.HelpNavigator"))));
            this.tallalorNumericEditorCurrentAlarm.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorCurrentAlarm, "tallalorNumericEditorCurrentAlarm");
            this.tallalorNumericEditorCurrentAlarm.MaskInput = "{double:9.4}";
            this.tallalorNumericEditorCurrentAlarm.Name = "tallalorNumericEditorCurrentAlarm";
            this.tallalorNumericEditorCurrentAlarm.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCurrentAlarm.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorCurrentAlarm, ((bool)(resources.GetObject("tallalorNumericEditorCurrentAlarm.ShowHelp"))));
            // 
            // ultraLabelPowerUnit
            // 
            resources.ApplyResources(this.ultraLabelPowerUnit, "ultraLabelPowerUnit");
            this.ultraLabelPowerUnit.Name = "ultraLabelPowerUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPowerUnit, ((bool)(resources.GetObject("ultraLabelPowerUnit.ShowHelp"))));
            // 
            // ultraOptionSetCurrentAlarm
            // 
            this.ultraOptionSetCurrentAlarm.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetCurrentAlarm, resources.GetString("ultraOptionSetCurrentAlarm.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetCurrentAlarm, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetCurrentAlarm.HelpNavigator"))));
            valueListItem24.DataValue = "";
            valueListItem46.DataValue = "";
            this.ultraOptionSetCurrentAlarm.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem24,
            valueListItem46});
            this.ultraOptionSetCurrentAlarm.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetCurrentAlarm, "ultraOptionSetCurrentAlarm");
            this.ultraOptionSetCurrentAlarm.Name = "ultraOptionSetCurrentAlarm";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetCurrentAlarm, ((bool)(resources.GetObject("ultraOptionSetCurrentAlarm.ShowHelp"))));
            this.ultraOptionSetCurrentAlarm.TextIndentation = 10;
            this.ultraOptionSetCurrentAlarm.ValueChanged += new System.EventHandler(this.ultraOptionSetCurrentAlarm_ValueChanged);
            // 
            // tallalorNumericEditorCurrent
            // 
            this.tallalorNumericEditorCurrent.ButtonsRight.Add(ultraNumericEditorButton1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorCurrent, resources.GetString("tallalorNumericEditorCurrent.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorCurrent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurrent.HelpNavigator"))));
            this.tallalorNumericEditorCurrent.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorCurrent, "tallalorNumericEditorCurrent");
            this.tallalorNumericEditorCurrent.MaskInput = "{double:9.4}";
            this.tallalorNumericEditorCurrent.Name = "tallalorNumericEditorCurrent";
            this.tallalorNumericEditorCurrent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCurrent.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorCurrent, ((bool)(resources.GetObject("tallalorNumericEditorCurrent.ShowHelp"))));
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel4, ((bool)(resources.GetObject("ultraLabel4.ShowHelp"))));
            // 
            // tallalorNumericEditorPower
            // 
            this.tallalorNumericEditorPower.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorPower, resources.GetString("tallalorNumericEditorPower.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorPower, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPower.HelpNavigator"))));
            this.tallalorNumericEditorPower.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorPower, "tallalorNumericEditorPower");
            this.tallalorNumericEditorPower.MaskInput = "{double:9.4}";
            this.tallalorNumericEditorPower.Name = "tallalorNumericEditorPower";
            this.tallalorNumericEditorPower.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPower.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorPower, ((bool)(resources.GetObject("tallalorNumericEditorPower.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraLabelVoltageUnit
            // 
            resources.ApplyResources(this.ultraLabelVoltageUnit, "ultraLabelVoltageUnit");
            this.ultraLabelVoltageUnit.Name = "ultraLabelVoltageUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelVoltageUnit, ((bool)(resources.GetObject("ultraLabelVoltageUnit.ShowHelp"))));
            // 
            // ultraCheckEditorElectric
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorElectric, resources.GetString("ultraCheckEditorElectric.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorElectric, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorElectric.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorElectric, "ultraCheckEditorElectric");
            this.ultraCheckEditorElectric.Name = "ultraCheckEditorElectric";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorElectric, ((bool)(resources.GetObject("ultraCheckEditorElectric.ShowHelp"))));
            // 
            // tallalorNumericEditorVoltage
            // 
            this.tallalorNumericEditorVoltage.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorVoltage, resources.GetString("tallalorNumericEditorVoltage.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorVoltage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorVoltage.HelpNavigator"))));
            this.tallalorNumericEditorVoltage.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorVoltage, "tallalorNumericEditorVoltage");
            this.tallalorNumericEditorVoltage.MaskInput = "{double:9.4}";
            this.tallalorNumericEditorVoltage.Name = "tallalorNumericEditorVoltage";
            this.tallalorNumericEditorVoltage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorVoltage.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorVoltage, ((bool)(resources.GetObject("tallalorNumericEditorVoltage.ShowHelp"))));
            this.tallalorNumericEditorVoltage.ValueChanged += new System.EventHandler(this.tallalorNumericEditorVoltage_ValueChanged);
            // 
            // pressureCtrlGeneral
            // 
            resources.ApplyResources(this.pressureCtrlGeneral, "pressureCtrlGeneral");
            this.pressureCtrlGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.pressureCtrlGeneral.Name = "pressureCtrlGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.pressureCtrlGeneral, ((bool)(resources.GetObject("pressureCtrlGeneral.ShowHelp"))));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.stopTimeUserCtrl);
            this.panel1.Controls.Add(this.postTimeUserCtrl);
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
            this.stopTimeUserCtrl.MinimumSize = new System.Drawing.Size(220, 105);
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
            this.ultraExplorerBar1.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.UltraFast;
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraExplorerBar1.Appearance = appearance6;
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl2);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControlReplenishment);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControlPreconditioning);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControlPostconditioning);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl4);
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControlReplenishment;
            ultraExplorerBarGroup1.Key = "Replenishment";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup1.ForceApplyResources = "";
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControlPreconditioning;
            ultraExplorerBarGroup2.Key = "Preconditioning";
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup2.ForceApplyResources = "";
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup3.Key = "Injection";
            resources.ApplyResources(ultraExplorerBarGroup3, "ultraExplorerBarGroup3");
            ultraExplorerBarGroup3.ForceApplyResources = "";
            ultraExplorerBarGroup4.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup4.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup4, "ultraExplorerBarGroup4");
            ultraExplorerBarGroup4.ForceApplyResources = "";
            ultraExplorerBarGroup5.Container = this.ultraExplorerBarContainerControlPostconditioning;
            ultraExplorerBarGroup5.Key = "Postconditioning";
            resources.ApplyResources(ultraExplorerBarGroup5, "ultraExplorerBarGroup5");
            ultraExplorerBarGroup5.ForceApplyResources = "";
            ultraExplorerBarGroup6.Container = this.ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup6.Key = "Advanced";
            resources.ApplyResources(ultraExplorerBarGroup6, "ultraExplorerBarGroup6");
            ultraExplorerBarGroup6.ForceApplyResources = "";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5,
            ultraExplorerBarGroup6});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBar1, resources.GetString("ultraExplorerBar1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBar1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBar1.HelpNavigator"))));
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBar1, ((bool)(resources.GetObject("ultraExplorerBar1.ShowHelp"))));
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.ExplorerBar;
            this.ultraExplorerBar1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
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
            this.ultraExplorerBarContainerControlReplenishment.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.programUserCtrlReplenishment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxConditioning)).EndInit();
            this.ultraGroupBoxConditioning.ResumeLayout(false);
            this.ultraGroupBoxConditioning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionConditioning)).EndInit();
            this.ultraExplorerBarContainerControlPreconditioning.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.programUserCtrlPreconditioning)).EndInit();
            this.ultraExplorerBarContainerControl4.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.programUserCtrlInjection)).EndInit();
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
            this.ultraExplorerBarContainerControlPostconditioning.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.programUserCtrlPostconditioning)).EndInit();
            this.ultraExplorerBarContainerControl2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLiftOffset)).EndInit();
            this.ultraGroupBoxLiftOffset.ResumeLayout(false);
            this.ultraGroupBoxLiftOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressureCtrlAdvanced)).EndInit();
            this.panelDevice.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxVials)).EndInit();
            this.ultraGroupBoxVials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCassette)).EndInit();
            this.ultraGroupBoxCassette.ResumeLayout(false);
            this.ultraGroupBoxCassette.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxElectric)).EndInit();
            this.ultraGroupBoxElectric.ResumeLayout(false);
            this.ultraGroupBoxElectric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrentAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCurrentAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorElectric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressureCtrlGeneral)).EndInit();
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

        private System.Windows.Forms.Panel panelDevice;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxDevice;
        private System.Windows.Forms.Panel panelControls;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
        private System.Windows.Forms.HelpProvider helpProviderMethodUI;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl timeTableUserCtrl1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxConditioning;
        private Infragistics.Win.Misc.UltraLabel ultraLabelConditioning;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionConditioning;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlReplenishment;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlPreconditioning;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Agilent.LCDrivers.RapidControl.UIControls.ProgramUserCtrl programUserCtrlPreconditioning;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlPostconditioning;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private Agilent.LCDrivers.RapidControl.UIControls.ProgramUserCtrl programUserCtrlPostconditioning;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Agilent.LCDrivers.RapidControl.UIControls.ProgramUserCtrl programUserCtrlInjection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxVials;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInletHome;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOutletHome;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCassette;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTemperatureUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTemperature;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetTemperature;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxElectric;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPolarity;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCurrentAlarmUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCurrentUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorCurrentAlarm;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPowerUnit;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetCurrentAlarm;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorCurrent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorPower;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVoltageUnit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorElectric;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorVoltage;
        private System.Windows.Forms.Panel panel1;
        private Agilent.LCDrivers.RapidControl.UIControls.StopTime4PumpsInjectorsUserCtrl stopTimeUserCtrl;
        private Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl postTimeUserCtrl;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.PressureCtrl pressureCtrlGeneral;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditorOutlet;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditorInlet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLiftOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOffsetUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOffset;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorOffset;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.PressureCtrl pressureCtrlAdvanced;
        private Infragistics.Win.Misc.UltraButton ultraButtonVialtable;
        private Agilent.LCDrivers.RapidControl.UIControls.ProgramUserCtrl programUserCtrlReplenishment;
    }
}
