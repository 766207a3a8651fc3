namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    partial class SelectFlowControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;        

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectFlowControl));
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            ultraComboFlow = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraComboFlow
            // 
            appearance107.BackColor = System.Drawing.SystemColors.Window;
            appearance107.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance107, "appearance107");
            resources.ApplyResources(appearance107.FontData, "appearance107.FontData");
            appearance107.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.Appearance = appearance107;
            this.ultraComboFlow.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboFlow.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance108.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance108.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance108.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance108.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance108, "appearance108");
            resources.ApplyResources(appearance108.FontData, "appearance108.FontData");
            appearance108.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.GroupByBox.Appearance = appearance108;
            appearance109.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance109, "appearance109");
            resources.ApplyResources(appearance109.FontData, "appearance109.FontData");
            appearance109.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.GroupByBox.BandLabelAppearance = appearance109;
            this.ultraComboFlow.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance110.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance110.BackColor2 = System.Drawing.SystemColors.Control;
            appearance110.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance110.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance110, "appearance110");
            resources.ApplyResources(appearance110.FontData, "appearance110.FontData");
            appearance110.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.GroupByBox.PromptAppearance = appearance110;
            this.ultraComboFlow.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboFlow.DisplayLayout.MaxRowScrollRegions = 1;
            appearance111.BackColor = System.Drawing.SystemColors.Window;
            appearance111.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance111, "appearance111");
            resources.ApplyResources(appearance111.FontData, "appearance111.FontData");
            appearance111.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.Override.ActiveCellAppearance = appearance111;
            appearance112.BackColor = System.Drawing.SystemColors.Highlight;
            appearance112.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance112, "appearance112");
            resources.ApplyResources(appearance112.FontData, "appearance112.FontData");
            appearance112.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.Override.ActiveRowAppearance = appearance112;
            this.ultraComboFlow.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboFlow.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance113.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance113, "appearance113");
            resources.ApplyResources(appearance113.FontData, "appearance113.FontData");
            appearance113.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.Override.CardAreaAppearance = appearance113;
            appearance114.BorderColor = System.Drawing.Color.Silver;
            appearance114.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance114, "appearance114");
            resources.ApplyResources(appearance114.FontData, "appearance114.FontData");
            appearance114.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.Override.CellAppearance = appearance114;
            this.ultraComboFlow.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraComboFlow.DisplayLayout.Override.CellPadding = 0;
            appearance115.BackColor = System.Drawing.SystemColors.Control;
            appearance115.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance115.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance115.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance115.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance115, "appearance115");
            resources.ApplyResources(appearance115.FontData, "appearance115.FontData");
            appearance115.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.Override.GroupByRowAppearance = appearance115;
            resources.ApplyResources(appearance116, "appearance116");
            resources.ApplyResources(appearance116.FontData, "appearance116.FontData");
            appearance116.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.Override.HeaderAppearance = appearance116;
            this.ultraComboFlow.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraComboFlow.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance117.BackColor = System.Drawing.SystemColors.Window;
            appearance117.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance117, "appearance117");
            resources.ApplyResources(appearance117.FontData, "appearance117.FontData");
            appearance117.ForceApplyResources = "|FontData";
            this.ultraComboFlow.DisplayLayout.Override.RowAppearance = appearance117;
            this.ultraComboFlow.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance118.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance118, "appearance118");
            resources.ApplyResources(appearance118.FontData, "appearance118.FontData");
            appearance118.ForceApplyResources = "|FontData";
            this. ultraComboFlow.DisplayLayout.Override.TemplateAddRowAppearance = appearance118;
            this.ultraComboFlow.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboFlow.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboFlow.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.ultraComboFlow, "ultraComboFlow");
            this.ultraComboFlow.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboFlow.MaxDropDownItems = 99;
            this.ultraComboFlow.MinimumSize = new System.Drawing.Size(50, 22);
            this.ultraComboFlow.Name = "ultraComboFlow";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraComboFlow);
            this.MinimumSize = new System.Drawing.Size(50, 22);
            this.Name = "SelectFlowControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboFlow;
    }
}
