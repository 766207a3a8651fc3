// Stand-in for the description of a signal of a chromatogram data file.
namespace Agilent.ChemStation.Instrument.Utils.UI
{
    public class ChromSignalDescription
    {
    }
}
