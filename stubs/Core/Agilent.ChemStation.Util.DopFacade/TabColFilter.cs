// Stand-in for the column names of a core register table, as the table lists them.
using System.Collections;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public class TabColFilter : IEnumerable<string>
    {
        private readonly List<string> names;

        internal TabColFilter(List<string> names)
        {
            this.names = names;
        }

        public int Count
        {
            get { return names.Count; }
        }

        public IEnumerator<string> GetEnumerator()
        {
            return names.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
