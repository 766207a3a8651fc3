// Stand-in for the ACAML data binding class BaselineParametersType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class BaselineParametersType : AcamlElement
    {
        public AcamlList<DoubleType> BaselineParameters { get; } = new AcamlList<DoubleType>();
    }
}
