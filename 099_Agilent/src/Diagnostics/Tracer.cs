/*
 * Scopes trace events to an activity by swapping the correlation manager's activity id. Enter
 * creates the scope, which writes a transfer from any outer activity, sets the new id and writes
 * Start. Dispose writes Stop and a transfer back, then restores the outer id. Scopes must be
 * disposed in the reverse order of entry, for example with nested using blocks, or the restored
 * ids get mixed up.
 */
using System;
using System.Diagnostics;

namespace Agilent.Diagnostics
{
    /// <summary>
    /// An activity scope: writes a Start event on entry and a Stop event on Dispose, with the
    /// activity id set for the events in between.
    /// </summary>
    public sealed class Tracer : IDisposable
    {
        private readonly TraceSource traceSource;
        private readonly string activityName;
        /// <summary>
        /// The id in effect before entry; Dispose puts it back.
        /// </summary>
        private readonly Guid previousActivityId;
        private bool disposed;

        private Tracer(TraceSource traceSource, string activityName, Guid activityId)
        {
            this.traceSource = traceSource;
            this.activityName = activityName;
            previousActivityId = Trace.CorrelationManager.ActivityId;
            // Guid.Empty means there is no outer activity, so there is nothing to transfer from.
            if (previousActivityId != Guid.Empty)
            {
                // Written before the id changes, so the transfer is logged under the outer
                // activity.
                traceSource.TraceTransfer(0, activityName, activityId);
            }
            Trace.CorrelationManager.ActivityId = activityId;
            traceSource.TraceEvent(TraceEventType.Start, 0, activityName);
        }

        public static Tracer Enter(TraceSource traceSource, string activityName)
        {
            // Each call gets a fresh activity id.
            return Enter(traceSource, activityName, Guid.NewGuid());
        }

        public static Tracer Enter(TraceSource traceSource, string activityName, Guid activityId)
        {
            if (traceSource == null)
            {
                throw new ArgumentNullException("traceSource");
            }
            return new Tracer(traceSource, activityName, activityId);
        }

        public void Dispose()
        {
            // A second Dispose does nothing, so Stop and the restore happen only once.
            if (!disposed)
            {
                disposed = true;
                // Logged while the scope's own id is still current.
                traceSource.TraceEvent(TraceEventType.Stop, 0, activityName);
                if (previousActivityId != Guid.Empty)
                {
                    traceSource.TraceTransfer(0, activityName, previousActivityId);
                }
                // Puts back the outer id, or Guid.Empty when there was none.
                Trace.CorrelationManager.ActivityId = previousActivityId;
            }
        }
    }
}
