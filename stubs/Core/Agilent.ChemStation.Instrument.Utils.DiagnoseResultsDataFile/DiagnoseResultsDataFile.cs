// Stand-in for the core's diagnosis results data file.
namespace Agilent.ChemStation.Instrument.Utils.DiagnoseResultsDataFile
{
    public class DiagnoseResultsDataFile
    {
    }
}
