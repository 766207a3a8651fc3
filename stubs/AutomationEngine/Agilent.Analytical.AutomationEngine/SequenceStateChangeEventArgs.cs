// Stand-in for the host's notice that the sequence it runs started or ended, and where its data went.
using System;
using Agilent.Analytical.PluginServices.UI.Sequence.Data;

namespace Agilent.Analytical.AutomationEngine
{
    public class SequenceStateChangeEventArgs : EventArgs
    {
        public SequenceStateChangeEventArgs(string sequenceFile, SequenceState state, SequenceStateChangeReason reason, AEStorageInfo dataPath)
        {
            SequenceFile = sequenceFile;
            State = state;
            Reason = reason;
            DataPath = dataPath;
        }

        public string SequenceFile { get; private set; }

        public SequenceState State { get; private set; }

        public SequenceStateChangeReason Reason { get; private set; }

        public AEStorageInfo DataPath { get; private set; }
    }
}
