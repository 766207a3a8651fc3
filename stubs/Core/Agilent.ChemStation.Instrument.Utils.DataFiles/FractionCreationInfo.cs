// Stand-in for the creation info of the core's fraction collector data file.
namespace Agilent.ChemStation.Instrument.Utils.DataFiles
{
    public class FractionCreationInfo
    {
    }
}
