// Stand-in for the offline method access driver resource contract IOfflineMethodNamedStringValue.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IOfflineMethodNamedStringValue
    {
        string DisplayName { get; }

        string Value { get; }
    }
}
