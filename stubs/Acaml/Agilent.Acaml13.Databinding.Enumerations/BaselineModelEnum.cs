// Stand-in for the ACAML enumeration BaselineModelEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum BaselineModelEnum
    {
        Undefined,
        Linear,
        ExtendedExponential,
        Exponential
    }
}
