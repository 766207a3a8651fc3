// Stand-in for the ACAML enumeration RetentionTimeUpdateEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum RetentionTimeUpdateEnum
    {
        Undefined,
        NoUpdate,
        Average,
        Replace,
        Bracketing,
        DeltaPercent
    }
}
