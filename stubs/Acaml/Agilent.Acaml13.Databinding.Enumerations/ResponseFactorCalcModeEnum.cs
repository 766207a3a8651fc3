// Stand-in for the ACAML enumeration ResponseFactorCalcModeEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum ResponseFactorCalcModeEnum
    {
        undefined,
        amountsPerResponse,
        responsesPerAmount
    }
}
