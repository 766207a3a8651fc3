// Stand-in for the offline method access driver resource contract IDriverResourcePropertyPossibleValueListString.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyPossibleValueListString : IDriverResourcePropertyPossibleValueList
    {
        IOfflineMethodNamedStringValue[] PossibleValues { get; }
    }
}
