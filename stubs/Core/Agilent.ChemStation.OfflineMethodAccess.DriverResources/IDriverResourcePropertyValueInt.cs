// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueInt.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueInt : IDriverResourcePropertyValue
    {
        int Value { get; }
    }
}
