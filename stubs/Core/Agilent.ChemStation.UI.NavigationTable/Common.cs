// Stand-in for the core's navigation-table helpers: whether extended sequences (.SE) are allowed, as the [PCS] section of the core's ini file says (ExtendedSequence=1).
using System.Text;
using Agilent.ChemStation.Util.netutil;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.UI.NavigationTable
{
    public static class Common
    {
        public static bool IsExtendedSequenceAllowed()
        {
            var value = new StringBuilder(16);
            WinSDK.GetPrivateProfileString("PCS", "ExtendedSequence", "0", value, (uint)value.Capacity, FileSystem.GetChemIniFile());
            return value.ToString().Trim() == "1";
        }
    }
}
