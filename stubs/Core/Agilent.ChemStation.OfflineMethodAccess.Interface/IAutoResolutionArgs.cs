// Stand-in for the offline method access contract IAutoResolutionArgs.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IAutoResolutionArgs
    {
    }
}
