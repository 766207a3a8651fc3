namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    partial class TTFilter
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTFilter));
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxPeakwidth = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboFilter = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelFilter = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakwidth)).BeginInit();
            this.ultraGroupBoxPeakwidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxPeakwidth
            // 
            this.ultraGroupBoxPeakwidth.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBoxPeakwidth.Controls.Add(this.ultraComboFilter);
            this.ultraGroupBoxPeakwidth.Controls.Add(this.ultraLabelFilter);
            resources.ApplyResources(this.ultraGroupBoxPeakwidth, "ultraGroupBoxPeakwidth");
            this.ultraGroupBoxPeakwidth.Name = "ultraGroupBoxPeakwidth";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBoxPeakwidth, ((bool)(resources.GetObject("ultraGroupBoxPeakwidth.ShowHelp"))));
            // 
            // ultraComboFilter
            // 
            this.ultraComboFilter.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboFilter.DisplayLayout.Appearance = appearance11;
            this.ultraComboFilter.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboFilter.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboFilter.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboFilter.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.ultraComboFilter.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance117.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance117.BackColor2 = System.Drawing.SystemColors.Control;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance117.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboFilter.DisplayLayout.GroupByBox.PromptAppearance = appearance117;
            this.ultraComboFilter.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboFilter.DisplayLayout.MaxRowScrollRegions = 1;
            appearance118.BackColor = System.Drawing.SystemColors.Window;
            appearance118.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboFilter.DisplayLayout.Override.ActiveCellAppearance = appearance118;
            appearance119.BackColor = System.Drawing.SystemColors.Highlight;
            appearance119.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboFilter.DisplayLayout.Override.ActiveRowAppearance = appearance119;
            this.ultraComboFilter.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboFilter.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance120.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboFilter.DisplayLayout.Override.CardAreaAppearance = appearance120;
            appearance121.BorderColor = System.Drawing.Color.Silver;
            appearance121.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboFilter.DisplayLayout.Override.CellAppearance = appearance121;
            this.ultraComboFilter.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraComboFilter.DisplayLayout.Override.CellPadding = 0;
            appearance122.BackColor = System.Drawing.SystemColors.Control;
            appearance122.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance122.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance122.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance122.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboFilter.DisplayLayout.Override.GroupByRowAppearance = appearance122;
            resources.ApplyResources(appearance123, "appearance10");
            this.ultraComboFilter.DisplayLayout.Override.HeaderAppearance = appearance123;
            this.ultraComboFilter.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboFilter.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboFilter.DisplayLayout.Override.RowAppearance = appearance21;
            this.ultraComboFilter.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboFilter.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ultraComboFilter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboFilter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboFilter.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboFilter.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ultraComboFilter.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraComboFilter, resources.GetString("ultraComboFilter.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraComboFilter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboFilter.HelpNavigator"))));
            resources.ApplyResources(this.ultraComboFilter, "ultraComboFilter");
            this.ultraComboFilter.MaxDropDownItems = 99;
            this.ultraComboFilter.Name = "ultraComboFilter";
            this.helpProviderTTUI.SetShowHelp(this.ultraComboFilter, ((bool)(resources.GetObject("ultraComboFilter.ShowHelp"))));
            // 
            // ultraLabelFilter
            // 
            resources.ApplyResources(this.ultraLabelFilter, "ultraLabelFilter");
            this.ultraLabelFilter.Name = "ultraLabelFilter";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelFilter, ((bool)(resources.GetObject("ultraLabelFilter.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBoxPeakwidth);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTFilter";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakwidth)).EndInit();
            this.ultraGroupBoxPeakwidth.ResumeLayout(false);
            this.ultraGroupBoxPeakwidth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPeakwidth;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboFilter;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFilter;

		private System.Windows.Forms.HelpProvider helpProviderTTUI;
	}
}
