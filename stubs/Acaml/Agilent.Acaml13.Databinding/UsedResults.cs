// Stand-in for the ACAML data binding class UsedResults (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class UsedResults : AcamlElement
    {
        public AcamlRefList<SampleResultRefType> SampleResult_IDs { get; } = new AcamlRefList<SampleResultRefType>();
    }
}
