namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    partial class TTChangeValvePosition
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTChangeValvePosition));
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelValvePosition = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboValvePosition = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboValvePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelValvePosition);
            this.ultraGroupBox1.Controls.Add(this.ultraComboValvePosition);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelValvePosition
            // 
            resources.ApplyResources(this.ultraLabelValvePosition, "ultraLabelValvePosition");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelValvePosition, resources.GetString("ultraLabelValvePosition.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelValvePosition, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelValvePosition.HelpNavigator"))));
            this.ultraLabelValvePosition.Name = "ultraLabelValvePosition";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelValvePosition, ((bool)(resources.GetObject("ultraLabelValvePosition.ShowHelp"))));
            // 
            // ultraComboValvePosition
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboValvePosition.DisplayLayout.Appearance = appearance26;
            this.ultraComboValvePosition.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboValvePosition.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboValvePosition.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboValvePosition.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ultraComboValvePosition.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboValvePosition.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ultraComboValvePosition.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboValvePosition.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboValvePosition.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboValvePosition.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ultraComboValvePosition.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboValvePosition.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboValvePosition.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboValvePosition.DisplayLayout.Override.CellAppearance = appearance21;
            this.ultraComboValvePosition.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboValvePosition.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboValvePosition.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            resources.ApplyResources(appearance25, "appearance10");
            appearance25.ForceApplyResources = "BackColor|ForeColor";
            this.ultraComboValvePosition.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.ultraComboValvePosition.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboValvePosition.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboValvePosition.DisplayLayout.Override.RowAppearance = appearance22;
            this.ultraComboValvePosition.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboValvePosition.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ultraComboValvePosition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboValvePosition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboValvePosition.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboValvePosition.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.ResolveFromOwner;
            this.ultraComboValvePosition.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraComboValvePosition, resources.GetString("ultraComboValvePosition.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraComboValvePosition, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboValvePosition.HelpNavigator"))));
            resources.ApplyResources(this.ultraComboValvePosition, "ultraComboValvePosition");
            this.ultraComboValvePosition.MaxDropDownItems = 99;
            this.ultraComboValvePosition.Name = "ultraComboValvePosition";
            this.helpProviderTTUI.SetShowHelp(this.ultraComboValvePosition, ((bool)(resources.GetObject("ultraComboValvePosition.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTChangeValvePosition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTChangeValvePosition";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboValvePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboValvePosition;
        private Infragistics.Win.Misc.UltraLabel ultraLabelValvePosition;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;


    }
}
