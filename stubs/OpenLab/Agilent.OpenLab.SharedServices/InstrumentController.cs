// Stand-in for a shared-services instrument controller (AIC).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.OpenLab.SharedServices
{
    public class InstrumentController : Entity
    {
        private readonly IEnumerable<Instrument> attachedInstruments;

        /// <summary>A controller whose instruments are those of the server that name it as their controller.</summary>
        public InstrumentController(int id, string name, NetworkLocation networkLocation)
            : base(name)
        {
            Id = id;
            NetworkLocation = networkLocation;
        }

        internal InstrumentController(Connection connection, IEnumerable<Instrument> instruments)
            : base(Environment.MachineName)
        {
            NetworkLocation = new NetworkLocation(true);
            attachedInstruments = instruments;
            foreach (var instrument in instruments)
            {
                instrument.Connection = connection;
            }
        }

        public NetworkLocation NetworkLocation { get; private set; }

        public int Id { get; private set; }

        /// <summary>Whether its instruments are run in a remote session on the controller's machine.</summary>
        public bool CanBeControlledRemotely { get; set; }

        public IEnumerable<Instrument> AttachedInstruments
        {
            get { return attachedInstruments ?? SharedServicesServer.Instruments.Where(instrument => instrument.Controller == this).ToArray(); }
        }
    }
}
