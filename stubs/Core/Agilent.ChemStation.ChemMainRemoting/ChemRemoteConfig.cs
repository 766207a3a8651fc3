// Stand-in for the remoting configuration of the main program: switched on and given its base port in the [Remoting] section of the core's ini file; each instrument, online or offline, gets its own port.
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Text;
using Agilent.ChemStation.Util.netutil;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.ChemMainRemoting
{
    public static class ChemRemoteConfig
    {
        private const string Section = "Remoting";
        private const int DefaultBasePort = 9500;

        public static bool UseRemoting()
        {
            return Read("UseRemoting", "0") == "1";
        }

        /// <summary>The base port (0: from the ini) plus twice the instrument number, plus one offline.</summary>
        public static int GetPort(int basePort, int instrumentNumber, bool onlineInstrument)
        {
            if (basePort == 0)
            {
                int configured;
                basePort = int.TryParse(Read("BasePort", string.Empty), out configured) ? configured : DefaultBasePort;
            }
            return basePort + 2 * instrumentNumber + (onlineInstrument ? 0 : 1);
        }

        public static void ConfigureServer(int port)
        {
            ChannelServices.RegisterChannel(new TcpServerChannel("ChemMain" + port, port), false);
        }

        private static string Read(string key, string defaultValue)
        {
            var value = new StringBuilder(64);
            WinSDK.GetPrivateProfileString(Section, key, defaultValue, value, (uint)value.Capacity, Agilent.ChemStation.Util.netutil.FileSystem.GetChemIniFile());
            return value.ToString();
        }
    }
}
