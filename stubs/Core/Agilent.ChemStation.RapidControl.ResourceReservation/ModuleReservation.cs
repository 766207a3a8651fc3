// Stand-in for one module's entry in the resource reservations XML of a sequence.
namespace Agilent.ChemStation.RapidControl.ResourceReservation
{
    public class ModuleReservation
    {
        public string InstanceID { get; set; }

        public string DeviceModuleID { get; set; }

        public string DeviceSerial { get; set; }

        public string UniqueModuleID { get; set; }

        public string ResourceXML { get; set; }
    }
}
