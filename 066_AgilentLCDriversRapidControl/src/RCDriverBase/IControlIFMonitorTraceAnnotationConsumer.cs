namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// A control interface that shows annotations on its monitor traces.
    /// </summary>
    public interface IControlIFMonitorTraceAnnotationConsumer
    {
        void AddMonitorTraceAnnotation(IMonitorTraceAnnotation annotation);
    }
}
