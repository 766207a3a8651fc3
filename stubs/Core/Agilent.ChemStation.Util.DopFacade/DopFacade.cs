// Stand-in for the core's register access type that names the storage types of named values: text (8-bit characters) and numbers.
namespace Agilent.ChemStation.Util.DopFacade
{
    public static class DopFacade
    {
        public enum NdrTypeEnum
        {
            UNS1BITS_8,
            UNS1BITS_32,
            DATETIME
        }
    }
}
