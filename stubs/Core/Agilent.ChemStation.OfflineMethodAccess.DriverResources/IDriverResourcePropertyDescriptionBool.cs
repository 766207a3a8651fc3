// Stand-in for the offline method access driver resource contract IDriverResourcePropertyDescriptionBool.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyDescriptionBool : IDriverResourcePropertyDescription
    {
    }
}
