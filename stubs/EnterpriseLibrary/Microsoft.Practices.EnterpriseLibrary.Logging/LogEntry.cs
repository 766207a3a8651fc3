// Stand-in for the log entry: the message and its time, priority, severity, categories and extended properties.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        public LogEntry()
        {
            // TimeStamp is local time here, and the thread id and name stay null. The library's
            // LogEntry records the time in UTC and fills in the thread and process details itself.
            TimeStamp = DateTime.Now;
            Categories = new List<string>();
            ExtendedProperties = new Dictionary<string, object>();
            Severity = TraceEventType.Information;
            Priority = -1;
        }

        public DateTime TimeStamp { get; set; }
        public string Message { get; set; }
        public int Priority { get; set; }
        public TraceEventType Severity { get; set; }
        public int EventId { get; set; }
        public ICollection<string> Categories { get; set; }
        public IDictionary<string, object> ExtendedProperties { get; set; }
        public string Win32ThreadId { get; set; }
        public string ManagedThreadName { get; set; }

        /// <summary>One line: time, severity, priority, thread, categories and message.</summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} {1} P{2} T{3} [{4}] {5}",
                TimeStamp, Severity, Priority, Win32ThreadId, string.Join(",", Categories), Message);
        }
    }
}
