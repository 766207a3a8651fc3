// Stand-in for the shared-services server description.
using System.Globalization;

namespace Agilent.OpenLab.SharedServices
{
    public class ServerInfo
    {
        internal ServerInfo(string hostName)
        {
            HostName = hostName;
            CultureName = CultureInfo.CurrentCulture.Name;
            InstallationType = InstallationType.Workstation;
            Version = typeof(ServerInfo).Assembly.GetName().Version.ToString();
        }

        public string CultureName { get; private set; }

        public string HostName { get; private set; }

        public InstallationType InstallationType { get; private set; }

        public string Version { get; private set; }
    }
}
