// Stand-in for the offline method access contract ILoadMethodOptions.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface ILoadMethodOptions
    {
    }
}
