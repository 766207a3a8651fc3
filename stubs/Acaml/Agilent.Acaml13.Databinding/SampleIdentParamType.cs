// Stand-in for the ACAML data binding class SampleIdentParamType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleIdentParamType : AcamlIdentifiedElement<SampleIdentParamRefType>
    {
        public string Name { get; set; }
        public bool IsValidName { get { return Name != null; } }
        public string Description { get; set; }
        public AcamlList<LimsIDType> LimsIDS { get; } = new AcamlList<LimsIDType>();
        public string Barcode { get; set; }
        public string ProjectID { get; set; }
    }
}
