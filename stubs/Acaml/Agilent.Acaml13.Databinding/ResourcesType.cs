// Stand-in for the ACAML data binding class ResourcesType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class ResourcesType : AcamlElement
    {
        public AcamlIdentifiedList<InstrumentType> Instruments { get; } = new AcamlIdentifiedList<InstrumentType>();
        public AcamlIdentifiedList<SeparationMediumType> SeparationMedia { get; } = new AcamlIdentifiedList<SeparationMediumType>();
        public AcamlIdentifiedList<CalibrationCurveType> CalibrationCurves { get; } = new AcamlIdentifiedList<CalibrationCurveType>();
    }
}
