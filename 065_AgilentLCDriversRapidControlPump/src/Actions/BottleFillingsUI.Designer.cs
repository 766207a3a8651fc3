namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    partial class BottleFillingsUI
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BottleFillingsUI));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton6 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton7 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton8 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton9 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton10 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton11 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton12 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorTotalA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelTotalUnitA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTotalUnitB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorActualB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorTotalB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelActualUnitB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelActualUnitC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorActualA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelActualUnitA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTotalUnitC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorActualC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorTotalC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorTotalD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelActualUnitD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTotalUnitD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorActualD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelNotReadyLimit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorNotReadyLimit = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorPumpOffBelowLimit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorNotReadyLimit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxWaste = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelWaste = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorTotalWaste = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelTotalUnitWaste = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorActualWaste = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelActualUnitWaste = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelNotReadyLimitWaste = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorNotReadyLimitWaste = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorPumpOffAboveWasteLimit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorNotReadyLimitWaste = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderBottleFillingUI = new System.Windows.Forms.HelpProvider();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNotReadyLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPumpOffBelowLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorNotReadyLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWaste)).BeginInit();
            this.ultraGroupBoxWaste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalWaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualWaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNotReadyLimitWaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPumpOffAboveWasteLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorNotReadyLimitWaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox5);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWaste);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // ultraGroupBox5
            // 
            resources.ApplyResources(this.ultraGroupBox5, "ultraGroupBox5");
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBox5, ((bool)(resources.GetObject("ultraGroupBox5.ShowHelp"))));
            // 
            // ultraGroupBox2
            // 
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Controls.Add(this.tableLayoutPanel1);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelD, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelA, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorTotalA, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelTotalUnitA, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelB, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelTotalUnitB, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorActualB, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorTotalB, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelActualUnitB, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelC, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelActualUnitC, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorActualA, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelActualUnitA, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelTotalUnitC, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorActualC, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorTotalC, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorTotalD, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelActualUnitD, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelTotalUnitD, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel12, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel13, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorActualD, 1, 4);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderBottleFillingUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraLabelD
            // 
            resources.ApplyResources(this.ultraLabelD, "ultraLabelD");
            this.ultraLabelD.Name = "ultraLabelD";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelD, ((bool)(resources.GetObject("ultraLabelD.ShowHelp"))));
            // 
            // ultraLabelA
            // 
            resources.ApplyResources(this.ultraLabelA, "ultraLabelA");
            this.ultraLabelA.Name = "ultraLabelA";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelA, ((bool)(resources.GetObject("ultraLabelA.ShowHelp"))));
            // 
            // ultraNumericEditorTotalA
            // 
            resources.ApplyResources(this.ultraNumericEditorTotalA, "ultraNumericEditorTotalA");
            this.ultraNumericEditorTotalA.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorTotalA, resources.GetString("ultraNumericEditorTotalA.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorTotalA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTotalA.HelpNavigator"))));
            this.ultraNumericEditorTotalA.Increment = 0D;
            this.ultraNumericEditorTotalA.MaskInput = "{double:3.2}";
            this.ultraNumericEditorTotalA.Name = "ultraNumericEditorTotalA";
            this.ultraNumericEditorTotalA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTotalA.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorTotalA, ((bool)(resources.GetObject("ultraNumericEditorTotalA.ShowHelp"))));
            this.ultraNumericEditorTotalA.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorTotalA_Validating);
            // 
            // ultraLabelTotalUnitA
            // 
            resources.ApplyResources(this.ultraLabelTotalUnitA, "ultraLabelTotalUnitA");
            this.ultraLabelTotalUnitA.Name = "ultraLabelTotalUnitA";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelTotalUnitA, ((bool)(resources.GetObject("ultraLabelTotalUnitA.ShowHelp"))));
            // 
            // ultraLabelB
            // 
            resources.ApplyResources(this.ultraLabelB, "ultraLabelB");
            this.ultraLabelB.Name = "ultraLabelB";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelB, ((bool)(resources.GetObject("ultraLabelB.ShowHelp"))));
            // 
            // ultraLabelTotalUnitB
            // 
            resources.ApplyResources(this.ultraLabelTotalUnitB, "ultraLabelTotalUnitB");
            this.ultraLabelTotalUnitB.Name = "ultraLabelTotalUnitB";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelTotalUnitB, ((bool)(resources.GetObject("ultraLabelTotalUnitB.ShowHelp"))));
            // 
            // ultraNumericEditorActualB
            // 
            resources.ApplyResources(this.ultraNumericEditorActualB, "ultraNumericEditorActualB");
            this.ultraNumericEditorActualB.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorActualB, resources.GetString("ultraNumericEditorActualB.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorActualB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorActualB.HelpNavigator"))));
            this.ultraNumericEditorActualB.Increment = 0D;
            this.ultraNumericEditorActualB.MaskInput = "{double:3.2}";
            this.ultraNumericEditorActualB.Name = "ultraNumericEditorActualB";
            this.ultraNumericEditorActualB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorActualB.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorActualB, ((bool)(resources.GetObject("ultraNumericEditorActualB.ShowHelp"))));
            this.ultraNumericEditorActualB.ValueChanged += new System.EventHandler(this.ultraNumericEditorActualB_ValueChanged);
            this.ultraNumericEditorActualB.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorActualB_Validating);
            // 
            // ultraNumericEditorTotalB
            // 
            resources.ApplyResources(this.ultraNumericEditorTotalB, "ultraNumericEditorTotalB");
            this.ultraNumericEditorTotalB.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorTotalB, resources.GetString("ultraNumericEditorTotalB.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorTotalB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTotalB.HelpNavigator"))));
            this.ultraNumericEditorTotalB.Increment = 0D;
            this.ultraNumericEditorTotalB.MaskInput = "{double:3.2}";
            this.ultraNumericEditorTotalB.Name = "ultraNumericEditorTotalB";
            this.ultraNumericEditorTotalB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTotalB.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorTotalB, ((bool)(resources.GetObject("ultraNumericEditorTotalB.ShowHelp"))));
            this.ultraNumericEditorTotalB.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorTotalB_Validating);
            // 
            // ultraLabelActualUnitB
            // 
            resources.ApplyResources(this.ultraLabelActualUnitB, "ultraLabelActualUnitB");
            this.ultraLabelActualUnitB.Name = "ultraLabelActualUnitB";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelActualUnitB, ((bool)(resources.GetObject("ultraLabelActualUnitB.ShowHelp"))));
            // 
            // ultraLabelC
            // 
            resources.ApplyResources(this.ultraLabelC, "ultraLabelC");
            this.ultraLabelC.Name = "ultraLabelC";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelC, ((bool)(resources.GetObject("ultraLabelC.ShowHelp"))));
            // 
            // ultraLabelActualUnitC
            // 
            resources.ApplyResources(this.ultraLabelActualUnitC, "ultraLabelActualUnitC");
            this.ultraLabelActualUnitC.Name = "ultraLabelActualUnitC";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelActualUnitC, ((bool)(resources.GetObject("ultraLabelActualUnitC.ShowHelp"))));
            // 
            // ultraNumericEditorActualA
            // 
            resources.ApplyResources(this.ultraNumericEditorActualA, "ultraNumericEditorActualA");
            this.ultraNumericEditorActualA.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorActualA, resources.GetString("ultraNumericEditorActualA.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorActualA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorActualA.HelpNavigator"))));
            this.ultraNumericEditorActualA.Increment = 0D;
            this.ultraNumericEditorActualA.MaskInput = "{double:3.2}";
            this.ultraNumericEditorActualA.Name = "ultraNumericEditorActualA";
            this.ultraNumericEditorActualA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorActualA.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorActualA, ((bool)(resources.GetObject("ultraNumericEditorActualA.ShowHelp"))));
            this.ultraNumericEditorActualA.ValueChanged += new System.EventHandler(this.ultraNumericEditorActualA_ValueChanged);
            this.ultraNumericEditorActualA.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorActualA_Validating);
            // 
            // ultraLabelActualUnitA
            // 
            resources.ApplyResources(this.ultraLabelActualUnitA, "ultraLabelActualUnitA");
            this.ultraLabelActualUnitA.Name = "ultraLabelActualUnitA";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelActualUnitA, ((bool)(resources.GetObject("ultraLabelActualUnitA.ShowHelp"))));
            // 
            // ultraLabelTotalUnitC
            // 
            resources.ApplyResources(this.ultraLabelTotalUnitC, "ultraLabelTotalUnitC");
            this.ultraLabelTotalUnitC.Name = "ultraLabelTotalUnitC";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelTotalUnitC, ((bool)(resources.GetObject("ultraLabelTotalUnitC.ShowHelp"))));
            // 
            // ultraNumericEditorActualC
            // 
            resources.ApplyResources(this.ultraNumericEditorActualC, "ultraNumericEditorActualC");
            this.ultraNumericEditorActualC.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorActualC, resources.GetString("ultraNumericEditorActualC.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorActualC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorActualC.HelpNavigator"))));
            this.ultraNumericEditorActualC.Increment = 0D;
            this.ultraNumericEditorActualC.MaskInput = "{double:3.2}";
            this.ultraNumericEditorActualC.Name = "ultraNumericEditorActualC";
            this.ultraNumericEditorActualC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorActualC.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorActualC, ((bool)(resources.GetObject("ultraNumericEditorActualC.ShowHelp"))));
            this.ultraNumericEditorActualC.ValueChanged += new System.EventHandler(this.ultraNumericEditorActualC_ValueChanged);
            this.ultraNumericEditorActualC.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorActualC_Validating);
            // 
            // ultraNumericEditorTotalC
            // 
            resources.ApplyResources(this.ultraNumericEditorTotalC, "ultraNumericEditorTotalC");
            this.ultraNumericEditorTotalC.ButtonsRight.Add(spinEditorButton6);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorTotalC, resources.GetString("ultraNumericEditorTotalC.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorTotalC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTotalC.HelpNavigator"))));
            this.ultraNumericEditorTotalC.Increment = 0D;
            this.ultraNumericEditorTotalC.MaskInput = "{double:3.2}";
            this.ultraNumericEditorTotalC.Name = "ultraNumericEditorTotalC";
            this.ultraNumericEditorTotalC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTotalC.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorTotalC, ((bool)(resources.GetObject("ultraNumericEditorTotalC.ShowHelp"))));
            this.ultraNumericEditorTotalC.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorTotalC_Validating);
            // 
            // ultraNumericEditorTotalD
            // 
            resources.ApplyResources(this.ultraNumericEditorTotalD, "ultraNumericEditorTotalD");
            this.ultraNumericEditorTotalD.ButtonsRight.Add(spinEditorButton7);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorTotalD, resources.GetString("ultraNumericEditorTotalD.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorTotalD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTotalD.HelpNavigator"))));
            this.ultraNumericEditorTotalD.Increment = 0D;
            this.ultraNumericEditorTotalD.MaskInput = "{double:3.2}";
            this.ultraNumericEditorTotalD.Name = "ultraNumericEditorTotalD";
            this.ultraNumericEditorTotalD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTotalD.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorTotalD, ((bool)(resources.GetObject("ultraNumericEditorTotalD.ShowHelp"))));
            this.ultraNumericEditorTotalD.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorTotalD_Validating);
            // 
            // ultraLabelActualUnitD
            // 
            resources.ApplyResources(this.ultraLabelActualUnitD, "ultraLabelActualUnitD");
            this.ultraLabelActualUnitD.Name = "ultraLabelActualUnitD";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelActualUnitD, ((bool)(resources.GetObject("ultraLabelActualUnitD.ShowHelp"))));
            // 
            // ultraLabelTotalUnitD
            // 
            resources.ApplyResources(this.ultraLabelTotalUnitD, "ultraLabelTotalUnitD");
            this.ultraLabelTotalUnitD.Name = "ultraLabelTotalUnitD";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelTotalUnitD, ((bool)(resources.GetObject("ultraLabelTotalUnitD.ShowHelp"))));
            // 
            // ultraLabel12
            // 
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel12.Appearance = appearance1;
            this.ultraLabel12.Name = "ultraLabel12";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabel12, ((bool)(resources.GetObject("ultraLabel12.ShowHelp"))));
            // 
            // ultraLabel13
            // 
            resources.ApplyResources(this.ultraLabel13, "ultraLabel13");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel13.Appearance = appearance2;
            this.ultraLabel13.Name = "ultraLabel13";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabel13, ((bool)(resources.GetObject("ultraLabel13.ShowHelp"))));
            // 
            // ultraNumericEditorActualD
            // 
            resources.ApplyResources(this.ultraNumericEditorActualD, "ultraNumericEditorActualD");
            this.ultraNumericEditorActualD.ButtonsRight.Add(spinEditorButton8);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorActualD, resources.GetString("ultraNumericEditorActualD.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorActualD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorActualD.HelpNavigator"))));
            this.ultraNumericEditorActualD.Increment = 0D;
            this.ultraNumericEditorActualD.MaskInput = "{double:3.2}";
            this.ultraNumericEditorActualD.Name = "ultraNumericEditorActualD";
            this.ultraNumericEditorActualD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorActualD.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorActualD, ((bool)(resources.GetObject("ultraNumericEditorActualD.ShowHelp"))));
            this.ultraNumericEditorActualD.ValueChanged += new System.EventHandler(this.ultraNumericEditorActualD_ValueChanged);
            this.ultraNumericEditorActualD.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorActualD_Validating);
            // 
            // ultraGroupBox4
            // 
            resources.ApplyResources(this.ultraGroupBox4, "ultraGroupBox4");
            this.ultraGroupBox4.Controls.Add(this.ultraLabelNotReadyLimit);
            this.ultraGroupBox4.Controls.Add(this.ultraNumericEditorNotReadyLimit);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditorPumpOffBelowLimit);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditorNotReadyLimit);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBox4, resources.GetString("ultraGroupBox4.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBox4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox4.HelpNavigator"))));
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBox4, ((bool)(resources.GetObject("ultraGroupBox4.ShowHelp"))));
            // 
            // ultraLabelNotReadyLimit
            // 
            resources.ApplyResources(this.ultraLabelNotReadyLimit, "ultraLabelNotReadyLimit");
            this.ultraLabelNotReadyLimit.Name = "ultraLabelNotReadyLimit";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelNotReadyLimit, ((bool)(resources.GetObject("ultraLabelNotReadyLimit.ShowHelp"))));
            // 
            // ultraNumericEditorNotReadyLimit
            // 
            resources.ApplyResources(this.ultraNumericEditorNotReadyLimit, "ultraNumericEditorNotReadyLimit");
            this.ultraNumericEditorNotReadyLimit.ButtonsRight.Add(spinEditorButton9);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorNotReadyLimit, resources.GetString("ultraNumericEditorNotReadyLimit.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorNotReadyLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorNotReadyLimit.HelpNavigator"))));
            this.ultraNumericEditorNotReadyLimit.Increment = 0D;
            this.ultraNumericEditorNotReadyLimit.MaskInput = "{double:3.2}";
            this.ultraNumericEditorNotReadyLimit.Name = "ultraNumericEditorNotReadyLimit";
            this.ultraNumericEditorNotReadyLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorNotReadyLimit.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorNotReadyLimit, ((bool)(resources.GetObject("ultraNumericEditorNotReadyLimit.ShowHelp"))));
            this.ultraNumericEditorNotReadyLimit.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorNotReadyLimit_Validating);
            // 
            // ultraCheckEditorPumpOffBelowLimit
            // 
            resources.ApplyResources(this.ultraCheckEditorPumpOffBelowLimit, "ultraCheckEditorPumpOffBelowLimit");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraCheckEditorPumpOffBelowLimit, resources.GetString("ultraCheckEditorPumpOffBelowLimit.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraCheckEditorPumpOffBelowLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorPumpOffBelowLimit.HelpNavigator"))));
            this.ultraCheckEditorPumpOffBelowLimit.Name = "ultraCheckEditorPumpOffBelowLimit";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraCheckEditorPumpOffBelowLimit, ((bool)(resources.GetObject("ultraCheckEditorPumpOffBelowLimit.ShowHelp"))));
            // 
            // ultraCheckEditorNotReadyLimit
            // 
            resources.ApplyResources(this.ultraCheckEditorNotReadyLimit, "ultraCheckEditorNotReadyLimit");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraCheckEditorNotReadyLimit, resources.GetString("ultraCheckEditorNotReadyLimit.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraCheckEditorNotReadyLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorNotReadyLimit.HelpNavigator"))));
            this.ultraCheckEditorNotReadyLimit.Name = "ultraCheckEditorNotReadyLimit";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraCheckEditorNotReadyLimit, ((bool)(resources.GetObject("ultraCheckEditorNotReadyLimit.ShowHelp"))));
            this.ultraCheckEditorNotReadyLimit.CheckedChanged += new System.EventHandler(this.ultraCheckEditorNotReadyLimit_CheckedChanged);
            // 
            // ultraGroupBoxWaste
            // 
            resources.ApplyResources(this.ultraGroupBoxWaste, "ultraGroupBoxWaste");
            this.ultraGroupBoxWaste.Controls.Add(this.ultraGroupBox6);
            this.ultraGroupBoxWaste.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBoxWaste.Name = "ultraGroupBoxWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBoxWaste, ((bool)(resources.GetObject("ultraGroupBoxWaste.ShowHelp"))));
            // 
            // ultraGroupBox6
            // 
            resources.ApplyResources(this.ultraGroupBox6, "ultraGroupBox6");
            this.ultraGroupBox6.Controls.Add(this.tableLayoutPanel2);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBox6, resources.GetString("ultraGroupBox6.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBox6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox6.HelpNavigator"))));
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBox6, ((bool)(resources.GetObject("ultraGroupBox6.ShowHelp"))));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelWaste, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericEditorTotalWaste, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelTotalUnitWaste, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericEditorActualWaste, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelActualUnitWaste, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel17, 3, 0);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProviderBottleFillingUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            // 
            // ultraLabelWaste
            // 
            resources.ApplyResources(this.ultraLabelWaste, "ultraLabelWaste");
            this.ultraLabelWaste.Name = "ultraLabelWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelWaste, ((bool)(resources.GetObject("ultraLabelWaste.ShowHelp"))));
            // 
            // ultraNumericEditorTotalWaste
            // 
            resources.ApplyResources(this.ultraNumericEditorTotalWaste, "ultraNumericEditorTotalWaste");
            this.ultraNumericEditorTotalWaste.ButtonsRight.Add(spinEditorButton10);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorTotalWaste, resources.GetString("ultraNumericEditorTotalWaste.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorTotalWaste, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTotalWaste.HelpNavigator"))));
            this.ultraNumericEditorTotalWaste.Increment = 0D;
            this.ultraNumericEditorTotalWaste.MaskInput = "{double:3.2}";
            this.ultraNumericEditorTotalWaste.Name = "ultraNumericEditorTotalWaste";
            this.ultraNumericEditorTotalWaste.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTotalWaste.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorTotalWaste, ((bool)(resources.GetObject("ultraNumericEditorTotalWaste.ShowHelp"))));
            this.ultraNumericEditorTotalWaste.Validating += new System.ComponentModel.CancelEventHandler(this.tallalorNumericEditorTotalWaste_Validating);
            // 
            // ultraLabelTotalUnitWaste
            // 
            resources.ApplyResources(this.ultraLabelTotalUnitWaste, "ultraLabelTotalUnitWaste");
            this.ultraLabelTotalUnitWaste.Name = "ultraLabelTotalUnitWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelTotalUnitWaste, ((bool)(resources.GetObject("ultraLabelTotalUnitWaste.ShowHelp"))));
            // 
            // ultraNumericEditorActualWaste
            // 
            resources.ApplyResources(this.ultraNumericEditorActualWaste, "ultraNumericEditorActualWaste");
            this.ultraNumericEditorActualWaste.ButtonsRight.Add(spinEditorButton11);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorActualWaste, resources.GetString("ultraNumericEditorActualWaste.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorActualWaste, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorActualWaste.HelpNavigator"))));
            this.ultraNumericEditorActualWaste.Increment = 0D;
            this.ultraNumericEditorActualWaste.MaskInput = "{double:3.2}";
            this.ultraNumericEditorActualWaste.Name = "ultraNumericEditorActualWaste";
            this.ultraNumericEditorActualWaste.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorActualWaste.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorActualWaste, ((bool)(resources.GetObject("ultraNumericEditorActualWaste.ShowHelp"))));
            this.ultraNumericEditorActualWaste.ValueChanged += new System.EventHandler(this.tallalorNumericEditorActualWaste_ValueChanged);
            this.ultraNumericEditorActualWaste.Validating += new System.ComponentModel.CancelEventHandler(this.tallalorNumericEditorActualWaste_Validating);
            // 
            // ultraLabelActualUnitWaste
            // 
            resources.ApplyResources(this.ultraLabelActualUnitWaste, "ultraLabelActualUnitWaste");
            this.ultraLabelActualUnitWaste.Name = "ultraLabelActualUnitWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelActualUnitWaste, ((bool)(resources.GetObject("ultraLabelActualUnitWaste.ShowHelp"))));
            // 
            // ultraLabel16
            // 
            resources.ApplyResources(this.ultraLabel16, "ultraLabel16");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel16.Appearance = appearance3;
            this.ultraLabel16.Name = "ultraLabel16";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabel16, ((bool)(resources.GetObject("ultraLabel16.ShowHelp"))));
            // 
            // ultraLabel17
            // 
            resources.ApplyResources(this.ultraLabel17, "ultraLabel17");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabel17.Appearance = appearance4;
            this.ultraLabel17.Name = "ultraLabel17";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabel17, ((bool)(resources.GetObject("ultraLabel17.ShowHelp"))));
            // 
            // ultraGroupBox3
            // 
            resources.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
            this.ultraGroupBox3.Controls.Add(this.ultraLabelNotReadyLimitWaste);
            this.ultraGroupBox3.Controls.Add(this.ultraNumericEditorNotReadyLimitWaste);
            this.ultraGroupBox3.Controls.Add(this.ultraCheckEditorPumpOffAboveWasteLimit);
            this.ultraGroupBox3.Controls.Add(this.ultraCheckEditorNotReadyLimitWaste);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBox3, resources.GetString("ultraGroupBox3.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBox3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox3.HelpNavigator"))));
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBox3, ((bool)(resources.GetObject("ultraGroupBox3.ShowHelp"))));
            // 
            // ultraLabelNotReadyLimitWaste
            // 
            resources.ApplyResources(this.ultraLabelNotReadyLimitWaste, "ultraLabelNotReadyLimitWaste");
            this.ultraLabelNotReadyLimitWaste.Name = "ultraLabelNotReadyLimitWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelNotReadyLimitWaste, ((bool)(resources.GetObject("ultraLabelNotReadyLimitWaste.ShowHelp"))));
            // 
            // ultraNumericEditorNotReadyLimitWaste
            // 
            resources.ApplyResources(this.ultraNumericEditorNotReadyLimitWaste, "ultraNumericEditorNotReadyLimitWaste");
            this.ultraNumericEditorNotReadyLimitWaste.ButtonsRight.Add(spinEditorButton12);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorNotReadyLimitWaste, resources.GetString("ultraNumericEditorNotReadyLimitWaste.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorNotReadyLimitWaste, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorNotReadyLimitWaste.HelpNavigator"))));
            this.ultraNumericEditorNotReadyLimitWaste.Increment = 0D;
            this.ultraNumericEditorNotReadyLimitWaste.MaskInput = "{double:3.2}";
            this.ultraNumericEditorNotReadyLimitWaste.Name = "ultraNumericEditorNotReadyLimitWaste";
            this.ultraNumericEditorNotReadyLimitWaste.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorNotReadyLimitWaste.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorNotReadyLimitWaste, ((bool)(resources.GetObject("ultraNumericEditorNotReadyLimitWaste.ShowHelp"))));
            this.ultraNumericEditorNotReadyLimitWaste.Validating += new System.ComponentModel.CancelEventHandler(this.ultraNumericEditorNotReadyLimitWaste_Validating);
            // 
            // ultraCheckEditorPumpOffAboveWasteLimit
            // 
            resources.ApplyResources(this.ultraCheckEditorPumpOffAboveWasteLimit, "ultraCheckEditorPumpOffAboveWasteLimit");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraCheckEditorPumpOffAboveWasteLimit, resources.GetString("ultraCheckEditorPumpOffAboveWasteLimit.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraCheckEditorPumpOffAboveWasteLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorPumpOffAboveWasteLimit.HelpNavigator"))));
            this.ultraCheckEditorPumpOffAboveWasteLimit.Name = "ultraCheckEditorPumpOffAboveWasteLimit";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraCheckEditorPumpOffAboveWasteLimit, ((bool)(resources.GetObject("ultraCheckEditorPumpOffAboveWasteLimit.ShowHelp"))));
            // 
            // ultraCheckEditorNotReadyLimitWaste
            // 
            resources.ApplyResources(this.ultraCheckEditorNotReadyLimitWaste, "ultraCheckEditorNotReadyLimitWaste");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraCheckEditorNotReadyLimitWaste, resources.GetString("ultraCheckEditorNotReadyLimitWaste.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraCheckEditorNotReadyLimitWaste, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorNotReadyLimitWaste.HelpNavigator"))));
            this.ultraCheckEditorNotReadyLimitWaste.Name = "ultraCheckEditorNotReadyLimitWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraCheckEditorNotReadyLimitWaste, ((bool)(resources.GetObject("ultraCheckEditorNotReadyLimitWaste.ShowHelp"))));
            this.ultraCheckEditorNotReadyLimitWaste.CheckedChanged += new System.EventHandler(this.ultraCheckEditorNotReadyLimitWaste_CheckedChanged);
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
            this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
            this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
            // 
            // ultraLabelWait
            // 
            resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelWait.Appearance = appearance5;
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
            this.ultraLabelWait.Name = "ultraLabelWait";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
            // 
            // ultraPictureBoxColumnSwitchingValve10_1_2
            // 
            resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = ((object)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image")));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonOk
            // 
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // helpProviderBottleFillingUI
            // 
            resources.ApplyResources(this.helpProviderBottleFillingUI, "helpProviderBottleFillingUI");
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // BottleFillingsUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "BottleFillingsUI";
            this.Load += new System.EventHandler(this.BottleFillingUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNotReadyLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPumpOffBelowLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorNotReadyLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWaste)).EndInit();
            this.ultraGroupBoxWaste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalWaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualWaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNotReadyLimitWaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPumpOffAboveWasteLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorNotReadyLimitWaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
        private System.Windows.Forms.HelpProvider helpProviderBottleFillingUI;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelD;
        private Infragistics.Win.Misc.UltraLabel ultraLabelA;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTotalA;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTotalUnitA;
        private Infragistics.Win.Misc.UltraLabel ultraLabelB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTotalUnitB;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorActualB;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTotalB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelActualUnitB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelActualUnitC;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorActualA;
        private Infragistics.Win.Misc.UltraLabel ultraLabelActualUnitA;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTotalUnitC;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorActualC;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTotalC;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTotalD;
        private Infragistics.Win.Misc.UltraLabel ultraLabelActualUnitD;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTotalUnitD;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorActualD;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNotReadyLimit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorNotReadyLimit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPumpOffBelowLimit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorNotReadyLimit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWaste;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWaste;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTotalWaste;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTotalUnitWaste;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorActualWaste;
        private Infragistics.Win.Misc.UltraLabel ultraLabelActualUnitWaste;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNotReadyLimitWaste;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorNotReadyLimitWaste;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPumpOffAboveWasteLimit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorNotReadyLimitWaste;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
    }
}
