// Stand-in for the Infragistics collection of a band's columns.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnsCollection : Collection<UltraGridColumn>
    {
        private readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null)
                    throw new ArgumentException("No column with the key " + key);
                return column;
            }
        }

        public new ColumnEnumerator GetEnumerator()
        {
            return new ColumnEnumerator(base.GetEnumerator());
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        public UltraGridColumn Add(string key)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            Add(column);
            return column;
        }

        public void AddRange(object[] columns)
        {
            foreach (object column in columns)
                Add((UltraGridColumn)column);
        }

        protected override void InsertItem(int index, UltraGridColumn item)
        {
            item.Band = band;
            base.InsertItem(index, item);
        }

        private UltraGridColumn Find(string key)
        {
            foreach (UltraGridColumn column in this)
                if (string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase))
                    return column;
            return null;
        }
    }
}
