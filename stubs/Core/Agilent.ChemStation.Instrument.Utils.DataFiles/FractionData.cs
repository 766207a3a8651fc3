// Stand-in for a fraction of the core's fraction collector data file.
namespace Agilent.ChemStation.Instrument.Utils.DataFiles
{
    public class FractionData
    {
        public enum ETriggerReason
        {
            NoDetect,
            Slope,
            Threshold,
            ThresholdThenPeak,
            TimedNoPeak,
            TimedNoPeakPost,
            Pretime,
            Posttime,
            Tube
        }
    }
}
