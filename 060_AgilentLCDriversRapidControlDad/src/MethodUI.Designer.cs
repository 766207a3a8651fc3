namespace Agilent.LCDrivers.RapidControl.Dad
{
	partial class MethodUI
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelDevice;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxDevice;
		private System.Windows.Forms.Panel panelControls;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPeakwidth;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSpectra;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboStoreSpectra;
		private Infragistics.Win.Misc.UltraLabel ultraLabelStoreSpectra;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorThreshold;
		private Infragistics.Win.Misc.UltraLabel ultraLabelThreshold;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorStep;
		private Infragistics.Win.Misc.UltraLabel ultraLabelStep;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorRangeTo;
		private Infragistics.Win.Misc.UltraLabel ultraLabeRangeTo;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorRangeFrom;
		private Infragistics.Win.Misc.UltraLabel ultraLabelRangeFrom;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSignals;
		private Agilent.LCDrivers.RapidControl.UIControls.StopTimeUserCtrl stopTimeUserCtrl1;
		private Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl postTimeUserCtrl1;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPeakwidth;
		private Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl timeTableUserCtrl1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel panelTime;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private System.Collections.Generic.List<SignalSelection> signalSelection;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogOutput;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput analogOutput1;
		private Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput analogOutput2;
		private Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts externalContacts1;
		private System.Windows.Forms.HelpProvider helpProviderMethodUI;
		private Margin margin1;
		private Slit slit1;
		private Agilent.LCDrivers.RapidControl.UIControls.AutoBalance autoBalance1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxRequiredLamps;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorVisLamp;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorUVLamp;
		private Infragistics.Win.Misc.UltraLabel ultraLabelRangeUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabelThresholdUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabelStepUnit;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxCEDevice;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxOrcaDevice;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("", 1);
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
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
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
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraGroupBoxRequiredLamps = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraCheckEditorVisLamp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraCheckEditorUVLamp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBoxAnalogOutput = new Infragistics.Win.Misc.UltraGroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.analogOutput1 = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput();
			this.analogOutput2 = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBoxSpectra = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelThresholdUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelStepUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelRangeUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraComboStoreSpectra = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabelStoreSpectra = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorThreshold = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabelThreshold = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorStep = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabelStep = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorRangeTo = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabeRangeTo = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorRangeFrom = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabelRangeFrom = new Infragistics.Win.Misc.UltraLabel();
			this.margin1 = new Margin();
			this.slit1 = new Slit();
			this.autoBalance1 = new Agilent.LCDrivers.RapidControl.UIControls.AutoBalance();
			this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
			this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.externalContacts1 = new Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts();
			this.ultraGroupBoxPeakwidth = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraComboPeakwidth = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.panelDevice = new System.Windows.Forms.Panel();
			this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPictureBoxCEDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPictureBoxOrcaDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.panelControls = new System.Windows.Forms.Panel();
			this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraGroupBoxSignals = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.panelTime = new System.Windows.Forms.Panel();
			this.stopTimeUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.StopTimeUserCtrl();
			this.postTimeUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl();
			this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
			this.ultraExplorerBarContainerControl3.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRequiredLamps)).BeginInit();
			this.ultraGroupBoxRequiredLamps.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorVisLamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUVLamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutput)).BeginInit();
			this.ultraGroupBoxAnalogOutput.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.analogOutput1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.analogOutput2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSpectra)).BeginInit();
			this.ultraGroupBoxSpectra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboStoreSpectra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRangeTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRangeFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.margin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoBalance1)).BeginInit();
			this.ultraExplorerBarContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
			this.ultraExplorerBarContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakwidth)).BeginInit();
			this.ultraGroupBoxPeakwidth.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboPeakwidth)).BeginInit();
			this.panelDevice.SuspendLayout();
			this.panelControls.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
			this.ultraGroupBoxGeneral.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSignals)).BeginInit();
			this.ultraGroupBoxSignals.SuspendLayout();
			this.panelTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
			this.ultraExplorerBar1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraExplorerBarContainerControl3
			// 
			this.ultraExplorerBarContainerControl3.Controls.Add(this.tableLayoutPanel1);
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl3, resources.GetString("ultraExplorerBarContainerControl3.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl3.HelpNavigator"))));
			resources.ApplyResources(this.ultraExplorerBarContainerControl3, "ultraExplorerBarContainerControl3");
			this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
			this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl3, ((bool)(resources.GetObject("ultraExplorerBarContainerControl3.ShowHelp"))));
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxRequiredLamps, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxAnalogOutput, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxSpectra, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.margin1, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.slit1, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.autoBalance1, 0, 3);
			this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
			// 
			// ultraGroupBoxRequiredLamps
			// 
			this.ultraGroupBoxRequiredLamps.Controls.Add(this.ultraCheckEditorVisLamp);
			this.ultraGroupBoxRequiredLamps.Controls.Add(this.ultraCheckEditorUVLamp);
			resources.ApplyResources(this.ultraGroupBoxRequiredLamps, "ultraGroupBoxRequiredLamps");
			this.ultraGroupBoxRequiredLamps.Name = "ultraGroupBoxRequiredLamps";
			this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxRequiredLamps, ((bool)(resources.GetObject("ultraGroupBoxRequiredLamps.ShowHelp"))));
			// 
			// ultraCheckEditorVisLamp
			// 
			resources.ApplyResources(this.ultraCheckEditorVisLamp, "ultraCheckEditorVisLamp");
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorVisLamp, resources.GetString("ultraCheckEditorVisLamp.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorVisLamp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorVisLamp.HelpNavigator"))));
			this.ultraCheckEditorVisLamp.Name = "ultraCheckEditorVisLamp";
			this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorVisLamp, ((bool)(resources.GetObject("ultraCheckEditorVisLamp.ShowHelp"))));
			// 
			// ultraCheckEditorUVLamp
			// 
			resources.ApplyResources(this.ultraCheckEditorUVLamp, "ultraCheckEditorUVLamp");
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorUVLamp, resources.GetString("ultraCheckEditorUVLamp.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorUVLamp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorUVLamp.HelpNavigator"))));
			this.ultraCheckEditorUVLamp.Name = "ultraCheckEditorUVLamp";
			this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorUVLamp, ((bool)(resources.GetObject("ultraCheckEditorUVLamp.ShowHelp"))));
			// 
			// ultraGroupBoxAnalogOutput
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxAnalogOutput, 2);
			this.ultraGroupBoxAnalogOutput.Controls.Add(this.tableLayoutPanel3);
			resources.ApplyResources(this.ultraGroupBoxAnalogOutput, "ultraGroupBoxAnalogOutput");
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxAnalogOutput, resources.GetString("ultraGroupBoxAnalogOutput.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxAnalogOutput, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAnalogOutput.HelpNavigator"))));
			this.ultraGroupBoxAnalogOutput.Name = "ultraGroupBoxAnalogOutput";
			this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAnalogOutput, ((bool)(resources.GetObject("ultraGroupBoxAnalogOutput.ShowHelp"))));
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.ultraLabel20, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.analogOutput1, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.analogOutput2, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.ultraLabel19, 0, 0);
			this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel3, resources.GetString("tableLayoutPanel3.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel3.HelpNavigator"))));
			this.tableLayoutPanel3.MinimumSize = new System.Drawing.Size(0, 95);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel3, ((bool)(resources.GetObject("tableLayoutPanel3.ShowHelp"))));
			// 
			// ultraLabel20
			// 
			resources.ApplyResources(this.ultraLabel20, "ultraLabel20");
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel20, resources.GetString("ultraLabel20.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel20, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel20.HelpNavigator"))));
			this.ultraLabel20.Name = "ultraLabel20";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabel20, ((bool)(resources.GetObject("ultraLabel20.ShowHelp"))));
			// 
			// analogOutput1
			// 
			resources.ApplyResources(this.analogOutput1, "analogOutput1");
			this.analogOutput1.BackColor = System.Drawing.Color.Transparent;
			this.helpProviderMethodUI.SetHelpKeyword(this.analogOutput1, resources.GetString("analogOutput1.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.analogOutput1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutput1.HelpNavigator"))));
			this.analogOutput1.Name = "analogOutput1";
			this.helpProviderMethodUI.SetShowHelp(this.analogOutput1, ((bool)(resources.GetObject("analogOutput1.ShowHelp"))));
			// 
			// analogOutput2
			// 
			resources.ApplyResources(this.analogOutput2, "analogOutput2");
			this.analogOutput2.BackColor = System.Drawing.Color.Transparent;
			this.helpProviderMethodUI.SetHelpKeyword(this.analogOutput2, resources.GetString("analogOutput2.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.analogOutput2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutput2.HelpNavigator"))));
			this.analogOutput2.Name = "analogOutput2";
			this.helpProviderMethodUI.SetShowHelp(this.analogOutput2, ((bool)(resources.GetObject("analogOutput2.ShowHelp"))));
			// 
			// ultraLabel19
			// 
			resources.ApplyResources(this.ultraLabel19, "ultraLabel19");
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel19, resources.GetString("ultraLabel19.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel19, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel19.HelpNavigator"))));
			this.ultraLabel19.Name = "ultraLabel19";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabel19, ((bool)(resources.GetObject("ultraLabel19.ShowHelp"))));
			// 
			// ultraGroupBoxSpectra
			// 
			resources.ApplyResources(this.ultraGroupBoxSpectra, "ultraGroupBoxSpectra");
			this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxSpectra, 2);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraLabelThresholdUnit);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraLabelStepUnit);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraLabelRangeUnit);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraComboStoreSpectra);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraLabelStoreSpectra);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraNumericEditorThreshold);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraLabelThreshold);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraNumericEditorStep);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraLabelStep);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraNumericEditorRangeTo);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraLabeRangeTo);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraNumericEditorRangeFrom);
			this.ultraGroupBoxSpectra.Controls.Add(this.ultraLabelRangeFrom);
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.ultraGroupBoxSpectra.HeaderAppearance = appearance28;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxSpectra, resources.GetString("ultraGroupBoxSpectra.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxSpectra, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxSpectra.HelpNavigator"))));
			this.ultraGroupBoxSpectra.Name = "ultraGroupBoxSpectra";
			this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxSpectra, ((bool)(resources.GetObject("ultraGroupBoxSpectra.ShowHelp"))));
			// 
			// ultraLabelThresholdUnit
			// 
			resources.ApplyResources(this.ultraLabelThresholdUnit, "ultraLabelThresholdUnit");
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelThresholdUnit, resources.GetString("ultraLabelThresholdUnit.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelThresholdUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelThresholdUnit.HelpNavigator"))));
			this.ultraLabelThresholdUnit.Name = "ultraLabelThresholdUnit";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabelThresholdUnit, ((bool)(resources.GetObject("ultraLabelThresholdUnit.ShowHelp"))));
			// 
			// ultraLabelStepUnit
			// 
			resources.ApplyResources(this.ultraLabelStepUnit, "ultraLabelStepUnit");
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelStepUnit, resources.GetString("ultraLabelStepUnit.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelStepUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelStepUnit.HelpNavigator"))));
			this.ultraLabelStepUnit.Name = "ultraLabelStepUnit";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabelStepUnit, ((bool)(resources.GetObject("ultraLabelStepUnit.ShowHelp"))));
			// 
			// ultraLabelRangeUnit
			// 
			resources.ApplyResources(this.ultraLabelRangeUnit, "ultraLabelRangeUnit");
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelRangeUnit, resources.GetString("ultraLabelRangeUnit.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelRangeUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRangeUnit.HelpNavigator"))));
			this.ultraLabelRangeUnit.Name = "ultraLabelRangeUnit";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabelRangeUnit, ((bool)(resources.GetObject("ultraLabelRangeUnit.ShowHelp"))));
			// 
			// ultraComboStoreSpectra
			// 
			resources.ApplyResources(this.ultraComboStoreSpectra, "ultraComboStoreSpectra");
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.MinWidth = 209;
			ultraGridColumn1.ProportionalResize = true;
			ultraGridColumn1.Width = 209;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
			this.ultraComboStoreSpectra.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboStoreSpectra.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboStoreSpectra.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.ultraComboStoreSpectra.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboStoreSpectra.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraComboStoreSpectra.DisplayLayout.Override.ActiveCellAppearance = appearance4;
			appearance5.BackColor = System.Drawing.SystemColors.Highlight;
			appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraComboStoreSpectra.DisplayLayout.Override.ActiveRowAppearance = appearance5;
			this.ultraComboStoreSpectra.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraComboStoreSpectra.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			this.ultraComboStoreSpectra.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.BorderColor = System.Drawing.Color.Silver;
			appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraComboStoreSpectra.DisplayLayout.Override.CellAppearance = appearance7;
			this.ultraComboStoreSpectra.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraComboStoreSpectra.DisplayLayout.Override.CellPadding = 0;
			appearance8.BackColor = System.Drawing.SystemColors.Control;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboStoreSpectra.DisplayLayout.Override.GroupByRowAppearance = appearance8;
			resources.ApplyResources(appearance9, "appearance9");
			appearance9.ForceApplyResources = "";
			this.ultraComboStoreSpectra.DisplayLayout.Override.HeaderAppearance = appearance9;
			this.ultraComboStoreSpectra.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraComboStoreSpectra.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			this.ultraComboStoreSpectra.DisplayLayout.Override.RowAppearance = appearance10;
			this.ultraComboStoreSpectra.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraComboStoreSpectra.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
			this.ultraComboStoreSpectra.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
			this.ultraComboStoreSpectra.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ultraComboStoreSpectra.DropDownWidth = 209;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboStoreSpectra, resources.GetString("ultraComboStoreSpectra.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboStoreSpectra, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboStoreSpectra.HelpNavigator"))));
			this.ultraComboStoreSpectra.LimitToList = true;
			this.ultraComboStoreSpectra.MaxDropDownItems = 99;
			this.ultraComboStoreSpectra.Name = "ultraComboStoreSpectra";
			this.helpProviderMethodUI.SetShowHelp(this.ultraComboStoreSpectra, ((bool)(resources.GetObject("ultraComboStoreSpectra.ShowHelp"))));
			// 
			// ultraLabelStoreSpectra
			// 
			resources.ApplyResources(this.ultraLabelStoreSpectra, "ultraLabelStoreSpectra");
			resources.ApplyResources(appearance12, "appearance12");
			appearance12.ForceApplyResources = "";
			this.ultraLabelStoreSpectra.Appearance = appearance12;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelStoreSpectra, resources.GetString("ultraLabelStoreSpectra.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelStoreSpectra, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelStoreSpectra.HelpNavigator"))));
			this.ultraLabelStoreSpectra.Name = "ultraLabelStoreSpectra";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabelStoreSpectra, ((bool)(resources.GetObject("ultraLabelStoreSpectra.ShowHelp"))));
			// 
			// ultraNumericEditorThreshold
			// 
			resources.ApplyResources(this.ultraNumericEditorThreshold, "ultraNumericEditorThreshold");
			this.ultraNumericEditorThreshold.ButtonsRight.Add(spinEditorButton1);
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorThreshold, resources.GetString("ultraNumericEditorThreshold.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorThreshold, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorThreshold.HelpNavigator"))));
			this.ultraNumericEditorThreshold.Increment = 0D;
			this.ultraNumericEditorThreshold.MaskInput = "{double:4.1}";
			this.ultraNumericEditorThreshold.Name = "ultraNumericEditorThreshold";
			this.ultraNumericEditorThreshold.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorThreshold.PromptChar = ' ';
			this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorThreshold, ((bool)(resources.GetObject("ultraNumericEditorThreshold.ShowHelp"))));
			// 
			// ultraLabelThreshold
			// 
			resources.ApplyResources(this.ultraLabelThreshold, "ultraLabelThreshold");
			resources.ApplyResources(appearance13, "appearance13");
			appearance13.ForceApplyResources = "";
			this.ultraLabelThreshold.Appearance = appearance13;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelThreshold, resources.GetString("ultraLabelThreshold.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelThreshold, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelThreshold.HelpNavigator"))));
			this.ultraLabelThreshold.Name = "ultraLabelThreshold";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabelThreshold, ((bool)(resources.GetObject("ultraLabelThreshold.ShowHelp"))));
			// 
			// ultraNumericEditorStep
			// 
			resources.ApplyResources(this.ultraNumericEditorStep, "ultraNumericEditorStep");
			this.ultraNumericEditorStep.ButtonsRight.Add(spinEditorButton2);
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorStep, resources.GetString("ultraNumericEditorStep.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorStep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorStep.HelpNavigator"))));
			this.ultraNumericEditorStep.Increment = 0D;
			this.ultraNumericEditorStep.MaskInput = "{double:3.1}";
			this.ultraNumericEditorStep.Name = "ultraNumericEditorStep";
			this.ultraNumericEditorStep.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorStep.PromptChar = ' ';
			this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorStep, ((bool)(resources.GetObject("ultraNumericEditorStep.ShowHelp"))));
			// 
			// ultraLabelStep
			// 
			resources.ApplyResources(this.ultraLabelStep, "ultraLabelStep");
			resources.ApplyResources(appearance14, "appearance14");
			appearance14.ForceApplyResources = "";
			this.ultraLabelStep.Appearance = appearance14;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelStep, resources.GetString("ultraLabelStep.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelStep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelStep.HelpNavigator"))));
			this.ultraLabelStep.Name = "ultraLabelStep";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabelStep, ((bool)(resources.GetObject("ultraLabelStep.ShowHelp"))));
			// 
			// ultraNumericEditorRangeTo
			// 
			resources.ApplyResources(this.ultraNumericEditorRangeTo, "ultraNumericEditorRangeTo");
			this.ultraNumericEditorRangeTo.ButtonsRight.Add(spinEditorButton3);
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorRangeTo, resources.GetString("ultraNumericEditorRangeTo.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorRangeTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRangeTo.HelpNavigator"))));
			this.ultraNumericEditorRangeTo.Increment = 0D;
			this.ultraNumericEditorRangeTo.MaskInput = "{double:3.0}";
			this.ultraNumericEditorRangeTo.Name = "ultraNumericEditorRangeTo";
			this.ultraNumericEditorRangeTo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorRangeTo.PromptChar = ' ';
			this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorRangeTo, ((bool)(resources.GetObject("ultraNumericEditorRangeTo.ShowHelp"))));
			// 
			// ultraLabeRangeTo
			// 
			resources.ApplyResources(this.ultraLabeRangeTo, "ultraLabeRangeTo");
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabeRangeTo, resources.GetString("ultraLabeRangeTo.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabeRangeTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabeRangeTo.HelpNavigator"))));
			this.ultraLabeRangeTo.Name = "ultraLabeRangeTo";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabeRangeTo, ((bool)(resources.GetObject("ultraLabeRangeTo.ShowHelp"))));
			// 
			// ultraNumericEditorRangeFrom
			// 
			resources.ApplyResources(this.ultraNumericEditorRangeFrom, "ultraNumericEditorRangeFrom");
			this.ultraNumericEditorRangeFrom.ButtonsRight.Add(spinEditorButton4);
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorRangeFrom, resources.GetString("ultraNumericEditorRangeFrom.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorRangeFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRangeFrom.HelpNavigator"))));
			this.ultraNumericEditorRangeFrom.Increment = 0D;
			this.ultraNumericEditorRangeFrom.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.ultraNumericEditorRangeFrom.MaskInput = "{double:3.0}";
			this.ultraNumericEditorRangeFrom.Name = "ultraNumericEditorRangeFrom";
			this.ultraNumericEditorRangeFrom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorRangeFrom.PromptChar = ' ';
			this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorRangeFrom, ((bool)(resources.GetObject("ultraNumericEditorRangeFrom.ShowHelp"))));
			// 
			// ultraLabelRangeFrom
			// 
			resources.ApplyResources(this.ultraLabelRangeFrom, "ultraLabelRangeFrom");
			resources.ApplyResources(appearance15, "appearance15");
			appearance15.ForceApplyResources = "";
			this.ultraLabelRangeFrom.Appearance = appearance15;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelRangeFrom, resources.GetString("ultraLabelRangeFrom.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelRangeFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRangeFrom.HelpNavigator"))));
			this.ultraLabelRangeFrom.Name = "ultraLabelRangeFrom";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabelRangeFrom, ((bool)(resources.GetObject("ultraLabelRangeFrom.ShowHelp"))));
			// 
			// margin1
			// 
			resources.ApplyResources(this.margin1, "margin1");
			this.margin1.BackColor = System.Drawing.SystemColors.Control;
			this.helpProviderMethodUI.SetHelpKeyword(this.margin1, resources.GetString("margin1.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.margin1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("margin1.HelpNavigator"))));
			this.margin1.MinimumSize = new System.Drawing.Size(200, 62);
			this.margin1.Name = "margin1";
			this.helpProviderMethodUI.SetShowHelp(this.margin1, ((bool)(resources.GetObject("margin1.ShowHelp"))));
			// 
			// slit1
			// 
			resources.ApplyResources(this.slit1, "slit1");
			this.slit1.BackColor = System.Drawing.SystemColors.Control;
			this.helpProviderMethodUI.SetHelpKeyword(this.slit1, resources.GetString("slit1.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.slit1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("slit1.HelpNavigator"))));
			this.slit1.MinimumSize = new System.Drawing.Size(200, 62);
			this.slit1.Name = "slit1";
			this.helpProviderMethodUI.SetShowHelp(this.slit1, ((bool)(resources.GetObject("slit1.ShowHelp"))));
			// 
			// autoBalance1
			// 
			this.autoBalance1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.autoBalance1, "autoBalance1");
			this.helpProviderMethodUI.SetHelpKeyword(this.autoBalance1, resources.GetString("autoBalance1.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.autoBalance1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("autoBalance1.HelpNavigator"))));
			this.autoBalance1.MinimumSize = new System.Drawing.Size(200, 85);
			this.autoBalance1.Name = "autoBalance1";
			this.helpProviderMethodUI.SetShowHelp(this.autoBalance1, ((bool)(resources.GetObject("autoBalance1.ShowHelp"))));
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
			this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
			this.helpProviderMethodUI.SetShowHelp(this.timeTableUserCtrl1, ((bool)(resources.GetObject("timeTableUserCtrl1.ShowHelp"))));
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
			this.externalContacts1.MinimumSize = new System.Drawing.Size(418, 116);
			this.externalContacts1.Name = "externalContacts1";
			this.helpProviderMethodUI.SetShowHelp(this.externalContacts1, ((bool)(resources.GetObject("externalContacts1.ShowHelp"))));
			// 
			// ultraGroupBoxPeakwidth
			// 
			resources.ApplyResources(this.ultraGroupBoxPeakwidth, "ultraGroupBoxPeakwidth");
			this.ultraGroupBoxPeakwidth.Controls.Add(this.ultraComboPeakwidth);
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.ultraGroupBoxPeakwidth.HeaderAppearance = appearance16;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPeakwidth, resources.GetString("ultraGroupBoxPeakwidth.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPeakwidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPeakwidth.HelpNavigator"))));
			this.ultraGroupBoxPeakwidth.MinimumSize = new System.Drawing.Size(412, 62);
			this.ultraGroupBoxPeakwidth.Name = "ultraGroupBoxPeakwidth";
			this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPeakwidth, ((bool)(resources.GetObject("ultraGroupBoxPeakwidth.ShowHelp"))));
			// 
			// ultraComboPeakwidth
			// 
			appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance17.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboPeakwidth.DisplayLayout.GroupByBox.Appearance = appearance17;
			appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboPeakwidth.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
			this.ultraComboPeakwidth.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance19.BackColor2 = System.Drawing.SystemColors.Control;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboPeakwidth.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraComboPeakwidth.DisplayLayout.Override.ActiveCellAppearance = appearance20;
			appearance21.BackColor = System.Drawing.SystemColors.Highlight;
			appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraComboPeakwidth.DisplayLayout.Override.ActiveRowAppearance = appearance21;
			this.ultraComboPeakwidth.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraComboPeakwidth.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance22.BackColor = System.Drawing.SystemColors.Window;
			this.ultraComboPeakwidth.DisplayLayout.Override.CardAreaAppearance = appearance22;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraComboPeakwidth.DisplayLayout.Override.CellAppearance = appearance23;
			this.ultraComboPeakwidth.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraComboPeakwidth.DisplayLayout.Override.CellPadding = 0;
			appearance24.BackColor = System.Drawing.SystemColors.Control;
			appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance24.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboPeakwidth.DisplayLayout.Override.GroupByRowAppearance = appearance24;
			resources.ApplyResources(appearance25, "appearance25");
			appearance25.ForceApplyResources = "";
			this.ultraComboPeakwidth.DisplayLayout.Override.HeaderAppearance = appearance25;
			this.ultraComboPeakwidth.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraComboPeakwidth.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance26.BackColor = System.Drawing.SystemColors.Window;
			appearance26.BorderColor = System.Drawing.Color.Silver;
			this.ultraComboPeakwidth.DisplayLayout.Override.RowAppearance = appearance26;
			this.ultraComboPeakwidth.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraComboPeakwidth.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
			this.ultraComboPeakwidth.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
			this.ultraComboPeakwidth.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboPeakwidth, resources.GetString("ultraComboPeakwidth.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboPeakwidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPeakwidth.HelpNavigator"))));
			this.ultraComboPeakwidth.LimitToList = true;
			resources.ApplyResources(this.ultraComboPeakwidth, "ultraComboPeakwidth");
			this.ultraComboPeakwidth.MaxDropDownItems = 99;
			this.ultraComboPeakwidth.Name = "ultraComboPeakwidth";
			this.helpProviderMethodUI.SetShowHelp(this.ultraComboPeakwidth, ((bool)(resources.GetObject("ultraComboPeakwidth.ShowHelp"))));
			// 
			// panelDevice
			// 
			this.panelDevice.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panelDevice.Controls.Add(this.ultraLabelDevice);
			this.panelDevice.Controls.Add(this.ultraPictureBoxDevice);
			this.panelDevice.Controls.Add(this.ultraPictureBoxCEDevice);
			this.panelDevice.Controls.Add(this.ultraPictureBoxOrcaDevice);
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
			appearance29.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance29, "appearance29");
			appearance29.ForceApplyResources = "";
			this.ultraLabelDevice.Appearance = appearance29;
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
			// ultraPictureBoxCEDevice
			// 
			resources.ApplyResources(this.ultraPictureBoxCEDevice, "ultraPictureBoxCEDevice");
			this.ultraPictureBoxCEDevice.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBoxCEDevice.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBoxCEDevice.Image = resources.GetObject("ultraPictureBoxCEDevice.Image");
			this.ultraPictureBoxCEDevice.ImageTransparentColor = System.Drawing.Color.White;
			this.ultraPictureBoxCEDevice.Name = "ultraPictureBoxCEDevice";
			this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBoxCEDevice, ((bool)(resources.GetObject("ultraPictureBoxCEDevice.ShowHelp"))));
			this.ultraPictureBoxCEDevice.UseAppStyling = false;
			// 
			// ultraPictureBoxOrcaDevice
			// 
			resources.ApplyResources(this.ultraPictureBoxOrcaDevice, "ultraPictureBoxOrcaDevice");
			this.ultraPictureBoxOrcaDevice.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBoxOrcaDevice.BorderShadowColor = System.Drawing.Color.Empty;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBoxOrcaDevice, resources.GetString("ultraPictureBoxOrcaDevice.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBoxOrcaDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxOrcaDevice.HelpNavigator"))));
			this.ultraPictureBoxOrcaDevice.Image = resources.GetObject("ultraPictureBoxOrcaDevice.Image");
			this.ultraPictureBoxOrcaDevice.ImageTransparentColor = System.Drawing.Color.White;
			this.ultraPictureBoxOrcaDevice.Name = "ultraPictureBoxOrcaDevice";
			this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBoxOrcaDevice, ((bool)(resources.GetObject("ultraPictureBoxOrcaDevice.ShowHelp"))));
			this.ultraPictureBoxOrcaDevice.UseAppStyling = false;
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
			this.ultraGroupBoxGeneral.Controls.Add(this.tableLayoutPanel2);
			resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxGeneral, resources.GetString("ultraGroupBoxGeneral.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGeneral.HelpNavigator"))));
			this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
			this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGeneral, ((bool)(resources.GetObject("ultraGroupBoxGeneral.ShowHelp"))));
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxSignals, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxPeakwidth, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.panelTime, 0, 2);
			this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
			// 
			// ultraGroupBoxSignals
			// 
			this.ultraGroupBoxSignals.Controls.Add(this.ultraLabel9);
			this.ultraGroupBoxSignals.Controls.Add(this.ultraLabel4);
			this.ultraGroupBoxSignals.Controls.Add(this.ultraLabel3);
			this.ultraGroupBoxSignals.Controls.Add(this.ultraLabel2);
			this.ultraGroupBoxSignals.Controls.Add(this.ultraLabel1);
			appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.ultraGroupBoxSignals.HeaderAppearance = appearance35;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxSignals, resources.GetString("ultraGroupBoxSignals.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxSignals, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxSignals.HelpNavigator"))));
			resources.ApplyResources(this.ultraGroupBoxSignals, "ultraGroupBoxSignals");
			this.ultraGroupBoxSignals.Name = "ultraGroupBoxSignals";
			this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxSignals, ((bool)(resources.GetObject("ultraGroupBoxSignals.ShowHelp"))));
			// 
			// ultraLabel9
			// 
			resources.ApplyResources(appearance30, "appearance30");
			appearance30.ForceApplyResources = "";
			this.ultraLabel9.Appearance = appearance30;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel9, resources.GetString("ultraLabel9.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel9.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
			this.ultraLabel9.Name = "ultraLabel9";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabel9, ((bool)(resources.GetObject("ultraLabel9.ShowHelp"))));
			// 
			// ultraLabel4
			// 
			resources.ApplyResources(appearance31, "appearance31");
			appearance31.ForceApplyResources = "";
			this.ultraLabel4.Appearance = appearance31;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel4, resources.GetString("ultraLabel4.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel4.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
			this.ultraLabel4.Name = "ultraLabel4";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabel4, ((bool)(resources.GetObject("ultraLabel4.ShowHelp"))));
			// 
			// ultraLabel3
			// 
			resources.ApplyResources(appearance32, "appearance32");
			appearance32.ForceApplyResources = "";
			this.ultraLabel3.Appearance = appearance32;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
			this.ultraLabel3.Name = "ultraLabel3";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
			// 
			// ultraLabel2
			// 
			resources.ApplyResources(appearance33, "appearance33");
			appearance33.ForceApplyResources = "";
			this.ultraLabel2.Appearance = appearance33;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
			this.ultraLabel2.Name = "ultraLabel2";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
			// 
			// ultraLabel1
			// 
			resources.ApplyResources(appearance34, "appearance34");
			appearance34.ForceApplyResources = "";
			this.ultraLabel1.Appearance = appearance34;
			this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			this.helpProviderMethodUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
			// 
			// panelTime
			// 
			resources.ApplyResources(this.panelTime, "panelTime");
			this.panelTime.Controls.Add(this.stopTimeUserCtrl1);
			this.panelTime.Controls.Add(this.postTimeUserCtrl1);
			this.helpProviderMethodUI.SetHelpKeyword(this.panelTime, resources.GetString("panelTime.HelpKeyword"));
			this.helpProviderMethodUI.SetHelpNavigator(this.panelTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelTime.HelpNavigator"))));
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
			resources.ApplyResources(appearance36, "appearance36");
			resources.ApplyResources(appearance36.FontData, "appearance36.FontData");
			appearance36.ForceApplyResources = "FontData|";
			this.ultraExplorerBar1.Appearance = appearance36;
			this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
			this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl3);
			this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl2);
			ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl3;
			ultraExplorerBarGroup1.Key = "Advanced";
			resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
			ultraExplorerBarGroup1.ForceApplyResources = "";
			ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl1;
			ultraExplorerBarGroup2.Key = "Timetable";
			resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
			ultraExplorerBarGroup2.ForceApplyResources = "";
			ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl2;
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
			this.helpProviderMethodUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.ultraExplorerBarContainerControl3.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRequiredLamps)).EndInit();
			this.ultraGroupBoxRequiredLamps.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorVisLamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorUVLamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutput)).EndInit();
			this.ultraGroupBoxAnalogOutput.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.analogOutput1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.analogOutput2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSpectra)).EndInit();
			this.ultraGroupBoxSpectra.ResumeLayout(false);
			this.ultraGroupBoxSpectra.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboStoreSpectra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorThreshold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRangeTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRangeFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.margin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoBalance1)).EndInit();
			this.ultraExplorerBarContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
			this.ultraExplorerBarContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakwidth)).EndInit();
			this.ultraGroupBoxPeakwidth.ResumeLayout(false);
			this.ultraGroupBoxPeakwidth.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboPeakwidth)).EndInit();
			this.panelDevice.ResumeLayout(false);
			this.panelControls.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
			this.ultraGroupBoxGeneral.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSignals)).EndInit();
			this.ultraGroupBoxSignals.ResumeLayout(false);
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
	}
}
