namespace Agilent.LCDrivers.ApplicationCustomization
{
    #region Interface_definitions

    /// <summary>
    /// This class models the highest level of information, an interface to get the properties needed for the applications customization.
    /// </summary>
    public interface IApplicationCustomization
    {
        /// <summary>
        /// This property indicates whether a Feature,i.e. support the Spectra data.
        /// </summary>
        bool FLDSpectraEnabled { get; }
        /// <summary>
        /// This property indicates whether a Feature,i.e. support 3D Scan.
        /// </summary>
        bool FLD3DScanEnabled { get; }
        /// <summary>
        /// This property indicates whether a Feature,i.e. support the Scan Spectra while VWD.
        /// </summary>
        bool VWDScanEnabled { get; }
        /// <summary>
        /// This property indicates whether a feature is supported to recover a run.
        /// </summary>
        bool RunRecoveryEnabled { get; }
        /// <summary>
        /// This property indicates whether overlapped injection is supported.
        /// </summary>
        bool OverlappedInjectionSupported { get; }
        /// <summary>
        /// This property indicates the type of licop used by the driver. This deprecates IsDotNetLicopImplementation.
        /// </summary>
        LicopTypeEnum LicopType { get; }
        /// <summary>
        /// Determines if the device friendly name can be changed
        /// </summary>
        bool IsDisplayNameEditable { get; }
        /// <summary>
        /// True if driver can only generate spectra data in full spectra format.
        /// </summary>
        bool OnlyFullSpectraSupported { get; }
        /// <summary>
        /// True if driver wants apps to accept data until the end of the data. if false, extend the device run time until induced stoptime appears in raw data.
        /// Normally true for FLD, false for autosampler, pump, MSD
        /// </summary>
        bool ExtendDeviceRunUntilEndOfRawData { get; }
        /// <summary>
        /// True if driver wants apps to allow configuration of data collection units via device plugin UI.
        /// </summary>
        bool SignalDataUnitsConfigurable { get; }
        /// <summary>
        /// True if driver wants apps to apply sample extensions, e.g. image extensions to the sample map.
        /// </summary>
        bool SampleExtensionsSupported { get; }
        /// <summary>
        /// True if driver wants apps to show the default tray UI context menu.
        /// </summary>
        bool ShowDefaultTrayUIContextMenuEntries { get; }
        /// <summary>
        /// True if driver receives multiple spectra data from a single detector per sampling tick. e.g. FLD emission can be one spectra per excitation wavelength
        /// </summary>
        bool MultipleSpectraPerDeviceSupported { get; }
        /// <summary>
        /// True if driver has row, column info that it wants apps to display in run status.
        /// </summary>
        bool ShowWellplateInformationAsDiagItems { get; }
        /// <summary>
        /// True if driver wants app to display auto-clustering UI besides the standard collect wavelength UI.
        /// </summary>
        bool ClusteringSupported { get; }
        /// <summary>
        /// True if driver gives wavelength info in spectra data format.
        /// </summary>
        bool OnlyIntegralSpectraWavelengthsSupported { get; }
        /// <summary>
        /// True if driver allows apps to show diag item in diagnostics plugin - this does not control whether driver supports diagnostics.
        /// </summary>
        bool DiagnosticsEnabled { get; }
        /// <summary>
        /// True if driver wants apps to hide method selection in the dashboard menu context menu. Good for devices that need a method to run for some other device - Pump, FLD, VWD
        /// </summary>
        bool HideShowMethodInDashboardMenu { get; }
        /// <summary>
        /// Determines how the drivers plugins should be collocated. New fxhive tab, FX hive etc.
        /// </summary>
        DashboardPluginArrangementModeEnum DashboardPluginArrangementMode { get; }
        /// <summary>
        /// True if driver wants apps to use schema validation for exchanging device state file information. Value is ignored if OnlyIntegralSpectraWavelengthsSupported is
        /// false.
        /// </summary>
        bool SchemaValidationEnabled { get; }
    }
    
    #endregion

    #region EnumTypes

    #region LicopTypeEnum
    /// <summary>
    /// This enum specifies the different licop implementations. 1) DotNet: The modern .NET Driver 2) ComLicop: Legacy VB6 based COM driver.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    public enum LicopTypeEnum
    {
        /// <summary>
        /// Legacy VB6/ATL
        /// </summary>
        ComLicop,
        /// <summary>
        /// Modern .NET
        /// </summary>
        DotNetLicop,
        // Names the auto-configuration and the unified control use.
        DotNet = DotNetLicop, NETLicop = DotNetLicop
    }
    #endregion

    #endregion
}
