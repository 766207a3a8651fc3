/*
 * Exposes MonitoringManager.Enabled to CP as a numeric getter function and a setter command.
 * RegisterCommands, raised with core event arguments, builds both entries and installs a command
 * handler on the CP handle taken from the service provider. Later calls from CP arrive at
 * ExecuteCommand, which matches the command name, reads or writes the switch and returns the
 * result. Names that match neither entry return null.
 */
using System;
using System.Diagnostics;
using System.Globalization;

using Agilent.Monitoring;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Runtime.InteropServices
{
    public class CPMonitoringManager : ICPVisible
    {
        private static TraceSource traceSource = new TraceSource("InteropServices");
        private CmdHandler cmdHandler;
        private IServiceProvider services;

        public CPMonitoringManager(IServiceProvider services)
        {
            if (services == null)
            {
                throw new ArgumentNullException("services");
            }

            this.services = services;
        }

        public object ExecuteCommand(CmdEventArgs evarg)
        {
            object retObject = null;

            try
            {
                switch (evarg.cmdName)
                {
                    case CPFunctions.Declared.EnabledGet:
                        // The numeric function returns a double, 1 for enabled and 0 for disabled.
                        retObject = Convert.ToDouble(MonitoringManager.Enabled, CultureInfo.InvariantCulture);
                        break;
                    case CPFunctions.Declared.EnabledSet:
                        // For a numeric argument, 0 disables monitoring and any other number
                        // enables it.
                        MonitoringManager.Enabled = Convert.ToBoolean(evarg.cmdParamList[0].Value, CultureInfo.InvariantCulture);
                        break;
                }
            }
            catch (Exception exception)
            {
                // A failed conversion or parameter access is only traced, and CP then receives
                // null instead of an error.
                traceSource.TraceEvent(TraceEventType.Error, 0, exception.Message);
            }

            return retObject;
        }

        public void RegisterCommands(object sender, CoreEventArgs e)
        {
            CmdList cmdList = new CmdList()
            {
                new CmdNumFunction(CPFunctions.Declared.EnabledGet, new CmdParamList(), 0),
                new CmdCommand(CPFunctions.Declared.EnabledSet, new CmdParamList {new CmdNumberParam("value")}, 0)
            };

            // The handler is kept in a field so it stays referenced after Install; the CP proxy is
            // looked up in the services on each access.
            cmdHandler = new CmdHandler(CP.hCp, cmdList);
            cmdHandler.OnCommand = ExecuteCommand;
            cmdHandler.Install();
        }

        private ICpProxy CP
        {
            get { return services.GetService(typeof(ICpProxy)) as ICpProxy; }
        }

        private static class CPFunctions
        {
            internal static class Declared
            {
                internal const string EnabledSet = "MonitoringManager_Enabled_set";
                internal const string EnabledGet = "MonitoringManager_Enabled_get";
            }
        }
    }
}
