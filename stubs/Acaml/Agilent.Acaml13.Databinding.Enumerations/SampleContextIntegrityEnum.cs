// Stand-in for the ACAML enumeration SampleContextIntegrityEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum SampleContextIntegrityEnum
    {
        ORIGINAL_RAW
    }
}
