// Stand-in for the ACAML enumeration CalibrationCurveOriginEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum CalibrationCurveOriginEnum
    {
        Undefined,
        Ignore,
        Include,
        Force,
        Connect
    }
}
