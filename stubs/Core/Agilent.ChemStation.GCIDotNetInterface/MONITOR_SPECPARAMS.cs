// Stand-in for the core's driver interface structure MONITOR_SPECPARAMS.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct MONITOR_SPECPARAMS
    {
        public int ID;
        public float fWlFrom;
        public float fWlTo;
        public float fWlStep;
    }
}
