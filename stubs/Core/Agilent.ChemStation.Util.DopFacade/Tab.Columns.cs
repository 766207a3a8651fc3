// Stand-in for a table of a core register object (continued): columns addressed by their 1-based number, column types (the type of a column's default value), column and header lists, deleting headers and rows, its link subject.
using System;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using Agilent.ChemStation.Util.BspProxyLib;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Tab
    {
        /// <summary>The core's column types (callers name some of them in several ways).</summary>
        public enum ColTypes
        {
            t_BOOLEAN,
            t_BYTE,
            t_CHAR,
            t_DATE,
            t_DOUBLE,
            t_FASTCHAR,
            t_FASTSTRING,
            t_FLOAT,
            t_INSTMASSIVELONG,
            t_INT,
            t_LONG,
            t_LONGLONG,
            t_MASSIVELONG,
            t_SHORT,
            t_SMALL,
            colTypeBoolean = t_BOOLEAN,
            TABcolTypeBool = t_BOOLEAN,
            colTypeDouble = t_DOUBLE,
            TABcolTypeDouble = t_DOUBLE,
            colTypeString = t_FASTSTRING,
            TABcolTypeString = t_FASTSTRING,
            str128 = t_FASTSTRING,
            TABcolTypeInt = t_INT,
            int4 = t_INT
        }

        public int Cols
        {
            get
            {
                lock (rows)
                {
                    return columns.Count;
                }
            }
        }

        public int NumHdrs
        {
            get
            {
                lock (headers)
                {
                    return headers.Count;
                }
            }
        }

        /// <summary>The old way of adding columns; it adds them as AddColumn does.</summary>
        public Tab Deprecated
        {
            get { return this; }
        }

        public BspTypes.Subject BspSubject
        {
            get { return BspTypes.Subject.FromText("TAB:" + Name); }
        }

        public ColTypes GetColType(string column)
        {
            object value;
            lock (rows)
            {
                value = columns[ColumnIndex(column)].Value;
            }
            if (value is bool) return ColTypes.t_BOOLEAN;
            if (value is byte) return ColTypes.t_BYTE;
            if (value is char) return ColTypes.t_CHAR;
            if (value is DateTime) return ColTypes.t_DATE;
            if (value is double) return ColTypes.t_DOUBLE;
            if (value is float) return ColTypes.t_FLOAT;
            if (value is short) return ColTypes.t_SHORT;
            if (value is long) return ColTypes.t_LONGLONG;
            if (value is int) return ColTypes.t_INT;
            return ColTypes.t_FASTSTRING;
        }

        /// <summary>The 1-based number of the column, 0 when the table has no such column.</summary>
        public int GetColIndex(string column)
        {
            lock (rows)
            {
                return columns.FindIndex(c => string.Equals(c.Key, column, StringComparison.OrdinalIgnoreCase)) + 1;
            }
        }

        /// <summary>The names of the columns, in their order.</summary>
        public TabColFilter ColFilter()
        {
            lock (rows)
            {
                return new TabColFilter(columns.ConvertAll(c => c.Key));
            }
        }

        /// <summary>The headers of the table.</summary>
        public IEnumerable HdrFilter()
        {
            lock (headers)
            {
                return headers.ToArray();
            }
        }

        public void DeleteHdr(string name)
        {
            lock (headers)
            {
                headers.RemoveAll(h => string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>Inserts count rows of the columns' defaults before the 1-based row startRow (after the last one for Rows + 1).</summary>
        public void AddRows(int startRow, int count)
        {
            lock (rows)
            {
                if (startRow < 1 || startRow > rows.Count + 1)
                {
                    throw new DopFacadeException("Table " + Name + " has no row " + startRow);
                }
                for (var i = 0; i < count; i++)
                {
                    rows.Insert(startRow - 1, columns.ConvertAll(c => c.Value).ToArray());
                }
                UpdateNumberOfRows();
            }
        }

        /// <summary>Deletes count rows from the 1-based row startRow on.</summary>
        public void DeleteRows(int startRow, int count)
        {
            lock (rows)
            {
                if (count <= 0)
                {
                    return;
                }
                RowIndex(startRow);
                rows.RemoveRange(startRow - 1, Math.Min(count, rows.Count - startRow + 1));
                UpdateNumberOfRows();
            }
        }

        /// <summary>The cell in the row and the column of that 1-based number.</summary>
        public object this[int row, int column]
        {
            get
            {
                lock (rows)
                {
                    if (column < 1 || column > columns.Count)
                    {
                        throw new DopFacadeException(string.Format(CultureInfo.InvariantCulture, "Table {0} has no column {1}", Name, column));
                    }
                    return this[row, columns[column - 1].Key];
                }
            }
        }
    }
}
