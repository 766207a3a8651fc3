// Stand-in for the core's views (the host names each view in several ways).
namespace Agilent.ChemStation.Instrument.Utils
{
    public enum EChemStationViews
    {
        eUndefinedView,
        eMethodAndRun,
        eDataAnalysis,
        eReport,
        eVerification,
        eDiagnostics,
        MethodRunControl = eMethodAndRun,
        MRC = eMethodAndRun,
        ChemstationViewOnline = eMethodAndRun,
        MainBar = eMethodAndRun,
        DataAnalysis = eDataAnalysis,
        Datanalysis = eDataAnalysis,
        ReportLayout = eReport,
        Verification = eVerification,
        VerifyQuant = eVerification,
        Diagnosis = eDiagnostics,
        Diagnostics = eDiagnostics
    }
}
