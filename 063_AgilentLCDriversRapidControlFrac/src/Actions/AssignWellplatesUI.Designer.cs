namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    partial class AssignWellplatesUI
    {
        private Agilent.LCDrivers.FractionCollector.BusinessObjects.WellPlateDefinitions m_wellPlateDefs;
        private Agilent.LCDrivers.FractionCollector.BusinessObjects.IWellPlateService m_wellPlateService;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignWellplatesUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("WellPlateDefinitionArray", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUserDefinied");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identifier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XWidth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YWidth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowOffset");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnOffset");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowDistance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnDistance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnShift");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumRows");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumCols");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin11DisplayName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BottomSizeFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSquare");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Height");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Depth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSealedUnit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitCategory");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsWellPlate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin11Value");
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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxWellplate = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelTrayC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTrayB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTrayA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorTreatAs4x96 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelInstalledAt = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorFrontRight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorFrontLeft = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorBackRight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorBackLeft = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelUpperPlate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboPlate = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderWellplateSetUI = new System.Windows.Forms.HelpProvider();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWellplate)).BeginInit();
            this.ultraGroupBoxWellplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWellplate);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraGroupBoxWellplate
            // 
            resources.ApplyResources(this.ultraGroupBoxWellplate, "ultraGroupBoxWellplate");
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabelTrayC);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabel3);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabelTrayB);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabelTrayA);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabelName);
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraGroupBoxWellplate, resources.GetString("ultraGroupBoxWellplate.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraGroupBoxWellplate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWellplate.HelpNavigator"))));
            this.ultraGroupBoxWellplate.Name = "ultraGroupBoxWellplate";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraGroupBoxWellplate, ((bool)(resources.GetObject("ultraGroupBoxWellplate.ShowHelp"))));
            // 
            // ultraLabelTrayC
            // 
            resources.ApplyResources(this.ultraLabelTrayC, "ultraLabelTrayC");
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelTrayC, resources.GetString("ultraLabelTrayC.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelTrayC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTrayC.HelpNavigator"))));
            this.ultraLabelTrayC.Name = "ultraLabelTrayC";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelTrayC, ((bool)(resources.GetObject("ultraLabelTrayC.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel3.Appearance = appearance1;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraLabelTrayB
            // 
            resources.ApplyResources(this.ultraLabelTrayB, "ultraLabelTrayB");
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelTrayB, resources.GetString("ultraLabelTrayB.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelTrayB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTrayB.HelpNavigator"))));
            this.ultraLabelTrayB.Name = "ultraLabelTrayB";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelTrayB, ((bool)(resources.GetObject("ultraLabelTrayB.ShowHelp"))));
            // 
            // ultraLabelTrayA
            // 
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelTrayA, resources.GetString("ultraLabelTrayA.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelTrayA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTrayA.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelTrayA, "ultraLabelTrayA");
            this.ultraLabelTrayA.Name = "ultraLabelTrayA";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelTrayA, ((bool)(resources.GetObject("ultraLabelTrayA.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel1.Appearance = appearance2;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraGroupBox2
            // 
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorTreatAs4x96);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelInstalledAt);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorFrontRight);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorFrontLeft);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorBackRight);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorBackLeft);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelUpperPlate);
            this.ultraGroupBox2.Controls.Add(this.ultraComboPlate);
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraGroupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // ultraCheckEditorTreatAs4x96
            // 
            resources.ApplyResources(this.ultraCheckEditorTreatAs4x96, "ultraCheckEditorTreatAs4x96");
            this.ultraCheckEditorTreatAs4x96.Name = "ultraCheckEditorTreatAs4x96";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraCheckEditorTreatAs4x96, ((bool)(resources.GetObject("ultraCheckEditorTreatAs4x96.ShowHelp"))));
            // 
            // ultraLabelInstalledAt
            // 
            resources.ApplyResources(this.ultraLabelInstalledAt, "ultraLabelInstalledAt");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelInstalledAt.Appearance = appearance3;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelInstalledAt, resources.GetString("ultraLabelInstalledAt.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelInstalledAt, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInstalledAt.HelpNavigator"))));
            this.ultraLabelInstalledAt.Name = "ultraLabelInstalledAt";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelInstalledAt, ((bool)(resources.GetObject("ultraLabelInstalledAt.ShowHelp"))));
            // 
            // ultraCheckEditorFrontRight
            // 
            resources.ApplyResources(this.ultraCheckEditorFrontRight, "ultraCheckEditorFrontRight");
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraCheckEditorFrontRight, resources.GetString("ultraCheckEditorFrontRight.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraCheckEditorFrontRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorFrontRight.HelpNavigator"))));
            this.ultraCheckEditorFrontRight.Name = "ultraCheckEditorFrontRight";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraCheckEditorFrontRight, ((bool)(resources.GetObject("ultraCheckEditorFrontRight.ShowHelp"))));
            // 
            // ultraCheckEditorFrontLeft
            // 
            resources.ApplyResources(this.ultraCheckEditorFrontLeft, "ultraCheckEditorFrontLeft");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraCheckEditorFrontLeft.Appearance = appearance4;
            this.ultraCheckEditorFrontLeft.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraCheckEditorFrontLeft, resources.GetString("ultraCheckEditorFrontLeft.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraCheckEditorFrontLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorFrontLeft.HelpNavigator"))));
            this.ultraCheckEditorFrontLeft.Name = "ultraCheckEditorFrontLeft";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraCheckEditorFrontLeft, ((bool)(resources.GetObject("ultraCheckEditorFrontLeft.ShowHelp"))));
            // 
            // ultraCheckEditorBackRight
            // 
            resources.ApplyResources(this.ultraCheckEditorBackRight, "ultraCheckEditorBackRight");
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraCheckEditorBackRight, resources.GetString("ultraCheckEditorBackRight.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraCheckEditorBackRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorBackRight.HelpNavigator"))));
            this.ultraCheckEditorBackRight.Name = "ultraCheckEditorBackRight";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraCheckEditorBackRight, ((bool)(resources.GetObject("ultraCheckEditorBackRight.ShowHelp"))));
            // 
            // ultraCheckEditorBackLeft
            // 
            resources.ApplyResources(this.ultraCheckEditorBackLeft, "ultraCheckEditorBackLeft");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraCheckEditorBackLeft.Appearance = appearance5;
            this.ultraCheckEditorBackLeft.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraCheckEditorBackLeft, resources.GetString("ultraCheckEditorBackLeft.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraCheckEditorBackLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorBackLeft.HelpNavigator"))));
            this.ultraCheckEditorBackLeft.Name = "ultraCheckEditorBackLeft";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraCheckEditorBackLeft, ((bool)(resources.GetObject("ultraCheckEditorBackLeft.ShowHelp"))));
            // 
            // ultraLabelUpperPlate
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabelUpperPlate.Appearance = appearance6;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelUpperPlate, resources.GetString("ultraLabelUpperPlate.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelUpperPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUpperPlate.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelUpperPlate, "ultraLabelUpperPlate");
            this.ultraLabelUpperPlate.Name = "ultraLabelUpperPlate";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelUpperPlate, ((bool)(resources.GetObject("ultraLabelUpperPlate.ShowHelp"))));
            // 
            // ultraComboPlate
            // 
            resources.ApplyResources(this.ultraComboPlate, "ultraComboPlate");
            this.ultraComboPlate.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.ultraComboPlate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ultraComboPlate.DataSource = this.bindingSource1;
            // 
            // ultraComboPlate.DisplayLayout
            // 
            this.ultraComboPlate.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 21;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 17;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 19;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 14;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 15;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 22;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 20;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 8;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 16;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            this.ultraComboPlate.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPlate.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPlate.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ultraComboPlate.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPlate.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPlate.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPlate.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ultraComboPlate.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraComboPlate.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPlate.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPlate.DisplayLayout.Override.CellAppearance = appearance13;
            this.ultraComboPlate.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPlate.DisplayLayout.Override.CellPadding = 0;
            this.ultraComboPlate.DisplayLayout.Override.DefaultColWidth = 250;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPlate.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            resources.ApplyResources(appearance15, "appearance15");
            this.ultraComboPlate.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ultraComboPlate.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPlate.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPlate.DisplayLayout.Override.RowAppearance = appearance16;
            this.ultraComboPlate.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPlate.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ultraComboPlate.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboPlate.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboPlate.DisplayMember = "Identifier";
            this.ultraComboPlate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ultraComboPlate.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboPlate.DropDownWidth = 0;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraComboPlate, resources.GetString("ultraComboPlate.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraComboPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPlate.HelpNavigator"))));
            this.ultraComboPlate.MaxDropDownItems = 99;
            this.ultraComboPlate.Name = "ultraComboPlate";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraComboPlate, ((bool)(resources.GetObject("ultraComboPlate.ShowHelp"))));
            this.ultraComboPlate.ValueChanged += new System.EventHandler(this.ultraComboPlate_ValueChanged);
            // 
            // ultraLabelName
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.ultraLabelName.Appearance = appearance18;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelName, resources.GetString("ultraLabelName.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelName.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelName, "ultraLabelName");
            this.ultraLabelName.Name = "ultraLabelName";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelName, ((bool)(resources.GetObject("ultraLabelName.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonOk
            // 
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraButtonOk, ((bool)(resources.GetObject("ultraButtonOk.ShowHelp"))));
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "WellPlateDefinitionArray";
            this.bindingSource1.DataSource = typeof(Agilent.LCDrivers.FractionCollector.BusinessObjects.WellPlateDefinitions);
            // 
            // AssignWellplatesUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderWellplateSetUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "AssignWellplatesUI";
            this.helpProviderWellplateSetUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWellplate)).EndInit();
            this.ultraGroupBoxWellplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPlate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWellplate;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTrayB;
        private System.Windows.Forms.HelpProvider helpProviderWellplateSetUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTrayA;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUpperPlate;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPlate;
        private Infragistics.Win.Misc.UltraLabel ultraLabelName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTrayC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInstalledAt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorFrontRight;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorFrontLeft;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorBackRight;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorBackLeft;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorTreatAs4x96;
    }
}
