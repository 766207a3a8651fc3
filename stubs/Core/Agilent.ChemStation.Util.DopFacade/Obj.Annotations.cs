// Stand-in for an object of a core register (continued): its place in its register, its annotations, deleting a named value.
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Obj
    {
        private readonly List<Ann> anns = new List<Ann>();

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

        internal Ndr[] Ndrs
        {
            get
            {
                lock (ndrs)
                {
                    return ndrs.ToArray();
                }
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

        public void Append(Ann annotation)
        {
            lock (anns)
            {
                anns.Add(annotation);
            }
        }

        public void DeleteNdr(string name)
        {
            lock (ndrs)
            {
                ndrs.RemoveAll(n => string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase));
            }
        }
    }
}
