// Stand-in for the offline method access contract IMethodSettings.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IMethodSettings : IResolvableModuleSettings
    {
    }
}
