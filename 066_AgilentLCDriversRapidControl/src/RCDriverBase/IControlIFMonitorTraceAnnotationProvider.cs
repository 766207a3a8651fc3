using System;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// A control interface that raises annotations for other modules' monitor traces.
    /// </summary>
    public interface IControlIFMonitorTraceAnnotationProvider
    {
        event Action<MonitorTraceAnnotationEventArgs> NewMonitorTraceAnnotations;
    }
}
