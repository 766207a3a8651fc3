// Stand-in for the storage types of a core register's named values: text (8-bit characters) and numbers.
namespace Agilent.ChemStation.Util.DopFacade
{
    public enum NdrTypeEnum
    {
        UNS1BITS_8,
        UNS1BITS_32
    }
}
