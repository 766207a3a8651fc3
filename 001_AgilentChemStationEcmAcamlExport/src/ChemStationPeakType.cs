/*
 * Lists the peak types that the core's integration results report in their PeakType column. No
 * values are assigned, so members count up from Unknown as 0 in the order written, and reordering
 * them changes the number each name stands for.
 */
namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Peak types of the core's integration results (column PeakType).
    /// </summary>
    public enum ChemStationPeakType
    {
        Unknown,
        NormalPeak,
        SolventPeak,
        RecalculateSolventPeak,
        NegativePeak,
        AreaSummation,
        FrontShoulder,
        FrontShoulderDropline,
        FrontShoulderTangentSkimmed,
        RearShoulder,
        RearShoulderDropline,
        RearShoulderTangentSkimmed,
        TangentSkimmedPeak,
        TangentSkimmedExponential,
        ManualPeak,
        ManualNegativePeak,
        ManualTangentSkimmedPeak
    }
}
