// Stand-in for the command set of the core's container synchronization library (one per process).
namespace Agilent.ChemStation.UI.SynchronizeContainerElements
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
