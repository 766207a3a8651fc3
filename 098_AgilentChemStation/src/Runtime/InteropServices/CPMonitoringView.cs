/*
 * Exposes the Visible flag of the monitoring view to CP as a numeric getter function and a setter
 * command. RegisterCommands, raised with core event arguments, builds both entries and installs a
 * command handler on the CP handle taken from the service provider. Later calls from CP reach
 * ExecuteCommand, which resolves the view from the services, then reads or sets Visible and
 * returns the result. Names that match neither entry return null.
 */
using System;
using System.Diagnostics;
using System.Globalization;

using Agilent.ChemStation.Monitoring.UI;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Runtime.InteropServices
{
    public class CPMonitoringView : ICPVisible
    {
        private static TraceSource traceSource = new TraceSource("InteropServices");
        private CmdHandler cmdHandler;
        private IServiceProvider services;

        public CPMonitoringView(IServiceProvider services)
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
                    case CPFunctions.Declared.VisibleGet:
                        // Visible comes back as 1 when shown and 0 when hidden, as the numeric
                        // function needs a number.
                        retObject = Convert.ToDouble(View.Visible, CultureInfo.InvariantCulture);
                        break;
                    case CPFunctions.Declared.VisibleSet:
                        // For a numeric argument, 0 hides the view and any other number shows it.
                        View.Visible = Convert.ToBoolean(evarg.cmdParamList[0].Value, CultureInfo.InvariantCulture);
                        break;
                }
            }
            catch (Exception exception)
            {
                // Exceptions, including one from a view that the services do not supply, are only
                // traced, and CP gets null back.
                traceSource.TraceEvent(TraceEventType.Error, 0, exception.Message);
            }

            return retObject;
        }

        public void RegisterCommands(object sender, CoreEventArgs e)
        {
            CmdList cmdList = new CmdList()
            {
                new CmdNumFunction(CPFunctions.Declared.VisibleGet, new CmdParamList(), 0),
                new CmdCommand(CPFunctions.Declared.VisibleSet, new CmdParamList {new CmdNumberParam("value")}, 0)
            };

            // Keeping the handler in a field holds a reference to it after Install, for as long as
            // this object lives.
            cmdHandler = new CmdHandler(CP.hCp, cmdList);
            cmdHandler.OnCommand = ExecuteCommand;
            cmdHandler.Install();
        }

        private ICpProxy CP
        {
            get { return services.GetService(typeof(ICpProxy)) as ICpProxy; }
        }

        /// <summary>
        /// The view is looked up anew on every access, so the view the services supply at call time
        /// is the one changed.
        /// </summary>
        private IMonitoringView View
        {
            get { return services.GetService(typeof(IMonitoringView)) as IMonitoringView; }
        }

        private static class CPFunctions
        {
            internal static class Declared
            {
                internal const string VisibleGet = "MonitoringView_Visible_get";
                internal const string VisibleSet = "MonitoringView_Visible_set";
            }
        }
    }
}
