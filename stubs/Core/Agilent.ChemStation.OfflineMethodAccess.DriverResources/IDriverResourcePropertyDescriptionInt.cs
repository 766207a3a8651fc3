// Stand-in for the offline method access driver resource contract IDriverResourcePropertyDescriptionInt.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyDescriptionInt : IDriverResourcePropertyDescription
    {
    }
}
