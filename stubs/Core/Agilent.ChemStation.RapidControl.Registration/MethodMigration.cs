// Stand-in for the method migration options of a registered module (the fixed name of its old method file).
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class MethodMigration
    {
        [XmlAttribute]
        public bool UseFixedMethodName { get; set; }

        [XmlAttribute]
        public string FixedMethodName { get; set; }
    }
}
