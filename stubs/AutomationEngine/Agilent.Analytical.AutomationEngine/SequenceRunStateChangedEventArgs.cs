// Stand-in for the host's notice of a run of the running sequence: its number, state and the samples the injectors took.
using System;
using System.Collections.Generic;
using Agilent.Analytical.PluginServices.Data;
using Agilent.Analytical.PluginServices.UI.Sequence.Data;

namespace Agilent.Analytical.AutomationEngine
{
    public class SequenceRunStateChangedEventArgs : EventArgs
    {
        public SequenceRunStateChangedEventArgs(Guid sequenceId, int runNumber, SequenceRunState state, string details)
            : this(sequenceId, runNumber, state, details, new List<SequenceRunInfo>())
        {
        }

        public SequenceRunStateChangedEventArgs(Guid sequenceId, int runNumber, SequenceRunState state, string details, IList<SequenceRunInfo> runs)
        {
            SequenceId = sequenceId;
            RunNumber = runNumber;
            State = state;
            Details = details;
            Runs = runs;
        }

        public Guid SequenceId { get; private set; }

        public int RunNumber { get; private set; }

        public SequenceRunState State { get; private set; }

        public string Details { get; private set; }

        public IList<SequenceRunInfo> Runs { get; private set; }
    }
}
