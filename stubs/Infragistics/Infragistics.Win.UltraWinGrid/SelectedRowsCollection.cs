// Stand-in for the Infragistics collection of a grid's selected rows, in row order.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid grid;

        internal SelectedRowsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return Rows().Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return Rows()[index]; }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return Rows().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private List<UltraGridRow> Rows()
        {
            List<UltraGridRow> rows = new List<UltraGridRow>();
            int count = grid.Rows.Count;
            foreach (DataGridViewRow row in grid.SelectedRows)
                if (row.Index >= 0 && row.Index < count)
                    rows.Add(grid.Rows[row.Index]);
            rows.Sort((a, b) => a.Index.CompareTo(b.Index));
            return rows;
        }
    }
}
