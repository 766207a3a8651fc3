// Stand-in for the offline method access driver resource contract IDriverResourcePropertyPossibleValueListDouble.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyPossibleValueListDouble : IDriverResourcePropertyPossibleValueList
    {
        double[] PossibleValues { get; }
    }
}
