// Stand-in for the offline method access driver resource contract IDriverResourcePropertyPossibleValueList.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyPossibleValueList : IDriverResourcePropertyContraint
    {
    }
}
