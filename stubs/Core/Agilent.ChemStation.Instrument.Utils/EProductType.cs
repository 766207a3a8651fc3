// Stand-in for the product type of an instrument as the core's ini file names it.
namespace Agilent.ChemStation.Instrument.Utils
{
    public enum EProductType
    {
        pGC,
        pLC,
        pCE,
        pUV
    }
}
