namespace Agilent.LCDrivers.RapidControl.Rid
{
    partial class MethodUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource m_bindingSourceMethod;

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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
            this.ultraExplorerBarContainerControl5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxAutomaticRecyclingAfterAnalysis = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetAutomaticRecyclingAfterAnalysis = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxAutomaticZeroBeforeAnalysis = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetAutomaticZeroBeforeAnalysis = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxAutomaticPurge = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorAutoPurge = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelWaittime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelWaittimeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorWaittime = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPurgetime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgetimeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPurgetime = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraGroupBoxPolarity = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetPolarity = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxAnalogOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.analogOutput = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput();
            this.ultraExplorerBarContainerControl6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.externalContacts1 = new Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panelControls = new System.Windows.Forms.Panel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxOpticalUnitTemperature = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelOpticalUnitTemperatureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorOpticalUnitTemperature = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetTemperature = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxPeakwidth = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboPeakwidth = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.stopTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.StopTimeUserCtrl();
            this.postTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.ultraExplorerBarContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
            this.ultraExplorerBarContainerControl5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutomaticRecyclingAfterAnalysis)).BeginInit();
            this.ultraGroupBoxAutomaticRecyclingAfterAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAutomaticRecyclingAfterAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutomaticZeroBeforeAnalysis)).BeginInit();
            this.ultraGroupBoxAutomaticZeroBeforeAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAutomaticZeroBeforeAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutomaticPurge)).BeginInit();
            this.ultraGroupBoxAutomaticPurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorAutoPurge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWaittime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPolarity)).BeginInit();
            this.ultraGroupBoxPolarity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPolarity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutput)).BeginInit();
            this.ultraGroupBoxAnalogOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutput)).BeginInit();
            this.ultraExplorerBarContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).BeginInit();
            this.panelDevice.SuspendLayout();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOpticalUnitTemperature)).BeginInit();
            this.ultraGroupBoxOpticalUnitTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOpticalUnitTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakwidth)).BeginInit();
            this.ultraGroupBoxPeakwidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPeakwidth)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControl4
            // 
            this.ultraExplorerBarContainerControl4.Controls.Add(this.timeTableUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl4, ((string)(resources.GetObject("ultraExplorerBarContainerControl4.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl4.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl4, "ultraExplorerBarContainerControl4");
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
            this.ultraExplorerBarContainerControl5.Controls.Add(this.tableLayoutPanel2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl5, ((string)(resources.GetObject("ultraExplorerBarContainerControl5.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl5.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl5, "ultraExplorerBarContainerControl5");
            this.ultraExplorerBarContainerControl5.Name = "ultraExplorerBarContainerControl5";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl5, ((bool)(resources.GetObject("ultraExplorerBarContainerControl5.ShowHelp"))));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxAutomaticPurge, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxPolarity, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxAnalogOutput, 0, 0);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel2, ((string)(resources.GetObject("tableLayoutPanel2.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.Controls.Add(this.ultraGroupBoxAutomaticRecyclingAfterAnalysis, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.ultraGroupBoxAutomaticZeroBeforeAnalysis, 0, 0);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel3, ((string)(resources.GetObject("tableLayoutPanel3.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel3.HelpNavigator"))));
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel3, ((bool)(resources.GetObject("tableLayoutPanel3.ShowHelp"))));
            // 
            // ultraGroupBoxAutomaticRecyclingAfterAnalysis
            // 
            resources.ApplyResources(this.ultraGroupBoxAutomaticRecyclingAfterAnalysis, "ultraGroupBoxAutomaticRecyclingAfterAnalysis");
            this.ultraGroupBoxAutomaticRecyclingAfterAnalysis.Controls.Add(this.ultraOptionSetAutomaticRecyclingAfterAnalysis);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxAutomaticRecyclingAfterAnalysis, ((string)(resources.GetObject("ultraGroupBoxAutomaticRecyclingAfterAnalysis.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxAutomaticRecyclingAfterAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAutomaticRecyclingAfterAnalysis.HelpNavigator"))));
            this.ultraGroupBoxAutomaticRecyclingAfterAnalysis.MinimumSize = new System.Drawing.Size(207, 90);
            this.ultraGroupBoxAutomaticRecyclingAfterAnalysis.Name = "ultraGroupBoxAutomaticRecyclingAfterAnalysis";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAutomaticRecyclingAfterAnalysis, ((bool)(resources.GetObject("ultraGroupBoxAutomaticRecyclingAfterAnalysis.ShowHelp"))));
            // 
            // ultraOptionSetAutomaticRecyclingAfterAnalysis
            // 
            resources.ApplyResources(this.ultraOptionSetAutomaticRecyclingAfterAnalysis, "ultraOptionSetAutomaticRecyclingAfterAnalysis");
            this.ultraOptionSetAutomaticRecyclingAfterAnalysis.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetAutomaticRecyclingAfterAnalysis, ((string)(resources.GetObject("ultraOptionSetAutomaticRecyclingAfterAnalysis.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetAutomaticRecyclingAfterAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetAutomaticRecyclingAfterAnalysis.HelpNavigator"))));
            valueListItem1.DataValue = true;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = false;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetAutomaticRecyclingAfterAnalysis.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetAutomaticRecyclingAfterAnalysis.ItemSpacingVertical = 10;
            this.ultraOptionSetAutomaticRecyclingAfterAnalysis.Name = "ultraOptionSetAutomaticRecyclingAfterAnalysis";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetAutomaticRecyclingAfterAnalysis, ((bool)(resources.GetObject("ultraOptionSetAutomaticRecyclingAfterAnalysis.ShowHelp"))));
            this.ultraOptionSetAutomaticRecyclingAfterAnalysis.TextIndentation = 10;
            // 
            // ultraGroupBoxAutomaticZeroBeforeAnalysis
            // 
            resources.ApplyResources(this.ultraGroupBoxAutomaticZeroBeforeAnalysis, "ultraGroupBoxAutomaticZeroBeforeAnalysis");
            this.ultraGroupBoxAutomaticZeroBeforeAnalysis.Controls.Add(this.ultraOptionSetAutomaticZeroBeforeAnalysis);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxAutomaticZeroBeforeAnalysis, ((string)(resources.GetObject("ultraGroupBoxAutomaticZeroBeforeAnalysis.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxAutomaticZeroBeforeAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAutomaticZeroBeforeAnalysis.HelpNavigator"))));
            this.ultraGroupBoxAutomaticZeroBeforeAnalysis.MinimumSize = new System.Drawing.Size(207, 90);
            this.ultraGroupBoxAutomaticZeroBeforeAnalysis.Name = "ultraGroupBoxAutomaticZeroBeforeAnalysis";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAutomaticZeroBeforeAnalysis, ((bool)(resources.GetObject("ultraGroupBoxAutomaticZeroBeforeAnalysis.ShowHelp"))));
            // 
            // ultraOptionSetAutomaticZeroBeforeAnalysis
            // 
            resources.ApplyResources(this.ultraOptionSetAutomaticZeroBeforeAnalysis, "ultraOptionSetAutomaticZeroBeforeAnalysis");
            this.ultraOptionSetAutomaticZeroBeforeAnalysis.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetAutomaticZeroBeforeAnalysis, ((string)(resources.GetObject("ultraOptionSetAutomaticZeroBeforeAnalysis.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetAutomaticZeroBeforeAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetAutomaticZeroBeforeAnalysis.HelpNavigator"))));
            valueListItem3.DataValue = true;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = false;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.ultraOptionSetAutomaticZeroBeforeAnalysis.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetAutomaticZeroBeforeAnalysis.ItemSpacingVertical = 10;
            this.ultraOptionSetAutomaticZeroBeforeAnalysis.Name = "ultraOptionSetAutomaticZeroBeforeAnalysis";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetAutomaticZeroBeforeAnalysis, ((bool)(resources.GetObject("ultraOptionSetAutomaticZeroBeforeAnalysis.ShowHelp"))));
            this.ultraOptionSetAutomaticZeroBeforeAnalysis.TextIndentation = 10;
            // 
            // ultraGroupBoxAutomaticPurge
            // 
            resources.ApplyResources(this.ultraGroupBoxAutomaticPurge, "ultraGroupBoxAutomaticPurge");
            this.tableLayoutPanel2.SetColumnSpan(this.ultraGroupBoxAutomaticPurge, 2);
            this.ultraGroupBoxAutomaticPurge.Controls.Add(this.ultraCheckEditorAutoPurge);
            this.ultraGroupBoxAutomaticPurge.Controls.Add(this.ultraLabelWaittime);
            this.ultraGroupBoxAutomaticPurge.Controls.Add(this.ultraLabelWaittimeUnit);
            this.ultraGroupBoxAutomaticPurge.Controls.Add(this.ultraNumericEditorWaittime);
            this.ultraGroupBoxAutomaticPurge.Controls.Add(this.ultraLabelPurgetime);
            this.ultraGroupBoxAutomaticPurge.Controls.Add(this.ultraLabelPurgetimeUnit);
            this.ultraGroupBoxAutomaticPurge.Controls.Add(this.ultraNumericEditorPurgetime);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxAutomaticPurge, ((string)(resources.GetObject("ultraGroupBoxAutomaticPurge.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxAutomaticPurge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAutomaticPurge.HelpNavigator"))));
            this.ultraGroupBoxAutomaticPurge.Name = "ultraGroupBoxAutomaticPurge";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAutomaticPurge, ((bool)(resources.GetObject("ultraGroupBoxAutomaticPurge.ShowHelp"))));
            // 
            // ultraCheckEditorAutoPurge
            // 
            resources.ApplyResources(this.ultraCheckEditorAutoPurge, "ultraCheckEditorAutoPurge");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorAutoPurge, ((string)(resources.GetObject("ultraCheckEditorAutoPurge.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorAutoPurge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorAutoPurge.HelpNavigator"))));
            this.ultraCheckEditorAutoPurge.Name = "ultraCheckEditorAutoPurge";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorAutoPurge, ((bool)(resources.GetObject("ultraCheckEditorAutoPurge.ShowHelp"))));
            this.ultraCheckEditorAutoPurge.CheckedChanged += new System.EventHandler(this.ultraCheckEditorAutoPurge_CheckedChanged);
            // 
            // ultraLabelWaittime
            // 
            resources.ApplyResources(this.ultraLabelWaittime, "ultraLabelWaittime");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelWaittime.Appearance = appearance1;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelWaittime, ((string)(resources.GetObject("ultraLabelWaittime.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelWaittime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWaittime.HelpNavigator"))));
            this.ultraLabelWaittime.Name = "ultraLabelWaittime";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelWaittime, ((bool)(resources.GetObject("ultraLabelWaittime.ShowHelp"))));
            // 
            // ultraLabelWaittimeUnit
            // 
            resources.ApplyResources(this.ultraLabelWaittimeUnit, "ultraLabelWaittimeUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelWaittimeUnit, ((string)(resources.GetObject("ultraLabelWaittimeUnit.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelWaittimeUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWaittimeUnit.HelpNavigator"))));
            this.ultraLabelWaittimeUnit.Name = "ultraLabelWaittimeUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelWaittimeUnit, ((bool)(resources.GetObject("ultraLabelWaittimeUnit.ShowHelp"))));
            // 
            // ultraNumericEditorWaittime
            // 
            resources.ApplyResources(this.ultraNumericEditorWaittime, "ultraNumericEditorWaittime");
            this.ultraNumericEditorWaittime.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorWaittime, ((string)(resources.GetObject("ultraNumericEditorWaittime.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorWaittime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWaittime.HelpNavigator"))));
            this.ultraNumericEditorWaittime.Increment = 0D;
            this.ultraNumericEditorWaittime.MaskInput = "{double:5.2}";
            this.ultraNumericEditorWaittime.Name = "ultraNumericEditorWaittime";
            this.ultraNumericEditorWaittime.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorWaittime.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorWaittime, ((bool)(resources.GetObject("ultraNumericEditorWaittime.ShowHelp"))));
            // 
            // ultraLabelPurgetime
            // 
            resources.ApplyResources(this.ultraLabelPurgetime, "ultraLabelPurgetime");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabelPurgetime.Appearance = appearance2;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelPurgetime, ((string)(resources.GetObject("ultraLabelPurgetime.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelPurgetime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgetime.HelpNavigator"))));
            this.ultraLabelPurgetime.Name = "ultraLabelPurgetime";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPurgetime, ((bool)(resources.GetObject("ultraLabelPurgetime.ShowHelp"))));
            // 
            // ultraLabelPurgetimeUnit
            // 
            resources.ApplyResources(this.ultraLabelPurgetimeUnit, "ultraLabelPurgetimeUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelPurgetimeUnit, ((string)(resources.GetObject("ultraLabelPurgetimeUnit.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelPurgetimeUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgetimeUnit.HelpNavigator"))));
            this.ultraLabelPurgetimeUnit.Name = "ultraLabelPurgetimeUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPurgetimeUnit, ((bool)(resources.GetObject("ultraLabelPurgetimeUnit.ShowHelp"))));
            // 
            // ultraNumericEditorPurgetime
            // 
            resources.ApplyResources(this.ultraNumericEditorPurgetime, "ultraNumericEditorPurgetime");
            this.ultraNumericEditorPurgetime.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPurgetime, ((string)(resources.GetObject("ultraNumericEditorPurgetime.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorPurgetime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPurgetime.HelpNavigator"))));
            this.ultraNumericEditorPurgetime.Increment = 0D;
            this.ultraNumericEditorPurgetime.MaskInput = "{double:5.2}";
            this.ultraNumericEditorPurgetime.Name = "ultraNumericEditorPurgetime";
            this.ultraNumericEditorPurgetime.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPurgetime.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorPurgetime, ((bool)(resources.GetObject("ultraNumericEditorPurgetime.ShowHelp"))));
            // 
            // ultraGroupBoxPolarity
            // 
            resources.ApplyResources(this.ultraGroupBoxPolarity, "ultraGroupBoxPolarity");
            this.tableLayoutPanel2.SetColumnSpan(this.ultraGroupBoxPolarity, 2);
            this.ultraGroupBoxPolarity.Controls.Add(this.ultraOptionSetPolarity);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPolarity, ((string)(resources.GetObject("ultraGroupBoxPolarity.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPolarity, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPolarity.HelpNavigator"))));
            this.ultraGroupBoxPolarity.Name = "ultraGroupBoxPolarity";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPolarity, ((bool)(resources.GetObject("ultraGroupBoxPolarity.ShowHelp"))));
            // 
            // ultraOptionSetPolarity
            // 
            resources.ApplyResources(this.ultraOptionSetPolarity, "ultraOptionSetPolarity");
            this.ultraOptionSetPolarity.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetPolarity, ((string)(resources.GetObject("ultraOptionSetPolarity.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetPolarity, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPolarity.HelpNavigator"))));
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            this.ultraOptionSetPolarity.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.ultraOptionSetPolarity.ItemSpacingVertical = 10;
            this.ultraOptionSetPolarity.Name = "ultraOptionSetPolarity";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetPolarity, ((bool)(resources.GetObject("ultraOptionSetPolarity.ShowHelp"))));
            this.ultraOptionSetPolarity.TextIndentation = 10;
            // 
            // ultraGroupBoxAnalogOutput
            // 
            resources.ApplyResources(this.ultraGroupBoxAnalogOutput, "ultraGroupBoxAnalogOutput");
            this.tableLayoutPanel2.SetColumnSpan(this.ultraGroupBoxAnalogOutput, 2);
            this.ultraGroupBoxAnalogOutput.Controls.Add(this.analogOutput);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxAnalogOutput.HeaderAppearance = appearance4;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxAnalogOutput, ((string)(resources.GetObject("ultraGroupBoxAnalogOutput.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxAnalogOutput, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAnalogOutput.HelpNavigator"))));
            this.ultraGroupBoxAnalogOutput.Name = "ultraGroupBoxAnalogOutput";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAnalogOutput, ((bool)(resources.GetObject("ultraGroupBoxAnalogOutput.ShowHelp"))));
            // 
            // analogOutput
            // 
            resources.ApplyResources(this.analogOutput, "analogOutput");
            this.analogOutput.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.analogOutput, ((string)(resources.GetObject("analogOutput.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.analogOutput, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutput.HelpNavigator"))));
            this.analogOutput.Name = "analogOutput";
            this.helpProviderMethodUI.SetShowHelp(this.analogOutput, ((bool)(resources.GetObject("analogOutput.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl6
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl6, "ultraExplorerBarContainerControl6");
            this.ultraExplorerBarContainerControl6.Controls.Add(this.externalContacts1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl6, ((string)(resources.GetObject("ultraExplorerBarContainerControl6.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl6.HelpNavigator"))));
            this.ultraExplorerBarContainerControl6.Name = "ultraExplorerBarContainerControl6";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl6, ((bool)(resources.GetObject("ultraExplorerBarContainerControl6.ShowHelp"))));
            // 
            // externalContacts1
            // 
            resources.ApplyResources(this.externalContacts1, "externalContacts1");
            this.externalContacts1.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.externalContacts1, ((string)(resources.GetObject("externalContacts1.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.externalContacts1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("externalContacts1.HelpNavigator"))));
            this.externalContacts1.MinimumSize = new System.Drawing.Size(418, 116);
            this.externalContacts1.Name = "externalContacts1";
            this.helpProviderMethodUI.SetShowHelp(this.externalContacts1, ((bool)(resources.GetObject("externalContacts1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl1, ((string)(resources.GetObject("ultraExplorerBarContainerControl1.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl1.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl1, ((bool)(resources.GetObject("ultraExplorerBarContainerControl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl3
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl3, ((string)(resources.GetObject("ultraExplorerBarContainerControl3.HelpKeyword"))));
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
            this.helpProviderMethodUI.SetHelpKeyword(this.panelDevice, ((string)(resources.GetObject("panelDevice.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelDevice.HelpNavigator"))));
            this.panelDevice.Name = "panelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.panelDevice, ((bool)(resources.GetObject("panelDevice.ShowHelp"))));
            this.panelDevice.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDevice_Paint);
            // 
            // ultraLabelDevice
            // 
            resources.ApplyResources(this.ultraLabelDevice, "ultraLabelDevice");
            appearance5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance5, "appearance4");
            appearance5.ForceApplyResources = "";
            this.ultraLabelDevice.Appearance = appearance5;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDevice, ((string)(resources.GetObject("ultraLabelDevice.HelpKeyword"))));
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
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBoxDevice, ((string)(resources.GetObject("ultraPictureBoxDevice.HelpKeyword"))));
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
            this.helpProviderMethodUI.SetHelpKeyword(this.panelControls, ((string)(resources.GetObject("panelControls.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelControls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControls.HelpNavigator"))));
            this.panelControls.Name = "panelControls";
            this.helpProviderMethodUI.SetShowHelp(this.panelControls, ((bool)(resources.GetObject("panelControls.ShowHelp"))));
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRaisedSolid;
            this.ultraGroupBoxGeneral.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxGeneral, ((string)(resources.GetObject("ultraGroupBoxGeneral.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGeneral.HelpNavigator"))));
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGeneral, ((bool)(resources.GetObject("ultraGroupBoxGeneral.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxOpticalUnitTemperature, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPeakwidth, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel1, ((string)(resources.GetObject("tableLayoutPanel1.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBoxOpticalUnitTemperature
            // 
            this.ultraGroupBoxOpticalUnitTemperature.Controls.Add(this.ultraLabelOpticalUnitTemperatureUnit);
            this.ultraGroupBoxOpticalUnitTemperature.Controls.Add(this.ultraNumericEditorOpticalUnitTemperature);
            this.ultraGroupBoxOpticalUnitTemperature.Controls.Add(this.ultraOptionSetTemperature);
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxOpticalUnitTemperature.HeaderAppearance = appearance6;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxOpticalUnitTemperature, ((string)(resources.GetObject("ultraGroupBoxOpticalUnitTemperature.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxOpticalUnitTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxOpticalUnitTemperature.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxOpticalUnitTemperature, "ultraGroupBoxOpticalUnitTemperature");
            this.ultraGroupBoxOpticalUnitTemperature.Name = "ultraGroupBoxOpticalUnitTemperature";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxOpticalUnitTemperature, ((bool)(resources.GetObject("ultraGroupBoxOpticalUnitTemperature.ShowHelp"))));
            // 
            // ultraLabelOpticalUnitTemperatureUnit
            // 
            resources.ApplyResources(this.ultraLabelOpticalUnitTemperatureUnit, "ultraLabelOpticalUnitTemperatureUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelOpticalUnitTemperatureUnit, ((string)(resources.GetObject("ultraLabelOpticalUnitTemperatureUnit.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelOpticalUnitTemperatureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOpticalUnitTemperatureUnit.HelpNavigator"))));
            this.ultraLabelOpticalUnitTemperatureUnit.Name = "ultraLabelOpticalUnitTemperatureUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelOpticalUnitTemperatureUnit, ((bool)(resources.GetObject("ultraLabelOpticalUnitTemperatureUnit.ShowHelp"))));
            // 
            // ultraNumericEditorOpticalUnitTemperature
            // 
            resources.ApplyResources(this.ultraNumericEditorOpticalUnitTemperature, "ultraNumericEditorOpticalUnitTemperature");
            this.ultraNumericEditorOpticalUnitTemperature.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorOpticalUnitTemperature, ((string)(resources.GetObject("ultraNumericEditorOpticalUnitTemperature.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorOpticalUnitTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorOpticalUnitTemperature.HelpNavigator"))));
            this.ultraNumericEditorOpticalUnitTemperature.Increment = 0D;
            this.ultraNumericEditorOpticalUnitTemperature.MaskInput = "{double:5.2}";
            this.ultraNumericEditorOpticalUnitTemperature.Name = "ultraNumericEditorOpticalUnitTemperature";
            this.ultraNumericEditorOpticalUnitTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorOpticalUnitTemperature.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorOpticalUnitTemperature, ((bool)(resources.GetObject("ultraNumericEditorOpticalUnitTemperature.ShowHelp"))));
            // 
            // ultraOptionSetTemperature
            // 
            resources.ApplyResources(this.ultraOptionSetTemperature, "ultraOptionSetTemperature");
            this.ultraOptionSetTemperature.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetTemperature, ((string)(resources.GetObject("ultraOptionSetTemperature.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetTemperature, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetTemperature.HelpNavigator"))));
            valueListItem7.DataValue = "Default Item";
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueListItem8.DataValue = "";
            this.ultraOptionSetTemperature.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.ultraOptionSetTemperature.ItemSpacingVertical = 15;
            this.ultraOptionSetTemperature.Name = "ultraOptionSetTemperature";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetTemperature, ((bool)(resources.GetObject("ultraOptionSetTemperature.ShowHelp"))));
            this.ultraOptionSetTemperature.TextIndentation = 10;
            this.ultraOptionSetTemperature.ValueChanged += new System.EventHandler(this.ultraOptionSetTemperature_ValueChanged);
            // 
            // ultraGroupBoxPeakwidth
            // 
            this.ultraGroupBoxPeakwidth.Controls.Add(this.ultraComboPeakwidth);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxPeakwidth.HeaderAppearance = appearance7;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPeakwidth, ((string)(resources.GetObject("ultraGroupBoxPeakwidth.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPeakwidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPeakwidth.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxPeakwidth, "ultraGroupBoxPeakwidth");
            this.ultraGroupBoxPeakwidth.Name = "ultraGroupBoxPeakwidth";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPeakwidth, ((bool)(resources.GetObject("ultraGroupBoxPeakwidth.ShowHelp"))));
            // 
            // ultraComboPeakwidth
            // 
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPeakwidth.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPeakwidth.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultraComboPeakwidth.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPeakwidth.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPeakwidth.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPeakwidth.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultraComboPeakwidth.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPeakwidth.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPeakwidth.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPeakwidth.DisplayLayout.Override.CellAppearance = appearance14;
            this.ultraComboPeakwidth.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPeakwidth.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPeakwidth.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            resources.ApplyResources(appearance21, "appearance14");
            appearance21.ForceApplyResources = "";
            this.ultraComboPeakwidth.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ultraComboPeakwidth.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPeakwidth.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPeakwidth.DisplayLayout.Override.RowAppearance = appearance16;
            this.ultraComboPeakwidth.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPeakwidth.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ultraComboPeakwidth.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            this.ultraComboPeakwidth.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboPeakwidth, ((string)(resources.GetObject("ultraComboPeakwidth.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboPeakwidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPeakwidth.HelpNavigator"))));
            this.ultraComboPeakwidth.LimitToList = true;
            resources.ApplyResources(this.ultraComboPeakwidth, "ultraComboPeakwidth");
            this.ultraComboPeakwidth.MaxDropDownItems = 99;
            this.ultraComboPeakwidth.Name = "ultraComboPeakwidth";
            this.helpProviderMethodUI.SetShowHelp(this.ultraComboPeakwidth, ((bool)(resources.GetObject("ultraComboPeakwidth.ShowHelp"))));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.stopTimeUserCtrl);
            this.panel1.Controls.Add(this.postTimeUserCtrl);
            this.helpProviderMethodUI.SetHelpKeyword(this.panel1, ((string)(resources.GetObject("panel1.HelpKeyword"))));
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
            this.helpProviderMethodUI.SetHelpKeyword(this.stopTimeUserCtrl, ((string)(resources.GetObject("stopTimeUserCtrl.HelpKeyword"))));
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
            this.helpProviderMethodUI.SetHelpKeyword(this.postTimeUserCtrl, ((string)(resources.GetObject("postTimeUserCtrl.HelpKeyword"))));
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
            resources.ApplyResources(appearance18, "appearance18");
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            appearance18.ForceApplyResources = "FontData|";
            this.ultraExplorerBar1.Appearance = appearance18;
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl3);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl4);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl5);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl6);
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl5;
            ultraExplorerBarGroup2.Key = "Advanced";
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup2.ForceApplyResources = "";
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup1.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup1.ForceApplyResources = "";
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl6;
            ultraExplorerBarGroup3.Key = "ExternalContacts";
            resources.ApplyResources(ultraExplorerBarGroup3, "ultraExplorerBarGroup3");
            ultraExplorerBarGroup3.ForceApplyResources = "";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup3});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ExplorerBarWithToolTips;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBar1, ((string)(resources.GetObject("ultraExplorerBar1.HelpKeyword"))));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBar1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBar1.HelpNavigator"))));
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBar1, ((bool)(resources.GetObject("ultraExplorerBar1.ShowHelp"))));
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.ExplorerBar;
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
            this.ultraExplorerBarContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
            this.ultraExplorerBarContainerControl5.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutomaticRecyclingAfterAnalysis)).EndInit();
            this.ultraGroupBoxAutomaticRecyclingAfterAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAutomaticRecyclingAfterAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutomaticZeroBeforeAnalysis)).EndInit();
            this.ultraGroupBoxAutomaticZeroBeforeAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAutomaticZeroBeforeAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAutomaticPurge)).EndInit();
            this.ultraGroupBoxAutomaticPurge.ResumeLayout(false);
            this.ultraGroupBoxAutomaticPurge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorAutoPurge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWaittime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPolarity)).EndInit();
            this.ultraGroupBoxPolarity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPolarity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutput)).EndInit();
            this.ultraGroupBoxAnalogOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analogOutput)).EndInit();
            this.ultraExplorerBarContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).EndInit();
            this.panelDevice.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOpticalUnitTemperature)).EndInit();
            this.ultraGroupBoxOpticalUnitTemperature.ResumeLayout(false);
            this.ultraGroupBoxOpticalUnitTemperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOpticalUnitTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakwidth)).EndInit();
            this.ultraGroupBoxPeakwidth.ResumeLayout(false);
            this.ultraGroupBoxPeakwidth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPeakwidth)).EndInit();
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

        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAutomaticPurge;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorAutoPurge;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWaittime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWaittimeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgetime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgetimeUnit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAutomaticRecyclingAfterAnalysis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetAutomaticRecyclingAfterAnalysis;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAutomaticZeroBeforeAnalysis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetAutomaticZeroBeforeAnalysis;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPolarity;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPolarity;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorWaittime;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorPurgetime;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogOutput;
        private Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput analogOutput;
        private Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl timeTableUserCtrl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.HelpProvider helpProviderMethodUI;
        private System.Windows.Forms.Panel panelDevice;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxDevice;
        private System.Windows.Forms.Panel panelControls;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
        private Agilent.LCDrivers.RapidControl.UIControls.StopTimeUserCtrl stopTimeUserCtrl;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPeakwidth;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl postTimeUserCtrl;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPeakwidth;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOpticalUnitTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOpticalUnitTemperatureUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorOpticalUnitTemperature;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl6;
        private Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts externalContacts1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetTemperature;
    }
}
