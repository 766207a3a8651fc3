// Stand-in for the snapshot of the four common state machines of an LC module.
namespace Agilent.LabDeviceToolkit.IO
{
    public class LC1100CommonStateMachines
    {
        public LC1100AnalysisSTM AnalysisSTM { get; set; }

        public LC1100RunSTM RunSTM { get; set; }

        public LC1100ReadySTM ReadySTM { get; set; }

        public LC1100ErrorSTM ErrorSTM { get; set; }

        public override string ToString()
        {
            return "Analysis=" + AnalysisSTM + " Run=" + RunSTM + " Ready=" + ReadySTM + " Error=" + ErrorSTM;
        }
    }
}
