// Stand-in for the fraction records of a fraction collector: detector list, collected fractions, end of data.
using System.Collections.Generic;

namespace Agilent.LabDeviceToolkit.IO
{
    public class LCFractionData : LCAnalysisResultData
    {
        public enum FD_ItemTypes
        {
            FD_INFO,
            FD_DETECTED_TABLE,
            FD_END_OF,
            // Names the fraction collector module access uses for the same records.
            FD_ItemTypeDetectorList = FD_INFO,
            FD_ItemTypeFraction = FD_DETECTED_TABLE,
            FD_ItemTypeAbortOrStop = FD_END_OF
        }

        public enum FractionReasons
        {
            TIME_TABLE,
            SIGNAL_THRESHOLD,
            PEAKS_SLOPE,
            PEAKS_SLOPE_PEAK,
            PEAKS_SLOPE_BOUNDARY,
            PEAKS_AREA,
            PEAKS_WIDTH,
            PEAKS_TIME_SLICE,
            PEAKS_SPECTRUM
        }

        public LCFractionData()
        {
            Detectors = new List<string>();
            Delays = new List<int>();
            Position = new LCFractionPosition();
            TriggerSource = string.Empty;
        }

        public FD_ItemTypes FD_ItemType { get; set; }

        /// <summary>
        /// Trigger sources (detectors) of the run, sent with the detector list record.
        /// </summary>
        public List<string> Detectors { get; set; }

        public int FractionNumber { get; set; }

        public LCFractionPosition Position { get; set; }

        /// <summary>
        /// Collected volume in microlitres.
        /// </summary>
        public double Volume { get; set; }

        /// <summary>
        /// Begin of the fraction in milliseconds of run time.
        /// </summary>
        public int BeginOfFraction { get; set; }

        /// <summary>
        /// End of the fraction in milliseconds of run time.
        /// </summary>
        public int EndOfFraction { get; set; }

        public FractionReasons Reason { get; set; }

        /// <summary>
        /// Delay of each trigger source in milliseconds, in the order of Detectors.
        /// </summary>
        public List<int> Delays { get; set; }

        public string TriggerSource { get; set; }
    }
}
