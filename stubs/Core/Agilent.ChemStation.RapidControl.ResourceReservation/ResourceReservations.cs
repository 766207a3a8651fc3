// Stand-in for the resource reservations XML of a sequence (the modules' reservations, kept in a register item).
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.ResourceReservation
{
    [XmlRoot("ResourceReservations")]
    public class ResourceReservations
    {
        public string SequenceID { get; set; }

        [XmlElement("ModuleReservation")]
        public ModuleReservation[] ModuleReservation { get; set; }
    }
}
