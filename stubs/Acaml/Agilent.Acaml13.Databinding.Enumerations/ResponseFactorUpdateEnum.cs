// Stand-in for the ACAML enumeration ResponseFactorUpdateEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum ResponseFactorUpdateEnum
    {
        Undefined,
        NoUpdate,
        Average,
        Replace,
        Bracketing,
        DeltaPercent
    }
}
