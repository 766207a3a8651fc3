// Stand-in for the offline method access contract IInjectorInfo.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IInjectorInfo
    {
    }
}
