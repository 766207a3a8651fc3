// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueDouble.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueDouble : IDriverResourcePropertyValue
    {
        double Value { get; }
    }
}
