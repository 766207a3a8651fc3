// Stand-in for the shared-services run counters of an instrument.
namespace Agilent.OpenLab.SharedServices
{
    public class RunStatus
    {
        public int CurrentRun { get; set; }

        public int CurrentRunElapsedSeconds { get; set; }

        public int TotalRuns { get; set; }

        public int CurrentRunTotalSeconds { get; set; }
    }
}
