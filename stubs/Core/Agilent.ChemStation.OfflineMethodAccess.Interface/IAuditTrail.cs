// Stand-in for the offline method access contract IAuditTrail.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IAuditTrail
    {
        bool GetAuditTrailEntries(out System.Collections.Generic.IEnumerable<IAuditTrailEntry> entries);

        bool GetAuditTrailText(out string auditTrail);
    }
}
