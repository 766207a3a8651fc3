// Stand-in for the ACAML data binding class MethodType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class MethodType : AcamlIdentifiedElement<MethodRefType>
    {
        public MethodType()
        {
        }

        public MethodType(string id, int ver, string name)
        {
            Id = id;
            Ver = ver;
            Name = name;
        }

        public string Name { get; set; }
        public ObjectInfoType Info { get; set; }
        private QuantificationMethodEnum mQuantitationMethod;
        public QuantificationMethodEnum QuantitationMethod { get { return mQuantitationMethod; } set { mQuantitationMethod = value; QuantitationMethodSpecified = true; } }
        [XmlIgnore]
        public bool QuantitationMethodSpecified { get; set; }
        public bool IsValidQuantitationMethod { get { return QuantitationMethodSpecified; } }
        public string Integrator { get; set; }
        public BinaryDataType BinaryData { get; set; }
        public MethodConfigurationLinkType MethodConfigurationLink { get; set; }
    }
}
