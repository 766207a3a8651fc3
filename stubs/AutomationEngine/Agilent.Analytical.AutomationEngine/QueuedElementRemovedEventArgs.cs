// Stand-in for the automation engine's notice that an item left its queue (run, cleared or removed).
using System;

namespace Agilent.Analytical.AutomationEngine
{
    public class QueuedElementRemovedEventArgs : EventArgs
    {
        public QueuedElementRemovedEventArgs(string id, QueuedElementType elementType, string payload)
        {
            Id = id;
            ElementType = elementType;
            Payload = payload;
        }

        public string Id { get; private set; }

        public QueuedElementType ElementType { get; private set; }

        /// <summary>The host's description of the item (its platform information).</summary>
        public string Payload { get; private set; }
    }
}
