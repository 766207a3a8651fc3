// Stand-in for the offline method access driver resource contract IDriverResourcesDescriptions.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcesDescriptions
    {
    }
}
