// Stand-in for the offline method access contract IModuleSettings.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IModuleSettings
    {
    }
}
