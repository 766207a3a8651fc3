// Stand-in for the offline method access enum EAuditTrailEntryType.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public enum EAuditTrailEntryType
    {
        OffMthEditAuditEntryTypeAdd,
        OffMthEditAuditEntryTypeChange,
        OffMthEditAuditEntryTypeDelete,
        OffMthEditAuditEntryTypeError
    }
}
