// Stand-in for the ACAML enumeration QuantificationMethodEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum QuantificationMethodEnum
    {
        NotInitialized,
        Area_Percent,
        Height_Percent,
        ESTD_Area,
        ESTD_Height,
        ESTD_Percent_Area,
        ESTD_Percent_Height,
        ISTD_Area,
        ISTD_Height,
        ISTD_Percent_Area,
        ISTD_Percent_Height,
        Norm_Percent_Area,
        Norm_Percent_Height
    }
}
