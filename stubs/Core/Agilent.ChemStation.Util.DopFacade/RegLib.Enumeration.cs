// Stand-in for the access to the core's registers (continued): the registers one by one.
using System.Collections;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class RegLib : IEnumerable<Reg>
    {
        public IEnumerator<Reg> GetEnumerator()
        {
            return ((IEnumerable<Reg>)RegisterStore.All()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
