// Stand-in for the register value type names: a string value is stored as 8-bit characters.
namespace Agilent.ChemStation.Util.DopFacade
{
    public static class RegType
    {
        public const DopFacade.NdrTypeEnum REG_STR = DopFacade.NdrTypeEnum.UNS1BITS_8;
    }
}
