namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    partial class EmulationV1Model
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmulationV1Model));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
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
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxModelTuning = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelVolumeOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelAvgPressure = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelAvgPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelVolumeOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorVolumeOffset = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorAvgPressure = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraGroupBoxEmulation10Parameter = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelCompressB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompressA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSeat = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSeatUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompressBUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompressAUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorSeat = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorCompressB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorCompressA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorPumpDefaults = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorSamplerDefaults = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorAutoSolvent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelSourceSampler = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPump = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboSolventCombination = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraComboSourceSampler = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraComboSourcePump = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraCheckEditorEnableTuning = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxModelTuning)).BeginInit();
            this.ultraGroupBoxModelTuning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVolumeOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorAvgPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEmulation10Parameter)).BeginInit();
            this.ultraGroupBoxEmulation10Parameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompressB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompressA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPumpDefaults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSamplerDefaults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorAutoSolvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventCombination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSourceSampler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSourcePump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorEnableTuning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxModelTuning, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxEmulation10Parameter, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ultraGroupBoxModelTuning
            // 
            this.ultraGroupBoxModelTuning.Controls.Add(this.ultraLabelVolumeOffset);
            this.ultraGroupBoxModelTuning.Controls.Add(this.ultraLabelAvgPressure);
            this.ultraGroupBoxModelTuning.Controls.Add(this.ultraLabelAvgPressureUnit);
            this.ultraGroupBoxModelTuning.Controls.Add(this.ultraLabelVolumeOffsetUnit);
            this.ultraGroupBoxModelTuning.Controls.Add(this.tallalorNumericEditorVolumeOffset);
            this.ultraGroupBoxModelTuning.Controls.Add(this.tallalorNumericEditorAvgPressure);
            resources.ApplyResources(this.ultraGroupBoxModelTuning, "ultraGroupBoxModelTuning");
            this.helpProvider.SetHelpKeyword(this.ultraGroupBoxModelTuning, resources.GetString("ultraGroupBoxModelTuning.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraGroupBoxModelTuning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxModelTuning.HelpNavigator"))));
            this.ultraGroupBoxModelTuning.Name = "ultraGroupBoxModelTuning";
            this.helpProvider.SetShowHelp(this.ultraGroupBoxModelTuning, ((bool)(resources.GetObject("ultraGroupBoxModelTuning.ShowHelp"))));
            // 
            // ultraLabelVolumeOffset
            // 
            resources.ApplyResources(this.ultraLabelVolumeOffset, "ultraLabelVolumeOffset");
            this.ultraLabelVolumeOffset.Name = "ultraLabelVolumeOffset";
            // 
            // ultraLabelAvgPressure
            // 
            resources.ApplyResources(this.ultraLabelAvgPressure, "ultraLabelAvgPressure");
            this.ultraLabelAvgPressure.Name = "ultraLabelAvgPressure";
            // 
            // ultraLabelAvgPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelAvgPressureUnit, "ultraLabelAvgPressureUnit");
            this.ultraLabelAvgPressureUnit.Name = "ultraLabelAvgPressureUnit";
            // 
            // ultraLabelVolumeOffsetUnit
            // 
            resources.ApplyResources(this.ultraLabelVolumeOffsetUnit, "ultraLabelVolumeOffsetUnit");
            this.ultraLabelVolumeOffsetUnit.Name = "ultraLabelVolumeOffsetUnit";
            // 
            // tallalorNumericEditorVolumeOffset
            // 
            resources.ApplyResources(this.tallalorNumericEditorVolumeOffset, "tallalorNumericEditorVolumeOffset");
            this.tallalorNumericEditorVolumeOffset.ButtonsRight.Add(spinEditorButton1);
            this.helpProvider.SetHelpKeyword(this.tallalorNumericEditorVolumeOffset, resources.GetString("tallalorNumericEditorVolumeOffset.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.tallalorNumericEditorVolumeOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorVolumeOffset.HelpNavigator"))));
            this.tallalorNumericEditorVolumeOffset.Increment = 0D;
            this.tallalorNumericEditorVolumeOffset.MaskInput = "{double:-5.0}";
            this.tallalorNumericEditorVolumeOffset.Name = "tallalorNumericEditorVolumeOffset";
            this.tallalorNumericEditorVolumeOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorVolumeOffset.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.tallalorNumericEditorVolumeOffset, ((bool)(resources.GetObject("tallalorNumericEditorVolumeOffset.ShowHelp"))));
            // 
            // tallalorNumericEditorAvgPressure
            // 
            resources.ApplyResources(this.tallalorNumericEditorAvgPressure, "tallalorNumericEditorAvgPressure");
            this.tallalorNumericEditorAvgPressure.ButtonsRight.Add(spinEditorButton2);
            this.helpProvider.SetHelpKeyword(this.tallalorNumericEditorAvgPressure, resources.GetString("tallalorNumericEditorAvgPressure.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.tallalorNumericEditorAvgPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorAvgPressure.HelpNavigator"))));
            this.tallalorNumericEditorAvgPressure.Increment = 0D;
            this.tallalorNumericEditorAvgPressure.MaskInput = "nnn";
            this.tallalorNumericEditorAvgPressure.Name = "tallalorNumericEditorAvgPressure";
            this.tallalorNumericEditorAvgPressure.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorAvgPressure.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.tallalorNumericEditorAvgPressure, ((bool)(resources.GetObject("tallalorNumericEditorAvgPressure.ShowHelp"))));
            // 
            // ultraGroupBoxEmulation10Parameter
            // 
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraLabelCompressB);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraLabelCompressA);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraLabelSeat);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraLabelSeatUnit);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraLabelCompressBUnit);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraLabelCompressAUnit);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.tallalorNumericEditorSeat);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.tallalorNumericEditorCompressB);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.tallalorNumericEditorCompressA);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraCheckEditorPumpDefaults);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraCheckEditorSamplerDefaults);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraCheckEditorAutoSolvent);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraLabelSourceSampler);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraLabelPump);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraComboSolventCombination);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraComboSourceSampler);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraComboSourcePump);
            this.ultraGroupBoxEmulation10Parameter.Controls.Add(this.ultraCheckEditorEnableTuning);
            resources.ApplyResources(this.ultraGroupBoxEmulation10Parameter, "ultraGroupBoxEmulation10Parameter");
            this.helpProvider.SetHelpKeyword(this.ultraGroupBoxEmulation10Parameter, resources.GetString("ultraGroupBoxEmulation10Parameter.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraGroupBoxEmulation10Parameter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxEmulation10Parameter.HelpNavigator"))));
            this.ultraGroupBoxEmulation10Parameter.Name = "ultraGroupBoxEmulation10Parameter";
            this.helpProvider.SetShowHelp(this.ultraGroupBoxEmulation10Parameter, ((bool)(resources.GetObject("ultraGroupBoxEmulation10Parameter.ShowHelp"))));
            // 
            // ultraLabelCompressB
            // 
            resources.ApplyResources(this.ultraLabelCompressB, "ultraLabelCompressB");
            this.ultraLabelCompressB.Name = "ultraLabelCompressB";
            // 
            // ultraLabelCompressA
            // 
            resources.ApplyResources(this.ultraLabelCompressA, "ultraLabelCompressA");
            this.ultraLabelCompressA.Name = "ultraLabelCompressA";
            // 
            // ultraLabelSeat
            // 
            resources.ApplyResources(this.ultraLabelSeat, "ultraLabelSeat");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelSeat.Appearance = appearance1;
            this.ultraLabelSeat.Name = "ultraLabelSeat";
            this.ultraLabelSeat.WrapText = false;
            // 
            // ultraLabelSeatUnit
            // 
            resources.ApplyResources(this.ultraLabelSeatUnit, "ultraLabelSeatUnit");
            this.ultraLabelSeatUnit.Name = "ultraLabelSeatUnit";
            // 
            // ultraLabelCompressBUnit
            // 
            resources.ApplyResources(this.ultraLabelCompressBUnit, "ultraLabelCompressBUnit");
            this.ultraLabelCompressBUnit.Name = "ultraLabelCompressBUnit";
            // 
            // ultraLabelCompressAUnit
            // 
            resources.ApplyResources(this.ultraLabelCompressAUnit, "ultraLabelCompressAUnit");
            this.ultraLabelCompressAUnit.Name = "ultraLabelCompressAUnit";
            // 
            // tallalorNumericEditorSeat
            // 
            resources.ApplyResources(this.tallalorNumericEditorSeat, "tallalorNumericEditorSeat");
            this.tallalorNumericEditorSeat.ButtonsRight.Add(spinEditorButton3);
            this.helpProvider.SetHelpKeyword(this.tallalorNumericEditorSeat, resources.GetString("tallalorNumericEditorSeat.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.tallalorNumericEditorSeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorSeat.HelpNavigator"))));
            this.tallalorNumericEditorSeat.Increment = 0D;
            this.tallalorNumericEditorSeat.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorSeat.Name = "tallalorNumericEditorSeat";
            this.tallalorNumericEditorSeat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorSeat.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.tallalorNumericEditorSeat, ((bool)(resources.GetObject("tallalorNumericEditorSeat.ShowHelp"))));
            // 
            // tallalorNumericEditorCompressB
            // 
            resources.ApplyResources(this.tallalorNumericEditorCompressB, "tallalorNumericEditorCompressB");
            this.tallalorNumericEditorCompressB.ButtonsRight.Add(spinEditorButton4);
            this.helpProvider.SetHelpKeyword(this.tallalorNumericEditorCompressB, resources.GetString("tallalorNumericEditorCompressB.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.tallalorNumericEditorCompressB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCompressB.HelpNavigator"))));
            this.tallalorNumericEditorCompressB.Increment = 0D;
            this.tallalorNumericEditorCompressB.MaskInput = "nnn";
            this.tallalorNumericEditorCompressB.Name = "tallalorNumericEditorCompressB";
            this.tallalorNumericEditorCompressB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCompressB.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.tallalorNumericEditorCompressB, ((bool)(resources.GetObject("tallalorNumericEditorCompressB.ShowHelp"))));
            // 
            // tallalorNumericEditorCompressA
            // 
            resources.ApplyResources(this.tallalorNumericEditorCompressA, "tallalorNumericEditorCompressA");
            this.tallalorNumericEditorCompressA.ButtonsRight.Add(spinEditorButton5);
            this.helpProvider.SetHelpKeyword(this.tallalorNumericEditorCompressA, resources.GetString("tallalorNumericEditorCompressA.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.tallalorNumericEditorCompressA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCompressA.HelpNavigator"))));
            this.tallalorNumericEditorCompressA.Increment = 0D;
            this.tallalorNumericEditorCompressA.MaskInput = "nnn";
            this.tallalorNumericEditorCompressA.Name = "tallalorNumericEditorCompressA";
            this.tallalorNumericEditorCompressA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCompressA.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.tallalorNumericEditorCompressA, ((bool)(resources.GetObject("tallalorNumericEditorCompressA.ShowHelp"))));
            // 
            // ultraCheckEditorPumpDefaults
            // 
            resources.ApplyResources(this.ultraCheckEditorPumpDefaults, "ultraCheckEditorPumpDefaults");
            this.helpProvider.SetHelpKeyword(this.ultraCheckEditorPumpDefaults, resources.GetString("ultraCheckEditorPumpDefaults.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraCheckEditorPumpDefaults, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorPumpDefaults.HelpNavigator"))));
            this.ultraCheckEditorPumpDefaults.Name = "ultraCheckEditorPumpDefaults";
            this.helpProvider.SetShowHelp(this.ultraCheckEditorPumpDefaults, ((bool)(resources.GetObject("ultraCheckEditorPumpDefaults.ShowHelp"))));
            // 
            // ultraCheckEditorSamplerDefaults
            // 
            resources.ApplyResources(this.ultraCheckEditorSamplerDefaults, "ultraCheckEditorSamplerDefaults");
            this.helpProvider.SetHelpKeyword(this.ultraCheckEditorSamplerDefaults, resources.GetString("ultraCheckEditorSamplerDefaults.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraCheckEditorSamplerDefaults, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSamplerDefaults.HelpNavigator"))));
            this.ultraCheckEditorSamplerDefaults.Name = "ultraCheckEditorSamplerDefaults";
            this.helpProvider.SetShowHelp(this.ultraCheckEditorSamplerDefaults, ((bool)(resources.GetObject("ultraCheckEditorSamplerDefaults.ShowHelp"))));
            // 
            // ultraCheckEditorAutoSolvent
            // 
            resources.ApplyResources(this.ultraCheckEditorAutoSolvent, "ultraCheckEditorAutoSolvent");
            this.helpProvider.SetHelpKeyword(this.ultraCheckEditorAutoSolvent, resources.GetString("ultraCheckEditorAutoSolvent.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraCheckEditorAutoSolvent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorAutoSolvent.HelpNavigator"))));
            this.ultraCheckEditorAutoSolvent.Name = "ultraCheckEditorAutoSolvent";
            this.helpProvider.SetShowHelp(this.ultraCheckEditorAutoSolvent, ((bool)(resources.GetObject("ultraCheckEditorAutoSolvent.ShowHelp"))));
            // 
            // ultraLabelSourceSampler
            // 
            resources.ApplyResources(this.ultraLabelSourceSampler, "ultraLabelSourceSampler");
            this.ultraLabelSourceSampler.Name = "ultraLabelSourceSampler";
            // 
            // ultraLabelPump
            // 
            resources.ApplyResources(this.ultraLabelPump, "ultraLabelPump");
            this.ultraLabelPump.Name = "ultraLabelPump";
            // 
            // ultraComboSolventCombination
            // 
            resources.ApplyResources(this.ultraComboSolventCombination, "ultraComboSolventCombination");
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSolventCombination.DisplayLayout.Appearance = appearance2;
            this.ultraComboSolventCombination.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSolventCombination.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventCombination.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSolventCombination.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultraComboSolventCombination.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSolventCombination.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraComboSolventCombination.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSolventCombination.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSolventCombination.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSolventCombination.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraComboSolventCombination.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSolventCombination.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventCombination.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSolventCombination.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultraComboSolventCombination.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboSolventCombination.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventCombination.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance11");
            this.ultraComboSolventCombination.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraComboSolventCombination.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboSolventCombination.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSolventCombination.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraComboSolventCombination.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSolventCombination.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraComboSolventCombination.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSolventCombination.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSolventCombination.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboSolventCombination.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProvider.SetHelpKeyword(this.ultraComboSolventCombination, resources.GetString("ultraComboSolventCombination.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraComboSolventCombination, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboSolventCombination.HelpNavigator"))));
            this.ultraComboSolventCombination.MaxDropDownItems = 99;
            this.ultraComboSolventCombination.Name = "ultraComboSolventCombination";
            this.helpProvider.SetShowHelp(this.ultraComboSolventCombination, ((bool)(resources.GetObject("ultraComboSolventCombination.ShowHelp"))));
            // 
            // ultraComboSourceSampler
            // 
            resources.ApplyResources(this.ultraComboSourceSampler, "ultraComboSourceSampler");
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSourceSampler.DisplayLayout.Appearance = appearance14;
            this.ultraComboSourceSampler.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSourceSampler.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSourceSampler.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSourceSampler.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ultraComboSourceSampler.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSourceSampler.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ultraComboSourceSampler.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSourceSampler.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSourceSampler.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSourceSampler.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ultraComboSourceSampler.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSourceSampler.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSourceSampler.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSourceSampler.DisplayLayout.Override.CellAppearance = appearance21;
            this.ultraComboSourceSampler.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboSourceSampler.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSourceSampler.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            resources.ApplyResources(appearance23, "appearance23");
            this.ultraComboSourceSampler.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultraComboSourceSampler.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboSourceSampler.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSourceSampler.DisplayLayout.Override.RowAppearance = appearance24;
            this.ultraComboSourceSampler.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSourceSampler.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultraComboSourceSampler.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSourceSampler.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSourceSampler.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboSourceSampler.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProvider.SetHelpKeyword(this.ultraComboSourceSampler, resources.GetString("ultraComboSourceSampler.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraComboSourceSampler, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboSourceSampler.HelpNavigator"))));
            this.ultraComboSourceSampler.MaxDropDownItems = 99;
            this.ultraComboSourceSampler.Name = "ultraComboSourceSampler";
            this.helpProvider.SetShowHelp(this.ultraComboSourceSampler, ((bool)(resources.GetObject("ultraComboSourceSampler.ShowHelp"))));
            // 
            // ultraComboSourcePump
            // 
            resources.ApplyResources(this.ultraComboSourcePump, "ultraComboSourcePump");
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSourcePump.DisplayLayout.Appearance = appearance26;
            this.ultraComboSourcePump.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSourcePump.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSourcePump.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSourcePump.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.ultraComboSourcePump.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSourcePump.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.ultraComboSourcePump.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSourcePump.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSourcePump.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSourcePump.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.ultraComboSourcePump.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSourcePump.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSourcePump.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSourcePump.DisplayLayout.Override.CellAppearance = appearance33;
            this.ultraComboSourcePump.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboSourcePump.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSourcePump.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            resources.ApplyResources(appearance35, "appearance35");
            this.ultraComboSourcePump.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.ultraComboSourcePump.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboSourcePump.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSourcePump.DisplayLayout.Override.RowAppearance = appearance36;
            this.ultraComboSourcePump.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSourcePump.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.ultraComboSourcePump.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSourcePump.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSourcePump.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboSourcePump.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProvider.SetHelpKeyword(this.ultraComboSourcePump, resources.GetString("ultraComboSourcePump.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraComboSourcePump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboSourcePump.HelpNavigator"))));
            this.ultraComboSourcePump.MaxDropDownItems = 99;
            this.ultraComboSourcePump.Name = "ultraComboSourcePump";
            this.helpProvider.SetShowHelp(this.ultraComboSourcePump, ((bool)(resources.GetObject("ultraComboSourcePump.ShowHelp"))));
            // 
            // ultraCheckEditorEnableTuning
            // 
            resources.ApplyResources(this.ultraCheckEditorEnableTuning, "ultraCheckEditorEnableTuning");
            this.helpProvider.SetHelpKeyword(this.ultraCheckEditorEnableTuning, resources.GetString("ultraCheckEditorEnableTuning.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraCheckEditorEnableTuning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorEnableTuning.HelpNavigator"))));
            this.ultraCheckEditorEnableTuning.Name = "ultraCheckEditorEnableTuning";
            this.helpProvider.SetShowHelp(this.ultraCheckEditorEnableTuning, ((bool)(resources.GetObject("ultraCheckEditorEnableTuning.ShowHelp"))));
            // 
            // EmulationV1Model
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "EmulationV1Model";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxModelTuning)).EndInit();
            this.ultraGroupBoxModelTuning.ResumeLayout(false);
            this.ultraGroupBoxModelTuning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorVolumeOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorAvgPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEmulation10Parameter)).EndInit();
            this.ultraGroupBoxEmulation10Parameter.ResumeLayout(false);
            this.ultraGroupBoxEmulation10Parameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompressB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompressA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPumpDefaults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSamplerDefaults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorAutoSolvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventCombination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSourceSampler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSourcePump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorEnableTuning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxModelTuning;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxEmulation10Parameter;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSourcePump;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorEnableTuning;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPump;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorAutoSolvent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSamplerDefaults;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSourceSampler;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSolventCombination;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSourceSampler;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorCompressB;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorCompressA;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorVolumeOffset;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorAvgPressure;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorSeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompressAUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompressBUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAvgPressureUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVolumeOffsetUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSeatUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVolumeOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAvgPressure;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompressB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompressA;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPumpDefaults;
        private System.Windows.Forms.HelpProvider helpProvider;
    }
}
