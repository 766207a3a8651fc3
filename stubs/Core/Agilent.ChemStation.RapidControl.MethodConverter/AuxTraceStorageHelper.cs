// Stand-in for the host's store flag of one auxiliary trace, as converters and the host create it.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public class AuxTraceStorageHelper : IAuxTraceStorage
    {
        public AuxTraceStorageHelper(int auxTraceNumber, bool store)
        {
            AuxTraceNumber = auxTraceNumber;
            Store = store;
        }

        public int AuxTraceNumber { get; private set; }

        public bool Store { get; private set; }
    }
}
