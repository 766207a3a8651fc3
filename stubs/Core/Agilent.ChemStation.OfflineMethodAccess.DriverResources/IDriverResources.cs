// Stand-in for the offline method access driver resource contract IDriverResources.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResources
    {
    }
}
