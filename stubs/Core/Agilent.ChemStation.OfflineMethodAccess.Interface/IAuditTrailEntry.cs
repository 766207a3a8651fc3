// Stand-in for the offline method access contract IAuditTrailEntry.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IAuditTrailEntry
    {
        EAuditTrailEntryType EntryType { get; }

        string AuditTrailText { get; }
    }
}
