// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueIntEditable.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueIntEditable : IDriverResourcePropertyValueInt, IDriverResourcePropertyValueEditable
    {
        new int Value { get; set; }
    }
}
