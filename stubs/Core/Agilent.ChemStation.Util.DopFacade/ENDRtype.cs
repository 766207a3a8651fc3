// Stand-in for the storage type names of named register values: numbers are points, text is a string.
namespace Agilent.ChemStation.Util.DopFacade
{
    public static class ENDRtype
    {
        public const DopFacade.NdrTypeEnum POINT = DopFacade.NdrTypeEnum.UNS1BITS_32;

        public const DopFacade.NdrTypeEnum STRING = DopFacade.NdrTypeEnum.UNS1BITS_8;
    }
}
