// Stand-in for the shared-services connection states.
namespace Agilent.OpenLab.SharedServices
{
    public enum ConnectionState
    {
        Disconnected,
        Connected
    }
}
