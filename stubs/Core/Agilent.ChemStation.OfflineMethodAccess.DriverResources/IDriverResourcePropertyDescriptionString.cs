// Stand-in for the offline method access driver resource contract IDriverResourcePropertyDescriptionString.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyDescriptionString : IDriverResourcePropertyDescription
    {
    }
}
