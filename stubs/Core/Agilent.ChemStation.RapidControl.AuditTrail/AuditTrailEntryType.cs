// Stand-in for an entry of the audit trail XML a driver gives.
namespace Agilent.ChemStation.RapidControl.AuditTrail
{
    public class AuditTrailEntryType
    {
        public OperationEnum Operation { get; set; }

        public string AuditTrailText { get; set; }
    }
}
