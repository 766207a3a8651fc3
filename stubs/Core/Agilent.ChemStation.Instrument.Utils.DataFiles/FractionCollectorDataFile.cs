// Stand-in for the core's fraction collector data file.
namespace Agilent.ChemStation.Instrument.Utils.DataFiles
{
    public class FractionCollectorDataFile
    {
    }
}
