// Stand-in for a table of a core register object (continued): typed columns with their string lengths, 1-based rows of cells, copies.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Tab
    {
        /// <summary>The string length of a column or header that was not given one.</summary>
        internal const int DefaultStringLength = 256;

        private readonly List<Column> columns = new List<Column>();
        private readonly List<object[]> rows = new List<object[]>();
        private bool missing;

        public bool Exists
        {
            get { return !missing; }
        }

        public int Rows
        {
            get
            {
                lock (headers)
                {
                    return rows.Count;
                }
            }
        }

        /// <summary>
        /// The cell of the 1-based row in the named column (null where there is none). Setting a cell
        /// converts the value to the column's type, adds the rows up to it, and adds a missing column.
        /// </summary>
        public object this[int row, string column]
        {
            get
            {
                lock (headers)
                {
                    var index = ColumnIndex(column);
                    return index < 0 || row < 1 || row > rows.Count ? null : rows[row - 1][index];
                }
            }
            set
            {
                lock (headers)
                {
                    if (missing || row < 1)
                    {
                        return;
                    }
                    var index = ColumnIndex(column);
                    if (index < 0)
                    {
                        AddCol(column, value == null ? typeof(string) : value.GetType(), DefaultStringLength);
                        index = columns.Count - 1;
                    }
                    while (rows.Count < row)
                    {
                        rows.Add(new object[columns.Count]);
                    }
                    rows[row - 1][index] = ToType(value, columns[index].Type);
                }
            }
        }

        internal static Tab Missing(string name)
        {
            return new Tab(name) { missing = true };
        }

        /// <summary>Adds a column of that type; strings in it keep at most maxLength characters.</summary>
        public void AddCol(string name, Type type, int maxLength)
        {
            lock (headers)
            {
                columns.Add(new Column(name, type, maxLength));
                for (var i = 0; i < rows.Count; i++)
                {
                    var cells = rows[i];
                    Array.Resize(ref cells, columns.Count);
                    rows[i] = cells;
                }
            }
        }

        public void AddRows(int count)
        {
            lock (headers)
            {
                for (var i = 0; i < count; i++)
                {
                    rows.Add(new object[columns.Count]);
                }
            }
        }

        public void Append(TabHdr header)
        {
            AddHdr(header);
        }

        public int GetColMaxStringLength(string column)
        {
            lock (headers)
            {
                var index = ColumnIndex(column);
                return index < 0 ? 0 : columns[index].MaxLength;
            }
        }

        public int GetHdrMaxStringLength(string header)
        {
            return hdr(header).Exists ? DefaultStringLength : 0;
        }

        /// <summary>A table of the same name with copies of the headers, columns and rows.</summary>
        public Tab Copy()
        {
            var copy = new Tab(Name);
            lock (headers)
            {
                foreach (var header in headers)
                {
                    copy.AddHdr(new TabHdr(header.Name, header.Value));
                }
                foreach (var column in columns)
                {
                    copy.AddCol(column.Name, column.Type, column.MaxLength);
                }
                foreach (var cells in rows)
                {
                    copy.rows.Add((object[])cells.Clone());
                }
            }
            return copy;
        }

        internal List<TabHdr> Headers
        {
            get
            {
                lock (headers)
                {
                    return new List<TabHdr>(headers);
                }
            }
        }

        internal List<Column> Columns
        {
            get
            {
                lock (headers)
                {
                    return new List<Column>(columns);
                }
            }
        }

        internal List<object[]> RowCells
        {
            get
            {
                lock (headers)
                {
                    return rows.ConvertAll(cells => (object[])cells.Clone());
                }
            }
        }

        internal void AddRowCells(object[] cells)
        {
            lock (headers)
            {
                var row = new object[columns.Count];
                Array.Copy(cells, row, Math.Min(cells.Length, row.Length));
                rows.Add(row);
            }
        }

        private int ColumnIndex(string column)
        {
            return columns.FindIndex(c => string.Equals(c.Name, column, StringComparison.OrdinalIgnoreCase));
        }

        private static object ToType(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        internal sealed class Column
        {
            public Column(string name, Type type, int maxLength)
            {
                Name = name;
                Type = type;
                MaxLength = maxLength;
            }

            public string Name { get; private set; }

            public Type Type { get; private set; }

            public int MaxLength { get; private set; }
        }
    }
}
