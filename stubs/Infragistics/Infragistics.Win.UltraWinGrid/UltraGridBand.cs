// Stand-in for the Infragistics grid band: the columns and settings of one level of rows.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Holds one band's key, columns, override and sorted columns; in this stub only a change to
    /// ColHeadersVisible notifies the owning layout.
    /// </summary>
    public class UltraGridBand
    {
        private bool colHeadersVisible = true;

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
            Override = new UltraGridOverride(null, this);
            SortedColumns = new SortedColumnsCollection(this);
        }

        public string Key { get; internal set; }
        public UltraGridLayout Layout { get; internal set; }
        public ColumnsCollection Columns { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        public int ColHeaderLines { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }

        public int Index
        {
            get { return Layout != null ? Layout.Bands.IndexOf(this) : 0; }
        }

        public bool ColHeadersVisible
        {
            get { return colHeadersVisible; }
            set
            {
                colHeadersVisible = value;
                if (Layout != null)
                    Layout.OnChanged();
            }
        }
    }
}
