/*
 * Computes a string's CRC-32 through one static hasher shared by every call, returning CrcValue
 * after ComputeHash.
 */
namespace Agilent.DriverBase.DriverLibrary
{
    public class Crc32
    {
        private static Crc32internal crc = new Crc32internal();

        public static uint Calculate(string str)
        {
            crc.ComputeHash(str);
            return crc.CrcValue;
        }
    }
}
