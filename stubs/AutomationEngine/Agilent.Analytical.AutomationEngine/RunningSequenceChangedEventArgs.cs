// Stand-in for the host's notice that the running sequence was edited.
using System;

namespace Agilent.Analytical.AutomationEngine
{
    public class RunningSequenceChangedEventArgs : EventArgs
    {
        public RunningSequenceChangedEventArgs(Guid sequenceId, string details)
        {
            SequenceId = sequenceId;
            Details = details;
        }

        public Guid SequenceId { get; private set; }

        public string Details { get; private set; }
    }
}
