// Stand-in for the command line of the core-hosted application: "[instrument number] /option:value ..." (options: /offline, /serverurl:, /loginid:, /tenantkey:, /remotecontroller:, /corethread, /remoting, /startmode:).
using System;
using System.Globalization;
using System.Linq;

namespace Agilent.ChemStation.Common
{
    public class CommandLine
    {
        public CommandLine(string[] arguments)
        {
            InstrumentNumber = 1;
            OnlineInstrument = true;
            CoreCommandLine = string.Join(" ", arguments);
            for (var i = 0; i < arguments.Length; i++)
            {
                var argument = arguments[i];
                int number;
                if (i == 0 && int.TryParse(argument, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    InstrumentNumber = number;
                    continue;
                }
                if (!argument.StartsWith("/", StringComparison.Ordinal) && !argument.StartsWith("-", StringComparison.Ordinal))
                {
                    continue;
                }
                var separator = argument.IndexOf(':');
                var name = (separator < 0 ? argument.Substring(1) : argument.Substring(1, separator - 1)).ToLowerInvariant();
                var value = separator < 0 ? string.Empty : argument.Substring(separator + 1).Trim('"');
                switch (name)
                {
                    case "offline": OnlineInstrument = false; break;
                    case "serverurl": ServerUrl = value; break;
                    case "loginid": LoginID = value; break;
                    case "tenantkey": TenantKey = value; break;
                    case "remotecontroller": RemoteController = value; break;
                    case "corethread": UseCoreThread = true; break;
                    case "remoting": UseRemoting = true; break;
                    case "startmode": StartMode = int.Parse(value, CultureInfo.InvariantCulture); break;
                }
            }
        }

        public int InstrumentNumber { get; private set; }

        public bool OnlineInstrument { get; private set; }

        public string ServerUrl { get; private set; }

        public string LoginID { get; private set; }

        public string TenantKey { get; private set; }

        public string RemoteController { get; private set; }

        public bool UseCoreThread { get; private set; }

        public bool UseRemoting { get; private set; }

        /// <summary>0 normal, 1 minimized, 2 invisible.</summary>
        public int StartMode { get; private set; }

        /// <summary>The arguments as handed to the core.</summary>
        public string CoreCommandLine { get; private set; }
    }
}
