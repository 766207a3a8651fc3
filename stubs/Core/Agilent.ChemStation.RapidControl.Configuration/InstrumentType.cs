// Stand-in for the product an instrument configuration belongs to.
namespace Agilent.ChemStation.RapidControl.Configuration
{
    public enum InstrumentType
    {
        HPLC,
        GC,
        CE,
        LC = HPLC
    }
}
