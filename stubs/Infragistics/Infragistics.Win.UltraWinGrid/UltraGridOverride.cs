// Stand-in for the Infragistics grid override: what rows and cells allow and how they look, for a layout or a band.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Stores the row and cell settings of a layout or a band. The first seven setters notify the
    /// owner layout: the layout given, or else the band's layout, and nothing when neither is set.
    /// </summary>
    public class UltraGridOverride
    {
        private readonly UltraGridLayout layout;
        private readonly UltraGridBand band;
        private AllowAddNew allowAddNew;
        private DefaultableBoolean allowDelete;
        private DefaultableBoolean allowUpdate;
        private CellClickAction cellClickAction;
        private DefaultableBoolean rowSelectors;
        private SelectType selectTypeRow;
        private HeaderClickAction headerClickAction;

        internal UltraGridOverride(UltraGridLayout layout, UltraGridBand band)
        {
            this.layout = layout;
            this.band = band;
            ActiveCellAppearance = new Appearance();
            ActiveRowAppearance = new Appearance();
            CardAreaAppearance = new Appearance();
            CellAppearance = new Appearance();
            GroupByRowAppearance = new Appearance();
            HeaderAppearance = new Appearance();
            RowAppearance = new Appearance();
            TemplateAddRowAppearance = new Appearance();
        }

        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }

        public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; OnChanged(); } }
        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; OnChanged(); } }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; OnChanged(); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; OnChanged(); } }
        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; OnChanged(); } }
        public SelectType SelectTypeRow { get { return selectTypeRow; } set { selectTypeRow = value; OnChanged(); } }
        public HeaderClickAction HeaderClickAction { get { return headerClickAction; } set { headerClickAction = value; OnChanged(); } }
        /// <summary>
        /// Setting any of these raises no change on the owner layout in this stub, whereas
        /// Infragistics notifies the grid when any override property changes.
        /// </summary>
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public int DefaultColWidth { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowSizing RowSizing { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }

        private void OnChanged()
        {
            UltraGridLayout owner = layout ?? (band != null ? band.Layout : null);
            if (owner != null)
                owner.OnChanged();
        }
    }
}
