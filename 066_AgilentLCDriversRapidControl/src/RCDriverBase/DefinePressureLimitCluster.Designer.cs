using Agilent.LCDrivers.LCBaseBO;
namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    partial class DefinePressureLimitCluster
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPressureLimitCluster;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPressureLimitCluster;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridSelectedPressurePartner;

        protected override void Dispose(bool disposing) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinePressureLimitCluster));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PossiblePressurePartners", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PossiblePressurePartner");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxPressureLimitCluster = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGridSelectedPressurePartner = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraOptionSetPressureLimitCluster = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPressureLimitCluster)).BeginInit();
            this.ultraGroupBoxPressureLimitCluster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridSelectedPressurePartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressureLimitCluster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxPressureLimitCluster
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            this.ultraGroupBoxPressureLimitCluster.Appearance = appearance9;
            this.ultraGroupBoxPressureLimitCluster.Controls.Add(this.ultraGridSelectedPressurePartner);
            this.ultraGroupBoxPressureLimitCluster.Controls.Add(this.ultraOptionSetPressureLimitCluster);
            resources.ApplyResources(this.ultraGroupBoxPressureLimitCluster, "ultraGroupBoxPressureLimitCluster");
            this.ultraGroupBoxPressureLimitCluster.Name = "ultraGroupBoxPressureLimitCluster";
            // 
            // ultraGridSelectedPressurePartner
            // 
            resources.ApplyResources(this.ultraGridSelectedPressurePartner, "ultraGridSelectedPressurePartner");
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColorDisabled = System.Drawing.SystemColors.Control;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Appearance = appearance12;
            this.ultraGridSelectedPressurePartner.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand18.ColHeadersVisible = false;
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridColumn28.Width = 141;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn28});
            this.ultraGridSelectedPressurePartner.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.ultraGridSelectedPressurePartner.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridSelectedPressurePartner.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridSelectedPressurePartner.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGridSelectedPressurePartner.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridSelectedPressurePartner.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            resources.ApplyResources(appearance3, "appearance8");
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.TemplateAddRowAppearance = appearance1;
            this.ultraGridSelectedPressurePartner.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridSelectedPressurePartner.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridSelectedPressurePartner.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridSelectedPressurePartner.Name = "ultraGridSelectedPressurePartner";
            // 
            // ultraOptionSetPressureLimitCluster
            // 
            resources.ApplyResources(this.ultraOptionSetPressureLimitCluster, "ultraOptionSetPressureLimitCluster");
            this.ultraOptionSetPressureLimitCluster.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Default Item";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem3.DataValue = "ValueListItem2";
            this.ultraOptionSetPressureLimitCluster.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSetPressureLimitCluster.ItemSpacingHorizontal = 20;
            this.ultraOptionSetPressureLimitCluster.ItemSpacingVertical = 11;
            this.ultraOptionSetPressureLimitCluster.Name = "ultraOptionSetPressureLimitCluster";
            this.ultraOptionSetPressureLimitCluster.TextIndentation = 10;
            // 
            // DefinePressureLimitCluster
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxPressureLimitCluster);
            this.Name = "DefinePressureLimitCluster";
            this.Load += new System.EventHandler(this.DefinePressureLimitCluster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPressureLimitCluster)).EndInit();
            this.ultraGroupBoxPressureLimitCluster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridSelectedPressurePartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPressureLimitCluster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
