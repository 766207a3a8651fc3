// Stand-in for the host's running of what the automation engine queues: sample sets and the host's own sequences, with the events that report their runs.
using System;
using System.Collections.Generic;
using Agilent.Analytical.PluginServices;

namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEngineRunControl
    {
        event EventHandler<SequenceDownloadPermittedEventArgs> SequenceDownloadPermittedEvent;

        event EventHandler<SequenceStateChangeEventArgs> SequenceStateChangeEvent;

        event EventHandler<RunningSequenceChangedEventArgs> RunningSequenceChangedEvent;

        event EventHandler<SequenceRunStateChangedEventArgs> SequenceRunStateChangedEvent;

        IAutomationEngineInjectionValidation InjectionValidation { get; }

        int MaximumSequenceLength { get; }

        string GetSampleExtendedParameters(string currentParameters, string sequenceAsXml);

        string GetSequenceExtendedParameters(string currentParameters);

        string GetFormattedSampleExtendedParameters(string extendedParameters);

        string GetFormattedSequenceExtendedParameters(string extendedParameters);

        void ExecuteSequence(string sequenceAsXml, string platformInfo);

        void ExecutePlatformSequence(string id, string platformSequenceXml);

        bool ValidateSequence(string sequenceXml, out IEnumerable<string> reasons, out string reservationInfo);

        IMethodDescription GetMethodDescription(AEStorageInfo methodInfo);
    }
}
