/*
 * Writes messages to one shared TraceSource named by TraceSourceName, all under a single event id,
 * with error, warning or information as the event type. Only error-level messages are counted, and
 * Silent mutes information messages alone.
 */
using System;
using System.Diagnostics;

namespace Agilent.AcamlWriter
{
    public static class Logging
    {
        public const string TraceSourceName = "Acaml";
        public const int AcamlEventId = 84831;
        private static TraceSource traceSource = new TraceSource(TraceSourceName);
        private static int LogCounter;

        public static bool Silent { get; set; }

        public static int NumberOfLogs
        {
            get { return LogCounter; }
        }

        public static void LogError(Exception exception)
        {
            Logging.LogMessage(exception.ToString());
        }

        public static void LogMessage(string message)
        {
            // Counts only error-level messages, including those sent through LogError; warnings
            // and info never change NumberOfLogs.
            LogCounter++;
            traceSource.TraceEvent(TraceEventType.Error, AcamlEventId, message);
        }

        public static void LogWarning(string message)
        {
            traceSource.TraceEvent(TraceEventType.Warning, AcamlEventId, message);
        }
        public static void LogInfo(string message)
        {
            if (!Silent)
            {
                traceSource.TraceEvent(TraceEventType.Information, AcamlEventId, message);
            }
        }
    }
}
