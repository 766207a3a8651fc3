// Stand-in for the offline method access audit trail entry: what kind of change and its text.
using Agilent.ChemStation.OfflineMethodAccess.Interface;

namespace Agilent.ChemStation.OfflineMethodAccess.Helper
{
    public class AuditTrailEntry : IAuditTrailEntry
    {
        public EAuditTrailEntryType EntryType { get; set; }

        public string AuditTrailText { get; set; }
    }
}
