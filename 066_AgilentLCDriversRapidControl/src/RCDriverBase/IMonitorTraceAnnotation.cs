namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// A mark at a time of a monitor trace that one module (the source) sets on another module's
    /// trace (the target).
    /// </summary>
    public interface IMonitorTraceAnnotation
    {
        EAnnotationType AnnotationType { get; }
        IModuleDescriptor Source { get; }
        IModuleDescriptor Target { get; }
        double Time { get; }
    }
}
