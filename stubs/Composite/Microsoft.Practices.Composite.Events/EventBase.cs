// Stand-in for the Composite Application Library base of all events the event aggregator hands out.
namespace Microsoft.Practices.Composite.Events
{
    public abstract class EventBase
    {
    }
}
