// Stand-in for the offline method access enum EResolutionState.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public enum EResolutionState
    {
    }
}
