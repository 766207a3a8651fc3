// Stand-in for the core's registers (continued): all registers at this moment.
using System.Linq;

namespace Agilent.ChemStation.Util.DopFacade
{
    internal static partial class RegisterStore
    {
        public static Reg[] All()
        {
            lock (registers)
            {
                return registers.Values.ToArray();
            }
        }
    }
}
