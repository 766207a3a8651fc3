// Stand-in for a table of a core register object (continued): columns added with a default value, which every row starts with.
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Tab
    {
        private readonly Dictionary<string, object> columnDefaults = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Adds a column of the default value's type; the rows there are and the rows added later hold the default.</summary>
        public void AddColumn(string name, object defaultValue)
        {
            lock (headers)
            {
                AddCol(name, defaultValue == null ? typeof(string) : defaultValue.GetType(), DefaultStringLength);
                columnDefaults[name] = defaultValue;
                foreach (var cells in rows)
                {
                    cells[columns.Count - 1] = defaultValue;
                }
            }
        }

        private object[] NewRow()
        {
            var cells = new object[columns.Count];
            for (var i = 0; i < cells.Length; i++)
            {
                object defaultValue;
                if (columnDefaults.TryGetValue(columns[i].Name, out defaultValue))
                {
                    cells[i] = defaultValue;
                }
            }
            return cells;
        }
    }
}
