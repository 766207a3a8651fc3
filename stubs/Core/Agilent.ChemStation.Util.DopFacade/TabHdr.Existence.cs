// Stand-in for a header value of a core register table (rest): existence (a missing header is added when set) and the value's type.
using System;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class TabHdr
    {
        private bool exists = true;
        private Tab owner;

        /// <summary>False for a header the table does not hold.</summary>
        public bool Exists
        {
            get { return exists; }
        }

        private void OnValueSet()
        {
            if (!exists && owner != null && owner.Exists)
            {
                exists = true;
                owner.Append(this);
            }
        }

        public Type Type
        {
            get { return Value == null ? null : Value.GetType(); }
        }

        /// <summary>A header the table does not hold; setting its value adds it to the table.</summary>
        internal static TabHdr Missing(string name, Tab owner)
        {
            var header = new TabHdr(name, null);
            header.exists = false;
            header.owner = owner;
            return header;
        }
    }
}
