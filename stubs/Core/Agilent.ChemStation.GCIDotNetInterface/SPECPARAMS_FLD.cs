// Stand-in for the core's driver interface structure SPECPARAMS_FLD.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct SPECPARAMS_FLD
    {
        public float fWlFrom;
        public float fWlTo;
        public float fWlStep;
        public float fExWl;
        public double dTime;
    }
}
