/*
 * Forwards the begin and end configuration calls of a unified status UI to the status dashboard
 * plugin provider, after moving each call onto the thread the base class asks for. Each override
 * opens a trace scope. If IsInvokeNecessary reports that a thread switch is needed, the override
 * runs itself again through a delegate. Otherwise it calls the provider only when the provider is
 * not null. A provider exception is passed to HandleException and then rethrown as an
 * RCCallException.
 */
using System;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.OfflineMethodAccess;
using Agilent.RapidControl.UI.TrayInterfaces;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ComponentProvider;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    class RcPluginFactory : RCUnifiedStatusUI
    {
        public RcPluginFactory(string assemblyName, string className, LogFile logFile) : base(assemblyName, className, logFile)
        {
        }

        #region Member methods

        /// <summary>
        /// Returns the same IrcStatusDashboardPluginProvider instance that the configuration
        /// overrides call, so the base class and these overrides work with one provider.
        /// </summary>
        public override IRCComponentProviderBase PluginProvider
        {
            get { return IrcStatusDashboardPluginProvider; }
        } 

        public override void IRCUIUnifiedStatusBase_BeginConfiguration()
        {
            var t = new ScopeTracer(m_TraceSource, "IRCUIUnifiedStatusBase::BeginConfiguration");
            try
            {
                // When a switch is needed, the delegate points back at this same method, so only
                // the pass that finds no switch needed reaches the provider.
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new BeginConfigurationDelegate(IRCUIUnifiedStatusBase_BeginConfiguration));
                }
                else
                {
                    try
                    {
                        if (IrcStatusDashboardPluginProvider != null) IrcStatusDashboardPluginProvider.BeginConfiguration();
                    }
                    catch (Exception e)
                    {
                        // The exception is reported first and then rethrown as an RCCallException
                        // that names the interface and the method, so callers never see the raw
                        // provider exception.
                        HandleException("IRCUIUnifiedStatusBase", "BeginConfiguration", e);
                        throw new RCCallException("IRCUIUnifiedStatusBase", "BeginConfiguration", e);
                    }
                }
            }
            finally
            {
                // Disposing in finally closes the trace scope on every path, including the invoke
                // branch and the rethrow.
                if (t != null) t.Dispose();
            }
        }

        public override void IRCUIUnifiedStatusBase_EndConfiguration()
        {
            var t = new ScopeTracer(m_TraceSource, "IRCUIUnifiedStatusBase::EndConfiguration");
            try
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new EndConfigurationDelegate(IRCUIUnifiedStatusBase_EndConfiguration));
                }
                else
                {
                    try
                    {
                        if (IrcStatusDashboardPluginProvider != null) IrcStatusDashboardPluginProvider.EndConfiguration();
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUIUnifiedStatusBase", "EndConfiguration", e);
                        throw new RCCallException("IRCUIUnifiedStatusBase", "EndConfiguration", e);
                    }
                }
            }
            finally
            {
                if (t != null) t.Dispose();
            }
        }

        #endregion

        #region Delegate methods

        /// <summary>
        /// The delegates match the parameterless void signature of the two overrides, which lets
        /// each override hand itself to DoInvokeCall.
        /// </summary>
        private delegate void BeginConfigurationDelegate();
        private delegate void EndConfigurationDelegate();

        #endregion
    }
}
