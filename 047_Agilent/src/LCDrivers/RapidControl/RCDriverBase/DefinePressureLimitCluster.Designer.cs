using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    partial class DefinePressureLimitCluster
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPressureLimitCluster;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPressureLimitCluster;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridSelectedPressurePartner;
        private readonly System.Windows.Forms.BindingSource m_bsPressureLimitCluster;

        public DefinePressureLimitCluster()
        {
            InitializeComponent();
            m_bsPressureLimitCluster = this.CreateBindingSource();
            this.m_bsPressureLimitCluster.DataSource = typeof(PressureClusterPartnerType);
            System.Windows.Forms.BindingSource localBindingSource = this.CreateBindingSource(m_bsPressureLimitCluster,
                 "PossiblePressureClusterPartners");

            ultraOptionSetPressureLimitCluster.DataSource = PressureClusterPartnerType.GetModeEnumStringList();
            ultraOptionSetPressureLimitCluster.DisplayMember = "DisplayText";
            ultraOptionSetPressureLimitCluster.ValueMember = "Value";

            ultraOptionSetPressureLimitCluster.DataBindings.Add(new System.Windows.Forms.Binding(
                "Value",
                m_bsPressureLimitCluster,
                "Mode",
                true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            this.ultraGridSelectedPressurePartner.DataBindings.Add("Enabled", m_bsPressureLimitCluster,
                "PossiblePressureClusterPartnersSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            ultraGridSelectedPressurePartner.DataSource = localBindingSource;
            ultraGridSelectedPressurePartner.DataBindings.DefaultDataSourceUpdateMode = 
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged;
        }

        /// <summary>
        /// This method is used to set the data to appropriate datamembers
        /// </summary>
        public void SetData(IPressureClusterPartner pressureClusterPartner)
        {
            m_bsPressureLimitCluster.DataSource = pressureClusterPartner;
            int setHeight = 0;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultraGridSelectedPressurePartner.Rows)
            {
                setHeight = setHeight + row.Height;
            }
            this.ultraGridSelectedPressurePartner.Height = setHeight;
            ultraGridSelectedPressurePartner.CellChange += PerformValidationOnCellChange;
        }

        private void DefinePressureLimitCluster_Load(object sender, System.EventArgs e)
        {
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.SupportDataErrorInfo =
                  Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            foreach (var column in this.ultraGridSelectedPressurePartner.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "ModuleIdentifier":
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        column.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
                        break;
                    case "IsSelected":
                        column.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
                        column.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
                        column.Width = 30;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        private void PerformValidationOnCellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (sender is Infragistics.Win.UltraWinGrid.UltraGrid)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid ultraGridValidation = (Infragistics.Win.UltraWinGrid.UltraGrid)
                    (sender);
                ultraGridValidation.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ActivateRow);
            }
        }

        /// <summary>
        /// used to refresh the controls
        /// </summary>
        public void RefreshControls()
        {
            this.ultraGridSelectedPressurePartner.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData, true);
        }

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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinePressureLimitCluster));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("PossiblePressurePartners", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PossiblePressurePartner");
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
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
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            this.ultraGroupBoxPressureLimitCluster.Appearance = appearance12;
            this.ultraGroupBoxPressureLimitCluster.Controls.Add(this.ultraGridSelectedPressurePartner);
            this.ultraGroupBoxPressureLimitCluster.Controls.Add(this.ultraOptionSetPressureLimitCluster);
            resources.ApplyResources(this.ultraGroupBoxPressureLimitCluster, "ultraGroupBoxPressureLimitCluster");
            this.ultraGroupBoxPressureLimitCluster.Name = "ultraGroupBoxPressureLimitCluster";
            // 
            //ultraGridSelectedPressurePartner
            // 
            resources.ApplyResources(this.ultraGridSelectedPressurePartner, "ultraGridSelectedPressurePartner");
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColorDisabled = System.Drawing.SystemColors.Control;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Appearance = appearance13;
            this.ultraGridSelectedPressurePartner.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;

            ultraGridBand.ColHeadersVisible = false;
            ultraGridColumn.Header.VisiblePosition = 0;
            ultraGridColumn.Width = 141;
            ultraGridBand.Columns.AddRange(new object[] {
            ultraGridColumn});
            this.ultraGridSelectedPressurePartner.DisplayLayout.BandsSerializer.Add(ultraGridBand);

            this.ultraGridSelectedPressurePartner.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridSelectedPressurePartner.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridSelectedPressurePartner.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGridSelectedPressurePartner.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridSelectedPressurePartner.DisplayLayout.MaxRowScrollRegions = 1;
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.ActiveCellAppearance = appearance;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.CellAppearance = appearance4;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            resources.ApplyResources(appearance6, "appearance8");
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.RowAppearance = appearance7;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridSelectedPressurePartner.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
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

        #endregion
    }
}
