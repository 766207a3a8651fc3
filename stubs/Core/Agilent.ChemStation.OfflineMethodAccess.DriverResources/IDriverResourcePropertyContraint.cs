// Stand-in for the offline method access driver resource contract IDriverResourcePropertyContraint.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyContraint
    {
    }
}
