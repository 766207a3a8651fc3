namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    internal partial class ApplyHighPressureUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ErrorProvider errorProvider;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPressureUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorPressure;
        private Infragistics.Win.Misc.UltraLabel ultraLabelForUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.HelpProvider helpProviderActionUI;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorPower;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorCurrent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVoltageUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorVoltage;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetHighFlush;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPressureValueMode;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyHighPressureUI));
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPressure = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetPressureValueMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraOptionSetHighFlush = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPower = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCurrent = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelVoltageUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorVoltage = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressureValueMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetHighFlush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraNumericEditorFor
            // 
            spinEditorButton1.Key = "";
            this.ultraNumericEditorFor.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderActionUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
            this.ultraNumericEditorFor.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
            this.ultraNumericEditorFor.MaskInput = "{double:9.0}";
            this.ultraNumericEditorFor.MaxValue = ((object)(10000));
            this.ultraNumericEditorFor.MinValue = ((object)(1));
            this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
            this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
            // 
            // ultraLabelForUnit
            // 
            resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelForUnit, resources.GetString("ultraLabelForUnit.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelForUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelForUnit.HelpNavigator"))));
            this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelForUnit, ((bool)(resources.GetObject("ultraLabelForUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorPressure
            // 
            spinEditorButton2.Key = "";
            this.tallalorNumericEditorPressure.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderActionUI.SetHelpKeyword(this.tallalorNumericEditorPressure, resources.GetString("tallalorNumericEditorPressure.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.tallalorNumericEditorPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPressure.HelpNavigator"))));
            this.tallalorNumericEditorPressure.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPressure, "tallalorNumericEditorPressure");
            this.tallalorNumericEditorPressure.MaskInput = "{double:-3.1}";
            this.tallalorNumericEditorPressure.MaxValue = ((object)(12));
            this.tallalorNumericEditorPressure.MinValue = ((object)(2));
            this.tallalorNumericEditorPressure.Name = "tallalorNumericEditorPressure";
            this.tallalorNumericEditorPressure.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorPressure.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.tallalorNumericEditorPressure, ((bool)(resources.GetObject("tallalorNumericEditorPressure.ShowHelp"))));
            // 
            // ultraLabelPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelPressureUnit, "ultraLabelPressureUnit");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelPressureUnit, resources.GetString("ultraLabelPressureUnit.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelPressureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPressureUnit.HelpNavigator"))));
            this.ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelPressureUnit, ((bool)(resources.GetObject("ultraLabelPressureUnit.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabel2.Appearance = appearance4;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularThick;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPressureUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorPressure);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetPressureValueMode);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetHighFlush);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorPower);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorCurrent);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelVoltageUnit);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorVoltage);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelForUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderActionUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraOptionSetPressureValueMode
            // 
            this.ultraOptionSetPressureValueMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraOptionSetPressureValueMode, resources.GetString("ultraOptionSetPressureValueMode.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraOptionSetPressureValueMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPressureValueMode.HelpNavigator"))));
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetPressureValueMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetPressureValueMode.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetPressureValueMode, "ultraOptionSetPressureValueMode");
            this.ultraOptionSetPressureValueMode.Name = "ultraOptionSetPressureValueMode";
            this.helpProviderActionUI.SetShowHelp(this.ultraOptionSetPressureValueMode, ((bool)(resources.GetObject("ultraOptionSetPressureValueMode.ShowHelp"))));
            this.ultraOptionSetPressureValueMode.TextIndentation = 10;
            // 
            // ultraOptionSetHighFlush
            // 
            this.ultraOptionSetHighFlush.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraOptionSetHighFlush, resources.GetString("ultraOptionSetHighFlush.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraOptionSetHighFlush, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetHighFlush.HelpNavigator"))));
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            this.ultraOptionSetHighFlush.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ultraOptionSetHighFlush.ItemSpacingVertical = 10;
            resources.ApplyResources(this.ultraOptionSetHighFlush, "ultraOptionSetHighFlush");
            this.ultraOptionSetHighFlush.Name = "ultraOptionSetHighFlush";
            this.helpProviderActionUI.SetShowHelp(this.ultraOptionSetHighFlush, ((bool)(resources.GetObject("ultraOptionSetHighFlush.ShowHelp"))));
            this.ultraOptionSetHighFlush.TextIndentation = 10;
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel6.Appearance = appearance1;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel6, resources.GetString("ultraLabel6.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel6.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel6, ((bool)(resources.GetObject("ultraLabel6.ShowHelp"))));
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel7, resources.GetString("ultraLabel7.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel7.HelpNavigator"))));
            this.ultraLabel7.Name = "ultraLabel7";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel7, ((bool)(resources.GetObject("ultraLabel7.ShowHelp"))));
            // 
            // tallalorNumericEditorPower
            // 
            spinEditorButton3.Key = "";
            this.tallalorNumericEditorPower.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderActionUI.SetHelpKeyword(this.tallalorNumericEditorPower, resources.GetString("tallalorNumericEditorPower.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.tallalorNumericEditorPower, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPower.HelpNavigator"))));
            this.tallalorNumericEditorPower.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPower, "tallalorNumericEditorPower");
            this.tallalorNumericEditorPower.MaskInput = "{double:-9.1}";
            this.tallalorNumericEditorPower.MaxValue = ((object)(6));
            this.tallalorNumericEditorPower.MinValue = ((object)(0));
            this.tallalorNumericEditorPower.Name = "tallalorNumericEditorPower";
            this.tallalorNumericEditorPower.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorPower.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.tallalorNumericEditorPower, ((bool)(resources.GetObject("tallalorNumericEditorPower.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel3.Appearance = appearance2;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel4, resources.GetString("ultraLabel4.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel4.HelpNavigator"))));
            this.ultraLabel4.Name = "ultraLabel4";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel4, ((bool)(resources.GetObject("ultraLabel4.ShowHelp"))));
            // 
            // tallalorNumericEditorCurrent
            // 
            spinEditorButton4.Key = "";
            this.tallalorNumericEditorCurrent.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderActionUI.SetHelpKeyword(this.tallalorNumericEditorCurrent, resources.GetString("tallalorNumericEditorCurrent.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.tallalorNumericEditorCurrent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurrent.HelpNavigator"))));
            this.tallalorNumericEditorCurrent.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorCurrent, "tallalorNumericEditorCurrent");
            this.tallalorNumericEditorCurrent.MaskInput = "{double:-9.0}";
            this.tallalorNumericEditorCurrent.MaxValue = ((object)(300));
            this.tallalorNumericEditorCurrent.MinValue = ((object)(0));
            this.tallalorNumericEditorCurrent.Name = "tallalorNumericEditorCurrent";
            this.tallalorNumericEditorCurrent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorCurrent.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.tallalorNumericEditorCurrent, ((bool)(resources.GetObject("tallalorNumericEditorCurrent.ShowHelp"))));
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel8.Appearance = appearance3;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel8, resources.GetString("ultraLabel8.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel8.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel8, ((bool)(resources.GetObject("ultraLabel8.ShowHelp"))));
            // 
            // ultraLabelVoltageUnit
            // 
            resources.ApplyResources(this.ultraLabelVoltageUnit, "ultraLabelVoltageUnit");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelVoltageUnit, resources.GetString("ultraLabelVoltageUnit.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelVoltageUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelVoltageUnit.HelpNavigator"))));
            this.ultraLabelVoltageUnit.Name = "ultraLabelVoltageUnit";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelVoltageUnit, ((bool)(resources.GetObject("ultraLabelVoltageUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorVoltage
            // 
            spinEditorButton5.Key = "";
            this.tallalorNumericEditorVoltage.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderActionUI.SetHelpKeyword(this.tallalorNumericEditorVoltage, resources.GetString("tallalorNumericEditorVoltage.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.tallalorNumericEditorVoltage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorVoltage.HelpNavigator"))));
            this.tallalorNumericEditorVoltage.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorVoltage, "tallalorNumericEditorVoltage");
            this.tallalorNumericEditorVoltage.MaskInput = "{double:-9.1}";
            this.tallalorNumericEditorVoltage.MaxValue = ((object)(30));
            this.tallalorNumericEditorVoltage.MinValue = ((object)(-30));
            this.tallalorNumericEditorVoltage.Name = "tallalorNumericEditorVoltage";
            this.tallalorNumericEditorVoltage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.tallalorNumericEditorVoltage.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.tallalorNumericEditorVoltage, ((bool)(resources.GetObject("tallalorNumericEditorVoltage.ShowHelp"))));
            // 
            // ultraButtonCancel
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonOk
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonOk, resources.GetString("ultraButtonOk.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonOk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOk.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonOk, ((bool)(resources.GetObject("ultraButtonOk.ShowHelp"))));
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // helpProviderActionUI
            // 
            resources.ApplyResources(this.helpProviderActionUI, "helpProviderActionUI");
            // 
            // ApplyHighPressureUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ApplyHighPressureUI";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressureValueMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetHighFlush)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
