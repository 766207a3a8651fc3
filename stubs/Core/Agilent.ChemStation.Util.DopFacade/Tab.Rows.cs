// Stand-in for the rows of a core register table: typed columns, 1-based rows, the NumberOfRows header.
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Tab
    {
        private readonly List<KeyValuePair<string, object>> columns = new List<KeyValuePair<string, object>>();
        private readonly List<object[]> rows = new List<object[]>();

        public int Rows
        {
            get { lock (headers) { return rows.Count; } }
        }

        /// <summary>The cell of the 1-based row in the named column.</summary>
        public object this[int row, string column]
        {
            get
            {
                lock (headers)
                {
                    return rows[RowIndex(row)][ColumnIndex(column)];
                }
            }
            set
            {
                lock (headers)
                {
                    rows[RowIndex(row)][ColumnIndex(column)] = value;
                }
            }
        }

        public void Append(TabHdr header)
        {
            AddHdr(header);
        }

        /// <summary>Adds a column; existing rows and new rows get the default value, whose type is the column's.</summary>
        public void AddColumn(string name, object defaultValue)
        {
            lock (headers)
            {
                columns.Add(new KeyValuePair<string, object>(name, defaultValue));
                for (var i = 0; i < rows.Count; i++)
                {
                    var row = rows[i];
                    Array.Resize(ref row, columns.Count);
                    row[columns.Count - 1] = defaultValue;
                    rows[i] = row;
                }
                UpdateNumberOfRows();
            }
        }

        /// <summary>Appends rows filled with the columns' default values.</summary>
        public void AddRows(int count)
        {
            lock (headers)
            {
                for (var i = 0; i < count; i++)
                {
                    var row = new object[columns.Count];
                    for (var c = 0; c < columns.Count; c++)
                    {
                        row[c] = columns[c].Value;
                    }
                    rows.Add(row);
                }
                UpdateNumberOfRows();
            }
        }

        /// <summary>A table with columns has the header NumberOfRows.</summary>
        private void UpdateNumberOfRows()
        {
            var numberOfRows = headers.Find(h => h.Name == "NumberOfRows");
            if (numberOfRows == null)
            {
                headers.Add(new TabHdr("NumberOfRows", rows.Count));
            }
            else
            {
                numberOfRows.Value = rows.Count;
            }
        }

        internal IList<TabHdr> Headers
        {
            get { return headers; }
        }

        internal IList<KeyValuePair<string, object>> Columns
        {
            get { return columns; }
        }

        private int RowIndex(int row)
        {
            if (row < 1 || row > rows.Count)
            {
                throw new ArgumentOutOfRangeException("row", row, "Table " + Name + " has " + rows.Count + " rows");
            }
            return row - 1;
        }

        private int ColumnIndex(string column)
        {
            var index = columns.FindIndex(c => string.Equals(c.Key, column, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
            {
                throw new ArgumentException("Table " + Name + " has no column " + column, "column");
            }
            return index;
        }
    }
}
