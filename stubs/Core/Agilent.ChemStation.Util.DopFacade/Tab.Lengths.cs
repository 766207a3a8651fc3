// Stand-in for a table of a core register object (continued): the string length of its columns and headers, copies.
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Tab
    {
        /// <summary>The number of characters the stand-in core keeps in a string column or header.</summary>
        internal const int StringLength = 256;

        /// <summary>The length of a string column; 0 for another or no column.</summary>
        public int GetColMaxStringLength(string column)
        {
            lock (rows)
            {
                var index = columns.FindIndex(c => string.Equals(c.Key, column, System.StringComparison.OrdinalIgnoreCase));
                return index >= 0 && columns[index].Value is string ? StringLength : 0;
            }
        }

        /// <summary>The length of a string header; 0 for another or no header.</summary>
        public int GetHdrMaxStringLength(string header)
        {
            var found = hdr(header);
            return found.Exists && found.Value is string ? StringLength : 0;
        }

        /// <summary>A table of the same name with copies of the headers, columns and rows.</summary>
        public Tab Copy()
        {
            var copy = new Tab(Name);
            lock (headers)
            {
                foreach (var header in headers)
                {
                    copy.Append(new TabHdr(header.Name, header.Value));
                }
            }
            lock (rows)
            {
                copy.columns.AddRange(columns);
                copy.rows.AddRange(rows.ConvertAll(cells => (object[])cells.Clone()));
            }
            return copy;
        }

        internal TabHdr[] Headers
        {
            get
            {
                lock (headers)
                {
                    return headers.ToArray();
                }
            }
        }

        internal KeyValuePair<string, object>[] Columns
        {
            get
            {
                lock (rows)
                {
                    return columns.ToArray();
                }
            }
        }

        internal object[][] RowCells
        {
            get
            {
                lock (rows)
                {
                    return rows.ConvertAll(cells => (object[])cells.Clone()).ToArray();
                }
            }
        }

        /// <summary>Adds a row of the given cells (in column order).</summary>
        internal void AddRowCells(object[] cells)
        {
            lock (rows)
            {
                rows.Add(cells);
                UpdateNumberOfRows();
            }
        }
    }
}
