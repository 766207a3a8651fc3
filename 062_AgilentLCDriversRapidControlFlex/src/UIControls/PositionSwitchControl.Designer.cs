namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    partial class PositionSwitchControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPosition;
        private ValvePositionControl valvePositionControl;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPosition;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPosition;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionSwitchControl));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxPosition = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetPosition = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraComboPosition = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.valvePositionControl = new ValvePositionControl();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPosition)).BeginInit();
            this.ultraGroupBoxPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valvePositionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxPosition
            // 
            this.ultraGroupBoxPosition.Controls.Add(this.ultraComboPosition);
            this.ultraGroupBoxPosition.Controls.Add(this.ultraOptionSetPosition);
            this.ultraGroupBoxPosition.Controls.Add(this.valvePositionControl);
            resources.ApplyResources(this.ultraGroupBoxPosition, "ultraGroupBoxPosition");
            this.ultraGroupBoxPosition.MinimumSize = new System.Drawing.Size(395, 145);
            this.ultraGroupBoxPosition.Name = "ultraGroupBoxPosition";
            // 
            // ultraOptionSetPosition
            // 
            this.ultraOptionSetPosition.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem24.DataValue = "Default Item";
            resources.ApplyResources(valueListItem24, "valueListItem24");
            valueListItem24.ForceApplyResources = "";
            valueListItem25.DataValue = Agilent.LCDrivers.RapidControl.FlexCube.Resources.DriverResources.String_PositionClusterSelected;
            resources.ApplyResources(valueListItem25, "valueListItem25");
            valueListItem25.ForceApplyResources = "";
            this.ultraOptionSetPosition.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem24,
            valueListItem25});
            this.ultraOptionSetPosition.ItemSpacingVertical = 15;
            resources.ApplyResources(this.ultraOptionSetPosition, "ultraOptionSetPosition");
            this.ultraOptionSetPosition.Name = "ultraOptionSetPosition";
            this.ultraOptionSetPosition.TextIndentation = 10;
            // 
            // ultraComboPosition
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboPosition.DisplayLayout.Appearance = appearance1;
            this.ultraComboPosition.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboPosition.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPosition.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPosition.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboPosition.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPosition.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboPosition.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboPosition.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPosition.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPosition.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraComboPosition.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPosition.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPosition.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPosition.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraComboPosition.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPosition.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPosition.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraComboPosition.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboPosition.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPosition.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPosition.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraComboPosition.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPosition.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraComboPosition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboPosition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboPosition.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboPosition.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraComboPosition, "ultraComboPosition");
            this.ultraComboPosition.MaxDropDownItems = 99;
            this.ultraComboPosition.Name = "ultraComboPosition";
            // 
            // valvePositionControl
            // 
            resources.ApplyResources(this.valvePositionControl, "valvePositionControl");
            this.valvePositionControl.BackColor = System.Drawing.Color.Transparent;
            this.valvePositionControl.MinimumSize = new System.Drawing.Size(90, 90);
            this.valvePositionControl.Name = "valvePositionControl";
            // 
            // PositionSwitchControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxPosition);
            this.MinimumSize = new System.Drawing.Size(395, 145);
            this.Name = "PositionSwitchControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPosition)).EndInit();
            this.ultraGroupBoxPosition.ResumeLayout(false);
            this.ultraGroupBoxPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valvePositionControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
