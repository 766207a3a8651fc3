// Stand-in for an item of the automation engine's queue.
using System;
using Agilent.Analytical.AutomationEngine;

namespace Agilent.ChemStation.Automation.Interfaces
{
    public class QueuedElement
    {
        public QueuedElement(QueuedElementType type, string name, string payload)
        {
            Id = Guid.NewGuid().ToString();
            Type = type;
            Name = name;
            Payload = payload;
            State = "Waiting";
        }

        public string Id { get; internal set; }

        public QueuedElementType Type { get; private set; }

        /// <summary>The sample set's or sequence's name, or a pause's prompt.</summary>
        public string Name { get; private set; }

        /// <summary>The host's description of the item (its platform information).</summary>
        public string Payload { get; internal set; }

        /// <summary>The stored sample set of a sample-set item.</summary>
        public AEStorageInfo SampleSet { get; internal set; }

        /// <summary>The data location that overrides the sample set's, or null.</summary>
        public AEStorageInfo DataPath { get; internal set; }

        /// <summary>Waiting, Running, Completed, Aborted, Failed or Removed.</summary>
        public string State { get; internal set; }

        public override string ToString()
        {
            return Type + ": " + Name + " (" + State + ")";
        }
    }
}
