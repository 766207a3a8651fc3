// Stand-in for the command set of the core's file-system library (one per process).
namespace Agilent.ChemStation.FileSystem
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
