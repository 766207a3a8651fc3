// Stand-in for the audit trail library of the core (one per process).
namespace Agilent.ChemStation.Util.AuditTrailLib
{
    public partial class ChemAuditTrail
    {
        private static readonly ChemAuditTrail instance = new ChemAuditTrail();

        private ChemAuditTrail()
        {
        }

        public static ChemAuditTrail getInstance()
        {
            return instance;
        }
    }
}
