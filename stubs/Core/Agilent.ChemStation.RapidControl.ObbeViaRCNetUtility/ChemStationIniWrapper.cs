// Stand-in for the host's access to the core's ini file: its folder and a value of it (read without kernel32).
using System;
using System.IO;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;

namespace Agilent.ChemStation.RapidControl.ObbeViaRCNetUtility
{
    public static class ChemStationIniWrapper
    {
        public static string GetChemStationIniDir()
        {
            return Path.GetDirectoryName(Agilent.ChemStation.Util.netutil.FileSystem.GetChemIniFile());
        }

        /// <summary>The value of the key in the section of the ini file; empty when there is none.</summary>
        public static string GetIniValue(string section, string key, string fileName)
        {
            return new IniSection(fileName, section).ReadValue(key);
        }
    }
}
