// Stand-in for the host's description of a module instance for method converters.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public class ModuleInstanceInfoHelper : IModuleInstanceInfo
    {
        public ModuleInstanceInfoHelper(string moduleID, int instanceNumber)
        {
            ModuleID = moduleID;
            InstanceNumber = instanceNumber;
        }

        public string ModuleID { get; private set; }

        public int InstanceNumber { get; private set; }
    }
}
