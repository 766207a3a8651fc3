/*
 * Sends error, warning and information messages to one shared TraceSource named "InteropServices",
 * always with event id 0, so listeners set up for that source receive them.
 */
using System.Diagnostics;

namespace Agilent.ChemStation.Util.Containermigration
{
    public static class Trace
    {
        public const string TraceSourceName = "InteropServices";

        /// <summary>
        /// Created once when the class is first used and shared by all three methods.
        /// </summary>
        private static TraceSource traceSource = new TraceSource(TraceSourceName);

        public static void TraceError(string message)
        {
            traceSource.TraceEvent(TraceEventType.Error, 0, message);
        }

        public static void TraceWarning(string message)
        {
            traceSource.TraceEvent(TraceEventType.Warning, 0, message);
        }

        public static void TraceInfo(string message)
        {
            traceSource.TraceEvent(TraceEventType.Information, 0, message);
        }
    }
}
