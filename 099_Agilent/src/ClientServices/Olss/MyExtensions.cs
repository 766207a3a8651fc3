/*
 * Adds RunStatus helpers: Clear sets its four counters to zero, and IsEmpty tests whether all four
 * are zero, so IsEmpty returns true right after Clear.
 */
using Agilent.OpenLab.SharedServices;

namespace Agilent.ClientServices.Olss
{

    static class MyExtensions
    {
        #region RunStatus

        public static void Clear(this RunStatus runStatus)
        {
            runStatus.CurrentRun = 0;
            runStatus.CurrentRunElapsedSeconds = 0;
            runStatus.TotalRuns = 0;
            runStatus.CurrentRunTotalSeconds = 0;
        }

        public static bool IsEmpty(this RunStatus runStatus)
        {
            // A single nonzero counter makes the status non-empty.
            return (
                runStatus.CurrentRun == 0 &&
                runStatus.CurrentRunElapsedSeconds == 0 &&
                runStatus.CurrentRunTotalSeconds == 0 &&
                runStatus.TotalRuns == 0
            );
        }

        #endregion
    }
}
