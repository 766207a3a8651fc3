/*
 * Wraps an auto-configuration interface taken from a component loaded by the base class, and adds
 * tracing, logging and exception wrapping to each outgoing call and to the incoming driver-request
 * event. SetupInterfaces casts the base class's m_IRCUnknown to the interface and subscribes to
 * its driverRequest event. ReleaseInterfaces unsubscribes and drops the reference.
 * CheckRequiredInterfaces reports the interface as missing when that cast produced null. Raised
 * driverRequest events are logged and forwarded through the public DriverRequest event.
 */
using System;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.RapidControl.AutoConfigControlInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    internal class RCAutoConfigControl : RCNonUIInterfaceBase, IDisposable
    {
        // IRCAutoConfigControlIF interface
        private IRCAutoConfigControlIF m_IRCAutoConfigControlIF = null;
        /// <summary>
        /// Makes Dispose idempotent, so base.Dispose and GC.SuppressFinalize run only on the first
        /// call.
        /// </summary>
        private bool m_bDisposed = false;

        public RCAutoConfigControl(string strAssemblyName, string strClassName, WorkerThread worker, WorkerThread eventworker, LogFile LogFile) :
            base(strAssemblyName, strClassName, worker, eventworker, LogFile)
        { }


        /// <summary>
        /// Passes null for both worker threads to the base class.
        /// </summary>
        public RCAutoConfigControl(string strAssemblyName, string strClassName, LogFile LogFile) :
            base(strAssemblyName, strClassName, null, null, LogFile)
        { }

        /// <summary>
        /// Subscribers receive each driverRequest raised by the wrapped interface and may replace
        /// the request list through the ref parameter.
        /// </summary>
        public event DriverRequestEventHandler DriverRequest;

        public override void Dispose()
        {
            if (m_bDisposed)
            {
                return;
            }
            base.Dispose();
            m_bDisposed = true;
            // Runs after base.Dispose, so a throw from the base leaves m_bDisposed false and a
            // later Dispose retries.
            GC.SuppressFinalize(this);
        }

        public void IRCAutoConfigControlIF_GetDeviceInformation(out string[] deviceID, out string[] autoConfigSettings)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCAutoConfigControlIF::GetDeviceInformation"))
            {
                try
                {
                    LogOutgoingCall("IRCAutoConfigControlIF", "GetDeviceInformation");
                    // If SetupInterfaces never found the interface, this dereference throws, and
                    // the catch below wraps that exception like any other.
                    m_IRCAutoConfigControlIF.GetDeviceInformation(out deviceID, out autoConfigSettings);
                    LogOutgoingCallResult("IRCAutoConfigControlIF", "GetDeviceInformation", "deviceID={0} autoConfigSettings={1}", deviceID, autoConfigSettings);
                }
                catch (Exception e)
                {
                    HandleException("IRCAutoConfigControlIF", "GetDeviceInformation", e);
                    // Callers always see an RCCallException carrying the interface name, the
                    // method name and the original exception, after HandleException has run.
                    throw new RCCallException("IRCAutoConfigControlIF", "GetDeviceInformation", e);
                }
            }
        }

        public void IRCAutoConfigControlIF_SetAutoConfigInfo(string xmlAutoConfigInfo)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "IRCAutoConfigControlIF::SetAutoConfigInfo"))
            {
                try
                {
                    LogOutgoingCall("IRCAutoConfigControlIF", "SetAutoConfigInfo", "xmlAutoConfigInfo={0}", xmlAutoConfigInfo);
                    m_IRCAutoConfigControlIF.SetAutoConfigInfo(xmlAutoConfigInfo);
                    LogOutgoingCallResult("IRCAutoConfigControlIF", "SetAutoConfigInfo");
                }
                catch (Exception e)
                {
                    HandleException("IRCAutoConfigControlIF", "SetAutoConfigInfo", e);
                    throw new RCCallException("IRCAutoConfigControlIF", "SetAutoConfigInfo", e);
                }
            }
        }

        public bool IsIRCAutoConfigControlIFSupported()
        {
            // Becomes true only after SetupInterfaces' cast succeeds, and false again after
            // ReleaseInterfaces.
            return m_IRCAutoConfigControlIF != null;
        }

        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            bool bResult = true;
            strMissingInterfaces = string.Empty;

            // check the mandatory interfaces
            if (m_IRCAutoConfigControlIF == null)
            {
                strMissingInterfaces += "IRCAutoConfigControlIF, ";
            }

            if (!String.IsNullOrEmpty(strMissingInterfaces))
            {
                // Remove the appended ", " from the last missing interface
                if (strMissingInterfaces.EndsWith(", "))
                {
                    // Strips the trailing separator, for example "IRCAutoConfigControlIF, "
                    // becomes "IRCAutoConfigControlIF".
                    strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
                }

                bResult = false;
            }

            return bResult;
        }

        protected override void ReleaseInterfaces()
        {
            // Must run before the field is cleared, because UnSubscribeEvents needs the reference
            // to detach the handler.
            UnSubscribeEvents();
            m_IRCAutoConfigControlIF = null;
        }

        protected override void SetupInterfaces()
        {
            // The 'as' cast yields null when the component does not implement the interface, and
            // SubscribeEvents then does nothing.
            m_IRCAutoConfigControlIF = m_IRCUnknown as IRCAutoConfigControlIF;
            SubscribeEvents();
        }

        private void IRCAutoConfigControlIF_DriverRequest(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList)
        {
            try
            {
                // The cast passes the array itself as the params argument list, rather than as a
                // single argument.
                LogIncommingEvent("IRCAutoConfigControlIF", "DriverRequest", "identifiers={0}", (object[])identifiers);
                if (DriverRequest != null)
                {
                    // The ref list may be replaced by the subscriber, and the result line below
                    // logs whatever list it leaves.
                    DriverRequest(identifiers, ref DriverRequestList);
                }
                LogIncommingEventResult("IRCAutoConfigControlIF", "DriverRequest", "DriverRequestList={0}", (object[])DriverRequestList);
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCAutoConfigControlIF", "DriverRequest", e);
                // Rethrows the original exception to the event's raiser after logging it.
                throw;
            }
        }

        private void SubscribeEvents()
        {
            if (m_IRCAutoConfigControlIF != null)
            {
                m_IRCAutoConfigControlIF.driverRequest += IRCAutoConfigControlIF_DriverRequest;
            }
        }

        private void UnSubscribeEvents()
        {
            if (m_IRCAutoConfigControlIF != null)
            {
                m_IRCAutoConfigControlIF.driverRequest -= IRCAutoConfigControlIF_DriverRequest;
            }
        }
    }
}
