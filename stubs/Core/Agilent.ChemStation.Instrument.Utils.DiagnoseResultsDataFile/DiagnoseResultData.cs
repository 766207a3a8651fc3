// Stand-in for a result of the core's diagnosis results data file.
namespace Agilent.ChemStation.Instrument.Utils.DiagnoseResultsDataFile
{
    public class DiagnoseResultData
    {
    }
}
