// Stand-in for the ACAML data binding class CalibrationHistoryType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;
using LiquidTechnologies.Runtime.Net35;

namespace Agilent.Acaml13.Databinding
{
    public class CalibrationHistoryType : AcamlElement
    {
        public DoubleType Amount { get; set; }
        public DoubleType Response { get; set; }
        public string SampleName { get; set; }
        public string DataFileName { get; set; }
        public bool IsValidDataFileName { get { return DataFileName != null; } }
        public UserLinkType ProcessedBy { get; set; }
        public XmlDateTime ProcessedDate { get; set; }
        public bool IsValidProcessedDate { get { return ProcessedDate != null; } }
        private bool mValid;
        public bool Valid { get { return mValid; } set { mValid = value; ValidSpecified = true; } }
        [XmlIgnore]
        public bool ValidSpecified { get; set; }
        public bool IsValidValid { get { return ValidSpecified; } }
    }
}
