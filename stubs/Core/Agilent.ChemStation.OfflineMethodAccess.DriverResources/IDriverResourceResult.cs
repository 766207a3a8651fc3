// Stand-in for the offline method access driver resource contract IDriverResourceResult.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourceResult
    {
    }
}
