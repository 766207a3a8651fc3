/*
 * Declares the hosting application's feature switches, all get-only: mostly booleans, plus two
 * enum choices for the Licop implementation kind and the dashboard plugin arrangement. Consumers
 * can read these switches through this interface but cannot change them.
 */
#pragma warning disable 1591


namespace Agilent.LCDrivers.ApplicationCustomization
{
	/// <summary>
	/// Feature switches of the hosting application
	/// </summary>
	public interface IApplicationCustomization
	{
		bool FLDSpectraEnabled { get; }

		bool FLD3DScanEnabled { get; }

		bool VWDScanEnabled { get; }

		bool RunRecoveryEnabled { get; }

		bool OverlappedInjectionSupported { get; }

		LicopTypeEnum LicopType { get; }

		bool IsDisplayNameEditable { get; }

		bool OnlyFullSpectraSupported { get; }

		bool ExtendDeviceRunUntilEndOfRawData { get; }

		bool SignalDataUnitsConfigurable { get; }

		bool SampleExtensionsSupported { get; }

		bool ShowDefaultTrayUIContextMenuEntries { get; }

		bool MultipleSpectraPerDeviceSupported { get; }

		bool ShowWellplateInformationAsDiagItems { get; }

		bool ClusteringSupported { get; }

		bool OnlyIntegralSpectraWavelengthsSupported { get; }

		bool DiagnosticsEnabled { get; }

		bool HideShowMethodInDashboardMenu { get; }

		/// <summary>
		/// The arrangement is one of Default, Horizontal or Vertical.
		/// </summary>
		DashboardPluginArrangementModeEnum DashboardPluginArrangementMode { get; }
	}
}
