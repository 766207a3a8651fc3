// Stand-in for the method converter plug-ins a registered module names.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class MethodConversion
    {
        [XmlAttribute]
        public bool LoadOnlyIfXMLNotAvailable { get; set; }

        public DotNETInterface LoadMethodConverterPlugIn { get; set; }

        public DotNETInterface SaveMethodConverterPlugIn { get; set; }
    }
}
