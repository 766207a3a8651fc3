// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValue.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValue
    {
        string ID { get; }
    }
}
