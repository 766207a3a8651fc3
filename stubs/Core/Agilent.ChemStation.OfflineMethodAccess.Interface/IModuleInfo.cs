// Stand-in for the offline method access contract IModuleInfo.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IModuleInfo : IModuleSettings
    {
    }
}
