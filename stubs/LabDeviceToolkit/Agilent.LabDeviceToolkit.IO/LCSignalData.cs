// Stand-in for a raw data record with its points (counts), sampling interval and times in milliseconds.
using System.Collections.Generic;
using System.Globalization;

namespace Agilent.LabDeviceToolkit.IO
{
    public class LCSignalData : LCSignalDataBase
    {
        public enum PeakDetStatusTypes
        {
            Periodic,
            ForceBaseline,
            BeginOfPeak,
            InflectionPointUpSlope,
            InflectionPointUpSlopeOnBaseline,
            TopOfPeak,
            InflectionPointDownSlope,
            InflectionPointDownSlopeOnBaseline,
            EndOfPeak,
            Valley,
            AllInPeak,
            OnPeak,
            OnPeak_UnregTrans,
            OnPeak_Integration,
            OnPeak_UnregTrans_Integration,
            Valley_Integration,
            Valley_UnregTrans_Integration,
            InBandEvent_Integration,
            InBandEvent_UnregTrans_Integration,
            InBandEvent_UnregTrans_Integration_FordDecay,
            InBandEventCollision_UnregTrans_Integration,
            OutOfBandEvent_UnregTrans_Integration,
            OutOfBandEvent_UnregTrans_Integration_FordDecay,
            OutOfBandEventCollision_UnregTrans_Integration
        }

        public LCSignalData()
        {
            DataPoints = new List<int>();
            Scale = 1.0;
        }

        /// <summary>
        /// Raw data channel the record belongs to.
        /// </summary>
        public int SignalID { get; set; }

        public List<int> DataPoints { get; set; }

        public int Count { get; set; }

        /// <summary>
        /// Time between two points in milliseconds.
        /// </summary>
        public int Interval { get; set; }

        /// <summary>
        /// Factor from counts to the signal unit.
        /// </summary>
        public double Scale { get; set; }

        /// <summary>
        /// Run time of the first point in milliseconds.
        /// </summary>
        public double RunTimeHighRes { get; set; }

        /// <summary>
        /// Monitor time of the first point in milliseconds.
        /// </summary>
        public double MonitorTimeHighRes { get; set; }

        /// <summary>
        /// Number of the data record within the run, starting at 1.
        /// </summary>
        public int DataRecordNumber { get; set; }

        public PeakDetStatusTypes PeakDetStatus { get; set; }

        public LCScanDataInfo ScanDataInfo { get; set; }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} Signal={3} Record={4} Points={5} RunTime={6}",
                ModuleUniqueIdentifier, ChannelName, RecordType, SignalID, DataRecordNumber, Count, RunTimeHighRes);
        }
    }
}
