// Stand-in for the offline method access driver resource contract IDriverResourcePropertyDescriptionDouble.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyDescriptionDouble : IDriverResourcePropertyDescription
    {
    }
}
