// Stand-in for the offline method access driver resource contract IDriverResourcePropertyLimit.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyLimit : IDriverResourcePropertyContraint
    {
    }
}
