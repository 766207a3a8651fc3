using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Main diagnostic handling class.
    /// </summary>
    public sealed class LCDiagnosticControl : IDiagnostic
    {
        /// <summary>
        /// Dictionary which stores diagnostic results entries.
        /// </summary>
        private readonly Dictionary<Type, LCDiagnosticData> m_dataStore;
        /// <summary>
        /// Field of LCDiagnosticData object used to check the state of the diagnostic.
        /// </summary>
        private LCDiagnosticData m_diagnostic;

        /// <summary>
        /// Constructor of LCDiagnosticControl
        /// </summary>
        public LCDiagnosticControl()
        {
            // Keyed by the concrete container type, so only the latest run of each test class is
            // kept.
            m_dataStore = new Dictionary<Type, LCDiagnosticData>();
        }
        /// <summary>
        /// Stores the current diagnostic result in the <see cref="m_dataStore" />.
        /// </summary>
        private List<LCDiagnosticResult> StoreCurrentDiagnostic()
        {
            // Returns null when no diagnostic is set; CheckAndEvaluateDiagnosticData iterates the
            // result directly.
            if (m_diagnostic != null)
            {
                AddDiagnosticData(m_diagnostic);
                return m_diagnostic.ResultData;
            }
            return null;
        }

        /// <summary>
        /// Adds a new entry in the <see cref="m_dataStore" /> based on the type of diagnostic.
        /// </summary>
        /// <param name="diagnosticData">The diagnostic data entry.</param>
        private void AddDiagnosticData(LCDiagnosticData diagnosticData)
        {
            // A later run of the same container type replaces the earlier one instead of throwing
            // on a duplicate key.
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
        /// Gets the <see cref="LCDiagnosticData"/> with the specified type.
        /// </summary>
        /// <value>
        /// The <see cref="LCDiagnosticData"/>.
        /// </value>
        public LCDiagnosticData this[Type type]
        {
            get
            {
                LCDiagnosticData value;
                // Unknown types yield null rather than throwing.
                return m_dataStore.TryGetValue(type, out value) ? value : null;
            }
        }

        #region implemented Members


        /// <summary>
        /// Gets the current diagnostic.
        /// </summary>
        /// <value>
        /// The current diagnostic.
        /// </value>
        /// <seealso cref="IDiagnostic" />
        IDiagnosticContainer IDiagnostic.CurrentDiagnostic
        {
            get { return m_diagnostic; }
        }

        /// <summary>
        /// Gets the results of the entry with the specified type.
        /// </summary>
        /// <returns>The diagnostic results of the entry.</returns>
        /// <seealso cref="IDiagnostic" />
        List<LCDiagnosticResult> IDiagnostic.GetEntry(Type type)
        {
            LCDiagnosticData result;
            m_dataStore.TryGetValue(type, out result);
            // TryGetValue leaves result null for an unknown type, so this line throws in that
            // case; only request types that were stored.
            return result.ResultData;
        }

        /// <summary>
        /// Gets the entries.
        /// </summary>
        /// <returns>All diagnostic entries.</returns>
        /// <seealso cref="IDiagnostic" />
        List<LCDiagnosticResult> IDiagnostic.GetEntries()
        {
            List<LCDiagnosticResult> result = new List<LCDiagnosticResult>();
            foreach (LCDiagnosticData dataList in m_dataStore.Values)
            {
                result.AddRange(dataList.ResultData);
            }
            // Reading all entries empties the store, so a second call returns only what was stored
            // since.
            m_dataStore.Clear();
            return result;
        }

        /// <summary>
        /// Sets the diagnostic container.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <seealso cref="IDiagnostic" />
        void IDiagnostic.SetDiagnosticContainer(LCDiagnosticData data)
        {
            m_diagnostic = data;
        }

        /// <summary>
        /// Checks and evaluates diagnostic data.
        /// </summary>
        /// <returns><c>true</c> if the data passes the tests, <c>false</c> otherwise.</returns>
        /// <seealso cref="IDiagnostic" />
        bool IDiagnostic.CheckAndEvaluateDiagnosticData()
        {
            // Requires SetDiagnosticContainer to have been called; with no container this line
            // throws.
            bool result = m_diagnostic.CheckAndEvaluate();

            // The container is stored only after evaluation, so the summary lines added by
            // CheckAndEvaluate are part of the stored results.
            var logList = StoreCurrentDiagnostic();
            foreach (var entry in logList)
            {
                // The description is passed as the format string, so a brace inside a result
                // message makes string.Format throw.
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, entry.Description), LoggingPriorities.DebugLow);
            }

            return result;
        }

        /// <summary>
        /// Cleanups the diagnostic class.
        /// </summary>
        /// <param name="abortDiagnostic">if set to <c>true</c> [abort diagnostic].</param>
        /// <seealso cref="IDiagnostic" />
        void IDiagnostic.EndDiagnostic(bool abortDiagnostic)
		{
			if(abortDiagnostic)
				CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,"Diagnostic test aborted"), LoggingPriorities.DebugLow);
            // The container is cleared but results already stored stay in the store for
            // GetEntries.
            m_diagnostic = null;
		}
		#endregion
	}
}
