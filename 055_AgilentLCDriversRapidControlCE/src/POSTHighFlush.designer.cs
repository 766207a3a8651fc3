namespace Agilent.LCDrivers.RapidControl.CE
{
    partial class POSTHighFlush
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProviderPostUI;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVoltageUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCurrentUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorCurrent;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorVoltage;
        private Infragistics.Win.Misc.UltraLabel ultraLabelHighFlushUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorHighFlush;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetHighFlush;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPowerUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorPower;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOutlet;
        private Infragistics.Win.Misc.UltraLabel ultraLabelForUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInlet;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private UIControls.VialEditorControl vialEditorOutlet;
        private UIControls.VialEditorControl vialEditorInlet;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPressureValueMode;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSTHighFlush));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.helpProviderPostUI = new System.Windows.Forms.HelpProvider();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelHighFlushUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorHighFlush = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetPressureValueMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.vialEditorInlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelVoltageUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCurrentUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCurrent = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorVoltage = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetHighFlush = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelPowerUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPower = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelOutlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelInlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorHighFlush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressureValueMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetHighFlush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // helpProviderPostUI
            // 
            resources.ApplyResources(this.helpProviderPostUI, "helpProviderPostUI");
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox2.Controls.Add(this.ultraLabelHighFlushUnit);
            this.ultraGroupBox2.Controls.Add(this.tallalorNumericEditorHighFlush);
            this.ultraGroupBox2.Controls.Add(this.ultraOptionSetPressureValueMode);
            this.ultraGroupBox2.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBox2.Controls.Add(this.vialEditorInlet);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelVoltageUnit);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelCurrentUnit);
            this.ultraGroupBox2.Controls.Add(this.tallalorNumericEditorCurrent);
            this.ultraGroupBox2.Controls.Add(this.tallalorNumericEditorVoltage);
            this.ultraGroupBox2.Controls.Add(this.ultraOptionSetHighFlush);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelPowerUnit);
            this.ultraGroupBox2.Controls.Add(this.tallalorNumericEditorPower);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelOutlet);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelForUnit);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelInlet);
            this.ultraGroupBox2.Controls.Add(this.ultraNumericEditorFor);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.helpProviderPostUI.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraGroupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderPostUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // ultraLabelHighFlushUnit
            // 
            resources.ApplyResources(this.ultraLabelHighFlushUnit, "ultraLabelHighFlushUnit");
            this.helpProviderPostUI.SetHelpKeyword(this.ultraLabelHighFlushUnit, resources.GetString("ultraLabelHighFlushUnit.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraLabelHighFlushUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelHighFlushUnit.HelpNavigator"))));
            this.ultraLabelHighFlushUnit.Name = "ultraLabelHighFlushUnit";
            this.helpProviderPostUI.SetShowHelp(this.ultraLabelHighFlushUnit, ((bool)(resources.GetObject("ultraLabelHighFlushUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorHighFlush
            // 
            this.tallalorNumericEditorHighFlush.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderPostUI.SetHelpKeyword(this.tallalorNumericEditorHighFlush, resources.GetString("tallalorNumericEditorHighFlush.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.tallalorNumericEditorHighFlush, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorHighFlush.HelpNavigator"))));
            this.tallalorNumericEditorHighFlush.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorHighFlush, "tallalorNumericEditorHighFlush");
            this.tallalorNumericEditorHighFlush.MaskInput = "nnn";
            this.tallalorNumericEditorHighFlush.Name = "tallalorNumericEditorHighFlush";
            this.tallalorNumericEditorHighFlush.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorHighFlush.PromptChar = ' ';
            this.helpProviderPostUI.SetShowHelp(this.tallalorNumericEditorHighFlush, ((bool)(resources.GetObject("tallalorNumericEditorHighFlush.ShowHelp"))));
            // 
            // ultraOptionSetPressureValueMode
            // 
            this.ultraOptionSetPressureValueMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetPressureValueMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetPressureValueMode.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetPressureValueMode, "ultraOptionSetPressureValueMode");
            this.ultraOptionSetPressureValueMode.Name = "ultraOptionSetPressureValueMode";
            this.ultraOptionSetPressureValueMode.TextIndentation = 10;
            // 
            // vialEditorOutlet
            // 
            this.vialEditorOutlet.DataSource = null;
            this.vialEditorOutlet.DisplayMember = "";
            this.helpProviderPostUI.SetHelpKeyword(this.vialEditorOutlet, resources.GetString("vialEditorOutlet.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.vialEditorOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorOutlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorOutlet, "vialEditorOutlet");
            this.vialEditorOutlet.Name = "vialEditorOutlet";
            this.helpProviderPostUI.SetShowHelp(this.vialEditorOutlet, ((bool)(resources.GetObject("vialEditorOutlet.ShowHelp"))));
            this.vialEditorOutlet.ValueMember = "";
            // 
            // vialEditorInlet
            // 
            this.vialEditorInlet.DataSource = null;
            this.vialEditorInlet.DisplayMember = "";
            this.helpProviderPostUI.SetHelpKeyword(this.vialEditorInlet, resources.GetString("vialEditorInlet.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.vialEditorInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorInlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorInlet, "vialEditorInlet");
            this.vialEditorInlet.Name = "vialEditorInlet";
            this.helpProviderPostUI.SetShowHelp(this.vialEditorInlet, ((bool)(resources.GetObject("vialEditorInlet.ShowHelp"))));
            this.vialEditorInlet.ValueMember = "";
            // 
            // ultraLabelVoltageUnit
            // 
            resources.ApplyResources(this.ultraLabelVoltageUnit, "ultraLabelVoltageUnit");
            this.helpProviderPostUI.SetHelpKeyword(this.ultraLabelVoltageUnit, resources.GetString("ultraLabelVoltageUnit.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraLabelVoltageUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelVoltageUnit.HelpNavigator"))));
            this.ultraLabelVoltageUnit.Name = "ultraLabelVoltageUnit";
            this.helpProviderPostUI.SetShowHelp(this.ultraLabelVoltageUnit, ((bool)(resources.GetObject("ultraLabelVoltageUnit.ShowHelp"))));
            // 
            // ultraLabelCurrentUnit
            // 
            resources.ApplyResources(this.ultraLabelCurrentUnit, "ultraLabelCurrentUnit");
            this.helpProviderPostUI.SetHelpKeyword(this.ultraLabelCurrentUnit, resources.GetString("ultraLabelCurrentUnit.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraLabelCurrentUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelCurrentUnit.HelpNavigator"))));
            this.ultraLabelCurrentUnit.Name = "ultraLabelCurrentUnit";
            this.helpProviderPostUI.SetShowHelp(this.ultraLabelCurrentUnit, ((bool)(resources.GetObject("ultraLabelCurrentUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorCurrent
            // 
            this.tallalorNumericEditorCurrent.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderPostUI.SetHelpKeyword(this.tallalorNumericEditorCurrent, resources.GetString("tallalorNumericEditorCurrent.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.tallalorNumericEditorCurrent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurrent.HelpNavigator"))));
            this.tallalorNumericEditorCurrent.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorCurrent, "tallalorNumericEditorCurrent");
            this.tallalorNumericEditorCurrent.MaskInput = "nnn";
            this.tallalorNumericEditorCurrent.MaxValue = 9999999;
            this.tallalorNumericEditorCurrent.MinValue = 0;
            this.tallalorNumericEditorCurrent.Name = "tallalorNumericEditorCurrent";
            this.tallalorNumericEditorCurrent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCurrent.PromptChar = ' ';
            this.helpProviderPostUI.SetShowHelp(this.tallalorNumericEditorCurrent, ((bool)(resources.GetObject("tallalorNumericEditorCurrent.ShowHelp"))));
            // 
            // tallalorNumericEditorVoltage
            // 
            this.tallalorNumericEditorVoltage.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderPostUI.SetHelpKeyword(this.tallalorNumericEditorVoltage, resources.GetString("tallalorNumericEditorVoltage.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.tallalorNumericEditorVoltage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorVoltage.HelpNavigator"))));
            this.tallalorNumericEditorVoltage.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorVoltage, "tallalorNumericEditorVoltage");
            this.tallalorNumericEditorVoltage.MaskInput = "nnn";
            this.tallalorNumericEditorVoltage.MaxValue = 30;
            this.tallalorNumericEditorVoltage.MinValue = -30;
            this.tallalorNumericEditorVoltage.Name = "tallalorNumericEditorVoltage";
            this.tallalorNumericEditorVoltage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorVoltage.PromptChar = ' ';
            this.helpProviderPostUI.SetShowHelp(this.tallalorNumericEditorVoltage, ((bool)(resources.GetObject("tallalorNumericEditorVoltage.ShowHelp"))));
            // 
            // ultraOptionSetHighFlush
            // 
            this.ultraOptionSetHighFlush.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPostUI.SetHelpKeyword(this.ultraOptionSetHighFlush, resources.GetString("ultraOptionSetHighFlush.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraOptionSetHighFlush, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetHighFlush.HelpNavigator"))));
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            this.ultraOptionSetHighFlush.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ultraOptionSetHighFlush.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetHighFlush, "ultraOptionSetHighFlush");
            this.ultraOptionSetHighFlush.Name = "ultraOptionSetHighFlush";
            this.helpProviderPostUI.SetShowHelp(this.ultraOptionSetHighFlush, ((bool)(resources.GetObject("ultraOptionSetHighFlush.ShowHelp"))));
            this.ultraOptionSetHighFlush.TextIndentation = 10;
            // 
            // ultraLabelPowerUnit
            // 
            resources.ApplyResources(this.ultraLabelPowerUnit, "ultraLabelPowerUnit");
            this.helpProviderPostUI.SetHelpKeyword(this.ultraLabelPowerUnit, resources.GetString("ultraLabelPowerUnit.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraLabelPowerUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPowerUnit.HelpNavigator"))));
            this.ultraLabelPowerUnit.Name = "ultraLabelPowerUnit";
            this.helpProviderPostUI.SetShowHelp(this.ultraLabelPowerUnit, ((bool)(resources.GetObject("ultraLabelPowerUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorPower
            // 
            this.tallalorNumericEditorPower.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderPostUI.SetHelpKeyword(this.tallalorNumericEditorPower, resources.GetString("tallalorNumericEditorPower.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.tallalorNumericEditorPower, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPower.HelpNavigator"))));
            this.tallalorNumericEditorPower.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPower, "tallalorNumericEditorPower");
            this.tallalorNumericEditorPower.MaskInput = "nnn";
            this.tallalorNumericEditorPower.MaxValue = 9999999;
            this.tallalorNumericEditorPower.MinValue = 0;
            this.tallalorNumericEditorPower.Name = "tallalorNumericEditorPower";
            this.tallalorNumericEditorPower.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPower.PromptChar = ' ';
            this.helpProviderPostUI.SetShowHelp(this.tallalorNumericEditorPower, ((bool)(resources.GetObject("tallalorNumericEditorPower.ShowHelp"))));
            // 
            // ultraLabelOutlet
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelOutlet.Appearance = appearance1;
            this.helpProviderPostUI.SetHelpKeyword(this.ultraLabelOutlet, resources.GetString("ultraLabelOutlet.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraLabelOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelOutlet, "ultraLabelOutlet");
            this.ultraLabelOutlet.Name = "ultraLabelOutlet";
            this.helpProviderPostUI.SetShowHelp(this.ultraLabelOutlet, ((bool)(resources.GetObject("ultraLabelOutlet.ShowHelp"))));
            // 
            // ultraLabelForUnit
            // 
            resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.helpProviderPostUI.SetHelpKeyword(this.ultraLabelForUnit, resources.GetString("ultraLabelForUnit.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraLabelForUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelForUnit.HelpNavigator"))));
            this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            this.helpProviderPostUI.SetShowHelp(this.ultraLabelForUnit, ((bool)(resources.GetObject("ultraLabelForUnit.ShowHelp"))));
            // 
            // ultraLabelInlet
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabelInlet.Appearance = appearance2;
            this.helpProviderPostUI.SetHelpKeyword(this.ultraLabelInlet, resources.GetString("ultraLabelInlet.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraLabelInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelInlet, "ultraLabelInlet");
            this.ultraLabelInlet.Name = "ultraLabelInlet";
            this.helpProviderPostUI.SetShowHelp(this.ultraLabelInlet, ((bool)(resources.GetObject("ultraLabelInlet.ShowHelp"))));
            // 
            // ultraNumericEditorFor
            // 
            this.ultraNumericEditorFor.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderPostUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
            this.ultraNumericEditorFor.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
            this.ultraNumericEditorFor.MaskInput = "nnn";
            this.ultraNumericEditorFor.MaxValue = 10000;
            this.ultraNumericEditorFor.MinValue = 0.1D;
            this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
            this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderPostUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.helpProviderPostUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderPostUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderPostUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // POSTHighFlush
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "POSTHighFlush";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorHighFlush)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressureValueMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetHighFlush)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
