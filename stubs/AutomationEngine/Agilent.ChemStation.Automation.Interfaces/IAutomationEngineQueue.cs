// Stand-in for the automation engine's queue: the items the host hands it, run one after the other through the host.
using System;
using System.Collections.Generic;
using Agilent.Analytical.AutomationEngine;

namespace Agilent.ChemStation.Automation.Interfaces
{
    public interface IAutomationEngineQueue
    {
        /// <summary>Raised when an item left the queue: it ran, or it was removed or cleared.</summary>
        event EventHandler<QueuedElementRemovedEventArgs> QueuedElementRemovedEvent;

        /// <summary>Raised whenever the queue, its running item or its history changed.</summary>
        event EventHandler Changed;

        /// <summary>The waiting items, first first.</summary>
        IList<QueuedElement> Elements { get; }

        /// <summary>The item the host runs, or null.</summary>
        QueuedElement Running { get; }

        /// <summary>The items that left the queue, oldest first.</summary>
        IList<QueuedElement> History { get; }

        /// <summary>The prompt of the pause the queue stopped at, or null while it runs.</summary>
        string PausePrompt { get; }

        void AddSampleSet(AEStorageInfo sampleSet, string platformInfo, out IEnumerable<string> ids);

        void AddSampleSet(AEStorageInfo sampleSet, AEStorageInfo dataPath, string platformInfo, out IEnumerable<string> ids);

        void AddPlatformSequence(string name, TimeSpan duration, string platformSequence, out string id, out IEnumerable<string> ids);

        void AddQueueablePause(string prompt);

        /// <summary>Takes the waiting item out of the queue.</summary>
        void Remove(string id);

        /// <summary>Takes all waiting items out of the queue.</summary>
        void Clear();

        /// <summary>Goes on after a pause.</summary>
        void Resume();

        /// <summary>The host finished editing the waiting item: its new platform information.</summary>
        void PlatformSequenceEditComplete(string id, string platformSequence);
    }
}
