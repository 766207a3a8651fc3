// Stand-in for the ACAML data binding class InjectionMeasDataType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionMeasDataType : AcamlIdentifiedElement<InjectionMeasDataRefType>
    {
        public InjectionMeasDataType()
        {
        }

        public InjectionMeasDataType(string id, int ver)
        {
            Id = id;
            Ver = ver;
        }

        public InjectionAcquisitionParamRefType AcqParam_ID { get; set; }
        public InjectionSetupRefType InjectionSetup_ID { get; set; }
        public ObjectInfoType Info { get; set; }
        public DoubleUnitType ActualInjVolume { get; set; }
        public string AcquisitionSoftware { get; set; }
        public AcamlList<InjectionSeparationMediumType> InjectionSeparationMedia { get; } = new AcamlList<InjectionSeparationMediumType>();
        public AcamlIdentifiedList<SignalType> Signals { get; } = new AcamlIdentifiedList<SignalType>();
        public BinaryDataType BinaryData { get; set; }
        public DiagnosticDataType DiagnosticData { get; set; }
        public InjectionMeasDataTechSpecType TechSpec { get; set; }
        public ComplexCustomFieldsType ComplexCustomFields { get; set; }
    }
}
