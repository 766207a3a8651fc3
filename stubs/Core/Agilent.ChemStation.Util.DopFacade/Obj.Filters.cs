// Stand-in for an object of a core register (continued): its named values and tables as lists, their counts, its link subject.
using System.Collections.Generic;
using Agilent.ChemStation.Util.BspProxyLib;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Obj
    {
        public int NumNdrs
        {
            get
            {
                lock (ndrs)
                {
                    return ndrs.Count;
                }
            }
        }

        public int NumTables
        {
            get { return Tables.Length; }
        }

        public IEnumerable<Ndr> NdrFilter()
        {
            lock (ndrs)
            {
                return ndrs.ToArray();
            }
        }

        public IEnumerable<Tab> TabFilter()
        {
            return Tables;
        }

        public BspTypes.Subject BspSubject
        {
            get { return BspTypes.Subject.FromText("OBJ:" + (Owner == null ? string.Empty : Owner.Name) + "/" + ObjIndex); }
        }
    }
}
