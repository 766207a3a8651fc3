// Stand-in for the offline method access audit trail entry.
namespace Agilent.ChemStation.OfflineMethodAccess.Helper
{
    public class AuditTrailEntry
    {
    }
}
