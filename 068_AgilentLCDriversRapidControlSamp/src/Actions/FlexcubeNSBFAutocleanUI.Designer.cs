namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    partial class FlexcubeNSBFAutocleanUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private System.Windows.Forms.HelpProvider helpProviderFlexCubeAutoClean;
        private System.Windows.Forms.BindingSource bindingSourceAutoCleanCommand;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorWashNeedle;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeFlow;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPurgeFlow;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeFlowUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNeedleWashDuration;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorNeedleWashDuration;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSolvent1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNeedleWashDurationUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeDurationUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeDuration;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorPurgeDuration;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWashNeedle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurge;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSolvent2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSolvent3;
        private System.Windows.Forms.ErrorProvider errorProviderAutoCleanCommand;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxValveSwitching;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSwitchValves;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlexcubeNSBFAutocleanUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxValveSwitching = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorSwitchValves = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxPurge = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorSolvent3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorSolvent2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboPurgeFlow = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelPurgeFlowUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgeDurationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorSolvent1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelPurgeDuration = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgeFlow = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPurgeDuration = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraGroupBoxWashNeedle = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorWashNeedle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tallalorNumericEditorNeedleWashDuration = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelNeedleWashDuration = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelNeedleWashDurationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.bindingSourceAutoCleanCommand = new System.Windows.Forms.BindingSource(this.components);
            this.helpProviderFlexCubeAutoClean = new System.Windows.Forms.HelpProvider();
            this.errorProviderAutoCleanCommand = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveSwitching)).BeginInit();
            this.ultraGroupBoxValveSwitching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurge)).BeginInit();
            this.ultraGroupBoxPurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPurgeFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPurgeDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWashNeedle)).BeginInit();
            this.ultraGroupBoxWashNeedle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorNeedleWashDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAutoCleanCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAutoCleanCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Control;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxValveSwitching);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxPurge);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWashNeedle);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraGroupBoxValveSwitching
            // 
            this.ultraGroupBoxValveSwitching.Controls.Add(this.ultraCheckEditorSwitchValves);
            resources.ApplyResources(this.ultraGroupBoxValveSwitching, "ultraGroupBoxValveSwitching");
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraGroupBoxValveSwitching, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxValveSwitching.HelpNavigator"))));
            this.ultraGroupBoxValveSwitching.Name = "ultraGroupBoxValveSwitching";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraGroupBoxValveSwitching, ((bool)(resources.GetObject("ultraGroupBoxValveSwitching.ShowHelp"))));
            // 
            // ultraCheckEditorSwitchValves
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraCheckEditorSwitchValves.Appearance = appearance1;
            this.helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraCheckEditorSwitchValves, resources.GetString("ultraCheckEditorSwitchValves.HelpKeyword"));
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraCheckEditorSwitchValves, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSwitchValves.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorSwitchValves, "ultraCheckEditorSwitchValves");
            this.ultraCheckEditorSwitchValves.Name = "ultraCheckEditorSwitchValves";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraCheckEditorSwitchValves, ((bool)(resources.GetObject("ultraCheckEditorSwitchValves.ShowHelp"))));
            // 
            // ultraGroupBoxPurge
            // 
            this.ultraGroupBoxPurge.Controls.Add(this.ultraCheckEditorSolvent3);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraCheckEditorSolvent2);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraComboPurgeFlow);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeFlowUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeDurationUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraCheckEditorSolvent1);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeDuration);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeFlow);
            this.ultraGroupBoxPurge.Controls.Add(this.tallalorNumericEditorPurgeDuration);
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraGroupBoxPurge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPurge.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxPurge, "ultraGroupBoxPurge");
            this.ultraGroupBoxPurge.Name = "ultraGroupBoxPurge";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraGroupBoxPurge, ((bool)(resources.GetObject("ultraGroupBoxPurge.ShowHelp"))));
            // 
            // ultraCheckEditorSolvent3
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraCheckEditorSolvent3.Appearance = appearance2;
            this.helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraCheckEditorSolvent3, resources.GetString("ultraCheckEditorSolvent3.HelpKeyword"));
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraCheckEditorSolvent3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSolvent3.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorSolvent3, "ultraCheckEditorSolvent3");
            this.ultraCheckEditorSolvent3.Name = "ultraCheckEditorSolvent3";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraCheckEditorSolvent3, ((bool)(resources.GetObject("ultraCheckEditorSolvent3.ShowHelp"))));
            // 
            // ultraCheckEditorSolvent2
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraCheckEditorSolvent2.Appearance = appearance3;
            this.helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraCheckEditorSolvent2, resources.GetString("ultraCheckEditorSolvent2.HelpKeyword"));
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraCheckEditorSolvent2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSolvent2.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorSolvent2, "ultraCheckEditorSolvent2");
            this.ultraCheckEditorSolvent2.Name = "ultraCheckEditorSolvent2";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraCheckEditorSolvent2, ((bool)(resources.GetObject("ultraCheckEditorSolvent2.ShowHelp"))));
            // 
            // ultraComboPurgeFlow
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraComboPurgeFlow.Appearance = appearance4;
            this.ultraComboPurgeFlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboPurgeFlow.DisplayLayout.Appearance = appearance5;
            this.ultraComboPurgeFlow.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboPurgeFlow.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPurgeFlow.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPurgeFlow.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ultraComboPurgeFlow.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPurgeFlow.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ultraComboPurgeFlow.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboPurgeFlow.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPurgeFlow.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPurgeFlow.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ultraComboPurgeFlow.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPurgeFlow.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPurgeFlow.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPurgeFlow.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultraComboPurgeFlow.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPurgeFlow.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPurgeFlow.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance14, "appearance14");
            this.ultraComboPurgeFlow.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraComboPurgeFlow.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPurgeFlow.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPurgeFlow.DisplayLayout.Override.RowAppearance = appearance15;
            this.ultraComboPurgeFlow.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPurgeFlow.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ultraComboPurgeFlow.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboPurgeFlow.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboPurgeFlow.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboPurgeFlow.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraComboPurgeFlow.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraComboPurgeFlow, resources.GetString("ultraComboPurgeFlow.HelpKeyword"));
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraComboPurgeFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPurgeFlow.HelpNavigator"))));
            resources.ApplyResources(this.ultraComboPurgeFlow, "ultraComboPurgeFlow");
            this.ultraComboPurgeFlow.MaxDropDownItems = 99;
            this.ultraComboPurgeFlow.Name = "ultraComboPurgeFlow";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraComboPurgeFlow, ((bool)(resources.GetObject("ultraComboPurgeFlow.ShowHelp"))));
            // 
            // ultraLabelPurgeFlowUnit
            // 
            resources.ApplyResources(this.ultraLabelPurgeFlowUnit, "ultraLabelPurgeFlowUnit");
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraLabelPurgeFlowUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgeFlowUnit.HelpNavigator"))));
            this.ultraLabelPurgeFlowUnit.Name = "ultraLabelPurgeFlowUnit";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraLabelPurgeFlowUnit, ((bool)(resources.GetObject("ultraLabelPurgeFlowUnit.ShowHelp"))));
            // 
            // ultraLabelPurgeDurationUnit
            // 
            resources.ApplyResources(this.ultraLabelPurgeDurationUnit, "ultraLabelPurgeDurationUnit");
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraLabelPurgeDurationUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgeDurationUnit.HelpNavigator"))));
            this.ultraLabelPurgeDurationUnit.Name = "ultraLabelPurgeDurationUnit";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraLabelPurgeDurationUnit, ((bool)(resources.GetObject("ultraLabelPurgeDurationUnit.ShowHelp"))));
            // 
            // ultraCheckEditorSolvent1
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.ultraCheckEditorSolvent1.Appearance = appearance17;
            this.helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraCheckEditorSolvent1, resources.GetString("ultraCheckEditorSolvent1.HelpKeyword"));
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraCheckEditorSolvent1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSolvent1.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorSolvent1, "ultraCheckEditorSolvent1");
            this.ultraCheckEditorSolvent1.Name = "ultraCheckEditorSolvent1";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraCheckEditorSolvent1, ((bool)(resources.GetObject("ultraCheckEditorSolvent1.ShowHelp"))));
            // 
            // ultraLabelPurgeDuration
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.ultraLabelPurgeDuration.Appearance = appearance18;
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraLabelPurgeDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgeDuration.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelPurgeDuration, "ultraLabelPurgeDuration");
            this.ultraLabelPurgeDuration.Name = "ultraLabelPurgeDuration";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraLabelPurgeDuration, ((bool)(resources.GetObject("ultraLabelPurgeDuration.ShowHelp"))));
            // 
            // ultraLabelPurgeFlow
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.ultraLabelPurgeFlow.Appearance = appearance19;
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraLabelPurgeFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgeFlow.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelPurgeFlow, "ultraLabelPurgeFlow");
            this.ultraLabelPurgeFlow.Name = "ultraLabelPurgeFlow";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraLabelPurgeFlow, ((bool)(resources.GetObject("ultraLabelPurgeFlow.ShowHelp"))));
            // 
            // tallalorNumericEditorPurgeDuration
            // 
            this.tallalorNumericEditorPurgeDuration.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderFlexCubeAutoClean.SetHelpKeyword(this.tallalorNumericEditorPurgeDuration, resources.GetString("tallalorNumericEditorPurgeDuration.HelpKeyword"));
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.tallalorNumericEditorPurgeDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPurgeDuration.HelpNavigator"))));
            this.tallalorNumericEditorPurgeDuration.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorPurgeDuration, "tallalorNumericEditorPurgeDuration");
            this.tallalorNumericEditorPurgeDuration.MaskInput = "{double:6.0}";
            this.tallalorNumericEditorPurgeDuration.Name = "tallalorNumericEditorPurgeDuration";
            this.tallalorNumericEditorPurgeDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPurgeDuration.PromptChar = ' ';
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.tallalorNumericEditorPurgeDuration, ((bool)(resources.GetObject("tallalorNumericEditorPurgeDuration.ShowHelp"))));
            this.tallalorNumericEditorPurgeDuration.ValueChanged += new System.EventHandler(this.tallalorNumericEditorPurgeDuration_ValueChanged);
            // 
            // ultraGroupBoxWashNeedle
            // 
            this.ultraGroupBoxWashNeedle.Controls.Add(this.ultraCheckEditorWashNeedle);
            this.ultraGroupBoxWashNeedle.Controls.Add(this.tallalorNumericEditorNeedleWashDuration);
            this.ultraGroupBoxWashNeedle.Controls.Add(this.ultraLabelNeedleWashDuration);
            this.ultraGroupBoxWashNeedle.Controls.Add(this.ultraLabelNeedleWashDurationUnit);
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraGroupBoxWashNeedle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWashNeedle.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxWashNeedle, "ultraGroupBoxWashNeedle");
            this.ultraGroupBoxWashNeedle.Name = "ultraGroupBoxWashNeedle";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraGroupBoxWashNeedle, ((bool)(resources.GetObject("ultraGroupBoxWashNeedle.ShowHelp"))));
            // 
            // ultraCheckEditorWashNeedle
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.ultraCheckEditorWashNeedle.Appearance = appearance20;
            this.ultraCheckEditorWashNeedle.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraCheckEditorWashNeedle, resources.GetString("ultraCheckEditorWashNeedle.HelpKeyword"));
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraCheckEditorWashNeedle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorWashNeedle.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorWashNeedle, "ultraCheckEditorWashNeedle");
            this.ultraCheckEditorWashNeedle.Name = "ultraCheckEditorWashNeedle";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraCheckEditorWashNeedle, ((bool)(resources.GetObject("ultraCheckEditorWashNeedle.ShowHelp"))));
            // 
            // tallalorNumericEditorNeedleWashDuration
            // 
            this.tallalorNumericEditorNeedleWashDuration.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderFlexCubeAutoClean.SetHelpKeyword(this.tallalorNumericEditorNeedleWashDuration, resources.GetString("tallalorNumericEditorNeedleWashDuration.HelpKeyword"));
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.tallalorNumericEditorNeedleWashDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorNeedleWashDuration.HelpNavigator"))));
            this.tallalorNumericEditorNeedleWashDuration.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorNeedleWashDuration, "tallalorNumericEditorNeedleWashDuration");
            this.tallalorNumericEditorNeedleWashDuration.MaskInput = "{double:6.0}";
            this.tallalorNumericEditorNeedleWashDuration.Name = "tallalorNumericEditorNeedleWashDuration";
            this.tallalorNumericEditorNeedleWashDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorNeedleWashDuration.PromptChar = ' ';
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.tallalorNumericEditorNeedleWashDuration, ((bool)(resources.GetObject("tallalorNumericEditorNeedleWashDuration.ShowHelp"))));
            this.tallalorNumericEditorNeedleWashDuration.ValueChanged += new System.EventHandler(this.tallalorNumericEditorNeedleWashDuration_ValueChanged);
            // 
            // ultraLabelNeedleWashDuration
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.ultraLabelNeedleWashDuration.Appearance = appearance21;
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraLabelNeedleWashDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelNeedleWashDuration.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelNeedleWashDuration, "ultraLabelNeedleWashDuration");
            this.ultraLabelNeedleWashDuration.Name = "ultraLabelNeedleWashDuration";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraLabelNeedleWashDuration, ((bool)(resources.GetObject("ultraLabelNeedleWashDuration.ShowHelp"))));
            // 
            // ultraLabelNeedleWashDurationUnit
            // 
            resources.ApplyResources(this.ultraLabelNeedleWashDurationUnit, "ultraLabelNeedleWashDurationUnit");
            this.helpProviderFlexCubeAutoClean.SetHelpNavigator(this.ultraLabelNeedleWashDurationUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelNeedleWashDurationUnit.HelpNavigator"))));
            this.ultraLabelNeedleWashDurationUnit.Name = "ultraLabelNeedleWashDurationUnit";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this.ultraLabelNeedleWashDurationUnit, ((bool)(resources.GetObject("ultraLabelNeedleWashDurationUnit.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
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
            // bindingSourceAutoCleanCommand
            // 
            this.bindingSourceAutoCleanCommand.DataMember = "WellPlateDefinitionArray";
            this.bindingSourceAutoCleanCommand.DataSource = typeof(Agilent.LCDrivers.Sampler.BusinessObjects.WellPlateDefinitions);
            // 
            // helpProviderFlexCubeAutoClean
            // 
            resources.ApplyResources(this.helpProviderFlexCubeAutoClean, "helpProviderFlexCubeAutoClean");
            // 
            // errorProviderAutoCleanCommand
            // 
            this.errorProviderAutoCleanCommand.ContainerControl = this;
            // 
            // FlexcubeNSBFAutocleanUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "FlexcubeNSBFAutocleanUI";
            this.helpProviderFlexCubeAutoClean.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveSwitching)).EndInit();
            this.ultraGroupBoxValveSwitching.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurge)).EndInit();
            this.ultraGroupBoxPurge.ResumeLayout(false);
            this.ultraGroupBoxPurge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPurgeFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPurgeDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWashNeedle)).EndInit();
            this.ultraGroupBoxWashNeedle.ResumeLayout(false);
            this.ultraGroupBoxWashNeedle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorNeedleWashDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAutoCleanCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAutoCleanCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
