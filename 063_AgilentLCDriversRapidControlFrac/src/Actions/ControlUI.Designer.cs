namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    partial class ControlUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.HelpProvider helpProviderControlUI;
		private RapidControl.UIControls.ControlOnOff controlThermostat;
		private RapidControl.UIControls.AtPowerOn atPowerOn;
		private RapidControl.UIControls.AutomaticTurnOn automaticTurnOn;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
		private RapidControl.UIControls.ControlOnOff controlIllumination;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxEnableAnalysis;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetEnableAnalysis;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxThermostat;
		private Infragistics.Win.Misc.UltraLabel ultraLabelThermostat;
		private RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorThermostat;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetThermostat;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.controlIllumination = new RapidControl.UIControls.ControlOnOff();
			this.ultraGroupBoxEnableAnalysis = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraOptionSetEnableAnalysis = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraGroupBoxThermostat = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelThermostat = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorThermostat = new RapidControl.UIControls.TallalorNumericEditor();
			this.ultraOptionSetThermostat = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.automaticTurnOn = new RapidControl.UIControls.AutomaticTurnOn();
			this.controlThermostat = new RapidControl.UIControls.ControlOnOff();
			this.atPowerOn = new RapidControl.UIControls.AtPowerOn();
			this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysis)).BeginInit();
			this.ultraGroupBoxEnableAnalysis.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxThermostat)).BeginInit();
			this.ultraGroupBoxThermostat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorThermostat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetThermostat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
			this.ultraGroupBoxWait.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
			this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.controlIllumination, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxEnableAnalysis, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxThermostat, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.controlThermostat, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.atPowerOn, 0, 2);
			this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
			// 
			// controlIllumination
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.controlIllumination, 2);
			resources.ApplyResources(this.controlIllumination, "controlIllumination");
			this.helpProviderControlUI.SetHelpKeyword(this.controlIllumination, resources.GetString("controlIllumination.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.controlIllumination, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("controlIllumination.HelpNavigator"))));
			this.controlIllumination.MinimumSize = new System.Drawing.Size(200, 85);
			this.controlIllumination.Name = "controlIllumination";
			this.helpProviderControlUI.SetShowHelp(this.controlIllumination, ((bool)(resources.GetObject("controlIllumination.ShowHelp"))));
			// 
			// ultraGroupBoxEnableAnalysis
			// 
			this.ultraGroupBoxEnableAnalysis.Controls.Add(this.ultraOptionSetEnableAnalysis);
			resources.ApplyResources(this.ultraGroupBoxEnableAnalysis, "ultraGroupBoxEnableAnalysis");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxEnableAnalysis, resources.GetString("ultraGroupBoxEnableAnalysis.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxEnableAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxEnableAnalysis.HelpNavigator"))));
			this.ultraGroupBoxEnableAnalysis.Name = "ultraGroupBoxEnableAnalysis";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxEnableAnalysis, ((bool)(resources.GetObject("ultraGroupBoxEnableAnalysis.ShowHelp"))));
			// 
			// ultraOptionSetEnableAnalysis
			// 
			resources.ApplyResources(this.ultraOptionSetEnableAnalysis, "ultraOptionSetEnableAnalysis");
			this.ultraOptionSetEnableAnalysis.BackColor = System.Drawing.SystemColors.Control;
			this.ultraOptionSetEnableAnalysis.BackColorInternal = System.Drawing.SystemColors.Control;
			this.ultraOptionSetEnableAnalysis.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetEnableAnalysis, resources.GetString("ultraOptionSetEnableAnalysis.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetEnableAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetEnableAnalysis.HelpNavigator"))));
			this.ultraOptionSetEnableAnalysis.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem1.DataValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			resources.ApplyResources(valueListItem1, "valueListItem5");
			valueListItem2.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			resources.ApplyResources(valueListItem2, "valueListItem6");
			this.ultraOptionSetEnableAnalysis.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.ultraOptionSetEnableAnalysis.ItemSpacingVertical = 11;
			this.ultraOptionSetEnableAnalysis.Name = "ultraOptionSetEnableAnalysis";
			this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetEnableAnalysis, ((bool)(resources.GetObject("ultraOptionSetEnableAnalysis.ShowHelp"))));
			this.ultraOptionSetEnableAnalysis.TextIndentation = 10;
			// 
			// ultraGroupBoxThermostat
			// 
			this.ultraGroupBoxThermostat.Controls.Add(this.ultraLabelThermostat);
			this.ultraGroupBoxThermostat.Controls.Add(this.ultraNumericEditorThermostat);
			this.ultraGroupBoxThermostat.Controls.Add(this.ultraOptionSetThermostat);
			resources.ApplyResources(this.ultraGroupBoxThermostat, "ultraGroupBoxThermostat");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxThermostat, resources.GetString("ultraGroupBoxThermostat.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxThermostat.HelpNavigator"))));
			this.ultraGroupBoxThermostat.Name = "ultraGroupBoxThermostat";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxThermostat, ((bool)(resources.GetObject("ultraGroupBoxThermostat.ShowHelp"))));
			// 
			// ultraLabelThermostat
			// 
			resources.ApplyResources(this.ultraLabelThermostat, "ultraLabelThermostat");
			this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelThermostat, resources.GetString("ultraLabelThermostat.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelThermostat.HelpNavigator"))));
			this.ultraLabelThermostat.Name = "ultraLabelThermostat";
			this.helpProviderControlUI.SetShowHelp(this.ultraLabelThermostat, ((bool)(resources.GetObject("ultraLabelThermostat.ShowHelp"))));
			// 
			// ultraNumericEditorThermostat
			// 
			resources.ApplyResources(this.ultraNumericEditorThermostat, "ultraNumericEditorThermostat");
			this.ultraNumericEditorThermostat.ButtonsRight.Add(spinEditorButton1);
			this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorThermostat, resources.GetString("ultraNumericEditorThermostat.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraNumericEditorThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorThermostat.HelpNavigator"))));
			this.ultraNumericEditorThermostat.Increment = 0D;
			this.ultraNumericEditorThermostat.MaskInput = "{double:2.0}";
			this.ultraNumericEditorThermostat.Name = "ultraNumericEditorThermostat";
			this.ultraNumericEditorThermostat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorThermostat.PromptChar = ' ';
			this.helpProviderControlUI.SetShowHelp(this.ultraNumericEditorThermostat, ((bool)(resources.GetObject("ultraNumericEditorThermostat.ShowHelp"))));
			this.ultraNumericEditorThermostat.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorThermostat_Validating);
			this.ultraNumericEditorThermostat.ValueChanged += new System.EventHandler(this.ultraNumericEditorThermostat_ValueChanged);
			// 
			// ultraOptionSetThermostat
			// 
			resources.ApplyResources(this.ultraOptionSetThermostat, "ultraOptionSetThermostat");
			this.ultraOptionSetThermostat.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetThermostat, resources.GetString("ultraOptionSetThermostat.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetThermostat.HelpNavigator"))));
			this.ultraOptionSetThermostat.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem3.DataValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			resources.ApplyResources(valueListItem3, "valueListItem7");
			valueListItem4.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			resources.ApplyResources(valueListItem4, "valueListItem8");
			this.ultraOptionSetThermostat.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
			this.ultraOptionSetThermostat.ItemSpacingVertical = 11;
			this.ultraOptionSetThermostat.Name = "ultraOptionSetThermostat";
			this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetThermostat, ((bool)(resources.GetObject("ultraOptionSetThermostat.ShowHelp"))));
			this.ultraOptionSetThermostat.TextIndentation = 10;
			this.ultraOptionSetThermostat.ValueChanged += new System.EventHandler(this.ultraOptionSetThermostat_ValueChanged);
			// 
			// automaticTurnOn
			// 
			this.automaticTurnOn.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel1.SetColumnSpan(this.automaticTurnOn, 2);
			resources.ApplyResources(this.automaticTurnOn, "automaticTurnOn");
			this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, resources.GetString("automaticTurnOn.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.automaticTurnOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("automaticTurnOn.HelpNavigator"))));
			this.automaticTurnOn.MinimumSize = new System.Drawing.Size(400, 77);
			this.automaticTurnOn.Name = "automaticTurnOn";
			this.helpProviderControlUI.SetShowHelp(this.automaticTurnOn, ((bool)(resources.GetObject("automaticTurnOn.ShowHelp"))));
			// 
			// controlThermostat
			// 
			resources.ApplyResources(this.controlThermostat, "controlThermostat");
			this.helpProviderControlUI.SetHelpKeyword(this.controlThermostat, resources.GetString("controlThermostat.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.controlThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("controlThermostat.HelpNavigator"))));
			this.controlThermostat.MinimumSize = new System.Drawing.Size(200, 85);
			this.controlThermostat.Name = "controlThermostat";
			this.helpProviderControlUI.SetShowHelp(this.controlThermostat, ((bool)(resources.GetObject("controlThermostat.ShowHelp"))));
			// 
			// atPowerOn
			// 
			this.atPowerOn.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.atPowerOn, "atPowerOn");
			this.helpProviderControlUI.SetHelpKeyword(this.atPowerOn, resources.GetString("atPowerOn.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.atPowerOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("atPowerOn.HelpNavigator"))));
			this.atPowerOn.MinimumSize = new System.Drawing.Size(200, 85);
			this.atPowerOn.Name = "atPowerOn";
			this.helpProviderControlUI.SetShowHelp(this.atPowerOn, ((bool)(resources.GetObject("atPowerOn.ShowHelp"))));
			// 
			// ultraButtonHelp
			// 
			resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
			this.ultraButtonHelp.Name = "ultraButtonHelp";
			// 
			// ultraButtonCancel
			// 
			resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			// 
			// ultraButtonOK
			// 
			resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
			this.ultraButtonOK.Name = "ultraButtonOK";
			// 
			// ultraGroupBoxWait
			// 
			resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
			this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
			this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
			this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
			this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
			this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
			// 
			// ultraLabelWait
			// 
			resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
			resources.ApplyResources(appearance2, "appearance2");
			this.ultraLabelWait.Appearance = appearance2;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
			this.ultraLabelWait.Name = "ultraLabelWait";
			this.helpProviderControlUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
			// 
			// ultraPictureBoxColumnSwitchingValve10_1_2
			// 
			resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
			this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
			this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
			this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
			this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image");
			this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
			this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
			this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
            // 
            // ControlUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ControlUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysis)).EndInit();
			this.ultraGroupBoxEnableAnalysis.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxThermostat)).EndInit();
			this.ultraGroupBoxThermostat.ResumeLayout(false);
			this.ultraGroupBoxThermostat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorThermostat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetThermostat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
			this.ultraGroupBoxWait.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
