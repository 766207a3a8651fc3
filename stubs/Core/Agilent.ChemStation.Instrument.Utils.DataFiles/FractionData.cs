// Stand-in for a fraction of the core's fraction collector data file: location, start reason, begin and end (ms), number, trigger source, volume and the trigger delays of up to four detectors.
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

        public string Location { get; set; }

        public ETriggerReason BegReason { get; set; }

        public double BeginFraction { get; set; }

        public double EndFraction { get; set; }

        public int NumFraction { get; set; }

        public string TriggerSource { get; set; }

        public double Volume { get; set; }

        public double Delay1 { get; set; }

        public double Delay2 { get; set; }

        public double Delay3 { get; set; }

        public double Delay4 { get; set; }
    }
}
