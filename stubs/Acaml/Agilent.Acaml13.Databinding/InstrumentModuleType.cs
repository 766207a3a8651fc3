// Stand-in for the ACAML data binding class InstrumentModuleType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InstrumentModuleType : AcamlElement
    {
        public string Name { get; set; }
        public string PartNo { get; set; }
        public string SerialNo { get; set; }
        public string FirmwareRevision { get; set; }
        public string Type { get; set; }
    }
}
