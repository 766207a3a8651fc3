// Stand-in for the threshold a detector triggered fractions with, as the fraction collector data file keeps it.
namespace Agilent.ChemStation.Instrument.Utils.DataFiles
{
    public class ThresholdInfo
    {
        public string TriggerSource { get; set; }

        public double DetectorThreshold { get; set; }
    }
}
