using System.Text;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Reads a value of an ini file (as the method's injector and acquisition files are written):
    /// sections and keys match in any case; a missing file, section or key gives an empty string.
    /// </summary>
    internal static class IniFileHelper
    {
        public static string GetIniValue(string section, string key, string fileName)
        {
            var value = new StringBuilder(1024);
            WinSDK.GetPrivateProfileString(section, key, string.Empty, value, (uint)value.Capacity, fileName);
            return value.ToString();
        }
    }
}
