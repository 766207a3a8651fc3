// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueStringEditable.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueStringEditable : IDriverResourcePropertyValueString, IDriverResourcePropertyValueEditable
    {
        new string Value { get; set; }
    }
}
