using System;
using System.Collections.Generic;
using System.Globalization;

using Agilent.Monitoring;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ClientServices;
using Agilent.ChemStation.Common;

namespace Agilent.ChemStation.Monitoring.Notifiers
{
    /// <summary>
    /// Base for the notifiers that forward one attribute to the remote monitoring service through a
    /// shared transponder.
    /// </summary>
    public class OlssNotifier : IPrioritizedNotifier, IDisposable
    {
        private const string OlssKey = "Olss";
        private const string TicketValueKey = "TicketValue";

        private Dictionary<string, string> transponderSettings = new Dictionary<string, string>(3);
        private IPrioritizedNotifier olssTransponder;
        private Util.CpProxyLib.ICpProxy cpProxy;
        private Util.DopFacade.RegLib regLib;
        private IServiceProvider serviceProvider;
        private IServiceInfoRepository serviceInfoRepository;

        /// <summary>
        /// With null services every later call that needs the repository or provider throws.
        /// </summary>
        public OlssNotifier(IServiceProvider services)
        {
            if (services != null)
            {
                serviceInfoRepository = services.GetService(typeof(IServiceInfoRepository)) as IServiceInfoRepository;
                serviceProvider = services;
            }
        }

        #region IPrioritizedNotifier Members

        public virtual void Execute(string title, string message, int priority)
        {
            OlssTransponder.Execute(title, message, priority);
        }

        #endregion

        #region INotifier Members

        /// <summary>
        /// Calls without a priority are sent at priority 0.
        /// </summary>
        public virtual void Execute(string title, string message)
        {
            OlssTransponder.Execute(title, message, 0);
        }

        /// <summary>
        /// Settings passed in are ignored; the transponder reads its own settings on every use.
        /// </summary>
        public virtual void Initialize(Dictionary<string, string> settings)
        {
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Implements IDisposable. Do not make this method virtual. A derived class should not be able to override this method.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Take this object off of the finalization queue and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly or indirectly by a user's code. Managed and unmanaged resources can be disposed.
        /// If disposing equals false, the method has been called by the runtime from inside the finalizer and you should not reference other objects. Only unmanaged resources can be disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (regLib != null)
                {
                    // Dispose managed resources.
                    regLib.Dispose();
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns an empty string if the proxy leaves the output untouched.
        /// </summary>
        protected string GetCPProxyString(string cpVariableName)
        {
            string scriptOutput = string.Empty;
            CPProxy.GetVarString(cpVariableName, ref scriptOutput);
            return scriptOutput;
        }

        protected int GetCPProxyNumber(string cpVariableName)
        {
            double val = 0;
            CPProxy.GetVarNumber(cpVariableName, ref val);
            // The cast truncates toward zero, so 2.9 becomes 2.
            return (int)val;
        }

        protected Util.DopFacade.RegLib Reglib
        {
            get
            {
                if (regLib == null)
                {
                    regLib = new Util.DopFacade.RegLib(HpCore.getInstance().hRegLibId);
                }
                return regLib;
            }
        }

        private Util.CpProxyLib.ICpProxy CPProxy
        {
            get
            {
                if (cpProxy == null)
                {
                    cpProxy = new Util.CpProxyLib.NonBlockingCPProxy(HpCore.getInstance().MainCpProxy());
                }
                return cpProxy;
            }
        }

        /// <summary>
        /// Rebuilds the connection settings on each access and reinitializes the transponder only
        /// when the ticket changes, for example after a new login.
        /// </summary>
        private IPrioritizedNotifier OlssTransponder
        {
            get
            {
                // Serializes access because notifiers may run on different threads and share this
                // dictionary.
                lock (transponderSettings)
                {
                    var previousTicket = string.Empty;
                    // On the first call no key exists, so previousTicket becomes null and any
                    // ticket counts as changed.
                    transponderSettings.TryGetValue("ConnectionTicket", out previousTicket);

                    var olssService = serviceInfoRepository.GetService(OlssKey);
                    if (olssService != null)
                    {
                        transponderSettings["ConnectionURL"] = olssService.ServiceUri.AbsoluteUri;
                        transponderSettings["ConnectionTicket"] = olssService.CustomSettings[TicketValueKey];
                    }
                    else
                    {
                        transponderSettings["ConnectionURL"] = CSApplication.CommandLine.ServerUrl;
                        transponderSettings["ConnectionTicket"] = CSApplication.CommandLine.LoginID;
                    }


                    if (olssTransponder == null)
                    {
                        olssTransponder = serviceProvider.GetService(typeof(IPrioritizedNotifier)) as IPrioritizedNotifier;
                    }

                    // If no transponder is registered, nothing is initialized and Execute will
                    // throw on the null return.
                    if (olssTransponder != null && previousTicket != transponderSettings["ConnectionTicket"])
                    {
                        transponderSettings["ChemStationInstrumentID"] = HpCore.getInstance().InstrumentNumber.ToString(CultureInfo.InvariantCulture);
                        transponderSettings["ChemStationInstrumentIsOnline"] = HpCore.getInstance().IsOnlineInstrument.ToString(CultureInfo.InvariantCulture);

                        olssTransponder.Initialize(transponderSettings);
                    }
                }

                return olssTransponder;
            }
        }
    }
}
