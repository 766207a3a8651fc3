// Stand-in for the network location of a shared-services instrument controller.
using System;

namespace Agilent.OpenLab.SharedServices
{
    public class NetworkLocation
    {
        public NetworkLocation(bool isLocal)
        {
            IsLocal = isLocal;
        }

        /// <summary>The location of the named machine; "localhost" and this machine's name are local.</summary>
        public NetworkLocation(string machineName)
        {
            MachineName = machineName;
            IsLocal = string.Equals(machineName, "localhost", StringComparison.OrdinalIgnoreCase) || string.Equals(machineName, Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsLocal { get; private set; }

        public string MachineName { get; private set; }
    }
}
