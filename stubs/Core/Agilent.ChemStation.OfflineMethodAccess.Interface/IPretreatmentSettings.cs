// Stand-in for the offline method access contract IPretreatmentSettings.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IPretreatmentSettings : IResolvableModuleSettings
    {
    }
}
