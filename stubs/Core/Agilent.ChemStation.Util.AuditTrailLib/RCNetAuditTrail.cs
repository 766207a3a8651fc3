// Stand-in for the audit trail XML a driver gives, read as entries.
namespace Agilent.ChemStation.Util.AuditTrailLib
{
    public class RCNetAuditTrail
    {
    }
}
