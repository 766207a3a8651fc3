// Stand-in for the core's driver interface structure ACTUAL.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct ACTUAL
    {
        public int nActualID;
        public string strDisplayName;
        public string strFormat;
    }
}
