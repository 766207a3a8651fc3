// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueBool.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueBool : IDriverResourcePropertyValue
    {
        bool Value { get; }
    }
}
