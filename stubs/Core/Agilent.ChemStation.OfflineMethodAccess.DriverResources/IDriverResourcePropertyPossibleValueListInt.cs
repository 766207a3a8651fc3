// Stand-in for the offline method access driver resource contract IDriverResourcePropertyPossibleValueListInt.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyPossibleValueListInt : IDriverResourcePropertyPossibleValueList
    {
        int[] PossibleValues { get; }
    }
}
