// Stand-in for the RapidControl contract enum Agilent.RapidControl.ProcessInterfaces.EConsistentPretreat (members as the project calls them; the names of a consistent method or pretreatment are one value).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public enum EConsistentPretreat
    {
        Consistent,
        eInconsistentData,
        ePCCorrected,
        ePCFailed,
        ePCResolved,
        ePCSchemaError,
        ePretreatNotAssigned,
        ePretreatNotAssignedAndOtherAssigned,
        eRepairableByDriver,
        eResolvableByPretreatData,
        eResolvableByUser,
        Error,
        ICPT_NEED_AUTO_RESOLVE_AFTER_PROMPT,
        ICPT_NEED_AUTO_RESOLVE,
        ICPT_NEED_MANUAL_RESOLVE,
        InconsistentExcessModules,
        InconsistentHierarchy,
        InvalidConfiguration,
        NotConsistentManualResolutionRequired,
        SubmodulesNotAvailable,
        Undefined,
        cpFullConsistent = Consistent,
        ePCOk = Consistent,
        ePretreatConsistency = Consistent,
    }
}
