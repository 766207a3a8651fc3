// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueString.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueString : IDriverResourcePropertyValue
    {
        string Value { get; }
    }
}
