// Stand-in for a table of a core register object (rest): typed columns addressed by name, rows counted from 1 (the header NumberOfRows counts them), its headers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Tab : IEnumerable
    {
        private readonly List<KeyValuePair<string, object>> columns = new List<KeyValuePair<string, object>>();
        private readonly List<object[]> rows = new List<object[]>();
        private bool exists = true;

        /// <summary>False for a table the object does not hold.</summary>
        public bool Exists
        {
            get { return exists; }
        }

        public int Rows
        {
            get
            {
                lock (rows)
                {
                    return rows.Count;
                }
            }
        }

        /// <summary>The cell; a value set is converted to the column's type (that of its default).</summary>
        public object this[int row, string column]
        {
            get
            {
                lock (rows)
                {
                    return rows[RowIndex(row)][ColumnIndex(column)];
                }
            }
            set
            {
                lock (rows)
                {
                    var col = ColumnIndex(column);
                    var type = columns[col].Value.GetType();
                    rows[RowIndex(row)][col] = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
            }
        }

        internal static Tab Missing(string name)
        {
            var tab = new Tab(name);
            tab.exists = false;
            return tab;
        }

        public bool ColExists(string column)
        {
            lock (rows)
            {
                return columns.FindIndex(c => string.Equals(c.Key, column, StringComparison.OrdinalIgnoreCase)) >= 0;
            }
        }

        /// <summary>Adds a column; its type is that of the default value, which fills the rows there are.</summary>
        public void AddColumn(string column, object defaultValue)
        {
            lock (rows)
            {
                columns.Add(new KeyValuePair<string, object>(column, defaultValue));
                for (var i = 0; i < rows.Count; i++)
                {
                    var cells = rows[i];
                    Array.Resize(ref cells, columns.Count);
                    cells[columns.Count - 1] = defaultValue;
                    rows[i] = cells;
                }
                UpdateNumberOfRows();
            }
        }

        /// <summary>Adds rows filled with the columns' defaults.</summary>
        public void AddRows(int count)
        {
            lock (rows)
            {
                for (var i = 0; i < count; i++)
                {
                    rows.Add(columns.ConvertAll(c => c.Value).ToArray());
                }
                UpdateNumberOfRows();
            }
        }

        /// <summary>A table with columns has the header NumberOfRows, the count of its rows.</summary>
        private void UpdateNumberOfRows()
        {
            lock (headers)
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
        }

        /// <summary>Adds the header, replacing one of the same name.</summary>
        public void Append(TabHdr header)
        {
            lock (headers)
            {
                headers.RemoveAll(h => string.Equals(h.Name, header.Name, StringComparison.OrdinalIgnoreCase));
                headers.Add(header);
            }
        }

        /// <summary>The headers of the table.</summary>
        public IEnumerator GetEnumerator()
        {
            lock (headers)
            {
                return headers.ToArray().GetEnumerator();
            }
        }

        private int RowIndex(int row)
        {
            if (row < 1 || row > rows.Count)
            {
                throw new DopFacadeException(string.Format(CultureInfo.InvariantCulture, "Table {0} has no row {1}", Name, row));
            }
            return row - 1;
        }

        private int ColumnIndex(string column)
        {
            var index = columns.FindIndex(c => string.Equals(c.Key, column, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
            {
                throw new DopFacadeException(string.Format(CultureInfo.InvariantCulture, "Table {0} has no column {1}", Name, column));
            }
            return index;
        }
    }
}
