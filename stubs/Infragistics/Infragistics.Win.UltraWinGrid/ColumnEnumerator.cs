// Stand-in for Infragistics.Win.UltraWinGrid.ColumnEnumerator (the enumerator of a band's columns collection).
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnEnumerator : IEnumerator<UltraGridColumn>
    {
        private readonly IEnumerator<UltraGridColumn> columns;

        public ColumnEnumerator(IEnumerator<UltraGridColumn> columns)
        {
            this.columns = columns;
        }

        public UltraGridColumn Current
        {
            get { return columns.Current; }
        }

        object IEnumerator.Current
        {
            get { return columns.Current; }
        }

        public bool MoveNext()
        {
            return columns.MoveNext();
        }

        public void Reset()
        {
            columns.Reset();
        }

        public void Dispose()
        {
            columns.Dispose();
        }
    }
}
