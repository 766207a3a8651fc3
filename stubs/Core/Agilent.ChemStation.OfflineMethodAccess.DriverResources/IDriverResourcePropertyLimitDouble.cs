// Stand-in for the offline method access driver resource contract IDriverResourcePropertyLimitDouble.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyLimitDouble : IDriverResourcePropertyLimit
    {
        double MaxValue { get; }

        double MinValue { get; }
    }
}
