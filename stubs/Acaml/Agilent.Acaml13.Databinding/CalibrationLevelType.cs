// Stand-in for the ACAML data binding class CalibrationLevelType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CalibrationLevelType : AcamlElement
    {
        public IntegerType Level { get; set; }
        public DoubleType Amount { get; set; }
        public DoubleType AverageResponse { get; set; }
        public DoubleType ResponseFactor { get; set; }
        public DoubleType Residual { get; set; }
        public DoubleType ResponseFactorRelStdDev { get; set; }
        public DoubleType ResponseFactorStdDev { get; set; }
        private bool mValid;
        public bool Valid { get { return mValid; } set { mValid = value; ValidSpecified = true; } }
        [XmlIgnore]
        public bool ValidSpecified { get; set; }
        public bool IsValidValid { get { return ValidSpecified; } }
        public AcamlList<CalibrationHistoryType> CalibrationHistories { get; } = new AcamlList<CalibrationHistoryType>();
    }
}
