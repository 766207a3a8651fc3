// Stand-in for the description of a signal of a chromatogram data file.
namespace Agilent.ChemStation.Instrument.Utils.UI
{
    public class ChromSignalDescription
    {
        /// <summary>The detector the signal comes from, e.g. "DAD1A" or "VWD1".</summary>
        public string Detector { get; set; }

        public string SignalDesc { get; set; }

        public string DataAxisLabel { get; set; }

        public bool TimeAxisIsEquidistant { get; set; }
    }
}
