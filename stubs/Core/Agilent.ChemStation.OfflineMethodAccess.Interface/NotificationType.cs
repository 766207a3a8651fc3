// Stand-in for the offline method access enum NotificationType.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public enum NotificationType
    {
        Information,
        Warning,
        Error
    }
}
