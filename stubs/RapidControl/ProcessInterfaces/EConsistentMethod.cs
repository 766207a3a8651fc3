// Stand-in for the RapidControl contract enum Agilent.RapidControl.ProcessInterfaces.EConsistentMethod (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public enum EConsistentMethod
    {
        Changed,
        cmFullConsistent,
        Consistent,
        Corrected,
        eConsistency,
        eInconsistentData,
        eNotAssigned,
        eNotAssignedAndOtherAssigned,
        eRepairableByDriver,
        eResolvableByMethodData,
        eResolvableByUser,
        Error,
        ICM_NEED_AUTO_RESOLVE_AFTER_PROMPT,
        ICM_NEED_AUTO_RESOLVE,
        ICM_NEED_MANUAL_RESOLVE,
        NeedsManualResolution,
        Uncorrectable,
        Unknown,
    }
}
