// Stand-in for the ACAML data binding class PeakRefType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class PeakRefType : AcamlRef
    {
        private CalibPeakRoleEnum mCalibPeakRole;
        public CalibPeakRoleEnum CalibPeakRole { get { return mCalibPeakRole; } set { mCalibPeakRole = value; CalibPeakRoleSpecified = true; } }
        [XmlIgnore]
        public bool CalibPeakRoleSpecified { get; set; }
        public bool IsValidCalibPeakRole { get { return CalibPeakRoleSpecified; } }
        public CalibrationCurveRefType CalibrationCurve_ID { get; set; }
    }
}
