// Stand-in for what a module's diagnosis results are written with: the module and the analytical result it gives, and the register file of the run.
namespace Agilent.ChemStation.Instrument.Utils.DiagnoseResultsDataFile
{
    public class DiagnoseResultCreationInfo
    {
        public int ModuleNumber { get; set; }

        public string ModuleId { get; set; }

        public string ModuleName { get; set; }

        public string ModuleSerial { get; set; }

        public string ModuleProductId { get; set; }

        public string AnalyticalResultInfoId { get; set; }

        public string AnalyticalResultInfoName { get; set; }

        public string AnalyticalResultInfoDescription { get; set; }

        public string DiagResultsRegPathName { get; set; }
    }
}
