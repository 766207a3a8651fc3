using System;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>Facilitates creation of Agilent.LCDrivers RC components IFs with debug tracing and correct disposal</summary>
    public abstract class RCComponentIFBase : IDisposable
    {
        /// <summary>
        /// Each instance gets a sequence number, such as the third one constructed becoming
        /// "Namespace.Type[3]", used to match construction, disposal and finalization in the log.
        /// </summary>
        protected RCComponentIFBase()
        {
            Agilent.DriverBase.DriverLibrary.StaticAppLogger.Init();
            // The static counter is incremented without a lock, so instances built on parallel
            // threads can share an ID.
            m_instanceID = ++m_nextInstanceID;
            m_idString = GetType().FullName + "[" + m_instanceID.ToString() + "]";
            CustomLogger.AddDebugLog("RC component " + m_idString + " constructed", LoggingPriorities.eDebug);
        }

        /// <summary>
        /// Used as a fallback mechanism, not used in case of properly disposed components.
        /// </summary>
        ~RCComponentIFBase()
        {
            // Runs only when Dispose was never called, because Dispose suppresses finalization; it
            // is logged as a warning.
            CustomLogger.AddDebugLog("RC component " + m_idString + " finalized without being disposed before", LoggingPriorities.eWarning);
            // Passing false tells overrides not to touch other managed objects, which may already
            // be finalized.
            Dispose(false);
        }

        /// <summary>Overrides implementation in derived classes to dispose resources.</summary>
        protected virtual void Dispose(bool disposing)
        {
            
        }

        public void Dispose()
        {
            CustomLogger.AddDebugLog("RC component " + m_idString + " disposed", LoggingPriorities.eDebug);
            Dispose(true);
            // After an explicit dispose the finalizer is not needed, so the GC skips it and no
            // warning is logged.
            GC.SuppressFinalize(this);
        }

        public int InstanceID { get { return m_instanceID; } }

        private static int m_nextInstanceID;
        private int m_instanceID;
        private string m_idString;
    }
}
