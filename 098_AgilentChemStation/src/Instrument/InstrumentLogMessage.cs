/*
 * Carries one instrument logbook entry, meaning its source name, instrument number and text, as a
 * message for the messaging hub.
 */
using Agilent.Messaging;

namespace Agilent.ChemStation.Instrument
{
    public class InstrumentLogMessage : MessageBase
    {
        public InstrumentLogMessage(object sender) : base(sender)
        {
        }

        public string SourceName { get; set; }
        public int InstrumentId { get; set; }
        public string Message { get; set; }
    }
}
