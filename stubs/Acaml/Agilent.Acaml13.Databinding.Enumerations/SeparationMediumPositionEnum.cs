// Stand-in for the ACAML enumeration SeparationMediumPositionEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum SeparationMediumPositionEnum
    {
        Unknown,
        Left,
        Right
    }
}
