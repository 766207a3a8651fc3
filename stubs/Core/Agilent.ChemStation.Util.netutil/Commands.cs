// Stand-in for the command set of the core's utility library (one per process).
namespace Agilent.ChemStation.Util.netutil
{
    public class Commands
    {
        private static readonly Commands instance = new Commands();

        private Commands()
        {
        }

        public static Commands GetController()
        {
            return instance;
        }
    }
}
