// Stand-in for the status a shared-services instrument publishes on the server.
using System;

namespace Agilent.OpenLab.SharedServices
{
    public class InstrumentStatus
    {
        private RunInfo publishedRun;
        private InstrumentState publishedState;
        private RunStatus publishedRunStatus;

        public RunInfo CurrentRun { get; set; }

        public InstrumentState State { get; set; }

        public RunStatus RunStatus { get; set; }

        /// <summary>Until when the published status is valid.</summary>
        public DateTime ValidUntil { get; private set; }

        /// <summary>Reads back what was last published.</summary>
        public void Refresh()
        {
            CurrentRun = publishedRun;
            State = publishedState;
            RunStatus = publishedRunStatus;
        }

        /// <summary>Publishes the status, valid for the given time.</summary>
        public void Update(TimeSpan validity)
        {
            publishedRun = CurrentRun;
            publishedState = State;
            publishedRunStatus = RunStatus;
            ValidUntil = validity < DateTime.MaxValue - DateTime.Now ? DateTime.Now + validity : DateTime.MaxValue;
        }
    }
}
