namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    partial class SealWash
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton6 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton7 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton8 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton9 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton10 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton11 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton12 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SealWash));
            this.ultraGroupBoxStopTime = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelSealWashOnFor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorSealWashOnForD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorSealWashOnForC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorSealWashOnForB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorSealWashOnForA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelSealWashPeriod = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSealWashDuration = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSealWashMode = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorSealWashPeriodD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorSealWashPeriodC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorSealWashPeriodB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorSealWashPeriodA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorSealWashDurationD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorSealWashDurationC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorSealWashDurationB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorSealWashDurationA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelSealWashChannelD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSealWashChannelC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSealWashChannelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSealWashChannelA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorSealWashModeA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditorSealWashModeB = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditorSealWashModeC = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditorSealWashModeD = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).BeginInit();
            this.ultraGroupBoxStopTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashOnForD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashOnForC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashOnForB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashOnForA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashPeriodD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashPeriodC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashPeriodB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashPeriodA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashDurationD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashDurationC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashDurationB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashDurationA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSealWashModeA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSealWashModeB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSealWashModeC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSealWashModeD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxStopTime
            // 
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraComboEditorSealWashModeD);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraComboEditorSealWashModeC);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraComboEditorSealWashModeB);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraComboEditorSealWashModeA);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelSealWashOnFor);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashOnForD);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashOnForC);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashOnForB);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashOnForA);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelSealWashPeriod);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelSealWashDuration);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelSealWashMode);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashPeriodD);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashPeriodC);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashPeriodB);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashPeriodA);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashDurationD);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashDurationC);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashDurationB);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorSealWashDurationA);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelSealWashChannelD);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelSealWashChannelC);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelSealWashChannelB);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelSealWashChannelA);
            resources.ApplyResources(this.ultraGroupBoxStopTime, "ultraGroupBoxStopTime");
            this.ultraGroupBoxStopTime.Name = "ultraGroupBoxStopTime";
            // 
            // ultraLabelSealWashOnFor
            // 
            resources.ApplyResources(this.ultraLabelSealWashOnFor, "ultraLabelSealWashOnFor");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelSealWashOnFor.Appearance = appearance1;
            this.ultraLabelSealWashOnFor.Name = "ultraLabelSealWashOnFor";
            // 
            // ultraNumericEditorSealWashOnForD
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashOnForD, "ultraNumericEditorSealWashOnForD");
            this.ultraNumericEditorSealWashOnForD.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorSealWashOnForD.Increment = 0D;
            this.ultraNumericEditorSealWashOnForD.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashOnForD.Name = "ultraNumericEditorSealWashOnForD";
            this.ultraNumericEditorSealWashOnForD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashOnForD.PromptChar = ' ';
            // 
            // ultraNumericEditorSealWashOnForC
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashOnForC, "ultraNumericEditorSealWashOnForC");
            this.ultraNumericEditorSealWashOnForC.ButtonsRight.Add(spinEditorButton2);
            this.ultraNumericEditorSealWashOnForC.Increment = 0D;
            this.ultraNumericEditorSealWashOnForC.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashOnForC.Name = "ultraNumericEditorSealWashOnForC";
            this.ultraNumericEditorSealWashOnForC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashOnForC.PromptChar = ' ';
            // 
            // ultraNumericEditorSealWashOnForB
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashOnForB, "ultraNumericEditorSealWashOnForB");
            this.ultraNumericEditorSealWashOnForB.ButtonsRight.Add(spinEditorButton3);
            this.ultraNumericEditorSealWashOnForB.Increment = 0D;
            this.ultraNumericEditorSealWashOnForB.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashOnForB.Name = "ultraNumericEditorSealWashOnForB";
            this.ultraNumericEditorSealWashOnForB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashOnForB.PromptChar = ' ';
            // 
            // ultraNumericEditorSealWashOnForA
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashOnForA, "ultraNumericEditorSealWashOnForA");
            this.ultraNumericEditorSealWashOnForA.ButtonsRight.Add(spinEditorButton4);
            this.ultraNumericEditorSealWashOnForA.Increment = 0D;
            this.ultraNumericEditorSealWashOnForA.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashOnForA.Name = "ultraNumericEditorSealWashOnForA";
            this.ultraNumericEditorSealWashOnForA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashOnForA.PromptChar = ' ';
            // 
            // ultraLabelSealWashPeriod
            // 
            resources.ApplyResources(this.ultraLabelSealWashPeriod, "ultraLabelSealWashPeriod");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelSealWashPeriod.Appearance = appearance2;
            this.ultraLabelSealWashPeriod.Name = "ultraLabelSealWashPeriod";
            // 
            // ultraLabelSealWashDuration
            // 
            resources.ApplyResources(this.ultraLabelSealWashDuration, "ultraLabelSealWashDuration");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelSealWashDuration.Appearance = appearance3;
            this.ultraLabelSealWashDuration.Name = "ultraLabelSealWashDuration";
            // 
            // ultraLabelSealWashMode
            // 
            resources.ApplyResources(this.ultraLabelSealWashMode, "ultraLabelSealWashMode");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelSealWashMode.Appearance = appearance4;
            this.ultraLabelSealWashMode.Name = "ultraLabelSealWashMode";
            // 
            // ultraNumericEditorSealWashPeriodD
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashPeriodD, "ultraNumericEditorSealWashPeriodD");
            this.ultraNumericEditorSealWashPeriodD.ButtonsRight.Add(spinEditorButton5);
            this.ultraNumericEditorSealWashPeriodD.Increment = 0D;
            this.ultraNumericEditorSealWashPeriodD.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashPeriodD.Name = "ultraNumericEditorSealWashPeriodD";
            this.ultraNumericEditorSealWashPeriodD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashPeriodD.PromptChar = ' ';
            // 
            // ultraNumericEditorSealWashPeriodC
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashPeriodC, "ultraNumericEditorSealWashPeriodC");
            this.ultraNumericEditorSealWashPeriodC.ButtonsRight.Add(spinEditorButton6);
            this.ultraNumericEditorSealWashPeriodC.Increment = 0D;
            this.ultraNumericEditorSealWashPeriodC.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashPeriodC.Name = "ultraNumericEditorSealWashPeriodC";
            this.ultraNumericEditorSealWashPeriodC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashPeriodC.PromptChar = ' ';
            // 
            // ultraNumericEditorSealWashPeriodB
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashPeriodB, "ultraNumericEditorSealWashPeriodB");
            this.ultraNumericEditorSealWashPeriodB.ButtonsRight.Add(spinEditorButton7);
            this.ultraNumericEditorSealWashPeriodB.Increment = 0D;
            this.ultraNumericEditorSealWashPeriodB.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashPeriodB.Name = "ultraNumericEditorSealWashPeriodB";
            this.ultraNumericEditorSealWashPeriodB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashPeriodB.PromptChar = ' ';
            // 
            // ultraNumericEditorSealWashPeriodA
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashPeriodA, "ultraNumericEditorSealWashPeriodA");
            this.ultraNumericEditorSealWashPeriodA.ButtonsRight.Add(spinEditorButton8);
            this.ultraNumericEditorSealWashPeriodA.Increment = 0D;
            this.ultraNumericEditorSealWashPeriodA.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashPeriodA.Name = "ultraNumericEditorSealWashPeriodA";
            this.ultraNumericEditorSealWashPeriodA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashPeriodA.PromptChar = ' ';
            // 
            // ultraNumericEditorSealWashDurationD
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashDurationD, "ultraNumericEditorSealWashDurationD");
            this.ultraNumericEditorSealWashDurationD.ButtonsRight.Add(spinEditorButton9);
            this.ultraNumericEditorSealWashDurationD.Increment = 0D;
            this.ultraNumericEditorSealWashDurationD.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashDurationD.Name = "ultraNumericEditorSealWashDurationD";
            this.ultraNumericEditorSealWashDurationD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashDurationD.PromptChar = ' ';
            // 
            // ultraNumericEditorSealWashDurationC
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashDurationC, "ultraNumericEditorSealWashDurationC");
            this.ultraNumericEditorSealWashDurationC.ButtonsRight.Add(spinEditorButton10);
            this.ultraNumericEditorSealWashDurationC.Increment = 0D;
            this.ultraNumericEditorSealWashDurationC.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashDurationC.Name = "ultraNumericEditorSealWashDurationC";
            this.ultraNumericEditorSealWashDurationC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashDurationC.PromptChar = ' ';
            // 
            // ultraNumericEditorSealWashDurationB
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashDurationB, "ultraNumericEditorSealWashDurationB");
            this.ultraNumericEditorSealWashDurationB.ButtonsRight.Add(spinEditorButton11);
            this.ultraNumericEditorSealWashDurationB.Increment = 0D;
            this.ultraNumericEditorSealWashDurationB.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashDurationB.Name = "ultraNumericEditorSealWashDurationB";
            this.ultraNumericEditorSealWashDurationB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashDurationB.PromptChar = ' ';
            // 
            // ultraNumericEditorSealWashDurationA
            // 
            resources.ApplyResources(this.ultraNumericEditorSealWashDurationA, "ultraNumericEditorSealWashDurationA");
            this.ultraNumericEditorSealWashDurationA.ButtonsRight.Add(spinEditorButton12);
            this.ultraNumericEditorSealWashDurationA.Increment = 0D;
            this.ultraNumericEditorSealWashDurationA.MaskInput = "{double:2.1}";
            this.ultraNumericEditorSealWashDurationA.Name = "ultraNumericEditorSealWashDurationA";
            this.ultraNumericEditorSealWashDurationA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorSealWashDurationA.PromptChar = ' ';
            // 
            // ultraLabelSealWashChannelD
            // 
            resources.ApplyResources(this.ultraLabelSealWashChannelD, "ultraLabelSealWashChannelD");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelSealWashChannelD.Appearance = appearance5;
            this.ultraLabelSealWashChannelD.Name = "ultraLabelSealWashChannelD";
            // 
            // ultraLabelSealWashChannelC
            // 
            resources.ApplyResources(this.ultraLabelSealWashChannelC, "ultraLabelSealWashChannelC");
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabelSealWashChannelC.Appearance = appearance6;
            this.ultraLabelSealWashChannelC.Name = "ultraLabelSealWashChannelC";
            // 
            // ultraLabelSealWashChannelB
            // 
            resources.ApplyResources(this.ultraLabelSealWashChannelB, "ultraLabelSealWashChannelB");
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraLabelSealWashChannelB.Appearance = appearance7;
            this.ultraLabelSealWashChannelB.Name = "ultraLabelSealWashChannelB";
            // 
            // ultraLabelSealWashChannelA
            // 
            resources.ApplyResources(this.ultraLabelSealWashChannelA, "ultraLabelSealWashChannelA");
            resources.ApplyResources(appearance8, "appearance8");
            this.ultraLabelSealWashChannelA.Appearance = appearance8;
            this.ultraLabelSealWashChannelA.Name = "ultraLabelSealWashChannelA";
            // 
            // ultraComboEditorSealWashModeA
            // 
            this.ultraComboEditorSealWashModeA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.ultraComboEditorSealWashModeA, "ultraComboEditorSealWashModeA");
            this.ultraComboEditorSealWashModeA.Name = "ultraComboEditorSealWashModeA";
            // 
            // ultraComboEditorSealWashModeB
            // 
            this.ultraComboEditorSealWashModeB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.ultraComboEditorSealWashModeB, "ultraComboEditorSealWashModeB");
            this.ultraComboEditorSealWashModeB.Name = "ultraComboEditorSealWashModeB";
            // 
            // ultraComboEditorSealWashModeC
            // 
            this.ultraComboEditorSealWashModeC.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.ultraComboEditorSealWashModeC, "ultraComboEditorSealWashModeC");
            this.ultraComboEditorSealWashModeC.Name = "ultraComboEditorSealWashModeC";
            // 
            // ultraComboEditorSealWashModeD
            // 
            this.ultraComboEditorSealWashModeD.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.ultraComboEditorSealWashModeD, "ultraComboEditorSealWashModeD");
            this.ultraComboEditorSealWashModeD.Name = "ultraComboEditorSealWashModeD";
            // 
            // SealWash
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxStopTime);
            this.MinimumSize = new System.Drawing.Size(400, 138);
            this.Name = "SealWash";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).EndInit();
            this.ultraGroupBoxStopTime.ResumeLayout(false);
            this.ultraGroupBoxStopTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashOnForD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashOnForC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashOnForB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashOnForA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashPeriodD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashPeriodC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashPeriodB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashPeriodA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashDurationD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashDurationC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashDurationB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSealWashDurationA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSealWashModeA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSealWashModeB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSealWashModeC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorSealWashModeD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStopTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSealWashPeriod;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSealWashDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSealWashMode;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashPeriodD;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashPeriodC;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashPeriodB;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashPeriodA;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashDurationD;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashDurationC;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashDurationB;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashDurationA;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSealWashChannelD;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSealWashChannelC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSealWashChannelB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSealWashChannelA;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSealWashOnFor;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashOnForD;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashOnForC;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashOnForB;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSealWashOnForA;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorSealWashModeD;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorSealWashModeC;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorSealWashModeB;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorSealWashModeA;
    }
}
