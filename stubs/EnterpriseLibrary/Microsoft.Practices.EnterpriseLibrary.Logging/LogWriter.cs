// Stand-in for the log writer: hands each entry to every configured trace listener.
using System.Collections.Generic;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogWriter
    {
        private readonly List<TraceListener> m_listeners;
        private readonly bool m_tracingEnabled;

        public LogWriter(IEnumerable<TraceListener> listeners, bool tracingEnabled)
        {
            m_listeners = new List<TraceListener>(listeners);
            m_tracingEnabled = tracingEnabled;
        }

        public bool IsTracingEnabled()
        {
            return m_tracingEnabled;
        }

        public bool ShouldLog(LogEntry log)
        {
            // The entry is ignored. No filters or category routing apply here, unlike the
            // library's LogWriter.
            return m_tracingEnabled && m_listeners.Count > 0;
        }

        public void Write(LogEntry log)
        {
            if (!ShouldLog(log))
            {
                return;
            }

            lock (m_listeners)
            {
                foreach (TraceListener listener in m_listeners)
                {
                    listener.TraceData(new TraceEventCache(), listener.Name, log.Severity, log.EventId, log);
                    listener.Flush();
                }
            }
        }
    }
}
