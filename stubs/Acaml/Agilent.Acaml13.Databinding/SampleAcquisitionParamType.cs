// Stand-in for the ACAML data binding class SampleAcquisitionParamType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleAcquisitionParamType : AcamlIdentifiedElement<SampleAcquisitionParamRefType>
    {
        public string VialNumber { get; set; }
        public IntegerType NumberOfInjections { get; set; }
        public IntegerType OrderNo { get; set; }
        public DoubleUnitType InjectionVolume { get; set; }
        public InjectorPositionEnum InjectorPosition { get; set; }
        public MethodRefType Method_ID { get; set; }
    }
}
