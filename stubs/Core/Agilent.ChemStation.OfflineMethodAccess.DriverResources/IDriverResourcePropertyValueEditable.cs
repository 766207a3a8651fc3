// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueEditable.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueEditable : IDriverResourcePropertyValue
    {
    }
}
