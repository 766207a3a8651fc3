namespace Agilent.LCDrivers.RapidControl.Dad;

partial class TTSignalParamSet
{
    private System.ComponentModel.IContainer? components = null;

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
        Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
        Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
        Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
        Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTSignalParamSet));
        this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
        this.tallalorNumericEditorRefBandwidth = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
        this.tallalorNumericEditorWavelength = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
        this.tallalorNumericEditorBandwidth = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
        this.ultraNumericEditorRefWavelength = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
        this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
        this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
        ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
        this.ultraGroupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorRefBandwidth)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorWavelength)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorBandwidth)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRefWavelength)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        this.SuspendLayout();
        // 
        // ultraGroupBox1
        // 
        this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
        this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorRefBandwidth);
        this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorWavelength);
        this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorBandwidth);
        this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorRefWavelength);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
        this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor1);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
        this.ultraGroupBox1.Controls.Add(this.ultraCombo1);
        resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
        this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
        this.ultraGroupBox1.Name = "ultraGroupBox1";
        this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
        // 
        // tallalorNumericEditorRefBandwidth
        // 
        this.tallalorNumericEditorRefBandwidth.Increment = 0D;
        resources.ApplyResources(this.tallalorNumericEditorRefBandwidth, "tallalorNumericEditorRefBandwidth");
        this.tallalorNumericEditorRefBandwidth.MaskInput = "nnn";
        this.tallalorNumericEditorRefBandwidth.Name = "tallalorNumericEditorRefBandwidth";
        this.tallalorNumericEditorRefBandwidth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
        this.tallalorNumericEditorRefBandwidth.PromptChar = ' ';
        this.tallalorNumericEditorRefBandwidth.ButtonsRight.Add(spinEditorButton1);
        this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorRefBandwidth, resources.GetString("tallalorNumericEditorRefBandwidth.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorRefBandwidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorRefBandwidth.HelpNavigator"))));
        this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorRefBandwidth, ((bool)(resources.GetObject("tallalorNumericEditorRefBandwidth.ShowHelp"))));
        // 
        // tallalorNumericEditorWavelength
        // 
        this.tallalorNumericEditorWavelength.Increment = 0D;
        resources.ApplyResources(this.tallalorNumericEditorWavelength, "tallalorNumericEditorWavelength");
        this.tallalorNumericEditorWavelength.MaskInput = "nnn";
        this.tallalorNumericEditorWavelength.Name = "tallalorNumericEditorWavelength";
        this.tallalorNumericEditorWavelength.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
        this.tallalorNumericEditorWavelength.PromptChar = ' ';
        this.tallalorNumericEditorWavelength.ButtonsRight.Add(spinEditorButton2);
        this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorWavelength, resources.GetString("tallalorNumericEditorWavelength.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorWavelength, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorWavelength.HelpNavigator"))));
        this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorWavelength, ((bool)(resources.GetObject("tallalorNumericEditorWavelength.ShowHelp"))));
        // 
        // tallalorNumericEditorBandwidth
        // 
        this.tallalorNumericEditorBandwidth.Increment = 0D;
        resources.ApplyResources(this.tallalorNumericEditorBandwidth, "tallalorNumericEditorBandwidth");
        this.tallalorNumericEditorBandwidth.MaskInput = "nnn";
        this.tallalorNumericEditorBandwidth.Name = "tallalorNumericEditorBandwidth";
        this.tallalorNumericEditorBandwidth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
        this.tallalorNumericEditorBandwidth.PromptChar = ' ';
        this.tallalorNumericEditorBandwidth.ButtonsRight.Add(spinEditorButton3);
        this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorBandwidth, resources.GetString("tallalorNumericEditorBandwidth.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorBandwidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorBandwidth.HelpNavigator"))));
        this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorBandwidth, ((bool)(resources.GetObject("tallalorNumericEditorBandwidth.ShowHelp"))));
        // 
        // ultraNumericEditorRefWavelength
        // 
        this.ultraNumericEditorRefWavelength.Increment = 0D;
        resources.ApplyResources(this.ultraNumericEditorRefWavelength, "ultraNumericEditorRefWavelength");
        this.ultraNumericEditorRefWavelength.MaskInput = "nnn";
        this.ultraNumericEditorRefWavelength.Name = "ultraNumericEditorRefWavelength";
        this.ultraNumericEditorRefWavelength.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
        this.ultraNumericEditorRefWavelength.PromptChar = ' ';
        this.ultraNumericEditorRefWavelength.ButtonsRight.Add(spinEditorButton4);
        this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorRefWavelength, resources.GetString("ultraNumericEditorRefWavelength.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorRefWavelength, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRefWavelength.HelpNavigator"))));
        this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorRefWavelength, ((bool)(resources.GetObject("ultraNumericEditorRefWavelength.ShowHelp"))));
        // 
        // ultraLabel3
        // 
        resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
        this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
        this.ultraLabel3.Name = "ultraLabel3";
        this.helpProviderTTUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
        // 
        // ultraLabel9
        // 
        appearance1.ForceApplyResources = "";
        resources.ApplyResources(appearance1, "appearance1");
        this.ultraLabel9.Appearance = appearance1;
        this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel9, resources.GetString("ultraLabel9.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel9.HelpNavigator"))));
        resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
        this.ultraLabel9.Name = "ultraLabel9";
        this.helpProviderTTUI.SetShowHelp(this.ultraLabel9, ((bool)(resources.GetObject("ultraLabel9.ShowHelp"))));
        // 
        // ultraLabel11
        // 
        appearance2.ForceApplyResources = "";
        resources.ApplyResources(appearance2, "appearance2");
        this.ultraLabel11.Appearance = appearance2;
        this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel11, resources.GetString("ultraLabel11.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel11, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel11.HelpNavigator"))));
        resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
        this.ultraLabel11.Name = "ultraLabel11";
        this.helpProviderTTUI.SetShowHelp(this.ultraLabel11, ((bool)(resources.GetObject("ultraLabel11.ShowHelp"))));
        // 
        // ultraLabel12
        // 
        appearance3.ForceApplyResources = "";
        resources.ApplyResources(appearance3, "appearance3");
        this.ultraLabel12.Appearance = appearance3;
        this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel12, resources.GetString("ultraLabel12.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel12, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel12.HelpNavigator"))));
        resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
        this.ultraLabel12.Name = "ultraLabel12";
        this.helpProviderTTUI.SetShowHelp(this.ultraLabel12, ((bool)(resources.GetObject("ultraLabel12.ShowHelp"))));
        // 
        // ultraLabel13
        // 
        appearance4.ForceApplyResources = "";
        resources.ApplyResources(appearance4, "appearance4");
        this.ultraLabel13.Appearance = appearance4;
        this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel13, resources.GetString("ultraLabel13.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel13, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel13.HelpNavigator"))));
        resources.ApplyResources(this.ultraLabel13, "ultraLabel13");
        this.ultraLabel13.Name = "ultraLabel13";
        this.helpProviderTTUI.SetShowHelp(this.ultraLabel13, ((bool)(resources.GetObject("ultraLabel13.ShowHelp"))));
        // 
        // ultraCheckEditor1
        // 
        this.helpProviderTTUI.SetHelpKeyword(this.ultraCheckEditor1, resources.GetString("ultraCheckEditor1.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraCheckEditor1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditor1.HelpNavigator"))));
        resources.ApplyResources(this.ultraCheckEditor1, "ultraCheckEditor1");
        this.ultraCheckEditor1.Name = "ultraCheckEditor1";
        this.helpProviderTTUI.SetShowHelp(this.ultraCheckEditor1, ((bool)(resources.GetObject("ultraCheckEditor1.ShowHelp"))));
        // 
        // ultraLabel2
        // 
        resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
        this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
        this.ultraLabel2.Name = "ultraLabel2";
        this.helpProviderTTUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
        // 
        // ultraLabel1
        // 
        resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
        this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
        this.ultraLabel1.Name = "ultraLabel1";
        this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
        // 
        // ultraCombo1
        // 
        appearance9.BackColor = System.Drawing.SystemColors.Window;
        appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
        this.ultraCombo1.DisplayLayout.Appearance = appearance9;
        this.ultraCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        this.ultraCombo1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance10.BorderColor = System.Drawing.SystemColors.Window;
        this.ultraCombo1.DisplayLayout.GroupByBox.Appearance = appearance10;
        appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
        this.ultraCombo1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
        this.ultraCombo1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance12.BackColor2 = System.Drawing.SystemColors.Control;
        appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
        this.ultraCombo1.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
        this.ultraCombo1.DisplayLayout.MaxColScrollRegions = 1;
        this.ultraCombo1.DisplayLayout.MaxRowScrollRegions = 1;
        appearance13.BackColor = System.Drawing.SystemColors.Window;
        appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ultraCombo1.DisplayLayout.Override.ActiveCellAppearance = appearance13;
        appearance5.BackColor = System.Drawing.SystemColors.Highlight;
        appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
        this.ultraCombo1.DisplayLayout.Override.ActiveRowAppearance = appearance5;
        this.ultraCombo1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
        this.ultraCombo1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance6.BackColor = System.Drawing.SystemColors.Window;
        this.ultraCombo1.DisplayLayout.Override.CardAreaAppearance = appearance6;
        appearance7.BorderColor = System.Drawing.Color.Silver;
        appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        this.ultraCombo1.DisplayLayout.Override.CellAppearance = appearance7;
        this.ultraCombo1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        this.ultraCombo1.DisplayLayout.Override.CellPadding = 0;
        appearance14.BackColor = System.Drawing.SystemColors.Control;
        appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance14.BorderColor = System.Drawing.SystemColors.Window;
        this.ultraCombo1.DisplayLayout.Override.GroupByRowAppearance = appearance14;
        appearance15.ForceApplyResources = "";
        resources.ApplyResources(appearance15, "appearance14");
        this.ultraCombo1.DisplayLayout.Override.HeaderAppearance = appearance15;
        this.ultraCombo1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        this.ultraCombo1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        appearance16.BackColor = System.Drawing.SystemColors.Window;
        appearance16.BorderColor = System.Drawing.Color.Silver;
        this.ultraCombo1.DisplayLayout.Override.RowAppearance = appearance16;
        this.ultraCombo1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
        this.ultraCombo1.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
        this.ultraCombo1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
        this.ultraCombo1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        this.ultraCombo1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        this.ultraCombo1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
        this.helpProviderTTUI.SetHelpKeyword(this.ultraCombo1, resources.GetString("ultraCombo1.HelpKeyword"));
        this.helpProviderTTUI.SetHelpNavigator(this.ultraCombo1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCombo1.HelpNavigator"))));
        resources.ApplyResources(this.ultraCombo1, "ultraCombo1");
        this.ultraCombo1.MaxDropDownItems = 99;
        this.ultraCombo1.Name = "ultraCombo1";
        this.helpProviderTTUI.SetShowHelp(this.ultraCombo1, ((bool)(resources.GetObject("ultraCombo1.ShowHelp"))));
        // 
        // helpProviderTTUI
        // 
        resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
        // 
        // TTSignalParamSet
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Controls.Add(this.ultraGroupBox1);
        this.Name = "TTSignalParamSet";
        ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
        this.ultraGroupBox1.ResumeLayout(false);
        this.ultraGroupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorRefBandwidth)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorWavelength)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorBandwidth)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRefWavelength)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    private Infragistics.Win.Misc.UltraLabel ultraLabel12;
    private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private System.Windows.Forms.HelpProvider helpProviderTTUI;
    private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorRefBandwidth;
    private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorWavelength;
    private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorBandwidth;
    private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorRefWavelength;
}
