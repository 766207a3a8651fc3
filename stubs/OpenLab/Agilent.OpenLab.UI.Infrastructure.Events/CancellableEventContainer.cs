// Stand-in for the payload of the control panel's "-ing" events: a subscriber may cancel the change and say why.
namespace Agilent.OpenLab.UI.Infrastructure.Events
{
    public class CancellableEventContainer<T>
    {
        public CancellableEventContainer(T eventObject)
        {
            EventObject = eventObject;
        }

        public T EventObject { get; private set; }

        public bool IsEventCanceled { get; set; }

        public string Reason { get; set; }
    }
}
