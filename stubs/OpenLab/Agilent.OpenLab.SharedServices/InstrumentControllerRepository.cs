// Stand-in for the shared-services instrument controllers; the server's instruments hang on one controller on this machine.
using System.Collections.Generic;

namespace Agilent.OpenLab.SharedServices
{
    public class InstrumentControllerRepository
    {
        private readonly Connection connection;

        internal InstrumentControllerRepository(Connection connection)
        {
            this.connection = connection;
        }

        public IEnumerable<InstrumentController> GetAllControllers()
        {
            return new[] { new InstrumentController(connection, SharedServicesServer.Instruments) };
        }
    }
}
