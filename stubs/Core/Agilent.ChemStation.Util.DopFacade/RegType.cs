// Stand-in for the register value type names: a string value is stored as 8-bit characters.
namespace Agilent.ChemStation.Util.DopFacade
{
    public static class RegType
    {
        public const NdrTypeEnum REG_STR = NdrTypeEnum.UNS1BITS_8;
    }
}
