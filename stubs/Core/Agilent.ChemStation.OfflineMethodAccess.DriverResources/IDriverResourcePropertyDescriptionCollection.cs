// Stand-in for the offline method access driver resource contract IDriverResourcePropertyDescriptionCollection.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyDescriptionCollection : IDriverResourcePropertyDescription
    {
    }
}
