// Stand-in for the core's product version info.
namespace Agilent.ChemStation.VersionInfo
{
    public class ModuleVersionInfo
    {
    }
}
