// Stand-in for a header value of a core register table: whether it exists, and the type of its value.
using System;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class TabHdr
    {
        private bool missing;

        /// <summary>False for a header that the table does not hold.</summary>
        public bool Exists
        {
            get { return !missing; }
        }

        /// <summary>The type of the value (null when there is none).</summary>
        public Type Type
        {
            get { return Value == null ? null : Value.GetType(); }
        }

        internal static TabHdr Missing(string name)
        {
            return new TabHdr(name, null) { missing = true };
        }
    }
}
