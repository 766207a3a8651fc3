using System.Text;

namespace Agilent.DriverBase.DriverLibrary
{
    /// <summary>
    /// CRC-32 (polynomial 0xEDB88320, reflected, start and final xor 0xFFFFFFFF) of a string's UTF-8 bytes;
    /// ComputeHash keeps the result in CrcValue.
    /// </summary>
    internal class Crc32internal
    {
        private static readonly uint[] s_table = CreateTable();

        public uint CrcValue { get; private set; }

        public void ComputeHash(string str)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(str))
            {
                crc = s_table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            CrcValue = crc ^ 0xFFFFFFFF;
        }

        private static uint[] CreateTable()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                }
                table[i] = c;
            }
            return table;
        }
    }
}
