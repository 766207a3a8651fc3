// Stand-in for the configuration data of a custom trace listener, created by its parameterless constructor.
namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    public class CustomTraceListenerData : TraceListenerData
    {
    }
}
