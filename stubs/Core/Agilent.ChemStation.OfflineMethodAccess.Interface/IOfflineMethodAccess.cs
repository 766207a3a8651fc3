// Stand-in for the offline method access contract IOfflineMethodAccess.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IOfflineMethodAccess
    {
    }
}
