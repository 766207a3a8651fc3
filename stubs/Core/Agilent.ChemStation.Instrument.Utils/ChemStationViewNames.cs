// Stand-in for the names of the core's views (the values of its ViewName$ variable).
namespace Agilent.ChemStation.Instrument.Utils
{
    public static class ChemStationViewNames
    {
        public const string MethodAndRunControl = "TOP";

        public const string DataAnalysis = "DA";

        public const string Diagnosis = "DIAGNOSE";

        public const string Verification = "VERIFY";

        public const string ReportLayout = "RPTLAYOUT";
    }
}
