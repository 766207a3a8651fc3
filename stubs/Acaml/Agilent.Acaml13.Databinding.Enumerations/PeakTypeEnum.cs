// Stand-in for the ACAML enumeration PeakTypeEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum PeakTypeEnum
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
        TangentSkimNormal
    }
}
