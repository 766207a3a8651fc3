// Stand-in for the shared-services activity log levels.
namespace Agilent.OpenLab.SharedServices
{
    public enum EventLevel
    {
        Information,
        Status,
        Warning,
        Error
    }
}
