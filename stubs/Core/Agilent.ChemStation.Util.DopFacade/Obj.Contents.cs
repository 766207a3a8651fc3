// Stand-in for an object of a core register (continued): its named values (ndr), data, annotations, and adding and deleting tables.
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Obj
    {
        private readonly List<Ndr> ndrs = new List<Ndr>();
        private readonly List<Ann> anns = new List<Ann>();

        /// <summary>An object of that type; with columns given it holds data of rows 0..lastRow (x, then y values).</summary>
        public Obj(ObjType type, bool hasTables, bool hasNdrs, int lastRow, int cols)
            : this(type)
        {
            if (cols > 0)
            {
                Data = new Dat(Dat.DatType.datSynthetic2D, true, false, lastRow, cols);
            }
        }

        public Dat Data { get; set; }

        /// <summary>The 1-based number of this object in its register (0 when it is in none).</summary>
        public int ObjIndex
        {
            get { return Owner == null ? 0 : Owner.IndexOf(this) + 1; }
        }

        public int NumAnns
        {
            get
            {
                lock (anns)
                {
                    return anns.Count;
                }
            }
        }

        internal Reg Owner { get; set; }

        internal List<Tab> Tables
        {
            get
            {
                lock (tables)
                {
                    return new List<Tab>(tables);
                }
            }
        }

        internal List<Ndr> Ndrs
        {
            get
            {
                lock (ndrs)
                {
                    return new List<Ndr>(ndrs);
                }
            }
        }

        /// <summary>The named value; one that is not there answers Exists with false and is added when its value is set.</summary>
        public Ndr ndr(string name)
        {
            lock (ndrs)
            {
                return ndrs.Find(n => string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase)) ?? Ndr.Missing(name, this);
            }
        }

        /// <summary>The annotation at the 1-based index, or null.</summary>
        public Ann ann(int index)
        {
            lock (anns)
            {
                return index >= 1 && index <= anns.Count ? anns[index - 1] : null;
            }
        }

        public void Append(Ndr ndr)
        {
            lock (ndrs)
            {
                ndrs.Add(ndr);
            }
        }

        public void Append(Tab table)
        {
            AddTab(table);
        }

        public void Append(Ann ann)
        {
            lock (anns)
            {
                anns.Add(ann);
            }
        }

        public void DeleteNdr(string name)
        {
            lock (ndrs)
            {
                ndrs.RemoveAll(n => string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase));
            }
        }

        public void DeleteTable(string name)
        {
            lock (tables)
            {
                tables.RemoveAll(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
            }
        }
    }
}
