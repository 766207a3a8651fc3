// Stand-in for the offline method access contract ISaveMethodOptions.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface ISaveMethodOptions
    {
    }
}
