// Stand-in for the control panel's request to reload an entity in the views.
using System.Threading;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Agilent.OpenLab.UI.Infrastructure.Events
{
    public class RefreshRequestedEvent : CompositePresentationEvent<object>
    {
        /// <summary>Publishes on a worker thread; the publisher neither waits nor hears of failures.</summary>
        public void PublishAndForget(object payload)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    Publish(payload);
                }
                catch (System.Exception ex)
                {
                    Logger.WarningAt("RefreshRequestedEvent", "A subscriber failed: {0}", ex.Message);
                }
            });
        }
    }
}
