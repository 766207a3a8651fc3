// Stand-in for the analysis state machine of an LC module: prerun, start requested (pending), analysis running.
namespace Agilent.LabDeviceToolkit.IO
{
    public enum LC1100AnalysisSTM
    {
        Undefined = 0,
        NotPrepared,
        Prerun,
        AnalysisPending,
        Analysis,
        // Names the module access parts use for the running analysis.
        Run = Analysis,
        STARTRUN = Analysis,
        AnalysisSTMC20_Run = Analysis,
        CE2 = Analysis
    }
}
