// Stand-in for the core's driver interface structure SPECPARAMS_DAD.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct SPECPARAMS_DAD
    {
        public float fWlFrom;
        public float fWlTo;
        public float fWlStep;
        public double dTime;
    }
}
