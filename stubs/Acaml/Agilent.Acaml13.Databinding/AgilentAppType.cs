// Stand-in for the ACAML data binding class AgilentAppType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class AgilentAppType : AcamlElement
    {
        public AgilentAppType()
        {
        }

        public AgilentAppType(AgilentApplicationEnum name, string version)
        {
            Name = name;
            Version = version;
        }

        public AgilentApplicationEnum Name { get; set; }
        public string Version { get; set; }
    }
}
