// Stand-in for the offline method access enum EConsistencyState.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public enum EConsistencyState
    {
        Unknown,
        IsConsistent,
        IsInconsistent,
        ConsistentAndValid = IsConsistent,
        InconsistentAutoResolvable = IsInconsistent,
        InconsistentSettings = IsInconsistent
    }
}
