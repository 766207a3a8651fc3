/*
 * Configuration contracts for one module. IConfigurationCapability wraps the current configuration
 * with a service provider, a temporary access object, a module-type update and two clone
 * factories. IConfiguration is the root part: names, serial number and module type, the device
 * capability link, trace lists grouped by kind, diagnostic trace updates, validation, defaults and
 * XML serialization. Every IConfigPart reaches that root and its own default, and the remaining
 * interfaces describe single signal, spectrum and expected traces.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Windows.Forms;
using Pair = Agilent.DriverBase.DriverBaseBO.Pair;
using serializer = Agilent.DriverBase.SchemaTypes.Configuration;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    using GenericConfigPartBindingList = ActualBindingList<IConfigPart>;
    using GenericConfigSignalPropertiesBindingList = ActualBindingList<IConfigSignalProperties>;
    using GenericConfigSignalPropertiesBaseBindingList = ActualBindingList<IConfigSignalPropertiesBase>;
    using GenericExpectedTracesPropertiesBindingList = ActualBindingList<IConfigExpectedTracesProperties>;
    using GenericConfigDiagTraceBindingList = ActualBindingList<IConfigDiagTraceProperty>;

    public interface IConfigurationCapability
    {
        IServiceProvider ServiceProvider { get; }
        IConfiguration Configuration { get; }
        ITemporaryConfigBOAccess ConfigBOAccess { get; }

        void UpdateModuleType(string moduleType);
        IConfiguration CreateTemporaryConfigClone();
        IConfiguration CreateDeepConfigCloneWithoutDefault();
    }

    /// <summary>
    /// Declared without an access modifier, so it is internal and Initialize is reachable only
    /// inside this assembly; outside callers see just the public capability contract.
    /// </summary>
    interface IConfigurationCapabilityInitialization : IConfigurationCapability
    {
        void Initialize();
    }

    public interface IConfiguration : IConfigPart
    {
        IBOService Service { get; }
        IServiceProvider ServiceProvider { get; }
        IDeviceCapability DeviceCapability { get; }
        /// <summary>
        /// Narrows the inherited Default to IConfiguration, so callers get the root type without
        /// casting.
        /// </summary>
        new IConfiguration Default { get; }

        string DisplayName { get; set; }
        string SerialNumber { get; set; }
        string ModuleType { get; set; }
        string ModuleDisplayType { get; set; }

        int MaxTimeTableEntries { get; }

        IReadOnlyBindingList<IConfigSignalProperties> AuxTraces { get; }
        IReadOnlyBindingList<IConfigSignalProperties> ChromTraces { get; }
        IReadOnlyBindingList<IConfigSignalProperties> MonitorTraces { get; }
        IReadOnlyBindingList<IConfigSpectrumProperties> SpectraTraces { get; }
        IReadOnlyBindingList<IConfigSpectrumProperties> SpectraMonitorTraces { get; }
        IReadOnlyBindingList<IConfigExpectedTracesProperties> ExpectedTraces { get; }

        IReadOnlyBindingList<IConfigDiagTraceProperty> DiagTraceProperties { get; }
    
        /// <summary>
        /// Two overloads accept either plain diagnostic trace properties or config-part ones, so
        /// either kind can be passed.
        /// </summary>
        void UpdateDiagTraces(IEnumerable<IDiagTraceProperty> diagSignalProperties);
        void UpdateDiagTraces(IEnumerable<IConfigDiagTraceProperty> diagSignalProperties);

        IConfiguration CreateTemporaryClone();

        void SetDefaults();
        List<BOValidationError> Validate();

        #region serialization support
        string Serialize();
        #endregion
    }

    public interface IConfigPart : IBusinessObjectWithUnits, IBusinessObjectWithDefault
    {
        IConfiguration Root { get; }
        IConfigPart Default { get; }
    }

    public interface IConfigSignalPropertiesBase : IConfigPart
    {
        int RawdataChannel { get; }
        int TraceType { get; }
        /// <summary>
        /// Each ...Specified flag pairs with the value before it and tells whether that value is
        /// present, so zero or false can be told apart from unset.
        /// </summary>
        bool TraceTypeSpecified { get; }
        string DetectorName { get; }
        string TraceName { get; }
        UnitEnum YAxisUnit { get; }
        double YAxisMultiplier { get; }
        bool CollectTrace { get; }
        bool CollectTraceSpecified { get; }
        double SampleInterval { get; }
        bool SampleIntervalSpecified { get; }
        int SignalIndex { get; }
        bool SignalIndexSpecified { get; }
        bool DiagnosticSignal { get; }
    }

    /// <summary>
    /// Adds X and second-X axis unit and multiplier and a spectrum type to the base signal fields;
    /// the second axis and the type carry their own Specified flags.
    /// </summary>
    public interface IConfigSpectrumProperties : IConfigSignalPropertiesBase
    {
        UnitEnum XAxisUnit { get; }
        double XAxisMultiplier { get; }
        UnitEnum X2AxisUnit { get; }
        bool X2AxisUnitSpecified { get; }
        double X2AxisMultiplier { get; }
        bool X2AxisMultiplierSpecified { get; }
        SpectrumTypeEnum SpectrumType { get; }
        bool SpectrumTypeSpecified { get; }
    }

    /// <summary>
    /// Links an expected trace to a timetable entry type and property and a method property, and
    /// gives its ramp type, name and Y-axis scaling.
    /// </summary>
    public interface IConfigExpectedTracesProperties : IConfigPart
    {
        string TTEntryType { get; }
        string TTEntryProperty { get; }
        string MethodProperty_Home { get; }
        ExpectedTracesRampTypeEnum TraceRampType { get; }
        string TraceName { get; }
        UnitEnum YAxisUnit { get; }
        double YAxisMultiplier { get; }
    }
}
