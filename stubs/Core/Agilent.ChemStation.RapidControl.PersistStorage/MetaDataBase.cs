// Stand-in for the meta data every RapidControl file carries: which registered module and instance saved it.
namespace Agilent.ChemStation.RapidControl.PersistStorage
{
    public class MetaDataBase
    {
        public string ImportID { get; set; }

        public string ImportSource { get; set; }

        public int ModuleInstanceNumber { get; set; }

        public string ModuleStorageName { get; set; }
    }
}
