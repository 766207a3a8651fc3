/*
 * Abstract configuration object that ties a configuration capability to a device capability and
 * keeps seven binding lists of trace settings. The chrom, aux, monitor, expected, spectra and
 * spectra monitor lists are rebuilt as a whole from the device capability by
 * UpdateConfigCapabilities. That rebuild runs on initialize, on capability change and after every
 * diag trace update. Each user-defined diag trace is then appended to the aux and monitor lists as
 * a diagnostic signal. Copying from another config, from a serializer object or from Default goes
 * through OnCopyFrom and OnCopyFromSerializer, which set fields in a fixed order. Instances
 * flagged as infrastructure refuse cloning, SetDefaults and serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// The base class for the business object ConfigBaseType.
    /// </summary>
    /// <remarks>
    /// This is the place where you find all the additional methods for the business object class.
    /// </remarks>
    public abstract class ConfigBaseType : ConfigPart, IConfiguration
    {

        /// <summary>
        /// Source of the service provider, the clone factories, module type updates and the
        /// serialize and validate access; set once in the constructor.
        /// </summary>
        readonly IConfigurationCapability m_configurationCapability;
        /// <summary>
        /// Device capability used for the ModuleType check, MaxTimeTableEntries and the Service
        /// lookup through its Root.
        /// </summary>
        readonly DeviceCapabilityBaseType m_deviceCapability;
        private string m_displayName;
        private string m_serialNumber;
        private string m_moduleType;
        private string m_moduleDisplayType;
        private int m_maxTimeTableEntries;

        /// <summary>
        /// Callers see these lists only through the read-only interface; this class changes them
        /// through InnerList or its own Add calls.
        /// </summary>
        readonly BindingListWithReadOnlyInterface<ConfigSignalProperties, IConfigSignalProperties> m_chromTraces = new BindingListWithReadOnlyInterface<ConfigSignalProperties, IConfigSignalProperties>();
        readonly BindingListWithReadOnlyInterface<ConfigSignalProperties, IConfigSignalProperties> m_auxTraces = new BindingListWithReadOnlyInterface<ConfigSignalProperties, IConfigSignalProperties>();
        readonly BindingListWithReadOnlyInterface<ConfigSignalProperties, IConfigSignalProperties> m_monitorTraces = new BindingListWithReadOnlyInterface<ConfigSignalProperties, IConfigSignalProperties>();
        readonly BindingListWithReadOnlyInterface<ConfigSpectrumProperties, IConfigSpectrumProperties> m_spectraTraces = new BindingListWithReadOnlyInterface<ConfigSpectrumProperties, IConfigSpectrumProperties>();
        readonly BindingListWithReadOnlyInterface<ConfigSpectrumProperties, IConfigSpectrumProperties> m_spectraMonitorTraces = new BindingListWithReadOnlyInterface<ConfigSpectrumProperties, IConfigSpectrumProperties>();
        readonly BindingListWithReadOnlyInterface<ConfigExpectedTracesProperties, IConfigExpectedTracesProperties> m_expectedTraces = new BindingListWithReadOnlyInterface<ConfigExpectedTracesProperties, IConfigExpectedTracesProperties>();

        /// <summary>
        /// Holds the user-editable diag traces, which InternalUpdateDiagTraces merges into the aux
        /// and monitor lists each time the trace lists are rebuilt.
        /// </summary>
        readonly BindingListWithReadOnlyInterface<DiagTraceProperty, IConfigDiagTraceProperty> m_diagTraceProperties = new BindingListWithReadOnlyInterface<DiagTraceProperty, IConfigDiagTraceProperty>();

        /// <summary>
        /// Passes isInfrastructure and defaultData to the base with a null second argument, then
        /// hands every one of the seven lists to the base class's nested-list registration.
        /// </summary>
        protected ConfigBaseType(IConfigurationCapability configurationCapability, bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            : base(isInfrastructure, null, defaultData)
        {
            m_configurationCapability = configurationCapability;
            m_deviceCapability = deviceCapability;

            RegisterNestedObjectList(m_auxTraces);
            RegisterNestedObjectList(m_chromTraces);
            RegisterNestedObjectList(m_monitorTraces);
            RegisterNestedObjectList(m_spectraTraces);
            RegisterNestedObjectList(m_spectraMonitorTraces);
            RegisterNestedObjectList(m_expectedTraces);
            RegisterNestedObjectList(m_diagTraceProperties);
        }

        /// <summary>
        /// The base initializes first, then the trace lists are built, then the time table limit is
        /// read from the device capability.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            UpdateConfigCapabilities();

            UpdateMaxTimeTableEntries();
        }


        internal void Initialize()
        {
            base.Initialize();
        }

        public IServiceProvider ServiceProvider
        {
            get { return m_configurationCapability.ServiceProvider; }
        }

        /// <summary>
        /// Internal entry point that forwards to the virtual hook below; the base hook adds no
        /// errors, so derived classes supply the checks.
        /// </summary>
        internal void CheckConfigConsistency(IValidationContext context, System.Collections.Generic.List<BOValidationError> errors)
        {
            OnCheckConfigConsistency(context, errors);
        }

        protected virtual void OnCheckConfigConsistency(IValidationContext context, System.Collections.Generic.List<BOValidationError> errors)
        {
        }

        /// <summary>
        /// After the base notification, SetupUnits is called again so units follow the changed
        /// capability.
        /// </summary>
        public void NotifyCapabilityChange()
        {
            base.NotifyCapabilityChange();
            SetupUnits();
        }

        /// <summary>
        /// Throws for infrastructure instances; otherwise the clone comes from the configuration
        /// capability, and the cast throws InvalidCastException if that clone is not a
        /// ConfigBaseType.
        /// </summary>
        public ConfigBaseType CreateDeepCloneWithoutDefault()
        {
            if (ContainsInfrastructureData)
            {
                throw new Exception("CreateDeepCloneWithoutDefault() not allowed on infrastructure instances");
            }
            return ((ConfigBaseType)m_configurationCapability.CreateDeepConfigCloneWithoutDefault());
        }

        public IConfiguration CreateTemporaryClone()
        {
            if (ContainsInfrastructureData)
            {
                throw new Exception("CreateTemporaryClone() not allowed on infrastructure instances");
            }
            return m_configurationCapability.CreateTemporaryConfigClone();
        }

        /// <summary>
        /// The property ConfigurationCapability is used internally to link this business object 
        /// with the related configuration capability.
        /// </summary>
        /// <remarks>
        /// The property is read-only in all derived classes of the business object hierarchy.
        /// </remarks>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        protected IConfigurationCapability ConfigurationCapability
        {
            get { return m_configurationCapability; }
        }

        /// <summary>
        /// Copy all config values from the Default object to this one.
        /// </summary>
        public void SetDefaults()
        {
            // SetDefaults is only allowed on data instances, since they are the ones that have a
            // Default to copy from.
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("SetDefaults() not supported on infrastructure configuration");
            }

            // Errors are cleared before copying, so no stale errors stay on values that CopyFrom
            // replaces. CopyFrom leads into OnCopyFrom below.
            ClearErrors();
            CopyFrom(Default);
        }

        public string DisplayName
        {
            get { return m_displayName; }
            set
            {
                // String comparison is by value, so assigning an equal string raises no
                // PropertyChanged.
                if (m_displayName != value)
                {
                    m_displayName = value; 
                    OnPropertyChanged("DisplayName");
                }
            }
        }

        public string SerialNumber
        {
            get { return m_serialNumber; }
            set
            {
                if (m_serialNumber != value)
                {
                    m_serialNumber = value; 
                    OnPropertyChanged("SerialNumber");
                }
            }
        }

        public string ModuleType
        {
            get { return m_moduleType; }
            set
            {
                // On a failed mismatch check an exception is thrown before the field is stored, so
                // m_moduleType keeps its old value and no change is raised. The capability update
                // has already run by then.
                if (m_moduleType != value)
                {
                    // Infrastructure instances skip this update, so a value assigned to them must
                    // already equal DeviceCapability.ModuleType or the check below throws.
                    if (!ContainsInfrastructureData)
                    {
                        ConfigurationCapability.UpdateModuleType(value);
                    }

                    if (DeviceCapability.ModuleType != value)
                    {
                        throw new Exception("ModuleType mismatch between config and capabilities");
                    }
                    m_moduleType = value;

                    // The hook runs only for instances that are neither infrastructure nor without
                    // default.
                    if (!ContainsInfrastructureData && !ContainsDataWithoutDefault)
                        OnChangeModuleType();

                    OnPropertyChanged("ModuleType");
                }
            }
        }

        protected virtual void OnChangeModuleType()
        {
        }

        public string ModuleDisplayType
        {
            get { return m_moduleDisplayType; }
            set
            {
                if (m_moduleDisplayType != value)
                {
                    m_moduleDisplayType = value; 
                    OnPropertyChanged("ModuleDisplayType");
                }
            }
        }

        /// <summary>
        /// The property MaxTimeTableEntries represents the supported 
        /// number of time table entries. 
        /// </summary>
        /// <remarks>
        /// <para>
        /// This value is part of the read-only device capabilities.
        /// </para>
        /// </remarks>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public int MaxTimeTableEntries
        {
            // Normally set by UpdateMaxTimeTableEntries from GetMaxTimeTableEntries; raises
            // PropertyChanged only when the number changes.
            get { return m_maxTimeTableEntries; }
            set
            {
                if (m_maxTimeTableEntries != value)
                {
                    m_maxTimeTableEntries = value; 
                    OnPropertyChanged("MaxTimeTableEntries");
                }
            }
        }

        /// <summary>
        /// The property ChromTraces 
        /// represents the chrom traces configuration.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public IReadOnlyBindingList<IConfigSignalProperties> ChromTraces
        {
            get { return m_chromTraces; }
        }

        /// <summary>
        /// The property AuxTraces 
        /// represents the aux traces configuration.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public IReadOnlyBindingList<IConfigSignalProperties> AuxTraces
        {
            get { return m_auxTraces; }
        }

        /// <summary>
        /// The property MonitorTraces 
        /// represents the monitor traces configuration.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public IReadOnlyBindingList<IConfigSignalProperties> MonitorTraces
        {
            get { return m_monitorTraces; }
        }

        /// <summary>
        /// The property ExpectedTraces 
        /// represents the expected traces/function configuration. 
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public IReadOnlyBindingList<IConfigExpectedTracesProperties> ExpectedTraces
        {
            get { return m_expectedTraces; }
        }

        /// <summary>
        /// The property SpectraTraces 
        /// represents the spectra traces configuration.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public IReadOnlyBindingList<IConfigSpectrumProperties> SpectraTraces
        {
            get { return m_spectraTraces; }
        }

        /// <summary>
        /// The property SpectraMonitorTraces 
        /// represents the spectra monitor traces configuration.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public IReadOnlyBindingList<IConfigSpectrumProperties> SpectraMonitorTraces
        {
            get { return m_spectraMonitorTraces; }
        }

        /// <summary>
        /// The property DiagTraceProperties 
        /// represents the diag trace configuration.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        private BindingList<DiagTraceProperty> DiagTraceProperties
        {
            // Private view of the mutable inner list, used by this class to copy, serialize and
            // enumerate diag traces.
            get { return m_diagTraceProperties.InnerList; }
        }

        /// <summary>
        /// The property DiagTraceProperties 
        /// represents the diag trace configuration.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        IReadOnlyBindingList<IConfigDiagTraceProperty> IConfiguration.DiagTraceProperties
        {
            // Explicit interface view that gives outside code only the read-only wrapper.
            get { return m_diagTraceProperties; }
        }

        /// <summary>
        /// Called if the user has changed the diag trace config.
        /// </summary>
        public void UpdateDiagTraces(IEnumerable<IDiagTraceProperty> diagSignalProperties)
        {
            // Each source item is copied field by field into a fresh DiagTraceProperty from
            // CreateDiagSignalProperties: RawdataChannel, SampleInterval, TraceName and
            // YAxisMultiplier. The new list then goes to the BindingList overload.
            BindingList<DiagTraceProperty> diagTraces = new BindingList<DiagTraceProperty>();

            foreach (IDiagTraceProperty sourceProp in diagSignalProperties)
            {
                // The factory ignores its arguments; null and 0 only satisfy its signature.
                DiagTraceProperty otherProp = CreateDiagSignalProperties(null, 0);
                otherProp.RawdataChannel = sourceProp.RawdataChannel;
                otherProp.SampleInterval = sourceProp.SampleInterval;
                otherProp.TraceName = sourceProp.TraceName;
                otherProp.YAxisMultiplier = sourceProp.YAxisMultiplier;
                diagTraces.Add(otherProp);
            }
            UpdateDiagTraces(diagTraces);
        }

        /// <summary>
        /// Called if the user has changed the diag trace config.
        /// </summary>
        public void UpdateDiagTraces(IEnumerable<IConfigDiagTraceProperty> diagSignalProperties)
        {
            // Same copy as the IDiagTraceProperty overload, for sources given as
            // IConfigDiagTraceProperty.
            BindingList<DiagTraceProperty> diagTraces = new BindingList<DiagTraceProperty>();

            foreach (IConfigDiagTraceProperty sourceProp in diagSignalProperties)
            {
                DiagTraceProperty otherProp = CreateDiagSignalProperties(null, 0);
                otherProp.RawdataChannel = sourceProp.RawdataChannel;
                otherProp.SampleInterval = sourceProp.SampleInterval;
                otherProp.TraceName = sourceProp.TraceName;
                otherProp.YAxisMultiplier = sourceProp.YAxisMultiplier;
                diagTraces.Add(otherProp);
            }
            UpdateDiagTraces(diagTraces);
        }

        /// <summary>
        /// Called if the user has changed the diag trace config.
        /// </summary>
        public void UpdateDiagTraces(BindingList<DiagTraceProperty> diagTraces)
        {
            // Copies the given traces into the inner diag list through the factory. The rebuild
            // that follows makes the aux and monitor lists carry the new diag signals; without it
            // they would keep the previous diag entries.
            ListHelper.CopyFrom(DiagTraceProperties, diagTraces, CreateDiagSignalProperties);
            UpdateConfigCapabilities();
        }

        /// <summary>
        /// Update diag traces after a deserialize operation.
        /// </summary>
        private void UpdateDiagTraces(IEnumerable<Serializer.DiagTraceProperty> diagTraces)
        {
            // Chosen by OnCopyFromSerializer for serializer items; after the copy it rebuilds the
            // trace lists in the same way as the public overloads.
            ListHelper.CopyFromSerializer(DiagTraceProperties, diagTraces, CreateDiagSignalProperties);
            UpdateConfigCapabilities();
        }

        /// <summary>
        /// Same order as OnInitialize, so a capability change rebuilds the trace lists and
        /// refreshes MaxTimeTableEntries.
        /// </summary>
        protected override void OnCapabilityChange()
        {
            base.OnCapabilityChange();

            UpdateConfigCapabilities();

            UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// The property Service is used to give access to the service provider for the whole business object.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public IBOService Service
        {
            // Reached through the device capability's Root, not through the configuration
            // capability.
            get { return m_deviceCapability.Root.Service; }
        }

        /// <summary>
        /// Serializes the configuration.
        /// </summary>
        public string Serialize()
        {
      return m_configurationCapability.ConfigBOAccess.Serialize(this);
        }

        /// <summary>
        /// Do device independent validation.
        /// </summary>
        public System.Collections.Generic.List<BOValidationError> Validate()
        {
            return m_configurationCapability.ConfigBOAccess.Validate(this);
        }

        /// <summary>
        /// The unused Type and index parameters match the factory shape that ListHelper.CopyFrom
        /// takes; every item is created against Root.
        /// </summary>
        private ConfigSignalProperties CreateConfigSignalProperties(Type t, int index)
        {
            return new ConfigSignalProperties(Root);
        }
        private ConfigExpectedTracesProperties CreateConfigExpectedTracesProperties(Type t, int index)
        {
            return new ConfigExpectedTracesProperties(Root);
        }
        private ConfigSpectrumProperties CreateConfigSpectraTracesProperties(Type t, int index)
        {
            return new ConfigSpectrumProperties(Root);
        }

        /// <summary>
        /// Rebuilds every trace list except the diag list from scratch. It fills empty temporary
        /// lists, copies them into the live lists, and then appends the diag signals.
        /// </summary>
        protected void UpdateConfigCapabilities()
        {
            BindingList<ConfigSignalProperties> chromTraces = new BindingList<ConfigSignalProperties>();
            BindingList<ConfigSignalProperties> auxTraces = new BindingList<ConfigSignalProperties>();
            BindingList<ConfigSignalProperties> monitorTraces = new BindingList<ConfigSignalProperties>();
            BindingList<ConfigExpectedTracesProperties> expectedTraces = new BindingList<ConfigExpectedTracesProperties>();
            BindingList<ConfigSpectrumProperties> spectraTraces = new BindingList<ConfigSpectrumProperties>();
            BindingList<ConfigSpectrumProperties> spectraMonitorTraces = new BindingList<ConfigSpectrumProperties>();

            // Derived overrides decide the content. The base hook leaves both spectra lists empty.
            OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces,
                spectraMonitorTraces, expectedTraces);

            // The copies replace the live content, so InternalUpdateDiagTraces must run after
            // them; run earlier, its diag entries would be overwritten.
            ListHelper.CopyFrom(m_chromTraces.InnerList, chromTraces, CreateConfigSignalProperties);
            ListHelper.CopyFrom(m_auxTraces.InnerList, auxTraces, CreateConfigSignalProperties);
            ListHelper.CopyFrom(m_monitorTraces.InnerList, monitorTraces, CreateConfigSignalProperties);
            ListHelper.CopyFrom(m_expectedTraces.InnerList, expectedTraces, CreateConfigExpectedTracesProperties);
            ListHelper.CopyFrom(m_spectraTraces.InnerList, spectraTraces, CreateConfigSpectraTracesProperties);
            ListHelper.CopyFrom(m_spectraMonitorTraces.InnerList, spectraMonitorTraces, CreateConfigSpectraTracesProperties);

            InternalUpdateDiagTraces();
        }

        private void InternalUpdateDiagTraces()
        {
            // Diag signals get indexes above every existing aux and monitor index, so they never
            // share an index with a capability trace.
            int maxAuxIndex = GetMaxSignalIndex(m_auxTraces);
            int maxMonitorIndex = GetMaxSignalIndex(m_monitorTraces);

            // Example: aux indexes 0 to 2 and monitor indexes 0 to 4 give 4, so the first diag
            // trace gets 5 and the second 6.
            int nextIndex = maxAuxIndex > maxMonitorIndex ? maxAuxIndex : maxMonitorIndex;

            foreach (DiagTraceProperty diag in DiagTraceProperties)
            {
                // The index grows for each diag trace even when it is added to neither list, so
                // indexes can have gaps.
                nextIndex++;
                {
                    // A diag trace is skipped in a list that already holds a signal with the same
                    // raw data channel, which keeps one signal per channel in each list.
                    if (!IsRawDataChannelInSignalList(diag.RawdataChannel, m_auxTraces))
                        m_auxTraces.Add(CreateConfigSignalProperties(diag, nextIndex));
                }
                {
                    if (!IsRawDataChannelInSignalList(diag.RawdataChannel, m_monitorTraces))
                        m_monitorTraces.Add(CreateConfigSignalProperties(diag, nextIndex));
                }
            }
        }

        /// <summary>
        /// Builds a diagnostic signal from a diag trace. It is not collected by default, has no
        /// unit, has no specified trace type and carries the given signal index.
        /// </summary>
        private ConfigSignalProperties CreateConfigSignalProperties(DiagTraceProperty diag, int signalIndex)
        {
            // Calls the Type overload only to get a blank item bound to Root; both arguments are
            // ignored there.
            ConfigSignalProperties item = CreateConfigSignalProperties(typeof(ConfigSignalProperties), 0);

            item.CollectTrace = false;
            item.CollectTraceSpecified = true;
            item.DetectorName = "";
            item.RawdataChannel = diag.RawdataChannel;
            item.SampleIntervalSpecified = true;
            item.SampleInterval = diag.SampleInterval;
            item.SignalIndex = signalIndex;
            item.SignalIndexSpecified = true;
            item.TraceName = diag.TraceName;
            item.TraceType = 0;
            item.TraceTypeSpecified = false;
            item.YAxisMultiplier = diag.YAxisMultiplier;
            item.YAxisUnit = UnitEnum.NoUnit;
            item.DiagnosticSignal = true;

            return item;
        }

        private static int GetMaxSignalIndex(IEnumerable<IConfigSignalProperties> signalList)
        {
            // Starts at -1 so that an empty list yields -1. With both lists empty, the first diag
            // trace then gets index 0.
            int maxIndex = -1;

            foreach (IConfigSignalProperties signal in signalList)
            {
                if (signal.SignalIndex > maxIndex)
                {
                    maxIndex = signal.SignalIndex;
                }
            }
            return maxIndex;
        }

        static bool IsRawDataChannelInSignalList(int rawDataChannel, IEnumerable<IConfigSignalProperties> signalList)
        {
            // Linear search; returns at the first matching raw data channel.
            foreach (IConfigSignalProperties signal in signalList)
            {
                if (signal.RawdataChannel == rawDataChannel)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Update the MaxTimeTableEntries property
        /// </summary>
        protected void UpdateMaxTimeTableEntries()
        {
            // Goes through the property setter, so listeners are notified only when the limit
            // actually changes.
            MaxTimeTableEntries = GetMaxTimeTableEntries();
        }

        /// <summary>
        /// Derived classes can override this to report a limit other than the device capability's.
        /// </summary>
        protected virtual int GetMaxTimeTableEntries()
        {
            return DeviceCapability.MaxTimeTableEntries;
        }

        /// <summary>
        /// The base fills chrom, aux, monitor and expected traces, one new item per capability
        /// entry from Root.DeviceCapability, each copied by CopyFromDeviceCapabilities.
        /// </summary>
        protected virtual void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces,
            IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces,
            IList<ConfigSpectrumProperties> spectraMonitorTraces, IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            foreach (SignalProperties capability in Root.DeviceCapability.ChromTraces)
            {
                ConfigSignalProperties item = new ConfigSignalProperties(Root);
                item.CopyFromDeviceCapabilities(capability);
                chromTraces.Add(item);
            }

            foreach (SignalProperties capability in Root.DeviceCapability.AuxTraces)
            {
                ConfigSignalProperties item = new ConfigSignalProperties(Root);
                item.CopyFromDeviceCapabilities(capability);
                auxTraces.Add(item);
            }

            foreach (SignalProperties capability in Root.DeviceCapability.MonitorTraces)
            {
                ConfigSignalProperties item = new ConfigSignalProperties(Root);
                item.CopyFromDeviceCapabilities(capability);
                monitorTraces.Add(item);
            }

            foreach (ExpectedTracesProperties capability in Root.DeviceCapability.ExpectedTraces)
            {
                ConfigExpectedTracesProperties item = new ConfigExpectedTracesProperties(Root);
                item.CopyFromDeviceCapabilities(capability);
                expectedTraces.Add(item);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Only data instances are written; infrastructure instances throw here.
            if (ContainsInfrastructureData)
                throw new Exception("Infrastructure config can not be serialized");

            base.OnCopyToSerializer(serObj);
            // The cast throws if the serializer object is not a Serializer.ConfigBaseType.
            Serializer.ConfigBaseType ser = (Serializer.ConfigBaseType)serObj;

            ser.DisplayName = DisplayName;
            ser.SerialNumber = SerialNumber;
            ser.ModuleType = ModuleType;
            ser.ModuleDisplayType = ModuleDisplayType;

            // The capability-derived trace lists are not written by this override, since they are
            // rebuilt from the device capability; only the diag traces are stored.
            ser.DiagTraceProperties = ListHelper.CopyToSerializer<DiagTraceProperty, Serializer.DiagTraceProperty>(DiagTraceProperties, true);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base part is restored before the fields of this class.
            base.OnCopyFromSerializer(serObj);
            Serializer.ConfigBaseType ser = (Serializer.ConfigBaseType)serObj;

            SerialNumber = ser.SerialNumber;
            // Restoring the diag traces also rebuilds the trace lists, so they are current before
            // ModuleType is set.
            UpdateDiagTraces(ser.DiagTraceProperties);

            // Infrastructure instances take their module type from the device capability, which
            // satisfies the mismatch check in the ModuleType setter. Their display name is looked
            // up in the service's resource manager.
            if (ContainsInfrastructureData)
            {
                ModuleType = DeviceCapability.ModuleType;

                // We get the plain resource key from the serialzed object.
                System.Resources.ResourceManager rm = ((IConfigBOService)(Root.Service)).ResourceManager;
                // ResourceManager.GetString returns null for an unknown key, which would leave
                // DisplayName null.
                DisplayName = rm.GetString(ser.DisplayName);
            }
            else
            {
                // When NOT infrastructure, the deserialized DispayName contains the translated name.
                ModuleType = ser.ModuleType;
                // For data instances both ModuleType and DisplayName come straight from the
                // serialized object. A module type that differs from the device capability makes
                // the setter throw.
                DisplayName = ser.DisplayName;
            }
            ModuleDisplayType = ser.ModuleDisplayType;
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a ConfigBaseType.
            ConfigBaseType srcConfig = (ConfigBaseType)src;

            SerialNumber = srcConfig.SerialNumber;
            // Reads the source's private mutable diag list. The copy rebuilds this object's trace
            // lists before ModuleType changes.
            UpdateDiagTraces(srcConfig.DiagTraceProperties);
            // The ModuleType setter can throw on a mismatch with the device capability, leaving
            // the later fields uncopied.
            ModuleType = srcConfig.ModuleType;
            ModuleDisplayType = srcConfig.ModuleDisplayType;
            DisplayName = srcConfig.DisplayName;
        }

        /// <summary>
        /// Factory for diag trace items. Its Type and index parameters only match the ListHelper
        /// factory shape and are not used.
        /// </summary>
        private DiagTraceProperty CreateDiagSignalProperties(Type type, int index)
        {
            // This first object is built with true and no default.
            DiagTraceProperty def = new DiagTraceProperty(true, this, null);

            // Infrastructure configs keep that first object as the item itself.
            if (ContainsInfrastructureData)
            {
                return def;
            }
            // Data configs get a second object that takes the first one as its default, so each
            // data item carries its own default.
            return new DiagTraceProperty(false, this, def);
        }


        /// <summary>
        /// The <see cref="DeviceCapability" /> contains the data model about the device capabilities,
        /// like allowed flow ranges, number of signals available, ...
        /// This data is read from the device directly.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public DeviceCapabilityBaseType DeviceCapability
        {
            get { return m_deviceCapability; }
        }

        /// <summary>
        /// The <see cref="DeviceCapability" /> contains the data model about the device capabilities,
        /// like allowed flow ranges, number of signals available, ...
        /// This data is read from the device directly.
        /// </summary>
        IDeviceCapability IConfiguration.DeviceCapability
        {
            get { return DeviceCapability; }
        }

        /// <summary>
        /// The <see cref="Default" /> contains the default part of the configuration data model.
        /// </summary>
        /// <remarks>
        /// The default data is read from the CMD file directly.
        /// </remarks>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new ConfigBaseType Default
        {
            // Casts the base Default, so a default of another type throws InvalidCastException.
            get { return (ConfigBaseType)base.Default; }
        }

        /// <summary>
        /// The <see cref="Default" /> contains the default part of the configuration data model.
        /// </summary>
        /// <remarks>
        /// The default data is read from the CMD file directly.
        /// </remarks>
        IConfiguration IConfiguration.Default
        {
            // Explicit interface version that returns the same Default typed as IConfiguration.
            get { return Default; }
        }

    }
}
