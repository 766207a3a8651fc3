// Stand-in for a table of a core register object: its header values.
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Tab
    {
        private readonly List<TabHdr> headers = new List<TabHdr>();

        public Tab(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>The header of that name; one that does not exist when the table has none (setting its value adds it).</summary>
        public TabHdr hdr(string name)
        {
            lock (headers)
            {
                return headers.Find(h => string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase)) ?? TabHdr.Missing(name, this);
            }
        }

        internal void AddHdr(TabHdr header)
        {
            lock (headers)
            {
                headers.Add(header);
            }
        }
    }
}
