// Stand-in for the ACAML enumeration SampleTypeEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum SampleTypeEnum
    {
        Unspecified,
        Standard,
        Blank,
        Control,
        Sample
    }
}
