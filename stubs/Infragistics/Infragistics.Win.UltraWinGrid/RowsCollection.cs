// Stand-in for the Infragistics collection of a grid's rows, one for each item of the bound list.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridLayout layout;

        internal RowsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public int Count
        {
            get { return layout.List != null ? layout.List.Count : 0; }
        }

        public UltraGridRow this[int index]
        {
            get { return layout.RowOf(layout.List[index]); }
        }

        /// <summary>All rows, as the grid holds them.</summary>
        public object[] All
        {
            get
            {
                object[] all = new object[Count];
                for (int i = 0; i < all.Length; i++)
                    all[i] = this[i];
                return all;
            }
        }

        /// <summary>Shows the rows again with the values of their items.</summary>
        public void Refresh(RefreshRow action)
        {
            if (layout.Grid != null)
                layout.Grid.RefreshRows(action == RefreshRow.FireInitializeRow);
        }

        public void Refresh(RefreshRow action, bool recursive)
        {
            Refresh(action);
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
