// Stand-in for the ACAML enumeration CompoundTypeEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum CompoundTypeEnum
    {
        Unknown,
        Group,
        Expected,
        NotIdentifiedExpected,
        PeakSum,
        UncalibratedExpected
    }
}
