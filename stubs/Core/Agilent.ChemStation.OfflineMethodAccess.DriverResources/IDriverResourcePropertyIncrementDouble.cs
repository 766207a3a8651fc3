// Stand-in for the offline method access driver resource contract IDriverResourcePropertyIncrementDouble.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyIncrementDouble : IDriverResourcePropertyIncrement
    {
        double Increment { get; }
    }
}
