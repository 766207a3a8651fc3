// Stand-in for the host's identification of a module (module ID, instance, unique driver ID) handed to driver add-ons.
namespace Agilent.ChemStation.RapidControl.DriverAddon
{
    public class ModuleIdentificationHelper : IModuleIdentification
    {
        public ModuleIdentificationHelper(string moduleID, int instanceNumber, string uniqueDriverID)
        {
            ModuleID = moduleID;
            InstanceNumber = instanceNumber;
            UniqueDriverID = uniqueDriverID;
        }

        public string ModuleID { get; private set; }

        public int InstanceNumber { get; private set; }

        public string UniqueDriverID { get; private set; }
    }
}
