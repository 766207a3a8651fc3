/*
 * A user control that lists a valve's position names and their descriptions in an Infragistics
 * grid. The constructor chains two binding sources: one holds a FlexCubeValveType, and a child one
 * follows its PositionDescription member, which becomes the grid's rows. Callers supply the valve
 * through SetData, which hides every column except Description and PositionName and sets their
 * captions. When validation results are reported, the grid is rebound.
 */
using System;
using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.RapidControl.UIControls;
using System.Windows.Forms;
using Agilent.LCDrivers.FlexCube.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    public class PositionNamingListControl : CommonBaseControl
    {
        private readonly System.Windows.Forms.BindingSource m_positionDictionaryBindingSource;
        private readonly System.Windows.Forms.BindingSource m_bindingSourceValve;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPositionNames;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridPositionNames;

        public PositionNamingListControl()
        {
            InitializeComponent();

            m_bindingSourceValve = CreateBindingSource(typeof(FlexCubeValveType));
            // The child source follows the valve source's PositionDescription member, so it has to
            // be created after the valve source exists.
            m_positionDictionaryBindingSource = CreateBindingSource(m_bindingSourceValve, "PositionDescription");
        }

        public void SetData(FlexCubeValveType valve, FlexCubeValveInstalledType valveConfig)
        {
            m_bindingSourceValve.DataSource = valve;
            // The grid is bound only after the valve is set, so band 0 holds the bound columns
            // that the loop below filters.
            ultraGridPositionNames.DataSource = m_positionDictionaryBindingSource;

            foreach (UltraGridColumn column in this.ultraGridPositionNames.DisplayLayout.Bands[0].Columns)
            {
                if ((column.Key != "Description") && (column.Key != "PositionName"))
                {
                    column.Hidden = true;
                }
            }

            AdaptLayout(this.ultraGridPositionNames.DisplayLayout.Bands[0]);
        }


        /// <summary>
        /// Adapt the layout of the grid
        /// </summary>
        private void AdaptLayout(UltraGridBand band)
        {
            // This lets both columns show per-cell error information that the bound objects
            // report.
            band.Columns["Description"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            band.Columns["PositionName"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;

            band.Columns["Description"].Header.Caption = DriverResources.String_PositionDescription;
            band.Columns["PositionName"].Header.Caption = DriverResources.String_PositionName;
        }

        protected override void Dispose(bool disposing)
        {
            // The grid is detached from its binding source before the designer components are
            // disposed.
            this.ultraGridPositionNames.DataBindings.Clear();
            this.ultraGridPositionNames.DataSource = null;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnNotifyValidationResults()
        {
            base.OnNotifyValidationResults();

            // Rebinding makes the grid read the data again, so it shows the new validation state.
            ultraGridPositionNames.DataBind();
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionNamingListControl));
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PositionDescription", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionName", 0, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxPositionNames = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGridPositionNames = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPositionNames)).BeginInit();
            this.ultraGroupBoxPositionNames.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPositionNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxPositionNames
            // 
            this.ultraGroupBoxPositionNames.Controls.Add(this.ultraGridPositionNames);
            resources.ApplyResources(this.ultraGroupBoxPositionNames, "ultraGroupBoxPositionNames");
            appearance106.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            resources.ApplyResources(appearance106, "appearance106");
            resources.ApplyResources(appearance106.FontData, "appearance106.FontData");
            appearance106.ForceApplyResources = "|FontData";
            this.ultraGroupBoxPositionNames.HeaderAppearance = appearance106;
            this.ultraGroupBoxPositionNames.MinimumSize = new System.Drawing.Size(395, 225);
            this.ultraGroupBoxPositionNames.Name = "ultraGroupBoxPositionNames";
            // 
            // ultraGridPositionNames
            // 
            appearance94.BackColor = System.Drawing.SystemColors.Window;
            appearance94.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance94, "appearance94");
            resources.ApplyResources(appearance94.FontData, "appearance94.FontData");
            appearance94.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.Appearance = appearance94;
            ultraGridColumn5.DefaultCellValue = "";
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(254, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Width = 100;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn6.Header");
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(125, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGridPositionNames.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridPositionNames.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridPositionNames.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance95.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance95.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance95.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance95, "appearance95");
            resources.ApplyResources(appearance95.FontData, "appearance95.FontData");
            appearance95.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.GroupByBox.Appearance = appearance95;
            appearance96.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance96, "appearance96");
            resources.ApplyResources(appearance96.FontData, "appearance96.FontData");
            appearance96.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.GroupByBox.BandLabelAppearance = appearance96;
            this.ultraGridPositionNames.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance97.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance97.BackColor2 = System.Drawing.SystemColors.Control;
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance97.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance97, "appearance97");
            resources.ApplyResources(appearance97.FontData, "appearance97.FontData");
            appearance97.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.GroupByBox.PromptAppearance = appearance97;
            this.ultraGridPositionNames.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridPositionNames.DisplayLayout.MaxRowScrollRegions = 1;
            appearance98.BackColor = System.Drawing.SystemColors.Window;
            appearance98.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance98, "appearance98");
            resources.ApplyResources(appearance98.FontData, "appearance98.FontData");
            appearance98.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.Override.ActiveCellAppearance = appearance98;
            appearance99.BackColor = System.Drawing.SystemColors.Highlight;
            appearance99.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance99, "appearance99");
            resources.ApplyResources(appearance99.FontData, "appearance99.FontData");
            appearance99.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.Override.ActiveRowAppearance = appearance99;
            this.ultraGridPositionNames.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridPositionNames.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance100.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance100, "appearance100");
            resources.ApplyResources(appearance100.FontData, "appearance100.FontData");
            appearance100.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.Override.CardAreaAppearance = appearance100;
            appearance101.BorderColor = System.Drawing.Color.Silver;
            appearance101.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance101, "appearance101");
            resources.ApplyResources(appearance101.FontData, "appearance101.FontData");
            appearance101.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.Override.CellAppearance = appearance101;
            this.ultraGridPositionNames.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridPositionNames.DisplayLayout.Override.CellPadding = 0;
            appearance102.BackColor = System.Drawing.SystemColors.Control;
            appearance102.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance102.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance102.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance102, "appearance102");
            resources.ApplyResources(appearance102.FontData, "appearance102.FontData");
            appearance102.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.Override.GroupByRowAppearance = appearance102;
            resources.ApplyResources(appearance103, "appearance103");
            resources.ApplyResources(appearance103.FontData, "appearance103.FontData");
            appearance103.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.Override.HeaderAppearance = appearance103;
            this.ultraGridPositionNames.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridPositionNames.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance104.BackColor = System.Drawing.SystemColors.Window;
            appearance104.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance104, "appearance104");
            resources.ApplyResources(appearance104.FontData, "appearance104.FontData");
            appearance104.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.Override.RowAppearance = appearance104;
            this.ultraGridPositionNames.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance105.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance105, "appearance105");
            resources.ApplyResources(appearance105.FontData, "appearance105.FontData");
            appearance105.ForceApplyResources = "|FontData";
            this.ultraGridPositionNames.DisplayLayout.Override.TemplateAddRowAppearance = appearance105;
            this.ultraGridPositionNames.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridPositionNames.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ultraGridPositionNames, "ultraGridPositionNames");
            this.ultraGridPositionNames.Name = "ultraGridPositionNames";
            // 
            // PositionNamingListControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxPositionNames);
            this.MinimumSize = new System.Drawing.Size(395, 225);
            this.Name = "PositionNamingListControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPositionNames)).EndInit();
            this.ultraGroupBoxPositionNames.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPositionNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
