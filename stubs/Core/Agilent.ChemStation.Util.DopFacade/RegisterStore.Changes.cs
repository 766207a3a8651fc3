// Stand-in for the core's register memory (continued): the number of registers and deleting one.
namespace Agilent.ChemStation.Util.DopFacade
{
    internal static partial class RegisterStore
    {
        public static int Count
        {
            get
            {
                lock (registers)
                {
                    return registers.Count;
                }
            }
        }

        public static void Remove(string name)
        {
            lock (registers)
            {
                registers.Remove(name);
            }
        }
    }
}
