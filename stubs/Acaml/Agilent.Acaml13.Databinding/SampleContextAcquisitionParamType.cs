// Stand-in for the ACAML data binding class SampleContextAcquisitionParamType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleContextAcquisitionParamType : AcamlIdentifiedElement<SampleContextAcquisitionParamRefType>
    {
        public AcamlRefList<InstrumentRefType> Instrument_IDs { get; } = new AcamlRefList<InstrumentRefType>();
    }
}
