// Stand-in for the ACAML enumeration QuantitationTypeEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum QuantitationTypeEnum
    {
        Undefined,
        Area,
        Height,
        Count
    }
}
