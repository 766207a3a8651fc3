using System;
using System.Diagnostics;

namespace Agilent.Diagnostics
{
    /// <summary>
    /// Collects the system state: each subscriber writes its part to the trace source of a dump.
    /// </summary>
    public static class SystemStateManager
    {
        public static event EventHandler<SystemStateEventArgs> SystemState;

        /// <summary>
        /// Asks every subscriber to write its state to the trace source.
        /// </summary>
        public static void LogSystemState(TraceSource traceSource)
        {
            var handler = SystemState;
            if (handler != null)
            {
                handler(null, new SystemStateEventArgs(traceSource));
            }
        }
    }
}
