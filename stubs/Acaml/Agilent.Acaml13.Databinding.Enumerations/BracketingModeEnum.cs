// Stand-in for the ACAML enumeration BracketingModeEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum BracketingModeEnum
    {
        Off,
        Standard
    }
}
