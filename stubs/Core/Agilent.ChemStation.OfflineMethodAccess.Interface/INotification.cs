// Stand-in for the offline method access contract INotification.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface INotification
    {
        NotificationType Type { get; }

        string Info { get; }
    }
}
