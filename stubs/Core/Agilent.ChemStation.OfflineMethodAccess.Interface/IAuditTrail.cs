// Stand-in for the offline method access contract IAuditTrail.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IAuditTrail
    {
    }
}
