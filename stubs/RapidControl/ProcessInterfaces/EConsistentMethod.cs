// Stand-in for the RapidControl contract enum Agilent.RapidControl.ProcessInterfaces.EConsistentMethod (members as the project calls them; the names of a consistent method or pretreatment are one value, and so are the driver's Corrected (adapted to the configuration) and the host's automatically resolvable method, and the driver's Changed (repaired by the driver) and the host's driver-repairable one).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public enum EConsistentMethod
    {
        Consistent,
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
        cmFullConsistent = Consistent,
        eConsistency = Consistent,
        Corrected = eResolvableByMethodData,
        Changed = eRepairableByDriver,
    }
}
