// Stand-in for the command set of the core's instrument utility library (one per process).
namespace Agilent.ChemStation.Instrument.Utils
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
