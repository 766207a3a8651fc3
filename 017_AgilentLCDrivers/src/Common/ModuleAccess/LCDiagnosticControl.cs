using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Saves, selects and controls LC diagnostic tests.
    /// </summary>
    /// <remarks>
    /// This class needs to be implemented in the LC device subclass where the LC diagnostic 
    /// sequence is started.
    /// For example: This class is created in the LC Lamp Device class.
    /// </remarks>
    public sealed class LCDiagnosticControl : IDiagnostic
    {
        /// <summary>
        /// Holds at most one diagnostic per concrete type; running the same type again replaces the
        /// earlier entry and its results.
        /// </summary>
        private readonly Dictionary<Type, LCDiagnosticData> m_dataStore;

        private LCDiagnosticData m_diagnostic;

        /// <summary>
        /// Create a new LC Diagnostic Control instance which stores and controls
        /// LC diagnostic containers.
        /// </summary>
        public LCDiagnosticControl()
        {
            m_dataStore = new Dictionary<Type, LCDiagnosticData>();
        }

        /// <summary>
        /// Returns null when no diagnostic is current, which CheckAndEvaluateDiagnosticData
        /// iterates without a check.
        /// </summary>
        private List<LCDiagnosticResult> StoreCurrentDiagnostic()
        {
            if (m_diagnostic != null)
            {
                AddDiagnosticData(m_diagnostic);
                return m_diagnostic.ResultData;
            }
            return null;
        }       

        private void AddDiagnosticData(LCDiagnosticData diagnosticData)
        {
            // Remove then Add has the same effect as assigning through the indexer: the newest
            // instance wins.
            if (m_dataStore.ContainsKey(diagnosticData.GetType()))
            {
                m_dataStore.Remove(diagnosticData.GetType());
                m_dataStore.Add(diagnosticData.GetType(), diagnosticData);
            }
            else
            {
                m_dataStore.Add(diagnosticData.GetType(), diagnosticData);
            }
        }

        /// <summary>
        /// Get a specific LC diagnostic data result from managed diagnostic items.
        /// </summary>
        /// <param name="type">The type of the time</param>
        /// <returns>The requested diagnostic data if none is found null is returned.</returns>
        public LCDiagnosticData this[Type type]
        {
            get
            {                
                LCDiagnosticData data;
                bool test = m_dataStore.TryGetValue(type, out data);
                if (test)
                {
                    return data;
                }
                return null;
            }
        }

        IDiagnosticContainer IDiagnostic.CurrentDiagnostic
        {
            get { return m_diagnostic; }
        }

        /// <summary>
        /// Returns null for an unknown type instead of an empty list.
        /// </summary>
        List<LCDiagnosticResult> IDiagnostic.GetEntry(Type type)
        {
            LCDiagnosticData diag;
            m_dataStore.TryGetValue(type, out diag);
            return diag != null ? diag.ResultData : null;
        }

        List<LCDiagnosticResult> IDiagnostic.GetEntries()
        {
            // Results are gathered from every stored diagnostic, then the store is emptied, so a
            // second call returns nothing until new diagnostics run.
            var result = new List<LCDiagnosticResult>();
            foreach (var tmp in m_dataStore.Values)
            {
                result.AddRange(tmp.ResultData);
            }
            m_dataStore.Clear();
            return result;
        }

        void IDiagnostic.SetDiagnosticContainer(LCDiagnosticData data)
        {
            m_diagnostic = data;
        }

        bool IDiagnostic.CheckAndEvaluateDiagnosticData()
        {
            // Evaluation runs before storing, so the stored diagnostic already holds its results;
            // m_diagnostic must have been set or this throws.
            var ret = m_diagnostic.CheckAndEvaluate();
            var list = StoreCurrentDiagnostic();
            foreach (LCDiagnosticResult tmp in list)
            {
                CustomLogger.AddDebugLog(
                    String.Format(CultureInfo.InvariantCulture,
                                  tmp.Description),
                                  LoggingPriorities.Lowest);
            }
            return ret;
        }

        void IDiagnostic.EndDiagnostic(bool abortDiagnostic)
        {
            if (abortDiagnostic)
            {
                CustomLogger.AddDebugLog(
                    String.Format(CultureInfo.InvariantCulture,
                                  "Diagnostic test aborted"),
                                  LoggingPriorities.Lowest);
            }
            // Only the current reference is cleared; results already stored stay available for
            // GetEntries.
            m_diagnostic = null;
        }
    }
 }
