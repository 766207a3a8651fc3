// Stand-in for the offline method access driver resource contract IDriverResourcePropertyLimitInt.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyLimitInt : IDriverResourcePropertyLimit
    {
        int MaxValue { get; }

        int MinValue { get; }
    }
}
