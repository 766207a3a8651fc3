using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    partial class PositionSwitchAfterRunControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionSwitchAfterRunControl));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxPosition = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetPositionAfterRun = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraComboPositionAfterRun = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.valvePositionControl = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.ValvePositionControl();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPosition)).BeginInit();
            this.ultraGroupBoxPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPositionAfterRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPositionAfterRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valvePositionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxPosition
            // 
            this.ultraGroupBoxPosition.Controls.Add(this.ultraComboPositionAfterRun);
            this.ultraGroupBoxPosition.Controls.Add(this.valvePositionControl);
            this.ultraGroupBoxPosition.Controls.Add(this.ultraOptionSetPositionAfterRun);
            resources.ApplyResources(this.ultraGroupBoxPosition, "ultraGroupBoxPosition");
            this.ultraGroupBoxPosition.MinimumSize = new System.Drawing.Size(395, 145);
            this.ultraGroupBoxPosition.Name = "ultraGroupBoxPosition";
            // 
            // ultraOptionSetPositionAfterRun
            // 
            this.ultraOptionSetPositionAfterRun.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem19.DataValue = "Default Item";
            resources.ApplyResources(valueListItem19, "valueListItem19");
            valueListItem19.ForceApplyResources = "";
            valueListItem13.DataValue = "s";
            valueListItem14.DataValue = "ValueListItem2";
            valueListItem20.DataValue = "ValueListItem3";
            valueListItem21.DataValue = "ValueListItem4";
            this.ultraOptionSetPositionAfterRun.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem19,
            valueListItem13,
            valueListItem14,
            valueListItem20,
            valueListItem21});
            this.ultraOptionSetPositionAfterRun.ItemSpacingVertical = 15;
            resources.ApplyResources(this.ultraOptionSetPositionAfterRun, "ultraOptionSetPositionAfterRun");
            this.ultraOptionSetPositionAfterRun.Name = "ultraOptionSetPositionAfterRun";
            this.ultraOptionSetPositionAfterRun.TextIndentation = 10;
            // 
            // ultraComboPositionAfterRun
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboPositionAfterRun.DisplayLayout.Appearance = appearance1;
            this.ultraComboPositionAfterRun.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboPositionAfterRun.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPositionAfterRun.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPositionAfterRun.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboPositionAfterRun.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPositionAfterRun.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ultraComboPositionAfterRun.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboPositionAfterRun.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraComboPositionAfterRun.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.RowAppearance = appearance9;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraComboPositionAfterRun.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboPositionAfterRun.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboPositionAfterRun.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboPositionAfterRun.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraComboPositionAfterRun, "ultraComboPositionAfterRun");
            this.ultraComboPositionAfterRun.MaxDropDownItems = 99;
            this.ultraComboPositionAfterRun.Name = "ultraComboPositionAfterRun";
            // 
            // valvePositionControl
            // 
            resources.ApplyResources(this.valvePositionControl, "valvePositionControl");
            this.valvePositionControl.BackColor = System.Drawing.Color.Transparent;
            this.valvePositionControl.MinimumSize = new System.Drawing.Size(90, 90);
            this.valvePositionControl.Name = "valvePositionControl";
            // 
            // PositionSwitchAfterRunControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxPosition);
            this.MinimumSize = new System.Drawing.Size(395, 225);
            this.Name = "PositionSwitchAfterRunControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPosition)).EndInit();
            this.ultraGroupBoxPosition.ResumeLayout(false);
            this.ultraGroupBoxPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPositionAfterRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPositionAfterRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valvePositionControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPosition;
        private ValvePositionControl valvePositionControl;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPositionAfterRun;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPositionAfterRun;
    }
}
