// Stand-in for a raw data record of an LC module: run start and stop marks and the data records between them.
namespace Agilent.LabDeviceToolkit.IO
{
    public class LCSignalDataBase : LCLabDeviceData
    {
        public enum RecordTypes
        {
            SIGNAL_DATA,
            SCAN_DATA,
            RUN_START,
            ADHOC_RUN_START,
            RUN_STOP,
            SIGNAL_START,
            SIGNAL_STOP,
            SCAN_START,
            SCAN_STOP,
            MONITOR_START,
            MONITOR_STOP,
            RawData_SubScanSpectra,
            // Names the driver parts use for the same records.
            BaseData = SIGNAL_DATA,
            SpectralData = SCAN_DATA
        }

        public RecordTypes RecordType { get; set; }

        /// <summary>
        /// Number of the analysis (run) the record belongs to.
        /// </summary>
        public int AnalysisID { get; set; }
    }
}
