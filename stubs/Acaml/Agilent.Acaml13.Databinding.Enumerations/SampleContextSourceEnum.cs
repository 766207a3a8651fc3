// Stand-in for the ACAML enumeration SampleContextSourceEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum SampleContextSourceEnum
    {
        ACQUISITION
    }
}
