// Stand-in for a section of the core's ini file: read and write its keys.
using System.Text;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.Instrument.Utils.ChemStationIni
{
    public class IniSection
    {
        private readonly string m_FileName;

        public IniSection(string fileName, string section)
        {
            m_FileName = fileName;
            Section = section;
        }

        public string Section { get; private set; }

        /// <summary>The key's value, empty when it is missing.</summary>
        public string ReadValue(string key)
        {
            var value = new StringBuilder(1024);
            WinSDK.GetPrivateProfileString(Section, key, string.Empty, value, (uint)value.Capacity, m_FileName);
            return value.ToString();
        }

        public void WriteValue(string key, string value)
        {
            WinSDK.WritePrivateProfileString(Section, key, value, m_FileName);
        }
    }
}
