// Stand-in for the shared-services instrument registry: the instruments the in-process SharedServicesServer holds, by their server number.
using System.Linq;
using Agilent.OpenLab.SharedServices.Common;

namespace Agilent.OpenLab.SharedServices
{
    public class InstrumentRepository
    {
        private readonly Connection connection;

        internal InstrumentRepository(Connection connection)
        {
            this.connection = connection;
        }

        public Instrument GetInstrument(int id)
        {
            var instrument = SharedServicesServer.Instruments.FirstOrDefault(i => i.Id == id);
            if (instrument == null)
            {
                throw new SharedServicesException("There is no instrument " + id + ".");
            }
            instrument.Connection = connection;
            return instrument;
        }
    }
}
