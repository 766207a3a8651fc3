// Stand-in for the ACAML enumeration SampleContextTypeEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum SampleContextTypeEnum
    {
        Sequence,
        Standard,
        SequenceSetup = Sequence,
        SampleSetup = Standard
    }
}
