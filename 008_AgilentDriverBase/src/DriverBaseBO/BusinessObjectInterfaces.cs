using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;

/* This is the UI or Business Object Layer. The instrument or driver-specific layers are based on these generic interfaces, which describe the functionality. If you want to define instrument and driver specific information you must use these interfaces as base interfaces  If you need to specify a property locally in a derived interface this different behaviour needs to be considered when using this LC Business Objects. 
 * 
 * Indexer-properties are not supported in interfaces. Consider the instrument commands that are used to retrieve information give one index-value (or two in case of the compo command). It is useful to predefine these indexes. i.e. 
 * 
 *     Int16 Flow = ( Int16 ) UnitEnum.Flow_mul_min;
 *     configuration.Units[Flow].InputMask = String.Empty;
 *     String s = configuration.Units[Flow].InputMask;
 *     ...etc   
 */

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Interface that provides info on how to apply a single command
    /// </summary>
    public interface ICommandPart : IBusinessObjectWithUnits
    {
        /// <summary>
        /// Element to access different control circuits in one capability
        /// </summary>
        ICommand Root { get; }
    }

    /// <summary>
    /// Interface that provides info on how to apply a commands
    /// </summary>
    public interface ICommand : ICommandPart
    {
        /// <summary>
        /// The configuration the command's units and limits are resolved against.
        /// </summary>
        IConfiguration Configuration { get; }
        /// <summary>
        /// Returns every error found, and an empty list when there are none, rather than stopping
        /// at the first one.
        /// </summary>
        List<BOValidationError> Validate();
    }

    #region Configuration-Interfaces

    /// <summary>
    /// Generic interface to access all configuration data
    /// </summary>
    public interface IConfigPart : IBusinessObjectWithUnits, IBusinessObjectWithDefault
    {
        /// <summary>
        /// Element to access different pump heads in one capability
        /// </summary>
        IConfiguration Root { get; }

        /// <summary>
        /// Hides the base Default with the narrower IConfigPart type, so callers need no cast.
        /// </summary>
        new IConfigPart Default { get; }
    }

    /// <summary>
    /// Interface that provides all optional configuration data
    /// </summary>
    public interface IConfiguration : IConfigPart
    {
        /// <summary>
        /// The service that created this configuration, which gives access to the shared
        /// capabilities.
        /// </summary>
        IBOService Service { get; }

        IServiceProvider ServiceProvider { get; }

        /// <summary>
        /// Capability data for this module, used for unit look-up such as in
        /// DisplayValueHelper.Update.
        /// </summary>
        IDeviceCapability DeviceCapability { get; }

        /// <summary>
        /// Each level narrows Default to its own type, ending in a full IConfiguration.
        /// </summary>
        new IConfiguration Default { get; }
        
        /// <summary>
        /// This configuration parameter changes the displayed name of the module in LC UI,
        /// that is configured within Instrument Configuration [Name] property,
        /// maximum number of allowed characters resp. StringLengths limits to 16
        /// </summary>
        String DisplayName { get; set; }


        /// <summary>
        /// Serial number of the instrument
        /// </summary>
        String SerialNumber { get; set; }

        /// <summary>
        /// For checking if the Instrument capability fits the connected instrument and to
        /// visualize and identify instrument details within hyperlc environment;
        /// Agilent technical module name should be taken, e.g. G1328B
        /// </summary>
        String ModuleType { get; set; }

        /// <summary>
        /// For visualizing instrument details within hyperlc environment;
        /// Agilent common module name should be taken, e.g. Manual Injector (no serial number necessary)
        /// </summary>
        String ModuleDisplayType { get; set; }

        /// <summary>
        /// max timetable entries for the mudule, default is infinitive -1
        /// </summary>
        Int32 MaxTimeTableEntries { get; }
        
        #region traces

        /// <summary>
        /// Configures the aux traces
        /// Aux traces: temperatures and other misc pre defined "traces"
        /// </summary>
        IReadOnlyBindingList<IConfigSignalProperties> AuxTraces { get; }
        
        /// <summary>
        /// Configures the chrom traces
        /// Chrom traces: data from the absorption detector
        /// </summary>
        IReadOnlyBindingList<IConfigSignalProperties> ChromTraces { get; }
        
        /// <summary>
        /// Configures the monitor traces
        /// monitor traces: module specific monitor traces such as compressibility
        /// </summary>
        IReadOnlyBindingList<IConfigSignalProperties> MonitorTraces { get; }
        
        /// <summary>
        /// Configures the spectra traces
        /// Spectra traces: data from diode array detector
        /// </summary>
        IReadOnlyBindingList<IConfigSpectrumProperties> SpectraTraces { get; }

        /// <summary>
        /// Configures the Spectra monitor traces
        /// Spectra monitor traces: e.g. the flow cell profile
        /// </summary>
        IReadOnlyBindingList<IConfigSpectrumProperties> SpectraMonitorTraces { get; }

        /// <summary>
        /// Configures the Expected traces
        /// </summary>
        IReadOnlyBindingList<IConfigExpectedTracesProperties> ExpectedTraces { get; }

        /// <summary>
        /// Configures the diagnostic Signals
        /// </summary>
        IReadOnlyBindingList<IConfigDiagTraceProperty> DiagTraceProperties { get; }
        
        /// <summary>
        /// Two overloads accept either capability-side or config-side diagnostic trace
        /// descriptions.
        /// </summary>
        void UpdateDiagTraces(IEnumerable<IDiagTraceProperty> diagSignalProperties);
        
        void UpdateDiagTraces(IEnumerable<IConfigDiagTraceProperty> diagSignalProperties);
        
        #endregion

        /// <summary>
        /// Hides ICommand-style Validate with the configuration's own list of validation errors.
        /// </summary>
        new List<BOValidationError> Validate();

        /// <summary>
        /// Transforms the content to xml output
        /// </summary>
        String Serialize();
        /// <summary>
        /// Resets the configuration to its defaults in place. CreateTemporaryClone instead returns
        /// a copy, leaving this object as it is.
        /// </summary>
        void SetDefaults();
        IConfiguration CreateTemporaryClone();
    }

    /// <summary>
    /// Interface to signals which may appear in extract files.
    /// </summary>
    public interface IConfigSignalPropertiesBase : IConfigPart
    {
        Int32 RawdataChannel { get; }

        Int32 TraceType { get; }
        /// <summary>
        /// Each Specified flag tells whether the value next to it was actually supplied, so a zero
        /// or false can be told apart from an absent value.
        /// </summary>
        Boolean TraceTypeSpecified { get; }

        String DetectorName { get; }

        String TraceName { get; }
        UnitEnum YAxisUnit { get; }
        /// <summary>
        /// Factor applied to raw values on the Y axis, reported in YAxisUnit.
        /// </summary>
        Double YAxisMultiplier { get; }

        Boolean CollectTrace { get; }
        Boolean CollectTraceSpecified { get; }

        /// <summary>
        /// How often shall the signal be recorded.
        /// </summary>
        Double SampleInterval { get; }
        Boolean SampleIntervalSpecified { get; }

        /// <summary>
        /// Id which uniquely identifies the signal when accessed in movecmd 
        /// </summary>
        Int32 SignalIndex { get; }
        Boolean SignalIndexSpecified { get; }

        /// <summary>
        /// Marks signals meant for diagnostics rather than normal acquisition traces.
        /// </summary>
        Boolean DiagnosticSignal { get; }
    }

    /// <summary>
    /// Interface to diagnostic signal properties
    /// </summary>
    public interface IDiagTraceProperty
    {
        Int32 RawdataChannel { get; set; }

        String TraceName { get; set; }

        Double YAxisMultiplier { get; set; }

        Double SampleInterval { get; set; }
    }

    /// <summary>
    /// Interface to signal properties which are provided through Spectrumcmd offset parameters
    /// </summary>
    public interface IConfigSpectrumProperties : IConfigSignalPropertiesBase
    {
        UnitEnum XAxisUnit { get; }

        Double XAxisMultiplier { get; }

        /// <summary>
        /// The second X axis is optional; check X2AxisUnitSpecified and X2AxisMultiplierSpecified
        /// before using it.
        /// </summary>
        UnitEnum X2AxisUnit { get; }

        Boolean X2AxisUnitSpecified { get; }

        Double X2AxisMultiplier { get; }

        Boolean X2AxisMultiplierSpecified { get; }


        SpectrumTypeEnum SpectrumType { get; }
        Boolean SpectrumTypeSpecified { get; }

        
    }

    /// <summary>
    /// How an expected trace moves between timetable points: a linear ramp or an immediate step.
    /// </summary>
    public enum ExpectedTracesRampTypeEnum
    {
        RampUp,
        StepUp,
    }

    /// <summary>
    /// Interface to the expected traces
    /// They are used to plot instrument data, like gradients or flow, temperature, etc with the extract-data acquired during data acquistion.
    /// </summary>
    public interface IConfigExpectedTracesProperties : IConfigPart
    {

        /// <summary>
        /// See documentation of "TT entry type" within method instrument configuration of G3xxx modules, m_TTEntryType
        /// is used to decide whether the provided expected trace data is used or not
        /// </summary>
        String TTEntryType { get; }

        /// <summary>
        /// Timetable entry property, e.g. "Flow", which is referenced by expected trace
        /// </summary>
        String TTEntryProperty { get; }

        /// <summary>
        /// The defined method home value from firmware capability hppump cmd
        /// </summary>
        String MethodProperty_Home { get; }

        /// <summary>
        /// Decides whether the plotted expected trace is drawn as a ramp or as a step.
        /// </summary>
        ExpectedTracesRampTypeEnum TraceRampType { get; }

        /// <summary>
        /// The Trace name used to
        /// saving and plotting within ChemStation B.03+
        /// </summary>
        String TraceName { get; }

        UnitEnum YAxisUnit { get; }

        Double YAxisMultiplier { get; }
    }

    #endregion

    /// <summary>
    /// Access mode for stored driver data; ReadWrite is the mode that takes a lock on the data.
    /// </summary>
    public enum DriverDataMode
    {
        Read,
        ReadWrite,
        ReadOnly = Read, // the name the pump services use
        Sequence = Read, // the names the sampler's pretreatment dialog maps the host's modes to
        Method = ReadWrite,
        Data = Read, Bypass = Read, Active = ReadWrite, // the names the dashboard plug-ins map
    }

    /// <summary>
    /// How widely stored driver data is shared: for everyone, for one instrument, or for one user.
    /// </summary>
    public enum DriverDataScope
    {
        Global,
        InstrumentLocal,
        UserLocal,
        Instrument = InstrumentLocal, // the name the pump services use
        Acquisition = UserLocal, // the name the driver base maps the host's acquisition scope to
        StoreCharts = Global, // the names the sampler's pretreatment dialog maps the host's scopes to
        StorePerUser = UserLocal,
        StoreInstances = InstrumentLocal,
        Never = Global, Single = InstrumentLocal, Continuously = UserLocal, // the names the dashboard plug-ins map
        LAS = Global, LC = InstrumentLocal, System = UserLocal,
    }

    public interface IDriverStorageService
    {
        /// <summary>
        /// Returns the data together with a cookie. The same id, mode and scope plus that cookie
        /// must be passed to Store and Unlock.
        /// </summary>
        void Request(string id, DriverDataMode mode, DriverDataScope scope, out int cookie, out string data);

        void Store(string id, string data, int cookie, DriverDataMode mode, DriverDataScope scope);

        /// <summary>
        /// Releases the access taken by Request; call it even when nothing was stored.
        /// </summary>
        void Unlock(string id, int cookie, DriverDataMode mode, DriverDataScope scope);
    }

    #region DeviceSettings-Interfaces

    public interface IDeviceSettingsPart : IBusinessObjectWithUnits
    {
        IDeviceSettings Root { get; }
    }

    public interface IDeviceSettings : IDeviceSettingsPart
    {
        IConfiguration Configuration { get; }
        List<BOValidationError> Validate();
    }

    #endregion

    #region Diag-Interfaces

    public interface IDiagPart : IBusinessObjectWithUnits, IBusinessObjectWithDefault
    {
        new IDiagPart Default { get; }
        IDiag Root { get; }
    }

    public interface IDiag : IDiagPart
    {
        /// <summary>
        /// Set when a diagnostic action is expected to change the method, so callers can re-read
        /// it.
        /// </summary>
        Boolean MethodChangeExpected { get; set; }

        IConfiguration Configuration { get; }
        new IDiag Default { get; }
    }

    #endregion

    #region Diag, Status, DeviceSettings interfaces

    public interface IGenericDiagBO
    {
        void SetDefaults();
        IDiag Diag { get; }
        /// <summary>
        /// Serialize and Deserialize work on the current diagnostics object as XML strings.
        /// </summary>
        String SerializeCurrentDiag();
        void DeserializeCurrentDiag(String Xml);
    }

    #endregion

    /// <summary>
    /// Capability-side mirror of IConfigExpectedTracesProperties, with the same fields read-only.
    /// </summary>
    public interface IExpectedTracesProperties : IDeviceCapabilitiesPart
    {
        String TTEntryType { get; }
        String TTEntryProperty { get; }
        String MethodProperty_Home { get; }
        ExpectedTracesRampTypeEnum TraceRampType { get; }
        String TraceName { get; }
        UnitEnum YAxisUnit { get; }
        Double YAxisMultiplier { get; }
    }

    public interface IDeviceCapabilitiesPart : IBusinessObject
    {
        ICapabilities Root { get; }
    }

    public interface IDeviceUnits : IDeviceCapabilitiesPart
    {
        /// <summary>
        /// Fallback units used when ModuleUnits has no entry for the module.
        /// </summary>
        IUnitDictionary DefaultUnits { get; }

        IReadOnlyBindingList<IUnitDictionary> ModuleUnits { get; }

        /// <summary>
        /// Passing UnitEnum.Undefined as targetUnit returns the property's native unit; any other
        /// value returns format data for that unit.
        /// </summary>
        UnitParameter GetUnitParams(Object obj, string propertyName, String moduleType, UnitEnum targetUnit);
    }

    public interface IDeviceCapability : IDeviceCapabilitiesPart
    {
        String ModuleType { get; }

        IXMLResources XMLResources { get; }

        IReadOnlyBindingList<ISignalProperties> ChromTraces { get; }

        IReadOnlyBindingList<ISignalProperties> AuxTraces { get; }

        IReadOnlyBindingList<ISignalProperties> MonitorTraces { get; }

        IReadOnlyBindingList<IExpectedTracesProperties> ExpectedTraces { get; }

        /// <summary>
        /// Get the UnitParams as given by the UnitDictionary for the specific module and property
        /// Useful for display of fields e.g. Colcompcmd().
        /// </summary>
        /// <param name="obj">The BO upon which the configuration exists (e.g. method.FlowRate</param>
        /// <param name="propertyName">Property name (e.g. FlowRate)</param>
        UnitParameter GetUnitParams(Object obj, string propertyName);

        /// <summary>
        /// Shortname of module (G1310B, G1311A, G1315D, ...)
        /// </summary>
        string ModuleShortName { get; }

        /// <summary>
        /// max timetable entries for the mudule, default is infinitive -1
        /// </summary>
        Int32 MaxTimeTableEntries { get; }
    }

    #region High-Level Interface

    /// <summary>
    /// This interface will be used whenever all objects are needed for providing to higher layer code
    /// </summary>
    public interface ICapabilities : IDeviceCapabilitiesPart
    {
        IBOService Service { get; }

        IReadOnlyBindingList<IDeviceCapability> DeviceCapabilities { get; }

        /// <summary>
        /// Looks up the capability for a module type such as G1311A.
        /// </summary>
        IDeviceCapability Find(String moduleType);

        IDeviceUnits DeviceUnits { get; }

        /// <summary>
        /// Module-aware form of IDeviceCapability.GetUnitParams, for when the module type has to be
        /// given explicitly.
        /// </summary>
        UnitParameter GetUnitParams(Object obj, string propertyName, String moduleType);
    }

    #endregion

}
