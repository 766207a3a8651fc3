// Stand-in for an entry of the audit trail XML a driver gives.
namespace Agilent.ChemStation.Util.AuditTrailLib
{
    public class AuditTrailEntryType
    {
    }
}
