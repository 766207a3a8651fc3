// Stand-in for the creation info of the core's diagnosis results data file.
namespace Agilent.ChemStation.Instrument.Utils.DiagnoseResultsDataFile
{
    public class DiagnoseResultCreationInfo
    {
    }
}
