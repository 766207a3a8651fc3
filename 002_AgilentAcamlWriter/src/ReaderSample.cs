/*
 * Holds the sample fields that Reader.Read copies from an ACAML file. The constructor sets every
 * string to empty so fields the file lacks never come back null; numbers and update modes keep
 * their type defaults.
 */
namespace Agilent.AcamlWriter
{
    public class ReaderSample
    {
        public ReaderSample()
        {
            this.SampleName = string.Empty;
            this.Location = string.Empty;
            this.LimsId1 = string.Empty;
            this.LimsId2 = string.Empty;
            this.LimsId3 = string.Empty;
            this.Barcode = string.Empty;
            this.Comment = string.Empty;
        }
        public string SampleName { get; set; }
        public string Location { get; set; }
        public int NumberInjections { get; set; }
        public string LimsId1 { get; set; }
        public string LimsId2 { get; set; }
        public string LimsId3 { get; set; }
        public string Barcode { get; set; }
        public string Comment { get; set; }
        public double SampleAmount { get; set; }
        public double InternalStandardAmount { get; set; }
        public double Multiplier { get; set; }
        public double Dilution { get; set; }
        /// <summary>
        /// CalibrationLevel, the two update modes and RecalibrationInterval are filled only for
        /// standard samples.
        /// </summary>
        public int CalibrationLevel { get; set; }
        public CalibrationUpdateMode UpdateResponseFactor { get; set; }
        public CalibrationUpdateMode UpdateRetentionTime { get; set; }
        /// <summary>
        /// -1 when the standard has no update interval.
        /// </summary>
        public int RecalibrationInterval { get; set; }
    }
}
