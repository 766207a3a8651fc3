// Stand-in for the offline method access driver resource contract IDriverResourcePropertyIncrementInt.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyIncrementInt : IDriverResourcePropertyIncrement
    {
        int Increment { get; }
    }
}
