// Stand-in for the result codes of the offline method access driver resources.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public enum ResourceResult
    {
        Success,
        SuccessWithChangedValues,
        NotAdded,
        NotChanged,
        NotFound,
        NotRemoved,
        UnknownError
    }
}
