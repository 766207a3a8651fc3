// Stand-in for the host's description of the module instance a method converter works for.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public interface IModuleInstanceInfo
    {
        string ModuleID { get; }

        int InstanceNumber { get; }
    }
}
