// Stand-in for a table of a core register object (continued): columns addressed by their 1-based number.
using System;
using System.Globalization;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Tab
    {
        /// <summary>The 1-based number of the column, 0 when the table has no such column.</summary>
        public int GetColIndex(string column)
        {
            lock (rows)
            {
                return columns.FindIndex(c => string.Equals(c.Key, column, StringComparison.OrdinalIgnoreCase)) + 1;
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
