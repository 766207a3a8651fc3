// Stand-in for the Infragistics collection of a grid's selected cells, in row and column order.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class SelectedCellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGrid grid;

        internal SelectedCellsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return Cells().Count; }
        }

        public UltraGridCell this[int index]
        {
            get { return Cells()[index]; }
        }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            return Cells().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private List<UltraGridCell> Cells()
        {
            List<KeyValuePair<Point2, UltraGridCell>> cells = new List<KeyValuePair<Point2, UltraGridCell>>();
            int count = grid.Rows.Count;
            foreach (DataGridViewCell cell in grid.SelectedCells)
            {
                if (cell.RowIndex < 0 || cell.RowIndex >= count)
                    continue;
                UltraGridColumn column = grid.ColumnOf(cell.OwningColumn);
                if (column != null)
                    cells.Add(new KeyValuePair<Point2, UltraGridCell>(new Point2(cell.RowIndex, cell.OwningColumn.DisplayIndex), grid.Rows[cell.RowIndex].Cells[column]));
            }
            cells.Sort((a, b) => a.Key.Row != b.Key.Row ? a.Key.Row.CompareTo(b.Key.Row) : a.Key.Column.CompareTo(b.Key.Column));
            List<UltraGridCell> result = new List<UltraGridCell>();
            foreach (KeyValuePair<Point2, UltraGridCell> cell in cells)
                result.Add(cell.Value);
            return result;
        }

        private struct Point2
        {
            public readonly int Row;
            public readonly int Column;

            public Point2(int row, int column)
            {
                Row = row;
                Column = column;
            }
        }
    }
}
