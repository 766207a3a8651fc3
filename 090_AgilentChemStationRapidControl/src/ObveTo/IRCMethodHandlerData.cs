using ProcessInterfaces = Agilent.RapidControl.ProcessInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    #region interface to be implemented by plugin

	/// <summary>
	/// This interface shall be implemented by the ChemStation plugin to provide data
	/// for Rapid Control standard method handling purposes.
	/// </summary>
	public interface IRCMethodHandlerData
	{
		#region properties

		/// <summary>
		/// This property holds the config XML saved along with current method. Needed for efficiency
		/// and to overcome the problem, that some instruments need this to initialize simulation
		/// for method loading.
		/// </summary>
		string ConfigXML
		{
			// Read-only here; the plugin alone decides when this value changes.
			get;
		}

		/// <summary>
		/// This property holds the configuration part of the LC driver V1 configuration file as used by Rapid Control
		/// V2 (in XML format).
		/// </summary>
		string DefaultConfigXML
		{
			get;
		}

		/// <summary>
		/// This property holds the method part of the LC driver V1 configuration file as used by Rapid Control
		/// V2 (in XML format).
		/// </summary>
		string DefaultMethodXML
		{
			get;
		}

		/// <summary>
		/// This property holds a pretreat container configuration file (XML format).
		/// </summary>
		string DefaultPretreatXML
		{
			get;
		}

		/// <summary>
		/// This property returns the path of the method configuration file of a certain instrument.
		/// </summary>
		string MethodConfigPath
		{
			// Returns a path; the interface makes no rule on whether it must exist.
			get;
		}

		/// <summary>
		/// This property returns the device specific method filename and is needed to save the real
		/// method file names in the adapter.
		/// </summary>
		string MethodMigrationName
		{
			// Shares its description with MethodStorageName, but the two are separate properties
			// and the interface does not require them to be equal.
			get;
		}

		/// <summary>
		/// This property returns the device specific method filename and is needed to save the real
		/// method file names in the adapter.
		/// </summary>
		string MethodStorageName
		{
			get;
		}

		/// <summary>
		/// This read-only property holds a device specific method subdirectory.
		/// </summary>
		string MethodSubDirectory
		{
			// A subdirectory name only, not a full path.
			get;
		}

		/// <summary>
		/// Read-only property that indicates whether the pretreatment configuration option (enabled/disabled) is available.
		/// </summary>
		bool PretreatConfigOptionEnabled
		{
			// Reports only whether the enable/disable option is available, not whether
			// pretreatment is on.
			get;
		}
		#endregion

		/// <summary>
		/// This method is called from DriverWrapper in order to check the consistency of two XML documents, which represent
		/// a method. A string is returned a detailed description
		/// of inconsistent parameters.
		/// </summary>
		/// <param name="configXML">Container configuration that shall be used for consistency analysis.</param>
		/// <param name="methodXML">Method configuration that shall be checked.</param>
		/// <param name="strInconsistencies">List of inconsistencies, which have been encountered during check.</param>
		/// <returns>Consistency check result.</returns>
		ProcessInterfaces.EConsistentMethod CheckMethodConsistency(string configXML, string methodXML, out string strInconsistencies);

		/// <summary>
		/// This method is called from DriverWrapper in order to check the consistency of two XML documents, which represent
		/// a pretreatment method. A string is returned a detailed description
		/// of inconsistent parameters.
		/// </summary>
		/// <param name="configXML">Container configuration that shall be used for consistency analysis.</param>
		/// <param name="pretreatXML">Pretreat configuration that shall be checked.</param>
		/// <param name="strInconsistencies">List of inconsistencies, which have been encountered during check.</param>
		/// <returns>Consistency check result.</returns>
		ProcessInterfaces.EConsistentPretreat CheckPretreatConsistency(string configXML, string pretreatXML, out string strInconsistencies);
		/// <summary>
		/// Method counterpart of PerformPretreatResolution. It takes the configuration, the method
		/// and the result and description from CheckMethodConsistency, and returns the resolved
		/// method through resolvedMethodXML. bPreventResolutionDialog asks that no resolution
		/// dialog be shown.
		/// </summary>
		bool PerformMethodResolution(string configXML, string methodXML, ProcessInterfaces.EConsistentMethod consistency, string strInconsistencies, bool bPreventResolutionDialog, out string resolvedMethodXML);

		/// <summary>
		/// Resolves inconsistencies of a pretreat configuration against the current configuration.
		/// </summary>
		/// <param name="configXML">The current container (instrument) configuration</param>
		/// <param name="pretreatXML">The pretreat container configuration with possibly inconsistent entries</param>
		/// <param name="consistency">Result of consistency check for resolution</param>
		/// <param name="strInconsistencies">Description what is inconsistent</param>
		/// <param name="bPreventResolutionDialog">whether to prevent resolution dialog</param>
		/// <param name="resolvedPretreatXML">Access to resolved pretreat configuration</param>
		bool PerformPretreatResolution(string configXML, string pretreatXML, ProcessInterfaces.EConsistentPretreat consistency, string strInconsistencies, bool bPreventResolutionDialog, out string resolvedPretreatXML);
	}
    #endregion
}
