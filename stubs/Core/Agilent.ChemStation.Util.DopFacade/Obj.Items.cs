// Stand-in for the parts of a core register object that the code builds: tables and non-data rows.
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Obj
    {
        private readonly List<Ndr> nonDataRows = new List<Ndr>();

        public Obj()
            : this(ObjType.ObjTypeTable)
        {
        }

        public void Append(Tab table)
        {
            AddTab(table);
        }

        public void Append(Ndr row)
        {
            lock (nonDataRows)
            {
                nonDataRows.RemoveAll(r => string.Equals(r.Name, row.Name, StringComparison.OrdinalIgnoreCase));
                nonDataRows.Add(row);
            }
        }

        /// <summary>The non-data row of that name, or one whose Exists is false.</summary>
        public Ndr ndr(string name)
        {
            lock (nonDataRows)
            {
                return nonDataRows.Find(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase)) ?? new Ndr(name, null) { Exists = false };
            }
        }

        internal IList<Tab> Tables
        {
            get { return tables; }
        }

        internal IList<Ndr> NonDataRows
        {
            get { return nonDataRows; }
        }
    }
}
