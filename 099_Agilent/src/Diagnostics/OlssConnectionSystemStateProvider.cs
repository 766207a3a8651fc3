/*
 * On construction, subscribes to the system state event so that each state dump traces an "Olss
 * Connection" message followed by a record of the given connection's state at that moment. A null
 * olss is rejected.
 */
using System;
using System.Configuration.Provider;
using System.Diagnostics;
using Agilent.ClientServices.Olss;

namespace Agilent.Diagnostics
{
    public class OlssConnectionSystemStateProvider : ProviderBase
    {
        public OlssConnectionSystemStateProvider(IOlssApi olss)
        {
            if (olss == null)
            {
                throw new ArgumentNullException("olss");
            }

            SystemStateManager.SystemState += (source, eventArgs) =>
                eventArgs.TraceSource.TraceData(TraceEventType.Verbose, 0, new MessageTraceRecord("Olss Connection"), new OlssConnectionTraceRecord(olss));
        }
    }
}
