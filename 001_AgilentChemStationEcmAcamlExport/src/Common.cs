using System.Text;
using Agilent.ChemStation.Util.netutil;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Settings of the core that the export follows.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Extended sequences (.SE) are allowed when the [PCS] section of the core's ini file says
        /// ExtendedSequence=1.
        /// </summary>
        public static bool IsExtendedSequenceAllowed()
        {
            var value = new StringBuilder(16);
            WinSDK.GetPrivateProfileString("PCS", "ExtendedSequence", "0", value, (uint)value.Capacity, Agilent.ChemStation.Util.netutil.FileSystem.GetChemIniFile());
            return value.ToString().Trim() == "1";
        }
    }
}
