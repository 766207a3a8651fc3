// Stand-in for an object of a core register: named tables.
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Obj
    {
        private readonly List<Tab> tables = new List<Tab>();

        public enum ObjType
        {
            ObjTypeTable = 769,
            OT_2Y,
            ChromObj,
            SignalObj,
            WvlMtrxObj,
            objChromatogram,
            o_NORMAL,
            o_LONG_ARRAY,
            o_VAR_LONG_ARRAY,
            eDataCurve,
            eLongDataCurve,
            objRegister
        }

        public Obj(ObjType type)
        {
            Type = type;
        }

        public ObjType Type { get; private set; }

        /// <summary>The table of that name; one that does not exist when the object has none.</summary>
        public Tab tab(string name)
        {
            lock (tables)
            {
                return tables.Find(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)) ?? Tab.Missing(name);
            }
        }

        internal void AddTab(Tab table)
        {
            lock (tables)
            {
                tables.Add(table);
            }
        }
    }
}
