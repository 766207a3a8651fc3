using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Text;

namespace Agilent.ChemStation.RapidControl.Diagnostics
{
    /// <summary>
    /// Helper class to trace function enter and exit.
    /// The "Using" attribute is utilized to automatically setup the
    /// function exit trace when the variable goes out of scope.
    /// Like this:
    /// using (new ScopeTracer(myTracer, "MyFunction"))
    /// {
    ///     // ... function body
    /// }
    /// </summary>
    public class ScopeTracer : IDisposable
    {
        #region Attributes
        private const string cSpaceStr = "     ";
        private const int cSpaceLen = 5;
        private static Dictionary<int, int> m_ThreadLevels = new Dictionary<int, int>();
        TraceSource m_tracer = null;
        TraceEventType m_evtt = TraceEventType.Critical;
        bool m_bDisposed = false;
        string m_strFunctionInfo = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for ScopeTracer using verbose trace messages.
        /// </summary>
        /// <param name="tracer">Tracer for which to report events.</param>
        /// <param name="strFunctionName">Name of the current function being executed.</param>
        public ScopeTracer(TraceSource tracer, string strFunctionName)
        {
            TraceEnter(tracer, TraceEventType.Verbose, strFunctionName);
        }

        /// <summary>
        /// Constructor for ScopeTracer using verbose trace messages.
        /// </summary>
        /// <param name="tracer">Tracer for which to report events.</param>
        /// <param name="strFunctionName">Name of the current function being executed.</param>
        public ScopeTracer(TraceSource tracer, string strFunctionName, params object[] objParams)
        {
            TraceEnter(tracer, TraceEventType.Verbose, strFunctionName, objParams);
        }

        /// <summary>
        /// Constructor for ScopeTracer, allows choosing the trace event type.
        /// </summary>
        /// <param name="tracer"></param>
        /// <param name="typeTrace"></param>
        /// <param name="strFunctionName"></param>
        public ScopeTracer(TraceSource tracer, TraceEventType typeTrace, string strFunctionName)
        {
            TraceEnter(tracer, typeTrace, strFunctionName);
        }

        /// <summary>
        /// Constructor for ScopeTracer, allows choosing the trace event type.
        /// </summary>
        /// <param name="tracer"></param>
        /// <param name="typeTrace"></param>
        /// <param name="strFunctionName"></param>
        public ScopeTracer(TraceSource tracer, TraceEventType typeTrace, string strFunctionName, params object[] objParams)
        {
            TraceEnter(tracer, typeTrace, strFunctionName, objParams);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Trace an expcetion and its inner expcetion.
        /// </summary>
        /// <param name="ex"></param>
        public void TraceException(Exception ex)
        {
            string strExcept = "EXCEPTION: " + ex.Message + "\r\n\r\n" + ex.StackTrace;
            if (ex.InnerException != null)
            {
                strExcept = strExcept + "==> INNER EXCEPTION: " + ex.InnerException.Message + " (SOURCE: " + ex.InnerException.Source
                    + "; TARGET: " + ex.InnerException.TargetSite + ")";
            }
            // Written as Critical, while the prefix is padded for the Error type name.
            InternalTraceEvent(TraceEventType.Critical, Thread.CurrentThread.ManagedThreadId,
                BuildPrefix(0, TraceEventType.Error) + cSpaceStr + strExcept);
        }

        /// <summary>
        /// Tracing of critical error text.
        /// </summary>
        /// <param name="strErrorText">error messgae</param>
        public void TraceCriticalError(string strErrorText)
        {
            InternalTraceEvent(TraceEventType.Critical, Thread.CurrentThread.ManagedThreadId,
                BuildPrefix(0, TraceEventType.Error) + cSpaceStr + strErrorText);
        }

        /// <summary>
        /// Tracing of error text.
        /// </summary>
        /// <param name="strErrorText">error messgae</param>
        public void TraceError(string strErrorText)
        {
            InternalTraceEvent(TraceEventType.Error, Thread.CurrentThread.ManagedThreadId,
                BuildPrefix(0, TraceEventType.Error) + cSpaceStr + strErrorText);
        }

        /// <summary>
        /// Tracing of warning text.
        /// </summary>
        /// <param name="strWarningText">warning message</param>
        public void TraceWarning(string strWarningText)
        {
            InternalTraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId,
                BuildPrefix(0, TraceEventType.Warning) + cSpaceStr + strWarningText);
        }

        /// <summary>
        /// Tracing of information text.
        /// </summary>
        /// <param name="strInfoText">information message</param>
        public void TraceInfo(string strInfoText)
        {
            InternalTraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId,
                BuildPrefix(0, TraceEventType.Information) + cSpaceStr + strInfoText);
        }

        /// <summary>
        /// Tracing of event with verbose type text.
        /// Truncate too big strings for nicer appearance.
        /// </summary>
        /// <param name="strCookieName"></param>
        /// <param name="strCookie"></param>
        public void TraceCookie(string strCookieName, string strCookie)
        {
            string strCookieOut = "Cookie: " + strCookieName + " = ";
            // Strings over 100 characters keep the first and last 50 with "..." between, so a
            // 250-character cookie becomes 103 characters. A null cookie throws here.
            if (strCookie.Length > 100)
            {
                strCookieOut = strCookieOut + strCookie.Substring(0, 50) + "..." + 
                    strCookie.Substring(strCookie.Length - 50);
            }
            else
            {
                strCookieOut = strCookieOut + strCookie;
            }
            TraceVerbose(strCookieOut);
        }

        /// <summary>
        /// Tracing of event with verbose type text.
        /// </summary>
        /// <param name="strEvent">Event to trace.</param>
        public void TraceVerbose(string strEvent)
        {
            InternalTraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId,
                BuildPrefix(0, TraceEventType.Verbose) + cSpaceStr + strEvent);
        }

        /// <summary>
        /// Tracing of event with verbose type text.
        /// </summary>
        /// <param name="strEventFmt">Event to trace.</param>
        public void TraceVerbose(string strEventFmt, params object[] objParams)
        {
            string strEvent = String.Format(strEventFmt, objParams);
            InternalTraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId,
                BuildPrefix(0, TraceEventType.Verbose) + cSpaceStr + strEvent);
        }

        private void TraceEnter(TraceSource tracer, TraceEventType typeTrace, string strFunctionName)
        {
            m_tracer = tracer;
            m_evtt = typeTrace;
            m_strFunctionInfo = strFunctionName;

            InternalTraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId, 
                BuildPrefix(1, m_evtt) + "Enter: " + strFunctionName);
        }

        private void TraceEnter(TraceSource tracer, TraceEventType typeTrace, string strFunctionName, params object[] objParams)
        {
            m_tracer = tracer;
            m_evtt = typeTrace;
            // A name containing a brace is treated as a format string with the arguments merged
            // into it; only otherwise is each argument traced on its own line.
            if (strFunctionName.Contains("{"))
            {
                try
                {
                    // Convert message from ctor to user ready string.
                    m_strFunctionInfo = String.Format(strFunctionName, objParams);
                    // Trace enter with user ready string.
                    InternalTraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId,
                        BuildPrefix(1, m_evtt) + "Enter: " + m_strFunctionInfo);
                }
                catch (System.Exception exp)
                {
                    // A format failure, such as a placeholder index beyond the arguments, falls
                    // back to the raw name with a marker, and that raw name is also used for the
                    // exit line.
                    m_strFunctionInfo = strFunctionName;
                    InternalTraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId,
                        BuildPrefix(1, m_evtt) + "Enter: " + strFunctionName + " {Format_Error} ");
                }
            }
            else
            {
                m_strFunctionInfo = String.Format(strFunctionName);

                InternalTraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId,
                    BuildPrefix(1, m_evtt) + "Enter: " + m_strFunctionInfo);

                for (int iParam = 0; iParam < objParams.Length; iParam++)
                {
                    try
                    {
                        // Arguments are numbered from 1; a null gives {null}, and a ToString that
                        // throws gives #error# instead of aborting the constructor.
                        if (objParams[iParam] == null)
                            InternalTraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId,
                                BuildPrefix(0, m_evtt) + cSpaceStr + "Param " + (iParam + 1) + ": {null}");
                        else
                            InternalTraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId,
                                BuildPrefix(0, m_evtt) + cSpaceStr + "Param " + (iParam + 1) + ": " + objParams[iParam].ToString());
                    }
                    catch (System.Exception exp)
                    {
                        InternalTraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId,
                            BuildPrefix(0, m_evtt) + cSpaceStr + "Param " + (iParam + 1) + ": #error#");
                    }
                }
            }
        }

        private void TraceExit()
        {
            // Uses the same event type as the enter line, so the pair passes or fails the source
            // filter together.
            InternalTraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId,
                BuildPrefix(-1, m_evtt) + "EXIT: " + m_strFunctionInfo);
        }

        private void InternalTraceEvent(TraceEventType eventType, int nID, string strMessage)
        {
            // Every tracing failure is swallowed so diagnostics never throw into the caller; a
            // null tracer writes nothing.
            try
            {
                if (m_tracer != null)
                    m_tracer.TraceEvent(eventType, nID, strMessage);
            }
            catch (ObjectDisposedException)
            {
                // Just ignore in this case, assuming this is a shutdown situation.
            }
            catch (System.Exception exp)
            {
                // Ignore trace issues, so as not to interefere with regular functionality.
            }
        }

        private String BuildPrefix(int nLevelAddRemove, TraceEventType evt)
        {
            string strPrefix = AdjustSpaces(evt);
            strPrefix += GetTimeStamp() + cSpaceStr;
            // Enter passes +1, exit -1 and all other traces 0, so only the enter/exit pair changes
            // the thread depth. The depth changes here even when the tracer is null, which keeps
            // enter and exit balanced.
            strPrefix += HandleLevel(nLevelAddRemove);
            return strPrefix;
        }

        private string HandleLevel(int nAddRemove)
        {
            int nSpaces = cSpaceLen;

            int nLevel = 1;
            StringBuilder sb = new StringBuilder();

            // The depth table is static and shared by all instances on all threads, so every read
            // and update happens under this lock.
            lock (m_ThreadLevels)
            {
                int nCurThreadId = Thread.CurrentThread.ManagedThreadId;
                // A thread seen for the first time starts at depth 1 and gets one five-space step
                // whatever step was asked for. Entries are keyed by managed thread id and are
                // never removed.
                if (!m_ThreadLevels.TryGetValue(nCurThreadId, out nLevel))
                {
                    // first entry for this thread
                    m_ThreadLevels.Add(nCurThreadId, 1);
                }
                else
                {
                    // add or remove from the existing level value
                    if (nAddRemove != 0)
                    {
                        nLevel += nAddRemove;
                        // Clamped at zero so an unmatched exit cannot drive the depth negative.
                        if (nLevel < 0)
                            nLevel = 0;

                        // update the dictionary
                        m_ThreadLevels[nCurThreadId] = nLevel;
                    }

                    if (nAddRemove >= 0)
                        nSpaces = nLevel * cSpaceLen;
                    else
                        nSpaces = (nLevel - nAddRemove) * cSpaceLen;
                }
            }
            sb.Append(' ', nSpaces);

            return sb.ToString();
        }

        private string AdjustSpaces(TraceEventType evt)
        {
            string res = "";
            // Width budget is "Information" (11) plus 5 = 16. Example: Verbose (7) on thread 12 (2
            // digits) gives 16 - 7 - 2 = 7 spaces, keeping type name, thread id and padding at a
            // constant width. The count stays non-negative only while type name and thread id
            // total at most 16 characters.
            int nSpacesMaxWidth = (TraceEventType.Information.ToString()).Length + cSpaceLen;
            int nSpacesCurrent = evt.ToString().Length;
            int nSpacesThreadID = Thread.CurrentThread.ManagedThreadId.ToString().Length;

            StringBuilder sb = new StringBuilder();
            sb.Append(' ', nSpacesMaxWidth - nSpacesCurrent - nSpacesThreadID);
            res += sb.ToString();

            return res;
        }

        private string GetTimeStamp()
        {
            DateTime now = new DateTime();
            now = DateTime.Now;

            // Date and time text follow the current culture, so the prefix width can differ
            // between machines.
            return now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();
        }

        #region IDisposable Members
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes a second Dispose write no second exit line, which would lower the
            // thread depth twice.
            if (!m_bDisposed)
            {
                if (disposing)
                {
                    // The exit line is written only through Dispose(true); without a using block
                    // or an explicit Dispose the exit is never traced and the thread depth stays
                    // raised.
                    TraceExit();
                }
                m_bDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #endregion
    }
}
