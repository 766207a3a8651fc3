// Stand-in for a shared-services entity (application, instrument, root) with its settings and activity log.
using System.Collections.Generic;

namespace Agilent.OpenLab.SharedServices
{
    public class Entity
    {
        public Entity(string name)
        {
            Name = name;
            UserSettings = new MixedDictionary();
            Attachments = new MixedDictionary();
            Attributes = new MixedDictionary();
        }

        public string Name { get; private set; }

        public IMixedDictionary UserSettings { get; private set; }

        public IMixedDictionary Attachments { get; private set; }

        public IMixedDictionary Attributes { get; private set; }

        public void LogMessage(EventLevel level, string description, string reason)
        {
            SharedServicesServer.Log(level, description, reason);
        }
    }
}
