/*
 * COM-visible integration peak types for AddPeakBaselineValues, numbered implicitly from Unknown 0
 * to TangentSkimNormal 26 in declaration order. Inserting a member before the aliases would
 * renumber every later one for COM clients that pass integers.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("5467194B-B537-4669-A934-DD569936BC2A")]
    public enum IntegrationPeakType
    {
        Unknown,
        AreaSum,
        FrontShoulderDropLine,
        FrontShoulderTangent,
        Manual,
        ManualNegative,
        ManualNegativeShoulderDropLine,
        ManualNegativeShoulderTangent,
        ManualShoulderDropLine,
        ManualShoulderTangent,
        ManualTangentSkimExponential,
        ManualTangentSkimNewExponential,
        ManualTangentSkimNormal,
        Negative,
        NegativeShoulderDropLine,
        NegativeShoulderTangent,
        NormalPeak,
        RecalculatedSolventPeak,
        RearShoulderDropLine,
        RearShoulderTangent,
        ShoulderDropLine,
        ShoulderTangent,
        Solvent,
        Tangent,
        TangentSkimExponential,
        TangentSkimNewExponential,
        TangentSkimNormal,
        /// <summary>
        /// The aliases below add no new values and only give second spellings. For example,
        /// ManualTangentSkimmedPeak equals ManualTangentSkimNormal, 12, and TangentSkimmedPeak
        /// equals TangentSkimNormal, 26. Converting such a value to text returns one of its names,
        /// not necessarily the one that was written.
        /// </summary>
        AreaSummation = AreaSum,
        FrontShoulderDropline = FrontShoulderDropLine,
        FrontShoulderTangentSkimmed = FrontShoulderTangent,
        ManualPeak = Manual,
        ManualNegativePeak = ManualNegative,
        ManualTangentSkimmedPeak = ManualTangentSkimNormal,
        NegativePeak = Negative,
        RearShoulderDropline = RearShoulderDropLine,
        RearShoulderTangentSkimmed = RearShoulderTangent,
        RecalculateSolventPeak = RecalculatedSolventPeak,
        SolventPeak = Solvent,
        TangentSkimmedExponential = TangentSkimExponential,
        TangentSkimmedPeak = TangentSkimNormal
    }
}
