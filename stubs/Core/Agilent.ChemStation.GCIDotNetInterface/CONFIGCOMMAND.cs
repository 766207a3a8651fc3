// Stand-in for the core's driver interface structure CONFIGCOMMAND.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct CONFIGCOMMAND
    {
    }
}
