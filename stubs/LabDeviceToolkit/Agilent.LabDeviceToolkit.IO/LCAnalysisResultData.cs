// Stand-in for a result record a module sends about an analysis (run) it takes part in.
namespace Agilent.LabDeviceToolkit.IO
{
    public class LCAnalysisResultData : LCLabDeviceData
    {
        public int AnalysisID { get; set; }

        /// <summary>
        /// Time of the analysis start in milliseconds.
        /// </summary>
        public double AnalysisTime { get; set; }

        public int RunID { get; set; }

        /// <summary>
        /// Run time of the record in milliseconds.
        /// </summary>
        public double RunTime { get; set; }

        public int RecordNumber { get; set; }

        public int RecordType { get; set; }
    }
}
