using System;
using System.Diagnostics;

namespace Agilent.Diagnostics
{
    /// <summary>
    /// Carries the trace source that the system state is written to.
    /// </summary>
    public class SystemStateEventArgs : EventArgs
    {
        public SystemStateEventArgs(TraceSource traceSource)
        {
            TraceSource = traceSource;
        }

        public TraceSource TraceSource { get; private set; }
    }
}
