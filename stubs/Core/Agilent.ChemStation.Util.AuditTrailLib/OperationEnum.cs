// Stand-in for the operation of an audit trail entry.
namespace Agilent.ChemStation.Util.AuditTrailLib
{
    public enum OperationEnum
    {
    }
}
