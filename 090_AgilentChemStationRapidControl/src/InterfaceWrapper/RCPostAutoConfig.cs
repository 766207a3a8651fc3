/*
 * Wraps a loaded object and exposes its IRCPostAutoConfigIF through a call that is logged and
 * whose failures are wrapped. SetupInterfaces casts the base class's m_IRCUnknown to that
 * interface, CheckRequiredInterfaces reports it when the cast gave null, and ReleaseInterfaces
 * drops the reference. IsIRCPostAutoConfigIFSupported lets callers find out whether the interface
 * is present before calling IRCPostAutoConfigIF_IsAutoConfigResolutionNeeded.
 */
using System;
using Agilent.RapidControl.AutoConfigControlInterfaces;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    class RCPostAutoConfig : RCNonUIInterfaceBase
    {
        #region INTERFACE WRAPPER MEMBERS

        private IRCPostAutoConfigIF m_IRCPostAutoConfigIF;

        #endregion

        public RCPostAutoConfig(string strAssemblyName, string strClassName, WorkerThread worker, WorkerThread eventworker, LogFile logFile)
            : base(strAssemblyName, strClassName, worker, eventworker, logFile)
        {
        }

        /// <summary>
        /// The typed nulls supply no worker threads and make the call match the base constructor
        /// that takes WorkerThread parameters.
        /// </summary>
        public RCPostAutoConfig(string strAssemblyName, string strClassName, LogFile logFile) : base(strAssemblyName, strClassName, (WorkerThread)null, (WorkerThread)null, logFile)
        {
        }

	#region Public Methods

        private bool m_bDisposed = false;

        /*--------------------------------------------------------------------------
        * OVERRIDE	:	RCInterfaceBase->Dispose
        *--------------------------------------------------------------------------
        * Purpose	:	Ignore further calls if already disposed
        *--------------------------------------------------------------------------
        */
        public override void Dispose()
        {
            // Later calls return at once, so base.Dispose runs at most once for this object.
            if (m_bDisposed)
                return;

            base.Dispose();

            m_bDisposed = true;

            GC.SuppressFinalize(this);
        }

	#endregion

	#region Interface Methods: IRCPostAutoConfigIF


        public bool IRCPostAutoConfigIF_IsAutoConfigResolutionNeeded(string[] deviceID, string[] autoConfigSettings)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCPostAutoConfigIF::IsAutoConfigResolutionNeeded"))
            {
                // The call is logged before it runs and its result after. Any exception first goes
                // to HandleException and is then rethrown inside an RCCallException that names the
                // interface and method, so callers always see that one exception type.
                try
                {
                    LogOutgoingCall("IRCPostAutoConfigIF", "IsAutoConfigResolutionNeeded", "deviceID={0} autoConfigSettings={1}", new object[] { deviceID, autoConfigSettings });
                    bool bRet = m_IRCPostAutoConfigIF.IsAutoConfigResolutionNeeded(deviceID, autoConfigSettings);
                    LogOutgoingCallResult("IRCPostAutoConfigIF", "IsAutoConfigResolutionNeeded", "bRet={0}", new object[] { bRet });
                    return bRet;
                }
                catch (Exception ex)
                {
                    HandleException("IRCPostAutoConfigIF", "IsAutoConfigResolutionNeeded", ex);
                    throw new RCCallException("IRCPostAutoConfigIF", "IsAutoConfigResolutionNeeded", ex);
                }
            }
        }

        public bool IsIRCPostAutoConfigIFSupported()
        {
            if (m_IRCPostAutoConfigIF == null)
                return false;

            return true;
        }

        #endregion

        #region MEMBER METHODS

        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            bool bRet = true;

            // Builds a comma-separated list of missing interfaces. For example, when the cast gave
            // null the text becomes "IRCPostAutoConfigIF, " (21 characters), the last two
            // characters are cut to leave "IRCPostAutoConfigIF", and false is returned. With the
            // interface present the string stays empty and true is returned.
            strMissingInterfaces = string.Empty;

            if (m_IRCPostAutoConfigIF == null)
                strMissingInterfaces = strMissingInterfaces + "IRCPostAutoConfigIF" + ", ";
            if (!string.IsNullOrEmpty(strMissingInterfaces))
            {
                int nLen = strMissingInterfaces.Length;
                if (strMissingInterfaces.EndsWith(", "))		// only strip ending comma if in fact the ending characters are ", "
                    strMissingInterfaces = strMissingInterfaces.Substring(0, nLen - 2);
                bRet = false;
            }

            return bRet;
        }

        protected override void ReleaseInterfaces()
        {
            m_IRCPostAutoConfigIF = null;
        }

        protected override void SetupInterfaces()
        {
            // The as cast yields null instead of throwing when the object does not implement the
            // interface, and the null checks in this class rely on that.
            m_IRCPostAutoConfigIF = m_IRCUnknown as IRCPostAutoConfigIF;
        }

        #endregion
    }
}
