// Stand-in for the RapidControl contract interface Agilent.RapidControl.Types.IMonitorTraceAnnotation (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public interface IMonitorTraceAnnotation
    {
        object AnnotationType { get; }
        object Time { get; }
        object Target { get; }
    }
}
