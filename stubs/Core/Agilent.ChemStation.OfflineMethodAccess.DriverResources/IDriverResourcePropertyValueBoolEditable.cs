// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueBoolEditable.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueBoolEditable : IDriverResourcePropertyValueBool, IDriverResourcePropertyValueEditable
    {
        new bool Value { get; set; }
    }
}
