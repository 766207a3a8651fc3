// Stand-in for the buffered instrument activity log; entries go to the server's activity log.
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab.BufferedActivityLog
{
    public class BufferedActivityLog
    {
        private readonly Instrument instrument;

        public BufferedActivityLog(Connection connection, Instrument instrument)
        {
            this.instrument = instrument;
        }

        public void LogMessage(EventLevel level, string description, string reason)
        {
            (instrument ?? new Entity(string.Empty)).LogMessage(level, description, reason);
        }

        /// <summary>Logs an entry on behalf of the named source application.</summary>
        public void LogMessage(string source, EventLevel level, string description, string reason)
        {
            LogMessage(level, source + ": " + description, reason);
        }
    }
}
