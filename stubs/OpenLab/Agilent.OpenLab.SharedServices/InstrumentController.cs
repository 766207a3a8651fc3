// Stand-in for a shared-services instrument controller.
using System.Collections.Generic;

namespace Agilent.OpenLab.SharedServices
{
    public class InstrumentController
    {
        internal InstrumentController(Connection connection, IEnumerable<Instrument> instruments)
        {
            NetworkLocation = new NetworkLocation(true);
            AttachedInstruments = instruments;
            foreach (var instrument in instruments)
            {
                instrument.Connection = connection;
            }
        }

        public NetworkLocation NetworkLocation { get; private set; }

        public IEnumerable<Instrument> AttachedInstruments { get; private set; }
    }
}
