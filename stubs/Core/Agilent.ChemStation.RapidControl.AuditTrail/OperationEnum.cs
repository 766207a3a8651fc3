// Stand-in for the operation of an audit trail entry.
namespace Agilent.ChemStation.RapidControl.AuditTrail
{
    public enum OperationEnum
    {
        Add,
        Change,
        Delete,
        Error,
        Move,
    }
}
