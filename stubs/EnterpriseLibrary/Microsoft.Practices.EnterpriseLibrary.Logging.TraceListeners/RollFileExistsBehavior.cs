// Stand-in for what the rolling flat file listener does when the archive name is taken already.
namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    public enum RollFileExistsBehavior
    {
        Overwrite,
        Increment
    }
}
