// Stand-in for the offline method access contract IModuleMethod.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IModuleMethod
    {
    }
}
