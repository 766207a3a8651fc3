// Stand-in for the product type of an instrument as the configuration providers see it.
namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public enum EInstrumentProductType
    {
        pGC,
        pLC,
        pCE,
        pUV,
        LCMSD,
        GCMSD,
        CEMSD,
        HPLC = pLC,
        GC = pGC,
        CE = pCE,
        UVVis = pUV
    }
}
