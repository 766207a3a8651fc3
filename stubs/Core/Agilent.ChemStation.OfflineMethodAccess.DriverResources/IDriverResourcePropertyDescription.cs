// Stand-in for the offline method access driver resource contract IDriverResourcePropertyDescription.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyDescription
    {
    }
}
