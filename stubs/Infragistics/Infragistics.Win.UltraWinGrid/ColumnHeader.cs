// Stand-in for the Infragistics column header: caption and position of a grid column.
namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnHeader
    {
        private string caption;
        private int visiblePosition = -1;

        internal ColumnHeader(UltraGridColumn column)
        {
            Column = column;
        }

        public UltraGridColumn Column { get; private set; }

        public string Caption
        {
            get { return caption ?? Column.Key; }
            set { caption = value; Column.OnChanged(); }
        }

        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; Column.OnChanged(); }
        }
    }
}
