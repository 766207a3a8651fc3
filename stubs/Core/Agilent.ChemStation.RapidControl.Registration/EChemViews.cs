// Stand-in for the host's views a generic item may be shown in.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum EChemViews
    {
        MethodRunControl,
        Verification,
        Diagnosis,
        DataAnalysis,
        ReportLayout
    }
}
