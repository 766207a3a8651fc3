namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    partial class SoftConfigUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftConfigUI));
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
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxLinkedPump = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboLinkedPump = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGroupBoxTube = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelTubeHeight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTubeVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTubeHeightUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorTubeHeight = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelTubeVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorTubeVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraGroupBoxPeakDetectorDelayVolumes = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGridPeakDetectors = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBoxNeedleMovement = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelDistancePreparative = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelContactControlDistance = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDistance = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDepth = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelContactControlDistanceUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorContactControlDistance = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelDistanceUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorAboveLocationDistance = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelDepthUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorIntoLocationDepth = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetNeedleMovement = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxReservedLocations = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelLocation = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelColumn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelRow = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorReservedLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorReservedColumn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorReservedRow = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBoxCollectionMode = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetCollectionMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraOptionSetCollectionOrder = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxWellplates = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelInstalledAt = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorFrontRight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorFrontLeft = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorBackRight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorBackLeft = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorTreatAs4x96 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboPlateType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraPictureBox5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            this.bindingSourceWellplates = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLinkedPump)).BeginInit();
            this.ultraGroupBoxLinkedPump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboLinkedPump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTube)).BeginInit();
            this.ultraGroupBoxTube.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTubeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTubeVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakDetectorDelayVolumes)).BeginInit();
            this.ultraGroupBoxPeakDetectorDelayVolumes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPeakDetectors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNeedleMovement)).BeginInit();
            this.ultraGroupBoxNeedleMovement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorContactControlDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorAboveLocationDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorIntoLocationDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetNeedleMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxReservedLocations)).BeginInit();
            this.ultraGroupBoxReservedLocations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorReservedLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorReservedColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorReservedRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCollectionMode)).BeginInit();
            this.ultraGroupBoxCollectionMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCollectionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCollectionOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWellplates)).BeginInit();
            this.ultraGroupBoxWellplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPlateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWellplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxLinkedPump);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxTube);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxPeakDetectorDelayVolumes);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxNeedleMovement);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxReservedLocations);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCollectionMode);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWellplates);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraGroupBoxLinkedPump
            // 
            resources.ApplyResources(this.ultraGroupBoxLinkedPump, "ultraGroupBoxLinkedPump");
            this.ultraGroupBoxLinkedPump.Controls.Add(this.ultraComboLinkedPump);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxLinkedPump, resources.GetString("ultraGroupBoxLinkedPump.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxLinkedPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxLinkedPump.HelpNavigator"))));
            this.ultraGroupBoxLinkedPump.Name = "ultraGroupBoxLinkedPump";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxLinkedPump, ((bool)(resources.GetObject("ultraGroupBoxLinkedPump.ShowHelp"))));
            // 
            // ultraComboLinkedPump
            // 
            resources.ApplyResources(this.ultraComboLinkedPump, "ultraComboLinkedPump");
            this.ultraComboLinkedPump.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboLinkedPump.DisplayLayout.Appearance = appearance1;
            this.ultraComboLinkedPump.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboLinkedPump.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboLinkedPump.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboLinkedPump.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboLinkedPump.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboLinkedPump.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboLinkedPump.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboLinkedPump.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboLinkedPump.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboLinkedPump.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraComboLinkedPump.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboLinkedPump.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboLinkedPump.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboLinkedPump.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraComboLinkedPump.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboLinkedPump.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboLinkedPump.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraComboLinkedPump.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboLinkedPump.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboLinkedPump.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboLinkedPump.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraComboLinkedPump.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboLinkedPump.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.ultraComboLinkedPump.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboLinkedPump.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboLinkedPump.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboLinkedPump.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraComboLinkedPump.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboLinkedPump, resources.GetString("ultraComboLinkedPump.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboLinkedPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboLinkedPump.HelpNavigator"))));
            this.ultraComboLinkedPump.MaxDropDownItems = 99;
            this.ultraComboLinkedPump.Name = "ultraComboLinkedPump";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboLinkedPump, ((bool)(resources.GetObject("ultraComboLinkedPump.ShowHelp"))));
            // 
            // ultraGroupBoxTube
            // 
            resources.ApplyResources(this.ultraGroupBoxTube, "ultraGroupBoxTube");
            this.ultraGroupBoxTube.Controls.Add(this.ultraLabelTubeHeight);
            this.ultraGroupBoxTube.Controls.Add(this.ultraLabelTubeVolume);
            this.ultraGroupBoxTube.Controls.Add(this.ultraLabelTubeHeightUnit);
            this.ultraGroupBoxTube.Controls.Add(this.tallalorNumericEditorTubeHeight);
            this.ultraGroupBoxTube.Controls.Add(this.ultraLabelTubeVolumeUnit);
            this.ultraGroupBoxTube.Controls.Add(this.tallalorNumericEditorTubeVolume);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxTube, resources.GetString("ultraGroupBoxTube.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxTube, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxTube.HelpNavigator"))));
            this.ultraGroupBoxTube.Name = "ultraGroupBoxTube";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxTube, ((bool)(resources.GetObject("ultraGroupBoxTube.ShowHelp"))));
            // 
            // ultraLabelTubeHeight
            // 
            resources.ApplyResources(this.ultraLabelTubeHeight, "ultraLabelTubeHeight");
            resources.ApplyResources(appearance13, "appearance13");
            this.ultraLabelTubeHeight.Appearance = appearance13;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTubeHeight, resources.GetString("ultraLabelTubeHeight.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTubeHeight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTubeHeight.HelpNavigator"))));
            this.ultraLabelTubeHeight.Name = "ultraLabelTubeHeight";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTubeHeight, ((bool)(resources.GetObject("ultraLabelTubeHeight.ShowHelp"))));
            // 
            // ultraLabelTubeVolume
            // 
            resources.ApplyResources(this.ultraLabelTubeVolume, "ultraLabelTubeVolume");
            resources.ApplyResources(appearance14, "appearance14");
            this.ultraLabelTubeVolume.Appearance = appearance14;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTubeVolume, resources.GetString("ultraLabelTubeVolume.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTubeVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTubeVolume.HelpNavigator"))));
            this.ultraLabelTubeVolume.Name = "ultraLabelTubeVolume";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTubeVolume, ((bool)(resources.GetObject("ultraLabelTubeVolume.ShowHelp"))));
            // 
            // ultraLabelTubeHeightUnit
            // 
            resources.ApplyResources(this.ultraLabelTubeHeightUnit, "ultraLabelTubeHeightUnit");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTubeHeightUnit, resources.GetString("ultraLabelTubeHeightUnit.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTubeHeightUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTubeHeightUnit.HelpNavigator"))));
            this.ultraLabelTubeHeightUnit.Name = "ultraLabelTubeHeightUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTubeHeightUnit, ((bool)(resources.GetObject("ultraLabelTubeHeightUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorTubeHeight
            // 
            resources.ApplyResources(this.tallalorNumericEditorTubeHeight, "tallalorNumericEditorTubeHeight");
            this.tallalorNumericEditorTubeHeight.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderConfigUI.SetHelpKeyword(this.tallalorNumericEditorTubeHeight, resources.GetString("tallalorNumericEditorTubeHeight.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.tallalorNumericEditorTubeHeight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTubeHeight.HelpNavigator"))));
            this.tallalorNumericEditorTubeHeight.Increment = 0D;
            this.tallalorNumericEditorTubeHeight.MaskInput = "{double:2.0}";
            this.tallalorNumericEditorTubeHeight.Name = "tallalorNumericEditorTubeHeight";
            this.tallalorNumericEditorTubeHeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTubeHeight.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.tallalorNumericEditorTubeHeight, ((bool)(resources.GetObject("tallalorNumericEditorTubeHeight.ShowHelp"))));
            // 
            // ultraLabelTubeVolumeUnit
            // 
            resources.ApplyResources(this.ultraLabelTubeVolumeUnit, "ultraLabelTubeVolumeUnit");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTubeVolumeUnit, resources.GetString("ultraLabelTubeVolumeUnit.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTubeVolumeUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTubeVolumeUnit.HelpNavigator"))));
            this.ultraLabelTubeVolumeUnit.Name = "ultraLabelTubeVolumeUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTubeVolumeUnit, ((bool)(resources.GetObject("ultraLabelTubeVolumeUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorTubeVolume
            // 
            resources.ApplyResources(this.tallalorNumericEditorTubeVolume, "tallalorNumericEditorTubeVolume");
            this.tallalorNumericEditorTubeVolume.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderConfigUI.SetHelpKeyword(this.tallalorNumericEditorTubeVolume, resources.GetString("tallalorNumericEditorTubeVolume.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.tallalorNumericEditorTubeVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTubeVolume.HelpNavigator"))));
            this.tallalorNumericEditorTubeVolume.Increment = 0D;
            this.tallalorNumericEditorTubeVolume.MaskInput = "{double:2.0}";
            this.tallalorNumericEditorTubeVolume.Name = "tallalorNumericEditorTubeVolume";
            this.tallalorNumericEditorTubeVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTubeVolume.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.tallalorNumericEditorTubeVolume, ((bool)(resources.GetObject("tallalorNumericEditorTubeVolume.ShowHelp"))));
            // 
            // ultraGroupBoxPeakDetectorDelayVolumes
            // 
            resources.ApplyResources(this.ultraGroupBoxPeakDetectorDelayVolumes, "ultraGroupBoxPeakDetectorDelayVolumes");
            this.ultraGroupBoxPeakDetectorDelayVolumes.Controls.Add(this.ultraGridPeakDetectors);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxPeakDetectorDelayVolumes, resources.GetString("ultraGroupBoxPeakDetectorDelayVolumes.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxPeakDetectorDelayVolumes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPeakDetectorDelayVolumes.HelpNavigator"))));
            this.ultraGroupBoxPeakDetectorDelayVolumes.Name = "ultraGroupBoxPeakDetectorDelayVolumes";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxPeakDetectorDelayVolumes, ((bool)(resources.GetObject("ultraGroupBoxPeakDetectorDelayVolumes.ShowHelp"))));
            // 
            // ultraGridPeakDetectors
            // 
            resources.ApplyResources(this.ultraGridPeakDetectors, "ultraGridPeakDetectors");
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridPeakDetectors.DisplayLayout.Appearance = appearance29;
            this.ultraGridPeakDetectors.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridPeakDetectors.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridPeakDetectors.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridPeakDetectors.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.ultraGridPeakDetectors.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridPeakDetectors.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.ultraGridPeakDetectors.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridPeakDetectors.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridPeakDetectors.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridPeakDetectors.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.ultraGridPeakDetectors.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridPeakDetectors.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridPeakDetectors.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridPeakDetectors.DisplayLayout.Override.CellAppearance = appearance36;
            this.ultraGridPeakDetectors.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridPeakDetectors.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridPeakDetectors.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            resources.ApplyResources(appearance38, "appearance24");
            this.ultraGridPeakDetectors.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.ultraGridPeakDetectors.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridPeakDetectors.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridPeakDetectors.DisplayLayout.Override.RowAppearance = appearance39;
            this.ultraGridPeakDetectors.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridPeakDetectors.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.ultraGridPeakDetectors.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridPeakDetectors.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGridPeakDetectors, resources.GetString("ultraGridPeakDetectors.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGridPeakDetectors, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGridPeakDetectors.HelpNavigator"))));
            this.ultraGridPeakDetectors.Name = "ultraGridPeakDetectors";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGridPeakDetectors, ((bool)(resources.GetObject("ultraGridPeakDetectors.ShowHelp"))));
            this.ultraGridPeakDetectors.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridPeakDetectors_InitializeLayout);
            // 
            // ultraGroupBoxNeedleMovement
            // 
            resources.ApplyResources(this.ultraGroupBoxNeedleMovement, "ultraGroupBoxNeedleMovement");
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.ultraLabelDistancePreparative);
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.ultraLabelContactControlDistance);
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.ultraLabelDistance);
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.ultraLabelDepth);
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.ultraLabelContactControlDistanceUnit);
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.tallalorNumericEditorContactControlDistance);
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.ultraLabelDistanceUnit);
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.tallalorNumericEditorAboveLocationDistance);
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.ultraLabelDepthUnit);
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.tallalorNumericEditorIntoLocationDepth);
            this.ultraGroupBoxNeedleMovement.Controls.Add(this.ultraOptionSetNeedleMovement);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxNeedleMovement, resources.GetString("ultraGroupBoxNeedleMovement.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxNeedleMovement, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxNeedleMovement.HelpNavigator"))));
            this.ultraGroupBoxNeedleMovement.Name = "ultraGroupBoxNeedleMovement";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxNeedleMovement, ((bool)(resources.GetObject("ultraGroupBoxNeedleMovement.ShowHelp"))));
            // 
            // ultraLabelDistancePreparative
            // 
            resources.ApplyResources(this.ultraLabelDistancePreparative, "ultraLabelDistancePreparative");
            resources.ApplyResources(appearance12, "appearance27");
            this.ultraLabelDistancePreparative.Appearance = appearance12;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDistancePreparative, resources.GetString("ultraLabelDistancePreparative.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDistancePreparative, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDistancePreparative.HelpNavigator"))));
            this.ultraLabelDistancePreparative.Name = "ultraLabelDistancePreparative";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDistancePreparative, ((bool)(resources.GetObject("ultraLabelDistancePreparative.ShowHelp"))));
            // 
            // ultraLabelContactControlDistance
            // 
            resources.ApplyResources(this.ultraLabelContactControlDistance, "ultraLabelContactControlDistance");
            resources.ApplyResources(appearance19, "appearance28");
            this.ultraLabelContactControlDistance.Appearance = appearance19;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelContactControlDistance, resources.GetString("ultraLabelContactControlDistance.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelContactControlDistance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelContactControlDistance.HelpNavigator"))));
            this.ultraLabelContactControlDistance.Name = "ultraLabelContactControlDistance";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelContactControlDistance, ((bool)(resources.GetObject("ultraLabelContactControlDistance.ShowHelp"))));
            // 
            // ultraLabelDistance
            // 
            resources.ApplyResources(this.ultraLabelDistance, "ultraLabelDistance");
            resources.ApplyResources(appearance20, "appearance29");
            this.ultraLabelDistance.Appearance = appearance20;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDistance, resources.GetString("ultraLabelDistance.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDistance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDistance.HelpNavigator"))));
            this.ultraLabelDistance.Name = "ultraLabelDistance";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDistance, ((bool)(resources.GetObject("ultraLabelDistance.ShowHelp"))));
            // 
            // ultraLabelDepth
            // 
            resources.ApplyResources(this.ultraLabelDepth, "ultraLabelDepth");
            resources.ApplyResources(appearance15, "appearance30");
            this.ultraLabelDepth.Appearance = appearance15;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDepth, resources.GetString("ultraLabelDepth.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDepth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDepth.HelpNavigator"))));
            this.ultraLabelDepth.Name = "ultraLabelDepth";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDepth, ((bool)(resources.GetObject("ultraLabelDepth.ShowHelp"))));
            // 
            // ultraLabelContactControlDistanceUnit
            // 
            resources.ApplyResources(this.ultraLabelContactControlDistanceUnit, "ultraLabelContactControlDistanceUnit");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelContactControlDistanceUnit, resources.GetString("ultraLabelContactControlDistanceUnit.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelContactControlDistanceUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelContactControlDistanceUnit.HelpNavigator"))));
            this.ultraLabelContactControlDistanceUnit.Name = "ultraLabelContactControlDistanceUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelContactControlDistanceUnit, ((bool)(resources.GetObject("ultraLabelContactControlDistanceUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorContactControlDistance
            // 
            resources.ApplyResources(this.tallalorNumericEditorContactControlDistance, "tallalorNumericEditorContactControlDistance");
            this.tallalorNumericEditorContactControlDistance.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderConfigUI.SetHelpKeyword(this.tallalorNumericEditorContactControlDistance, resources.GetString("tallalorNumericEditorContactControlDistance.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.tallalorNumericEditorContactControlDistance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorContactControlDistance.HelpNavigator"))));
            this.tallalorNumericEditorContactControlDistance.Increment = 0D;
            this.tallalorNumericEditorContactControlDistance.MaskInput = "{double:2.0}";
            this.tallalorNumericEditorContactControlDistance.Name = "tallalorNumericEditorContactControlDistance";
            this.tallalorNumericEditorContactControlDistance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorContactControlDistance.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.tallalorNumericEditorContactControlDistance, ((bool)(resources.GetObject("tallalorNumericEditorContactControlDistance.ShowHelp"))));
            // 
            // ultraLabelDistanceUnit
            // 
            resources.ApplyResources(this.ultraLabelDistanceUnit, "ultraLabelDistanceUnit");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDistanceUnit, resources.GetString("ultraLabelDistanceUnit.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDistanceUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDistanceUnit.HelpNavigator"))));
            this.ultraLabelDistanceUnit.Name = "ultraLabelDistanceUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDistanceUnit, ((bool)(resources.GetObject("ultraLabelDistanceUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorAboveLocationDistance
            // 
            resources.ApplyResources(this.tallalorNumericEditorAboveLocationDistance, "tallalorNumericEditorAboveLocationDistance");
            this.tallalorNumericEditorAboveLocationDistance.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderConfigUI.SetHelpKeyword(this.tallalorNumericEditorAboveLocationDistance, resources.GetString("tallalorNumericEditorAboveLocationDistance.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.tallalorNumericEditorAboveLocationDistance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorAboveLocationDistance.HelpNavigator"))));
            this.tallalorNumericEditorAboveLocationDistance.Increment = 0D;
            this.tallalorNumericEditorAboveLocationDistance.MaskInput = "{double:2.0}";
            this.tallalorNumericEditorAboveLocationDistance.Name = "tallalorNumericEditorAboveLocationDistance";
            this.tallalorNumericEditorAboveLocationDistance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorAboveLocationDistance.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.tallalorNumericEditorAboveLocationDistance, ((bool)(resources.GetObject("tallalorNumericEditorAboveLocationDistance.ShowHelp"))));
            // 
            // ultraLabelDepthUnit
            // 
            resources.ApplyResources(this.ultraLabelDepthUnit, "ultraLabelDepthUnit");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDepthUnit, resources.GetString("ultraLabelDepthUnit.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDepthUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDepthUnit.HelpNavigator"))));
            this.ultraLabelDepthUnit.Name = "ultraLabelDepthUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDepthUnit, ((bool)(resources.GetObject("ultraLabelDepthUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorIntoLocationDepth
            // 
            resources.ApplyResources(this.tallalorNumericEditorIntoLocationDepth, "tallalorNumericEditorIntoLocationDepth");
            this.tallalorNumericEditorIntoLocationDepth.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderConfigUI.SetHelpKeyword(this.tallalorNumericEditorIntoLocationDepth, resources.GetString("tallalorNumericEditorIntoLocationDepth.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.tallalorNumericEditorIntoLocationDepth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorIntoLocationDepth.HelpNavigator"))));
            this.tallalorNumericEditorIntoLocationDepth.Increment = 0D;
            this.tallalorNumericEditorIntoLocationDepth.MaskInput = "{double:2.0}";
            this.tallalorNumericEditorIntoLocationDepth.Name = "tallalorNumericEditorIntoLocationDepth";
            this.tallalorNumericEditorIntoLocationDepth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorIntoLocationDepth.PromptChar = ' ';
            this.helpProviderConfigUI.SetShowHelp(this.tallalorNumericEditorIntoLocationDepth, ((bool)(resources.GetObject("tallalorNumericEditorIntoLocationDepth.ShowHelp"))));
            // 
            // ultraOptionSetNeedleMovement
            // 
            resources.ApplyResources(this.ultraOptionSetNeedleMovement, "ultraOptionSetNeedleMovement");
            this.ultraOptionSetNeedleMovement.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraOptionSetNeedleMovement, resources.GetString("ultraOptionSetNeedleMovement.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraOptionSetNeedleMovement, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetNeedleMovement.HelpNavigator"))));
            valueListItem1.DataValue = "into location";
            valueListItem2.DataValue = "above location";
            valueListItem3.DataValue = "contact control";
            this.ultraOptionSetNeedleMovement.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSetNeedleMovement.ItemSpacingVertical = 11;
            this.ultraOptionSetNeedleMovement.Name = "ultraOptionSetNeedleMovement";
            this.helpProviderConfigUI.SetShowHelp(this.ultraOptionSetNeedleMovement, ((bool)(resources.GetObject("ultraOptionSetNeedleMovement.ShowHelp"))));
            this.ultraOptionSetNeedleMovement.TextIndentation = 10;
            // 
            // ultraGroupBoxReservedLocations
            // 
            resources.ApplyResources(this.ultraGroupBoxReservedLocations, "ultraGroupBoxReservedLocations");
            this.ultraGroupBoxReservedLocations.Controls.Add(this.ultraLabelLocation);
            this.ultraGroupBoxReservedLocations.Controls.Add(this.ultraLabelColumn);
            this.ultraGroupBoxReservedLocations.Controls.Add(this.ultraLabelRow);
            this.ultraGroupBoxReservedLocations.Controls.Add(this.ultraTextEditorReservedLocation);
            this.ultraGroupBoxReservedLocations.Controls.Add(this.ultraTextEditorReservedColumn);
            this.ultraGroupBoxReservedLocations.Controls.Add(this.ultraTextEditorReservedRow);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxReservedLocations, resources.GetString("ultraGroupBoxReservedLocations.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxReservedLocations, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxReservedLocations.HelpNavigator"))));
            this.ultraGroupBoxReservedLocations.Name = "ultraGroupBoxReservedLocations";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxReservedLocations, ((bool)(resources.GetObject("ultraGroupBoxReservedLocations.ShowHelp"))));
            // 
            // ultraLabelLocation
            // 
            resources.ApplyResources(this.ultraLabelLocation, "ultraLabelLocation");
            resources.ApplyResources(appearance21, "appearance31");
            this.ultraLabelLocation.Appearance = appearance21;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelLocation, resources.GetString("ultraLabelLocation.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelLocation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelLocation.HelpNavigator"))));
            this.ultraLabelLocation.Name = "ultraLabelLocation";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelLocation, ((bool)(resources.GetObject("ultraLabelLocation.ShowHelp"))));
            // 
            // ultraLabelColumn
            // 
            resources.ApplyResources(this.ultraLabelColumn, "ultraLabelColumn");
            resources.ApplyResources(appearance22, "appearance32");
            this.ultraLabelColumn.Appearance = appearance22;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelColumn, resources.GetString("ultraLabelColumn.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelColumn.HelpNavigator"))));
            this.ultraLabelColumn.Name = "ultraLabelColumn";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelColumn, ((bool)(resources.GetObject("ultraLabelColumn.ShowHelp"))));
            // 
            // ultraLabelRow
            // 
            resources.ApplyResources(this.ultraLabelRow, "ultraLabelRow");
            resources.ApplyResources(appearance23, "appearance33");
            this.ultraLabelRow.Appearance = appearance23;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelRow, resources.GetString("ultraLabelRow.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRow.HelpNavigator"))));
            this.ultraLabelRow.Name = "ultraLabelRow";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelRow, ((bool)(resources.GetObject("ultraLabelRow.ShowHelp"))));
            // 
            // ultraTextEditorReservedLocation
            // 
            resources.ApplyResources(this.ultraTextEditorReservedLocation, "ultraTextEditorReservedLocation");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorReservedLocation, resources.GetString("ultraTextEditorReservedLocation.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorReservedLocation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorReservedLocation.HelpNavigator"))));
            this.ultraTextEditorReservedLocation.Name = "ultraTextEditorReservedLocation";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorReservedLocation, ((bool)(resources.GetObject("ultraTextEditorReservedLocation.ShowHelp"))));
            // 
            // ultraTextEditorReservedColumn
            // 
            resources.ApplyResources(this.ultraTextEditorReservedColumn, "ultraTextEditorReservedColumn");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorReservedColumn, resources.GetString("ultraTextEditorReservedColumn.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorReservedColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorReservedColumn.HelpNavigator"))));
            this.ultraTextEditorReservedColumn.Name = "ultraTextEditorReservedColumn";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorReservedColumn, ((bool)(resources.GetObject("ultraTextEditorReservedColumn.ShowHelp"))));
            // 
            // ultraTextEditorReservedRow
            // 
            resources.ApplyResources(this.ultraTextEditorReservedRow, "ultraTextEditorReservedRow");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorReservedRow, resources.GetString("ultraTextEditorReservedRow.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorReservedRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorReservedRow.HelpNavigator"))));
            this.ultraTextEditorReservedRow.Name = "ultraTextEditorReservedRow";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorReservedRow, ((bool)(resources.GetObject("ultraTextEditorReservedRow.ShowHelp"))));
            // 
            // ultraGroupBoxCollectionMode
            // 
            resources.ApplyResources(this.ultraGroupBoxCollectionMode, "ultraGroupBoxCollectionMode");
            this.ultraGroupBoxCollectionMode.Controls.Add(this.ultraOptionSetCollectionMode);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCollectionMode, resources.GetString("ultraGroupBoxCollectionMode.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCollectionMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCollectionMode.HelpNavigator"))));
            this.ultraGroupBoxCollectionMode.Name = "ultraGroupBoxCollectionMode";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCollectionMode, ((bool)(resources.GetObject("ultraGroupBoxCollectionMode.ShowHelp"))));
            // 
            // ultraOptionSetCollectionMode
            // 
            resources.ApplyResources(this.ultraOptionSetCollectionMode, "ultraOptionSetCollectionMode");
            this.ultraOptionSetCollectionMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraOptionSetCollectionMode, resources.GetString("ultraOptionSetCollectionMode.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraOptionSetCollectionMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetCollectionMode.HelpNavigator"))));
            valueListItem4.DataValue = "Discrete fractions";
            valueListItem5.DataValue = "Continous flow";
            this.ultraOptionSetCollectionMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.ultraOptionSetCollectionMode.ItemSpacingVertical = 30;
            this.ultraOptionSetCollectionMode.Name = "ultraOptionSetCollectionMode";
            this.helpProviderConfigUI.SetShowHelp(this.ultraOptionSetCollectionMode, ((bool)(resources.GetObject("ultraOptionSetCollectionMode.ShowHelp"))));
            this.ultraOptionSetCollectionMode.TextIndentation = 10;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraPictureBox3);
            this.ultraGroupBox2.Controls.Add(this.ultraPictureBox4);
            this.ultraGroupBox2.Controls.Add(this.ultraPictureBox2);
            this.ultraGroupBox2.Controls.Add(this.ultraPictureBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraOptionSetCollectionOrder);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // ultraPictureBox3
            // 
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.Image = resources.GetObject("ultraPictureBox3.Image");
            resources.ApplyResources(this.ultraPictureBox3, "ultraPictureBox3");
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.helpProviderConfigUI.SetShowHelp(this.ultraPictureBox3, ((bool)(resources.GetObject("ultraPictureBox3.ShowHelp"))));
            // 
            // ultraPictureBox4
            // 
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.Image = resources.GetObject("ultraPictureBox4.Image");
            resources.ApplyResources(this.ultraPictureBox4, "ultraPictureBox4");
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            this.helpProviderConfigUI.SetShowHelp(this.ultraPictureBox4, ((bool)(resources.GetObject("ultraPictureBox4.ShowHelp"))));
            // 
            // ultraPictureBox2
            // 
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Image = resources.GetObject("ultraPictureBox2.Image");
            resources.ApplyResources(this.ultraPictureBox2, "ultraPictureBox2");
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.helpProviderConfigUI.SetShowHelp(this.ultraPictureBox2, ((bool)(resources.GetObject("ultraPictureBox2.ShowHelp"))));
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            resources.ApplyResources(this.ultraPictureBox1, "ultraPictureBox1");
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraPictureBox1, ((bool)(resources.GetObject("ultraPictureBox1.ShowHelp"))));
            // 
            // ultraOptionSetCollectionOrder
            // 
            this.ultraOptionSetCollectionOrder.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraOptionSetCollectionOrder, resources.GetString("ultraOptionSetCollectionOrder.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraOptionSetCollectionOrder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetCollectionOrder.HelpNavigator"))));
            valueListItem6.DataValue = "row by row";
            valueListItem7.DataValue = "Column by column";
            valueListItem8.DataValue = "Shortest path by column";
            valueListItem9.DataValue = "Shortest path by row";
            this.ultraOptionSetCollectionOrder.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.ultraOptionSetCollectionOrder.ItemSpacingHorizontal = 140;
            this.ultraOptionSetCollectionOrder.ItemSpacingVertical = 30;
            resources.ApplyResources(this.ultraOptionSetCollectionOrder, "ultraOptionSetCollectionOrder");
            this.ultraOptionSetCollectionOrder.MaxColumnWidth = 400;
            this.ultraOptionSetCollectionOrder.MinColumnWidth = 130;
            this.ultraOptionSetCollectionOrder.Name = "ultraOptionSetCollectionOrder";
            this.helpProviderConfigUI.SetShowHelp(this.ultraOptionSetCollectionOrder, ((bool)(resources.GetObject("ultraOptionSetCollectionOrder.ShowHelp"))));
            this.ultraOptionSetCollectionOrder.TextIndentation = 10;
            // 
            // ultraGroupBoxWellplates
            // 
            resources.ApplyResources(this.ultraGroupBoxWellplates, "ultraGroupBoxWellplates");
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraLabelInstalledAt);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraLabel4);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraLabel3);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraCheckEditorFrontRight);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraCheckEditorFrontLeft);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraCheckEditorBackRight);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraCheckEditorBackLeft);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraCheckEditorTreatAs4x96);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraComboPlateType);
            this.ultraGroupBoxWellplates.Controls.Add(this.ultraPictureBox5);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxWellplates, resources.GetString("ultraGroupBoxWellplates.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxWellplates, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWellplates.HelpNavigator"))));
            this.ultraGroupBoxWellplates.Name = "ultraGroupBoxWellplates";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxWellplates, ((bool)(resources.GetObject("ultraGroupBoxWellplates.ShowHelp"))));
            // 
            // ultraLabelInstalledAt
            // 
            resources.ApplyResources(this.ultraLabelInstalledAt, "ultraLabelInstalledAt");
            resources.ApplyResources(appearance16, "appearance34");
            this.ultraLabelInstalledAt.Appearance = appearance16;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelInstalledAt, resources.GetString("ultraLabelInstalledAt.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelInstalledAt, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInstalledAt.HelpNavigator"))));
            this.ultraLabelInstalledAt.Name = "ultraLabelInstalledAt";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelInstalledAt, ((bool)(resources.GetObject("ultraLabelInstalledAt.ShowHelp"))));
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabel4, resources.GetString("ultraLabel4.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel4.HelpNavigator"))));
            this.ultraLabel4.Name = "ultraLabel4";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabel4, ((bool)(resources.GetObject("ultraLabel4.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            resources.ApplyResources(appearance17, "appearance35");
            this.ultraLabel3.Appearance = appearance17;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            resources.ApplyResources(appearance18, "appearance36");
            this.ultraLabel1.Appearance = appearance18;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraCheckEditorFrontRight
            // 
            resources.ApplyResources(this.ultraCheckEditorFrontRight, "ultraCheckEditorFrontRight");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorFrontRight, resources.GetString("ultraCheckEditorFrontRight.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorFrontRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorFrontRight.HelpNavigator"))));
            this.ultraCheckEditorFrontRight.Name = "ultraCheckEditorFrontRight";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorFrontRight, ((bool)(resources.GetObject("ultraCheckEditorFrontRight.ShowHelp"))));
            // 
            // ultraCheckEditorFrontLeft
            // 
            resources.ApplyResources(this.ultraCheckEditorFrontLeft, "ultraCheckEditorFrontLeft");
            resources.ApplyResources(appearance25, "appearance37");
            this.ultraCheckEditorFrontLeft.Appearance = appearance25;
            this.ultraCheckEditorFrontLeft.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorFrontLeft, resources.GetString("ultraCheckEditorFrontLeft.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorFrontLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorFrontLeft.HelpNavigator"))));
            this.ultraCheckEditorFrontLeft.Name = "ultraCheckEditorFrontLeft";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorFrontLeft, ((bool)(resources.GetObject("ultraCheckEditorFrontLeft.ShowHelp"))));
            // 
            // ultraCheckEditorBackRight
            // 
            resources.ApplyResources(this.ultraCheckEditorBackRight, "ultraCheckEditorBackRight");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorBackRight, resources.GetString("ultraCheckEditorBackRight.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorBackRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorBackRight.HelpNavigator"))));
            this.ultraCheckEditorBackRight.Name = "ultraCheckEditorBackRight";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorBackRight, ((bool)(resources.GetObject("ultraCheckEditorBackRight.ShowHelp"))));
            // 
            // ultraCheckEditorBackLeft
            // 
            resources.ApplyResources(this.ultraCheckEditorBackLeft, "ultraCheckEditorBackLeft");
            resources.ApplyResources(appearance26, "appearance38");
            this.ultraCheckEditorBackLeft.Appearance = appearance26;
            this.ultraCheckEditorBackLeft.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorBackLeft, resources.GetString("ultraCheckEditorBackLeft.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorBackLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorBackLeft.HelpNavigator"))));
            this.ultraCheckEditorBackLeft.Name = "ultraCheckEditorBackLeft";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorBackLeft, ((bool)(resources.GetObject("ultraCheckEditorBackLeft.ShowHelp"))));
            // 
            // ultraCheckEditorTreatAs4x96
            // 
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorTreatAs4x96, resources.GetString("ultraCheckEditorTreatAs4x96.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorTreatAs4x96, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorTreatAs4x96.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorTreatAs4x96, "ultraCheckEditorTreatAs4x96");
            this.ultraCheckEditorTreatAs4x96.Name = "ultraCheckEditorTreatAs4x96";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorTreatAs4x96, ((bool)(resources.GetObject("ultraCheckEditorTreatAs4x96.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance27, "appearance39");
            this.ultraLabel2.Appearance = appearance27;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraComboPlateType
            // 
            resources.ApplyResources(this.ultraComboPlateType, "ultraComboPlateType");
            this.ultraComboPlateType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.ultraComboPlateType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ultraComboPlateType.DataSource = this.bindingSourceWellplates;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboPlateType.DisplayLayout.Appearance = appearance41;
            this.ultraComboPlateType.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 22;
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
            this.ultraComboPlateType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraComboPlateType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboPlateType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPlateType.DisplayLayout.GroupByBox.Appearance = appearance42;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPlateType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance43;
            this.ultraComboPlateType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPlateType.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
            this.ultraComboPlateType.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboPlateType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPlateType.DisplayLayout.Override.ActiveCellAppearance = appearance45;
            appearance46.BackColor = System.Drawing.SystemColors.Highlight;
            appearance46.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPlateType.DisplayLayout.Override.ActiveRowAppearance = appearance46;
            this.ultraComboPlateType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPlateType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPlateType.DisplayLayout.Override.CardAreaAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPlateType.DisplayLayout.Override.CellAppearance = appearance48;
            this.ultraComboPlateType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPlateType.DisplayLayout.Override.CellPadding = 0;
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPlateType.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            resources.ApplyResources(appearance50, "appearance49");
            this.ultraComboPlateType.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.ultraComboPlateType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPlateType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPlateType.DisplayLayout.Override.RowAppearance = appearance51;
            this.ultraComboPlateType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPlateType.DisplayLayout.Override.TemplateAddRowAppearance = appearance52;
            this.ultraComboPlateType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboPlateType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboPlateType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboPlateType.DisplayMember = "Identifier";
            this.ultraComboPlateType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraComboPlateType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboPlateType.DropDownWidth = 0;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboPlateType, resources.GetString("ultraComboPlateType.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboPlateType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPlateType.HelpNavigator"))));
            this.ultraComboPlateType.MaxDropDownItems = 99;
            this.ultraComboPlateType.Name = "ultraComboPlateType";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboPlateType, ((bool)(resources.GetObject("ultraComboPlateType.ShowHelp"))));
            this.ultraComboPlateType.ValueChanged += new System.EventHandler(this.ultraComboPlateType_ValueChanged);
            // 
            // ultraPictureBox5
            // 
            resources.ApplyResources(this.ultraPictureBox5, "ultraPictureBox5");
            this.ultraPictureBox5.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox5.Image = resources.GetObject("ultraPictureBox5.Image");
            this.ultraPictureBox5.Name = "ultraPictureBox5";
            this.helpProviderConfigUI.SetShowHelp(this.ultraPictureBox5, ((bool)(resources.GetObject("ultraPictureBox5.ShowHelp"))));
            // 
            // bindingSourceWellplates
            // 
            this.bindingSourceWellplates.DataMember = "WellPlateDefinitionArray";
            this.bindingSourceWellplates.DataSource = typeof(Agilent.LCDrivers.FractionCollector.BusinessObjects.WellPlateDefinitions);
            // 
            // SoftConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "SoftConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLinkedPump)).EndInit();
            this.ultraGroupBoxLinkedPump.ResumeLayout(false);
            this.ultraGroupBoxLinkedPump.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboLinkedPump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTube)).EndInit();
            this.ultraGroupBoxTube.ResumeLayout(false);
            this.ultraGroupBoxTube.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTubeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTubeVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakDetectorDelayVolumes)).EndInit();
            this.ultraGroupBoxPeakDetectorDelayVolumes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPeakDetectors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNeedleMovement)).EndInit();
            this.ultraGroupBoxNeedleMovement.ResumeLayout(false);
            this.ultraGroupBoxNeedleMovement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorContactControlDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorAboveLocationDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorIntoLocationDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetNeedleMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxReservedLocations)).EndInit();
            this.ultraGroupBoxReservedLocations.ResumeLayout(false);
            this.ultraGroupBoxReservedLocations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorReservedLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorReservedColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorReservedRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCollectionMode)).EndInit();
            this.ultraGroupBoxCollectionMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCollectionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCollectionOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWellplates)).EndInit();
            this.ultraGroupBoxWellplates.ResumeLayout(false);
            this.ultraGroupBoxWellplates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPlateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWellplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWellplates;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorBackRight;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorBackLeft;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInstalledAt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorTreatAs4x96;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPlateType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorFrontRight;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorFrontLeft;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetCollectionOrder;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTube;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPeakDetectorDelayVolumes;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNeedleMovement;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetNeedleMovement;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxReservedLocations;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCollectionMode;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetCollectionMode;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTubeHeightUnit;
        private UIControls.TallalorNumericEditor tallalorNumericEditorTubeHeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTubeVolumeUnit;
        private UIControls.TallalorNumericEditor tallalorNumericEditorTubeVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelContactControlDistanceUnit;
        private UIControls.TallalorNumericEditor tallalorNumericEditorContactControlDistance;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDistanceUnit;
        private UIControls.TallalorNumericEditor tallalorNumericEditorAboveLocationDistance;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDepthUnit;
        private UIControls.TallalorNumericEditor tallalorNumericEditorIntoLocationDepth;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTubeHeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTubeVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelContactControlDistance;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDistance;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDepth;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLocation;
        private Infragistics.Win.Misc.UltraLabel ultraLabelColumn;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRow;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorReservedLocation;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorReservedColumn;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorReservedRow;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridPeakDetectors;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLinkedPump;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboLinkedPump;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDistancePreparative;
        private System.Windows.Forms.BindingSource bindingSourceWellplates;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox5;
    }
}
