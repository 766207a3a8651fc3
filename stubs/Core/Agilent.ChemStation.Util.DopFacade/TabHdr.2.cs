// Stand-in for a header value of a core register table (rest): existence and the value's type.
using System;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class TabHdr
    {
        private bool exists = true;

        /// <summary>False for a header the table does not hold.</summary>
        public bool Exists
        {
            get { return exists; }
        }

        public Type Type
        {
            get { return Value == null ? null : Value.GetType(); }
        }

        internal static TabHdr Missing(string name)
        {
            var header = new TabHdr(name, null);
            header.exists = false;
            return header;
        }
    }
}
