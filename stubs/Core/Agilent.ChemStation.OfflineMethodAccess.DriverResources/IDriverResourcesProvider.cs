// Stand-in for the offline method access driver resource contract IDriverResourcesProvider.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcesProvider
    {
    }
}
