// Stand-in for the core's driver interface structure INJECTION_SOURCE_INFO.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct INJECTION_SOURCE_INFO
    {
        public int nInjectionSourceID;
        public string strInjectionSourceName;
    }
}
