using System;
using System.Diagnostics;

namespace Agilent.Diagnostics
{
    /// <summary>
    /// Collects the system state: on Gather each subscriber writes its part to the system-state
    /// trace source.
    /// </summary>
    public static class SystemStateManager
    {
        private static readonly TraceSource traceSource = new TraceSource("Agilent.Diagnostics.SystemState");

        public static event EventHandler<SystemStateEventArgs> SystemState;

        /// <summary>
        /// The trace source the system state is written to (configured like any trace source).
        /// </summary>
        public static TraceSource TraceSource
        {
            get { return traceSource; }
        }

        /// <summary>
        /// Asks every subscriber to write its state to the system-state trace source.
        /// </summary>
        public static void Gather()
        {
            var handler = SystemState;
            if (handler != null)
            {
                handler(null, new SystemStateEventArgs(traceSource));
            }
            traceSource.Flush();
        }
    }
}
