// Stand-in for the shared-services installation kinds.
namespace Agilent.OpenLab.SharedServices
{
    public enum InstallationType
    {
        Workstation,
        Networked
    }
}
