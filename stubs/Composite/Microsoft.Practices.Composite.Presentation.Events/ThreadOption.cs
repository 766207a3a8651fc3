// Stand-in for the Composite Application Library choice of the thread a subscriber is called on.
namespace Microsoft.Practices.Composite.Presentation.Events
{
    public enum ThreadOption
    {
        /// <summary>The subscriber is called on the thread that publishes.</summary>
        PublisherThread
    }
}
