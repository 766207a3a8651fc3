// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueDoubleEditable.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueDoubleEditable : IDriverResourcePropertyValueDouble, IDriverResourcePropertyValueEditable
    {
        new double Value { get; set; }
    }
}
