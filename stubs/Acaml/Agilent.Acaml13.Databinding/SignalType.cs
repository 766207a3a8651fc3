// Stand-in for the ACAML data binding class SignalType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SignalType : AcamlIdentifiedElement<SignalRefType>
    {
        public SignalType()
        {
        }

        public SignalType(string id, int ver, string name)
        {
            Id = id;
            Ver = ver;
            Name = name;
        }

        public string Name { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public TimePeriodType BeginTime { get; set; }
        public TimePeriodType EndTime { get; set; }
        public BinaryDataType BinaryData { get; set; }
    }
}
