/*
 * Keeps the configuration of a cluster made of one optional pump and a list of valves, and derives
 * from them a grid of channel entries and a list of solvent entries. Adding, removing or copying
 * in pump and valve data refreshes the capabilities first: OnUpdateConfigCapabilities rebuilds
 * SupportedValveCapabilitiesList with one entry per valve, in the same order. Then
 * UpdateChannelConfigs builds one channel entry per pump channel and internal SSV position. Last,
 * UpdateSolventConfigs builds one solvent entry per channel, or one per position of the valve
 * linked to that channel, by indexing that capabilities list with the channel's ValveConfigIndex.
 * ValveList mirrors ValveConfigs for display, with a "no valve" entry of value -1 at index 0 that
 * the index lookups rely on. Consistency checks then look for duplicate names, missing solvents
 * per channel and values out of range.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    using System;
    using System.Collections;
    using Agilent.DriverBase.BaseTypes;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.LCDrivers.Valve.BusinessObjects;

    using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;

    /// <summary>
    /// Business object for a pump-and-valve cluster configuration; the pump and valve
    /// sub-configurations are the inputs, and the channel and solvent lists are rebuilt from them
    /// whenever modules change.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is a business object containing multiple sub-configurations, linked type conversions are hard to avoid")]
    public sealed class PumpValveClusterConfig :
        LCConfigBaseType,
        IPumpValveClusterConfig
    {
        /// <summary>
        /// The pump sub-configuration always exists, even with no pump in the cluster;
        /// m_pumpConfigSpecified decides whether its content counts and whether it is written to
        /// the serializer.
        /// </summary>
        private readonly PumpSubConfig m_pumpConfig;

        /// <summary>
        /// When false, NumberOfPumpChannels and NumberOfInternalSSVPosition return 0, so a channel
        /// rebuild yields no entries and the expected traces are cleared.
        /// </summary>
        private bool m_pumpConfigSpecified;

        /// <summary>
        /// Filled from the pump device's capabilities in OnUpdateConfigCapabilities, and only while
        /// a pump is specified; otherwise it keeps the last copied values.
        /// </summary>
        private readonly ConfigSupportedPumpCapabilities m_supportedPumpCapabilities;

        /// <summary>
        /// Valve sub-configurations in order; ValveSubConfig.ValveIndex is kept equal to the list
        /// position, and channel entries refer to valves by this position.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<ValveSubConfig, IValveSubConfig> m_valveConfig = new BindingListWithReadOnlyInterface<ValveSubConfig, IValveSubConfig>();

        /// <summary>
        /// One entry per pump channel and internal SSV position; ValveConfigIndex links the entry
        /// to a valve in m_valveConfig, with values below 0 meaning no valve.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<ChannelConfig, IChannelConfig> m_channelConfig = new BindingListWithReadOnlyInterface<ChannelConfig, IChannelConfig>();

        /// <summary>
        /// Solvent entries keyed by PumpChannel, InternalSSVPosition and ValvePosition; the rebuild
        /// in UpdateSolventConfigs matches old entries by this triple to keep user settings.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<SolventConfiguration, ISolventConfiguration> m_solventConfig = new BindingListWithReadOnlyInterface<SolventConfiguration, ISolventConfiguration>();

        /// <summary>
        /// Parallel to m_valveConfig: entry i describes valve i, which is why it is cleared and
        /// rebuilt in valve order each time the capabilities are updated.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<ConfigSupportedValveCapabilities, IConfigSupportedValveCapabilities> m_supportedValveCapabilitiesList = new BindingListWithReadOnlyInterface<ConfigSupportedValveCapabilities, IConfigSupportedValveCapabilities>();

        /// <summary>
        /// Index 0 is the "no valve" entry with value -1 and index i+1 shows valve i with value i;
        /// GetValveDesc and GetValveConfigIndex depend on this offset.
        /// </summary>
        private readonly BindingList<EnumerationValue> m_valveList = new BindingList<EnumerationValue>();

        /// <summary>
        /// Solvent names offered for selection, with the name as both display text and value;
        /// filled by UpdateSolventList.
        /// </summary>
        private readonly BindingList<EnumerationValue> m_solventTypeList = new BindingList<EnumerationValue>();

        /// <summary>
        /// Resolved on first use from the service provider and then cached, together with one
        /// subscription to its change event.
        /// </summary>
        private ISolventTypeDefinitionsService m_solventTypeDefinitionsService = null;

        /// <summary>
        /// Resolved on first use and cached; unlike the standard service, no change event is
        /// subscribed.
        /// </summary>
        private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService = null;

        /// <summary>
        /// Static, so one default valve configuration is shared by every instance; it is created
        /// the first time CreateValveSubConfig runs and reused afterwards.
        /// </summary>
        private static ValveConfig m_anyValveDefaultConfig = null;

        /// <summary>
        /// Factory for the configuration capability; the nested MyConfigurationCapability is what
        /// constructs instances of this class through CreateConfig.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// Sets up the sub-objects, hooks their change events, registers them as nested objects and
        /// seeds ValveList with its "no valve" placeholder.
        /// </summary>
        internal PumpValveClusterConfig(IConfigurationCapability configCapability, bool isInfrastructure, PumpValveClusterDeviceCapabilityType deviceCapability, PumpValveClusterConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // The supported pump capabilities start without default data; their real values arrive
            // when the capabilities are updated with a pump present.
            this.m_supportedPumpCapabilities = new ConfigSupportedPumpCapabilities(isInfrastructure, this, null);
            // The pump sub-configuration takes its default from the default data's pump
            // configuration when default data is given.
            this.m_pumpConfig = new PumpSubConfig(isInfrastructure, this, (defaultData != null) ? defaultData.PumpConfig : null);

            // Valve list changes keep ValveList and AddValvePossible current; solvent list changes
            // spread compressibility when the pump has a single drive assembly.
            this.m_valveConfig.ListChanged += this.m_valveConfig_ListChanged;
            this.m_solventConfig.ListChanged += this.m_solventConfig_ListChanged;

            // A pump change refreshes capabilities and rebuilds channels and solvents, so the
            // derived lists follow the installed pump.
            this.m_pumpConfig.Changed += this.pumpConfig_Changed;

            // Registration lets the base class treat these sub-objects and lists as nested parts
            // of this configuration.
            this.RegisterNestedObject(this.m_pumpConfig);
            this.RegisterNestedObjectList(this.m_valveConfig);
            this.RegisterNestedObjectList(this.m_channelConfig);
            this.RegisterNestedObject(this.m_supportedPumpCapabilities);
            this.RegisterNestedObjectList(this.m_supportedValveCapabilitiesList);
            this.RegisterNestedObjectList(this.m_solventConfig);

            // Placeholder at index 0 with value -1, matching the ValveConfigIndex used for
            // channels without a valve.
            this.ValveList.Add(new EnumerationValue(PumpValveClusterConfigResources.String_NoValve, -1));
        }

        /// <summary>
        /// The first access fetches the service and subscribes to SolventTypesChanged; later
        /// accesses find the field set and return the cached instance, so the handler is attached
        /// only once per instance.
        /// </summary>
        internal ISolventTypeDefinitionsService SolventTypeDefinitionsService
        {
            get
            {
                if (this.m_solventTypeDefinitionsService == null)
                {
                    this.m_solventTypeDefinitionsService = (ISolventTypeDefinitionsService)this.ServiceProvider.GetService(typeof(ISolventTypeDefinitionsService));
                    this.m_solventTypeDefinitionsService.SolventTypesChanged += this.SolventTypeDefinitionsService_SolventTypesChanged;
                }

                return this.m_solventTypeDefinitionsService;
            }
        }

        /// <summary>
        /// Keeps SolventTypeList in step with the service's list of solvent definitions.
        /// </summary>
        private void SolventTypeDefinitionsService_SolventTypesChanged(object sender, EventArgs e)
        {
            this.UpdateSolventList();
        }

        internal IExtendedSolventTypeDefinitionsService ExtendedSolventTypeDefinitionsService
        {
            get
            {
                if (this.m_extendedSolventTypeDefinitionsService == null)
                {
                    this.m_extendedSolventTypeDefinitionsService = (IExtendedSolventTypeDefinitionsService)this.ServiceProvider.GetService(typeof(IExtendedSolventTypeDefinitionsService));
                }

                return this.m_extendedSolventTypeDefinitionsService;
            }
        }

        /// <summary>
        /// Never null; check PumpConfigSpecified to know whether a pump is actually part of the
        /// cluster.
        /// </summary>
        public PumpSubConfig PumpConfig
        {
            get { return this.m_pumpConfig; }
        }

        IPumpSubConfig IPumpValveClusterConfig.PumpConfig
        {
            get { return this.m_pumpConfig; }
        }

        /// <summary>
        /// Raises a change only when the value really changes; the OnPropertyChanged override then
        /// also raises SupportedPumpCapabilitiesSpecified.
        /// </summary>
        public bool PumpConfigSpecified
        {
            get
            {
                return this.m_pumpConfigSpecified;
            }

            private set
            {
                if (value != this.m_pumpConfigSpecified)
                {
                    this.m_pumpConfigSpecified = value;
                    this.OnPropertyChanged("PumpConfigSpecified");
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotUseNestedGenerics")]
        public BindingList<ValveSubConfig> ValveConfigs
        {
            get { return this.m_valveConfig.InnerList; }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotUseNestedGenerics")]
        IReadOnlyBindingList<IValveSubConfig> IPumpValveClusterConfig.ValveConfigs
        {
            get { return this.m_valveConfig; }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotUseNestedGenerics", Justification = "Reviewed.")]
        public BindingList<ChannelConfig> ChannelConfigs
        {
            get { return this.m_channelConfig.InnerList; }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotUseNestedGenerics", Justification = "Reviewed.")]
        IReadOnlyBindingList<IChannelConfig> IPumpValveClusterConfig.ChannelConfigs
        {
            get { return this.m_channelConfig; }
        }

        public BindingList<SolventConfiguration> SolventConfigs
        {
            get { return this.m_solventConfig.InnerList; }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotUseNestedGenerics")]
        IReadOnlyBindingList<ISolventConfiguration> IPumpValveClusterConfig.SolventConfigs
        {
            get
            {
                return this.m_solventConfig;
            }
        }

        /// <summary>
        /// Shows the pump's serial number when a pump is specified, otherwise the "no pump" text.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PumpSerialDescription
        {
            get
            {
                if (this.PumpConfigSpecified)
                {
                    return this.PumpConfig.SerialNumber;
                }

                return PumpValveClusterConfigResources.String_NoPump;
            }
        }

        /// <summary>
        /// True while the valve count is below the cluster's maximum, e.g. a maximum of 3 with 2
        /// valves gives true and with 3 valves gives false; it is re-raised on every valve list
        /// change.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool AddValvePossible
        {
            get
            {
                return ((PumpValveClusterDeviceCapabilityType)this.DeviceCapability).SupportedClusterCapabilities.MaxNumberOfValves > this.ValveConfigs.Count;
            }
        }

        /// <summary>
        /// Runs on every change to the valve list, including adds made by AddValveModule, so the
        /// choice list and the add permission follow the list.
        /// </summary>
        private void m_valveConfig_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.UpdateValveListEntries();
            this.OnPropertyChanged("AddValvePossible");
        }

        /// <summary>
        /// For a pump with exactly one drive assembly, an edit to one solvent entry copies that
        /// entry's compressibility to every solvent entry of the root configuration, e.g. editing
        /// entry 2 gives all entries entry 2's value. Other change types, such as adds and removes,
        /// are ignored.
        /// </summary>
        private void m_solventConfig_ListChanged(object sender, ListChangedEventArgs e)
        {
            if ((e.ListChangedType == ListChangedType.ItemChanged) && (this.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1))
            {
                foreach (var config in ((PumpValveClusterConfig)this.Root).SolventConfigs)
                {
                    config.Compressibility = this.SolventConfigs[e.NewIndex].Compressibility;
                }
            }
        }

        /// <summary>
        /// If the new pump device's solvent-type support differs from the cached capabilities,
        /// solvent entries built for the old mode are dropped so they are not reused by the
        /// rebuild. The comparison must run before UpdateConfigCapabilities, which can overwrite
        /// the cached capabilities with the new pump's.
        /// </summary>
        private void pumpConfig_Changed(object sender, EventArgs e)
        {
            if (this.PumpConfig.PumpDeviceConfig.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported != this.SupportedPumpCapabilities.SolventTypeDefinitionSupported)
            {
                this.SolventConfigs.Clear();
            }

            this.UpdateConfigCapabilities();
            this.UpdateChannelandSolventConfigs();
        }

        /// <summary>
        /// Chains dependent notifications after the base has raised the original one.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "PumpConfigSpecified":
                    // SupportedPumpCapabilitiesSpecified just mirrors PumpConfigSpecified, so
                    // bound views need both notifications.
                    this.OnPropertyChanged("SupportedPumpCapabilitiesSpecified");
                    break;
                case "IsExternalContactsBoardInstalled":
                    // The pump sub-configuration recomputes its external contacts whenever the
                    // installed-board flag changes.
                    this.PumpConfig.UpdateExternalContacts();
                    break;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public IConfigSupportedPumpCapabilities SupportedPumpCapabilities
        {
            get { return this.m_supportedPumpCapabilities; }
        }

        /// <summary>
        /// Mirrors PumpConfigSpecified, so the pump capabilities count only while a pump is part of
        /// the cluster.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool SupportedPumpCapabilitiesSpecified
        {
            get
            {
                return this.PumpConfigSpecified;
            }
        }

        /// <summary>
        /// Concrete list behind the read-only interface view; only this class adds entries, in
        /// OnUpdateConfigCapabilities.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotUseNestedGenerics", Justification = "Reviewed.")]
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private BindingList<ConfigSupportedValveCapabilities> SupportedValveCapabilitiesList
        {
            get { return this.m_supportedValveCapabilitiesList.InnerList; }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotUseNestedGenerics", Justification = "Reviewed.")]
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        IReadOnlyBindingList<IConfigSupportedValveCapabilities> IPumpValveClusterConfig.SupportedValveCapabilitiesList
        {
            get { return this.m_supportedValveCapabilitiesList; }
        }

        /// <summary>
        /// Choice list for linking channels to valves; see m_valveList for the index layout.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotUseNestedGenerics", Justification = "Reviewed.")]
        public BindingList<EnumerationValue> ValveList
        {
            get { return this.m_valveList; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotUseNestedGenerics", Justification = "Reviewed.")]
        public BindingList<EnumerationValue> SolventTypeList
        {
            get { return this.m_solventTypeList; }
        }

        /// <summary>
        /// The serializer type used by OnCopyToSerializer and read by OnCopyFromSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpValveClusterConfig();
        }

        /// <summary>
        /// Item factory handed to ListHelper when valve lists are copied. It builds an
        /// infrastructure sub-config from the shared default valve configuration. Infrastructure
        /// objects get it directly; all others get a non-infrastructure sub-config that uses it as
        /// default data and copies its values.
        /// </summary>
        private ValveSubConfig CreateValveSubConfig(Type type, int index)
        {
            if (m_anyValveDefaultConfig == null)
            {
                var service = (IConfigBOService)Valve.BusinessObjects.Services.Service;
                m_anyValveDefaultConfig = ((ValveConfigBO)service.Create(this.Root.ServiceProvider)).Config;
            }

            var config = new ValveSubConfig(true, this, null);
            config.CopyFromSubConfig(m_anyValveDefaultConfig);

            if (this.ContainsInfrastructureData)
            {
                return config;
            }

            var valveConfig = new ValveSubConfig(false, this, config);
            valveConfig.CopyFrom(config);

            return valveConfig;
        }

        /// <summary>
        /// Clears and refills the list from the service, so the entries always match the service's
        /// current solvent type array.
        /// </summary>
        internal void UpdateSolventList()
        {
            this.m_solventTypeList.Clear();
            foreach (var item in this.SolventTypeDefinitionsService.SolventTypes.SolventTypeArray)
            {
                this.m_solventTypeList.Add(new EnumerationValue(item.SolventName, item.SolventName));
            }
        }

        /// <summary>
        /// Item factory for channel entries; infrastructure objects get a plain infrastructure
        /// entry, all others a non-infrastructure entry backed by it as default data.
        /// </summary>
        private ChannelConfig CreateChannelConfig(Type type, int index)
        {
            var config = new ChannelConfig(true, this, null);

            if (this.ContainsInfrastructureData)
            {
                return config;
            }

            var channelConfig = new ChannelConfig(false, this, config);
            channelConfig.CopyFrom(config);

            return channelConfig;
        }

        /// <summary>
        /// Item factory for solvent entries, with the same infrastructure and non-infrastructure
        /// split as the other factories.
        /// </summary>
        private SolventConfiguration CreateSolventConfiguration(Type type, int index)
        {
            var config = new SolventConfiguration(true, this, null);

            if (this.ContainsInfrastructureData)
            {
                return config;
            }

            var solvConfig = new SolventConfiguration(false, this, config);
            solvConfig.CopyFrom(config);

            return solvConfig;
        }

        /// <summary>
        /// Copies the pump and valves first, then refreshes capabilities, time table limits and
        /// ValveList. Only after that are the channel and solvent lists copied, so
        /// SupportedValveCapabilitiesList already matches the copied valves.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var srcCfg = (PumpValveClusterConfig)src;

            // Set before copying the pump so the change notification reflects the source's
            // presence of a pump.
            this.PumpConfigSpecified = srcCfg.PumpConfigSpecified;
            this.PumpConfig.CopyFrom(srcCfg.PumpConfig);
            ListHelper.CopyFrom(this.ValveConfigs, srcCfg.ValveConfigs, this.CreateValveSubConfig);
            this.UpdateConfigCapabilities();
            this.UpdateMaxTimeTableEntries();
            this.UpdateValveListEntries();
            ListHelper.CopyFrom(this.ChannelConfigs, srcCfg.ChannelConfigs, this.CreateChannelConfig);
            ListHelper.CopyFrom(this.SolventConfigs, srcCfg.SolventConfigs, this.CreateSolventConfiguration);
        }

        /// <summary>
        /// A pump counts as specified exactly when the serialized object carries one; without it,
        /// PumpConfig keeps its previous values but is ignored.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var srcCfg = (Serializer.PumpValveClusterConfig)serObj;

            this.PumpConfigSpecified = (srcCfg.PumpConfig != null);
            if (this.PumpConfigSpecified)
            {
                this.PumpConfig.FromSerializer(srcCfg.PumpConfig);
            }

            // Valves are read before capabilities are refreshed, because the capability rebuild
            // walks ValveConfigs.
            ListHelper.CopyFromSerializer(this.ValveConfigs, srcCfg.ValveConfigs, this.CreateValveSubConfig);

            this.UpdateConfigCapabilities();
            this.UpdateMaxTimeTableEntries();
            this.UpdateValveListEntries();

            // Infrastructure objects rebuild channels and solvents from the pump and valves
            // instead of reading them; other objects read the stored channel and solvent lists.
            if (this.ContainsInfrastructureData)
            {
                this.ModuleDisplayType = PumpValveClusterConfigResources.String_PumpValveCluster;
                this.UpdateChannelandSolventConfigs();
            }
            else
            {
                ListHelper.CopyFromSerializer(this.ChannelConfigs, srcCfg.ChannelConfigs, this.CreateChannelConfig);
                ListHelper.CopyFromSerializer(this.SolventConfigs, srcCfg.SolventConfigs, this.CreateSolventConfiguration);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var dstCfg = (Serializer.PumpValveClusterConfig)serObj;

            // The pump is written through ToSerObject with the PumpConfigSpecified flag, which
            // OnCopyFromSerializer reads back as a present or missing pump.
            dstCfg.PumpConfig = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Serializer.PumpConfigType>(this.PumpConfig, this.PumpConfigSpecified);
            dstCfg.ValveConfigs = ListHelper.CopyToSerializer<ValveSubConfig, Serializer.ValveConfigType>(this.ValveConfigs, true);
            dstCfg.ChannelConfigs = ListHelper.CopyToSerializer<ChannelConfig, Serializer.ChannelConfigType>(this.ChannelConfigs, true);
            dstCfg.SolventConfigs = ListHelper.CopyToSerializer<SolventConfiguration, Serializer.SolventConfigurationType>(this.SolventConfigs, true);
        }

        /// <summary>
        /// Replaces the solvent entries only when the new list has the same count; any other count
        /// throws before anything is copied.
        /// </summary>
        public void CopyFromSolventConfigs(BindingList<SolventConfiguration> newSolventConfigs)
        {
            if (this.SolventConfigs.Count != newSolventConfigs.Count)
            {
                throw new Exception("it is not supported that the number of possible valve positions change");
            }

            ListHelper.CopyFrom(this.SolventConfigs, newSolventConfigs, this.CreateSolventConfiguration);
        }

        /// <summary>
        /// True when the pump's expected traces include one whose home method property equals the
        /// given value.
        /// </summary>
        private bool FindExpectedPumpTrace(string homeProperty)
        {
            foreach (var expectedTraces in this.PumpConfig.PumpDeviceConfig.ExpectedTraces)
            {
                if (expectedTraces.MethodProperty_Home == homeProperty)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The base fills the trace lists first; pump and valve traces are then appended. Expected
        /// traces are filtered down to those the pump declares, e.g. base entries with home
        /// properties X and Y and a pump declaring only Y leave just Y. Without a pump, all
        /// expected traces are removed.
        /// </summary>
        protected override void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces, IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces, IList<ConfigSpectrumProperties> spectraMonitorTraces, IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);

            if (this.PumpConfigSpecified)
            {
                foreach (var aux in this.PumpConfig.PumpDeviceConfig.AuxTraces)
                {
                    // Each trace is copied into a new object bound to the root configuration
                    // rather than sharing the device configuration's instance.
                    var newtrace = new ConfigSignalProperties((Agilent.DriverBase.DriverBaseBO.IConfiguration)this.Root);
                    newtrace.CopyFrom(aux);

                    auxTraces.Add(newtrace);
                }

                foreach (var aux in this.PumpConfig.PumpDeviceConfig.MonitorTraces)
                {
                    var newtrace = new ConfigSignalProperties((Agilent.DriverBase.DriverBaseBO.IConfiguration)this.Root);
                    newtrace.CopyFrom(aux);

                    monitorTraces.Add(newtrace);
                }

                // A snapshot is taken because the list is cleared and refilled from it in place.
                var oldExpected = new List<ConfigExpectedTracesProperties>(expectedTraces);
                expectedTraces.Clear();

                foreach (var item in oldExpected)
                {
                    if (this.FindExpectedPumpTrace(item.MethodProperty_Home))
                    {
                        expectedTraces.Add(item);
                    }
                }

                // The cached pump capabilities, used by channel counts, solvent defaults and
                // checks, are refreshed from the pump device.
                this.SupportedPumpCapabilities.CopyFromCapabilities(this.PumpConfig.PumpDeviceConfig.DeviceCapability.SupportedPumpCapabilities);
            }
            else
            {
                expectedTraces.Clear();
            }

            // Rebuilt from scratch so entry i always matches ValveConfigs[i]; UpdateSolventConfigs
            // indexes this list by ValveConfigIndex.
            this.m_supportedValveCapabilitiesList.Clear();

            foreach (ValveSubConfig item in this.ValveConfigs)
            {
                foreach (var aux in item.ValveDeviceConfig.AuxTraces)
                {
                    var newtrace = new ConfigSignalProperties((Agilent.DriverBase.DriverBaseBO.IConfiguration)this.Root);
                    newtrace.CopyFrom(aux);

                    auxTraces.Add(newtrace);
                }

                foreach (var aux in item.ValveDeviceConfig.MonitorTraces)
                {
                    var newtrace = new ConfigSignalProperties((Agilent.DriverBase.DriverBaseBO.IConfiguration)this.Root);
                    newtrace.CopyFrom(aux);

                    monitorTraces.Add(newtrace);
                }

                var supportedCap = new ConfigSupportedValveCapabilities(this.ContainsInfrastructureData, this, null);
                // For valves with an exchangeable head, the capabilities come from the valve's
                // configuration, which carries the head in use, rather than from the fixed device
                // capabilities.
                if (!item.ValveDeviceConfig.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported)
                {
                    supportedCap.CopyFromCapabilities(item.ValveDeviceConfig.DeviceCapability.SupportedValveCapabilities);
                }
                else
                {
                    supportedCap.CopyFromValveConfig(item.ValveDeviceConfig);
                }

                this.SupportedValveCapabilitiesList.Add(supportedCap);
            }
        }

        /// <summary>
        /// Channels must be rebuilt first, because the solvent rebuild walks the channel entries.
        /// </summary>
        internal void UpdateChannelandSolventConfigs()
        {
            this.UpdateChannelConfigs();
            this.UpdateSolventConfigs();
        }

        /// <summary>
        /// Builds a grid of pump channels times internal SSV positions, e.g. 2 channels with a
        /// solvent selection valve give (0,0), (0,1), (1,0), (1,1). An old valve link is kept only
        /// while its index is still below the valve count; otherwise the new entry keeps its
        /// initial value. Without a pump both counts are 0 and the temporary list stays empty.
        /// </summary>
        internal void UpdateChannelConfigs()
        {
            var tmpChannelConfig = new BindingList<ChannelConfig>();
            for (var pumpChannel = 0; pumpChannel < this.NumberOfPumpChannels; pumpChannel++)
            {
                for (var internalSSVPosition = 0; internalSSVPosition < this.NumberOfInternalSSVPosition; internalSSVPosition++)
                {
                    var newConfig = new ChannelConfig(this.ContainsInfrastructureData, this, null);
                    newConfig.PumpChannel = pumpChannel;
                    newConfig.InternalSSVPosition = internalSSVPosition;
                    var oldConfig = this.FindChannelConfig(pumpChannel, internalSSVPosition);
                    if (oldConfig != null && oldConfig.ValveConfigIndex < this.ValveConfigs.Count)
                    {
                        newConfig.ValveConfigIndex = oldConfig.ValveConfigIndex;
                    }

                    tmpChannelConfig.Add(newConfig);
                }
            }

            ListHelper.CopyFrom(this.ChannelConfigs, tmpChannelConfig, this.CreateChannelConfig);
        }

        /// <summary>
        /// A channel without a valve gets one entry at valve position 0; a channel with a valve
        /// gets one entry per position of that valve. For example, channels A and B with a
        /// 6-position valve on B give 1 + 6 = 7 entries. Each new entry takes the values of the old
        /// entry with the same key, found in the current list before it is replaced.
        /// </summary>
        internal void UpdateSolventConfigs()
        {
            var tmpSolventConfig = new BindingList<SolventConfiguration>();
            foreach (var channelConfig in this.ChannelConfigs)
            {
                if (channelConfig.ValveConfigIndex < 0)
                {
                    var newSolvConfig = this.CreateDefaultSolventConfig(channelConfig.PumpChannel, channelConfig.InternalSSVPosition, 0);
                    var oldSolvConfig = this.FindSolventConfig(newSolvConfig.PumpChannel, newSolvConfig.InternalSSVPosition, newSolvConfig.ValvePosition);
                    if (oldSolvConfig != null)
                    {
                        newSolvConfig.CopyFrom(oldSolvConfig);
                    }

                    tmpSolventConfig.Add(newSolvConfig);
                }
                else
                {
                    for (var valvePosition = 0; valvePosition < this.SupportedValveCapabilitiesList[channelConfig.ValveConfigIndex].NumberOfPositions; valvePosition++)
                    {
                        var newSolvConfig = this.CreateDefaultSolventConfig(channelConfig.PumpChannel, channelConfig.InternalSSVPosition, valvePosition);
                        var oldSolvConfig = this.FindSolventConfig(newSolvConfig.PumpChannel, newSolvConfig.InternalSSVPosition, newSolvConfig.ValvePosition);
                        if (oldSolvConfig != null)
                        {
                            newSolvConfig.CopyFrom(oldSolvConfig);
                        }

                        tmpSolventConfig.Add(newSolvConfig);
                    }
                }
            }

            // For a single-drive pump without solvent-type support, the first entry's
            // compressibility is saved here and written back after the replacement; -1 marks that
            // nothing was saved.
            double oldCompressibility = -1;

            if (this.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1 &&
                this.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.None &&
                this.SolventConfigs.Count > 0)
            {
                oldCompressibility = this.SolventConfigs[0].Compressibility;
            }

            ListHelper.CopyFrom(this.SolventConfigs, tmpSolventConfig, this.CreateSolventConfiguration);

            if (this.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1 &&
                this.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.None &&
                this.SolventConfigs.Count > 0 &&
                oldCompressibility > -1)
            {
                this.SolventConfigs[0].Compressibility = oldCompressibility;
            }
        }

        /// <summary>
        /// With a solvent selection valve supported and installed, only channels 0 and 1 with
        /// positions 0 and 1 are labelled, e.g. (1,1) gives the B2 label. Otherwise channels 0 to 3
        /// are labelled A to D and ssvPosition is ignored. Any other combination, such as (2,0)
        /// with the valve installed, falls through to the ArgumentException.
        /// </summary>
        internal string GetChannelDesc(int pumpChannel, int ssvPosition, bool shortLabel)
        {
            if (this.SupportedPumpCapabilities.IsSolventSelectionValveSupported && this.PumpConfig.IsSolventSelectionValveInstalled)
            {
                switch (pumpChannel)
                {
                    case 0:
                        switch (ssvPosition)
                        {
                            case 0:
                                return shortLabel ? PumpValveClusterConfigResources.String_ChannelA1_Short : PumpValveClusterConfigResources.String_ChannelA1;
                            case 1:
                                return shortLabel ? PumpValveClusterConfigResources.String_ChannelA2_Short : PumpValveClusterConfigResources.String_ChannelA2;
                        }

                        break;
                    case 1:
                        switch (ssvPosition)
                        {
                            case 0:
                                return shortLabel ? PumpValveClusterConfigResources.String_ChannelB1_Short : PumpValveClusterConfigResources.String_ChannelB1;
                            case 1:
                                return shortLabel ? PumpValveClusterConfigResources.String_ChannelB2_Short : PumpValveClusterConfigResources.String_ChannelB2;
                        }

                        break;
                }
            }
            else
            {
                switch (pumpChannel)
                {
                    case 0:
                        return shortLabel ? PumpValveClusterConfigResources.String_ChannelA_Short : PumpValveClusterConfigResources.String_ChannelA;
                    case 1:
                        return shortLabel ? PumpValveClusterConfigResources.String_ChannelB_Short : PumpValveClusterConfigResources.String_ChannelB;
                    case 2:
                        return shortLabel ? PumpValveClusterConfigResources.String_ChannelC_Short : PumpValveClusterConfigResources.String_ChannelC;
                    case 3:
                        return shortLabel ? PumpValveClusterConfigResources.String_ChannelD_Short : PumpValveClusterConfigResources.String_ChannelD;
                }
            }

            throw new ArgumentException(string.Format("Unsuppported pump channel settings: Channel {0}, SSVPosition {1}", pumpChannel, ssvPosition));
        }

        /// <summary>
        /// Without a channel entry or a linked valve, this returns the long channel label whatever
        /// shortLabel is. Otherwise it combines the channel label, the valve description and the
        /// position counted from 1, so valvePosition 0 is shown as 1.
        /// </summary>
        internal string GetChannelDesc(int pumpChannel, int ssvPosition, int valvePosition, bool shortLabel)
        {
            var channelConfig = this.FindChannelConfig(pumpChannel, ssvPosition);

            if (channelConfig == null || channelConfig.ValveConfigIndex < 0)
            {
                return this.GetChannelDesc(pumpChannel, ssvPosition, false);
            }
            else
            {
                return string.Format(PumpValveClusterConfigResources.String_ValvePosition, this.GetChannelDesc(pumpChannel, ssvPosition, shortLabel), channelConfig.ValveDescription, valvePosition + 1);
            }
        }

        /// <summary>
        /// Channels 0 to 2 map to A to C; every other value, including negative ones, maps to D.
        /// </summary>
        internal string GetChannelDesc(int pumpChannel)
        {
            switch (pumpChannel)
            {
                case 0:
                    return PumpValveClusterConfigResources.String_ChannelA;
                case 1:
                    return PumpValveClusterConfigResources.String_ChannelB;
                case 2:
                    return PumpValveClusterConfigResources.String_ChannelC;
                default:
                    return PumpValveClusterConfigResources.String_ChannelD;
            }
        }

        /// <summary>
        /// Shifted by one for the placeholder: index -1 returns the "no valve" text and index 0
        /// returns the first valve.
        /// </summary>
        internal string GetValveDesc(int valveConfigIndex)
        {
            return this.ValveList[valveConfigIndex + 1].DisplayText;
        }

        /// <summary>
        /// Returns the value of the first entry whose display text matches; an unknown text returns
        /// -1, the same as the placeholder, so it reads as no valve.
        /// </summary>
        internal int GetValveConfigIndex(string desc)
        {
            foreach (var item in this.ValveList)
            {
                if (item.DisplayText == desc)
                {
                    return (int)item.Value;
                }
            }

            return -1;
        }

        /// <summary>
        /// 0 without a pump, so channel rebuilds produce nothing.
        /// </summary>
        private int NumberOfPumpChannels
        {
            get
            {
                if (!this.PumpConfigSpecified)
                {
                    return 0;
                }

                return this.SupportedPumpCapabilities.NumberOfPumpChannels;
            }
        }

        /// <summary>
        /// True when the pump has at least numElements channels, e.g. 3 with a 4-channel pump is
        /// true; 0 or less is always true.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Num", Justification = "Reviewed")]
        public bool HasAtLeastNumPumpChannels(int numElements)
        {
            return numElements <= this.NumberOfPumpChannels;
        }

        /// <summary>
        /// Reads the cached capabilities directly, so it is not gated by PumpConfigSpecified the
        /// way the channel count is.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Num", Justification = "Reviewed")]
        public bool HasAtLeastNumDriveAssembles(int numDrives)
        {
            return numDrives <= this.SupportedPumpCapabilities.NumberOfDriveAssemblies;
        }

        /// <summary>
        /// 0 without a pump, 2 when a solvent selection valve is supported and installed, and 1
        /// otherwise.
        /// </summary>
        private int NumberOfInternalSSVPosition
        {
            get
            {
                if (!this.PumpConfigSpecified)
                {
                    return 0;
                }

                if (this.SupportedPumpCapabilities.IsSolventSelectionValveSupported && this.PumpConfig.IsSolventSelectionValveInstalled)
                {
                    return 2;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Linear search returning the first entry with both keys equal, or null.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Reviewed")]
        public ChannelConfig FindChannelConfig(int pumpChannel, int internalSSVPosition)
        {
            foreach (var channelConfig in this.ChannelConfigs)
            {
                if ((channelConfig.PumpChannel == pumpChannel) && (channelConfig.InternalSSVPosition == internalSSVPosition))
                {
                    return channelConfig;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first channel entry linked to the given valve index, or null.
        /// </summary>
        internal ChannelConfig FindChannelWithInstalledValve(int valveIndex)
        {
            foreach (var channelConfig in this.ChannelConfigs)
            {
                if (channelConfig.ValveConfigIndex == valveIndex)
                {
                    return channelConfig;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first entry matching all three keys, or null; the rebuilds use it to carry
        /// old values into new entries.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Reviewed.")]
        public SolventConfiguration FindSolventConfig(int pumpChannel, int internalSSVPosition, int valvePosition)
        {
            foreach (var channelConfig in this.SolventConfigs)
            {
                if (channelConfig.PumpChannel == pumpChannel &&
                    channelConfig.InternalSSVPosition == internalSSVPosition &&
                    channelConfig.ValvePosition == valvePosition)
                {
                    return channelConfig;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first entry with an equal solvent name, or null.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Reviewed.")]
        public SolventConfiguration FindSolventConfig(string solventName)
        {
            foreach (var channelConfig in this.SolventConfigs)
            {
                if (channelConfig.SolventName == solventName)
                {
                    return channelConfig;
                }
            }

            return null;
        }

        /// <summary>
        /// The copy runs inside ObjectChangedHelper.CheckForChanges, and its result is returned, so
        /// callers learn whether replacing the solvent entries changed anything.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public bool CopySoventConfigsAndCheckForChanges(BindingList<SolventConfiguration> source)
        {
            return ObjectChangedHelper.CheckForChanges(this, () => { ListHelper.CopyFrom(this.SolventConfigs, source, this.CreateSolventConfiguration); });
        }

        /// <summary>
        /// True as soon as a second solvent entry on the same pump channel is found, e.g. through
        /// SSV positions or a linked valve; one or no entries give false.
        /// </summary>
        internal bool IsChannelMultiplexed(int pumpChannel)
        {
            int count = 0;
            foreach (var channelConfig in this.SolventConfigs)
            {
                if (channelConfig.PumpChannel == pumpChannel)
                {
                    count++;
                    if (count > 1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns new copies, built through CreateSolventConfiguration, of the named entries on
        /// the channel; changing them does not touch this configuration.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotUseNestedGenerics", Justification = "Reviewed.")]
        internal List<SolventConfiguration> FindSolventConfigs(int pumpChannel)
        {
            var list = new List<SolventConfiguration>();
            foreach (var channelConfig in this.SolventConfigs)
            {
                if (channelConfig.PumpChannel == pumpChannel && !string.IsNullOrEmpty(channelConfig.SolventName))
                {
                    var config = this.CreateSolventConfiguration(typeof(SolventConfiguration), 0);
                    config.CopyFrom(channelConfig);
                    list.Add(config);
                }
            }

            return list;
        }

        /// <summary>
        /// Returns the exact entry if it has a solvent name. Otherwise infrastructure objects get
        /// null, and other objects get a copy of the first named entry on the same pump channel, or
        /// null if that channel has none.
        /// </summary>
        internal SolventConfiguration FindSolventConfigOrDefault(int pumpChannel, int internalSSVPosition, int valvePosition)
        {
            var config = this.FindSolventConfig(pumpChannel, internalSSVPosition, valvePosition);
            if (config != null && !string.IsNullOrEmpty(config.SolventName))
            {
                return config;
            }

            if (this.ContainsInfrastructureData)
            {
                return null;
            }

            var list = this.FindSolventConfigs(pumpChannel);
            foreach (var item in list)
            {
                if (!string.IsNullOrEmpty(item.SolventName))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// True when a named entry on the channel has this name; unnamed entries are skipped, so a
        /// null or empty solventName always gives false.
        /// </summary>
        internal bool IsSolventConfigConsistent(int pumpChannel, string solventName)
        {
            foreach (var channelConfig in this.SolventConfigs)
            {
                if (channelConfig.PumpChannel != pumpChannel)
                {
                    continue;
                }

                if (string.IsNullOrEmpty(channelConfig.SolventName))
                {
                    continue;
                }

                if (channelConfig.SolventName == solventName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the default entry for one key. Only the first entry of a channel gets a prefix,
        /// e.g. channel 1 formats the solvent text with 2. Compressibility, standard type or
        /// extended type is taken from the pump's default method according to the pump's
        /// solvent-type support. The result is wrapped as a non-infrastructure entry even when
        /// ContainsInfrastructureData is true.
        /// </summary>
        private SolventConfiguration CreateDefaultSolventConfig(int pumpChannel, int internalSSVPosition, int valvePosition)
        {
            var config = new SolventConfiguration(true, this, null);

            config.PumpChannel = pumpChannel;
            config.InternalSSVPosition = internalSSVPosition;
            config.ValvePosition = valvePosition;

            if (internalSSVPosition == 0 && valvePosition <= 0)
            {
                config.SolventPrefix = string.Format(PumpValveClusterConfigResources.String_Solvent, pumpChannel + 1);
            }

            switch (this.SupportedPumpCapabilities.SolventTypeDefinitionSupported)
            {
                case SolventTypeSupport.None:
                    // With one drive assembly every channel uses setting A; with more, channel 0
                    // uses A and every other channel uses B.
                    if (this.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                    {
                        config.Compressibility = this.PumpConfig.PumpDeviceDefaultMethod.CompressA.CompressibilityValueSet;
                    }
                    else if (pumpChannel == 0)
                    {
                        config.Compressibility = this.PumpConfig.PumpDeviceDefaultMethod.CompressA.CompressibilityValueSet;
                    }
                    else
                    {
                        config.Compressibility = this.PumpConfig.PumpDeviceDefaultMethod.CompressB.CompressibilityValueSet;
                    }

                    break;
                case SolventTypeSupport.Standard:
                    config.SolventType.CopyFromPumpMethod(this.PumpConfig.PumpDeviceDefaultMethod.SolventComposition[pumpChannel].Channel1SolventType);
                    break;
                case SolventTypeSupport.Extended:
                    // Only SSV position 1 with the valve installed reads the second solvent of the
                    // channel's composition; all other entries read the first.
                    if (this.PumpConfig.IsSolventSelectionValveInstalled && internalSSVPosition == 1)
                    {
                        config.ExtendedSolventType.CopyFromPumpMethod(this.PumpConfig.PumpDeviceDefaultMethod.SolventComposition[pumpChannel].Channel2ExtendedSolventType);
                    }
                    else
                    {
                        config.ExtendedSolventType.CopyFromPumpMethod(this.PumpConfig.PumpDeviceDefaultMethod.SolventComposition[pumpChannel].Channel1ExtendedSolventType);                        
                    }

                    break;
                case SolventTypeSupport.ExtendedWithoutGeneric:
                    config.ExtendedSolventType.CopyFromPumpMethod(this.PumpConfig.PumpDeviceDefaultMethod.SolventComposition[pumpChannel].Channel1ExtendedSolventType);
                    break;
            }

            var solvConfig = new SolventConfiguration(false, this, config);
            solvConfig.CopyFrom(config);

            return solvConfig;
        }

        /// <summary>
        /// Keeps the placeholder at index 0 and aligns the rest with ValveConfigs. Shrinking from 3
        /// valves to 1 first removes indices 3 and 2, then rewrites index 1 as valve 0. Growing
        /// from 0 valves to 2 adds entries with values 0 and 1. Entries are removed and inserted so
        /// they show the current descriptions.
        /// </summary>
        private void UpdateValveListEntries()
        {
            for (var i = this.ValveList.Count - 1; i > this.ValveConfigs.Count; i--)
            {
                this.ValveList.RemoveAt(i);
            }

            for (var i = this.ValveList.Count - 1; i >= 1; i--)
            {
                this.ValveList.RemoveAt(i);
                this.ValveList.Insert(i, new EnumerationValue(this.ValveConfigs[i - 1].ValveDescription, i - 1));
            }

            for (var j = this.ValveList.Count; j <= this.ValveConfigs.Count; j++)
            {
                this.ValveList.Add(new EnumerationValue(string.Format(this.ValveConfigs[j-1].ValveDescription, j), j - 1));
            }
        }

        /// <summary>
        /// Rejects module types or heads the cluster does not allow; the message names the head id,
        /// or "GenericValve" when no id is known for the version.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods. ")]
        public void AddValveModule(string moduleType, ValveVersionEnum valveVersion)
        {
            if (!((PumpValveClusterDeviceCapabilityType)this.DeviceCapability).SupportedClusterCapabilities.IsValveAllowed(moduleType, valveVersion))
            {
                string valveHeadId;
                if (!LCValveDeviceHelper.GetHeadId(valveVersion, out valveHeadId))
                {
                    valveHeadId = "GenericValve";
                }

                throw new NotSupportedException(string.Format("Moduletype {0} with Valveversion {1} is not supported by cluster driver", moduleType, valveHeadId));
            }

            this.AddValveModule(moduleType, true, valveVersion);
        }

        /// <summary>
        /// Passes no head version, so the private overload throws InvalidOperationException for
        /// module types with an exchangeable valve head.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods. ")]
        public void AddValveModule(string moduleType)
        {
            if (!((PumpValveClusterDeviceCapabilityType)this.DeviceCapability).SupportedClusterCapabilities.IsValveAllowed(moduleType))
            {
                throw new NotSupportedException(string.Format("Moduletype {0} is not supported by cluster driver", moduleType));
            }

            this.AddValveModule(moduleType, false, ValveVersionEnum.GenericValve);
        }

        /// <summary>
        /// The template comes from the valve service for this module type, and the version is
        /// applied only to exchangeable-head valves. ValveIndex is set to the current count, so it
        /// equals the new list position. Capabilities are refreshed before the solvent rebuild,
        /// because that rebuild reads the new valve's entry in SupportedValveCapabilitiesList.
        /// </summary>
        private void AddValveModule(string moduleType, bool valveVersionSpecified, ValveVersionEnum valveVersion)
        {
            var service = (IConfigBOService)Valve.BusinessObjects.Services.Service;
            var expectedTemplateConfig = ((ValveConfigBO)service.Create(this.Root.ServiceProvider, moduleType));

            var tempObj = new ValveSubConfig(true, this, null);
            expectedTemplateConfig.Config.ModuleDisplayType = moduleType;
            if (expectedTemplateConfig.Config.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported)
            {
                if (!valveVersionSpecified)
                {
                    throw new InvalidOperationException(string.Format("No information about the valve head specified while creating Module {0}", moduleType));
                }

                expectedTemplateConfig.Config.ValveVersion = valveVersion;
            }

            tempObj.CopyFromSubConfig(expectedTemplateConfig.Config);

            var valveConfig = new ValveSubConfig(false, this, tempObj);
            valveConfig.CopyFrom(tempObj);
            valveConfig.ValveIndex = this.ValveConfigs.Count;

            this.ValveConfigs.Add(valveConfig);

            this.UpdateConfigCapabilities();
            this.UpdateSolventConfigs();
            this.UpdateValveListEntries();
            this.UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Channel links are fixed before the removal: links to the removed valve become -1 and
        /// higher links move down by one. Removing valve 1 of three turns a link to 1 into -1 and a
        /// link to 2 into 1. ValveIndex is then renumbered to match the shifted positions.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Reviewed.")]
        public void RemoveValveModule(int valveConfigIndex)
        {
            foreach (var channelConfig in this.ChannelConfigs)
            {
                if (channelConfig.ValveConfigIndex == valveConfigIndex)
                {
                    channelConfig.ValveConfigIndex = -1;
                }

                if (channelConfig.ValveConfigIndex > valveConfigIndex)
                {
                    channelConfig.ValveConfigIndex--;
                }
            }

            this.ValveConfigs.RemoveAt(valveConfigIndex);
            for (int i = 0; i < this.ValveConfigs.Count; i++)
            {
                this.ValveConfigs[i].ValveIndex = i;
            }

            this.UpdateConfigCapabilities();
            this.UpdateSolventConfigs();
            this.UpdateValveListEntries();
            this.UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// A valve is linked to at most one channel, so its first existing link is cleared before
        /// the target channel is set; passing -1 just unlinks the target channel. Only the solvents
        /// are rebuilt, since the set of valves is unchanged.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Reviewed.")]
        internal void LinkValve(int valveConfigIndex, int pumpChannel, int ssvPosition)
        {
            if (valveConfigIndex != -1)
            {
                foreach (var channelConfig in this.ChannelConfigs)
                {
                    if (channelConfig.ValveConfigIndex == valveConfigIndex)
                    {
                        channelConfig.ValveConfigIndex = -1;
                        break;
                    }
                }
            }

            foreach (var channelConfig in this.ChannelConfigs)
            {
                if ((channelConfig.PumpChannel == pumpChannel) && (channelConfig.InternalSSVPosition == ssvPosition))
                {
                    channelConfig.ValveConfigIndex = valveConfigIndex;
                    break;
                }
            }

            this.UpdateSolventConfigs();
        }

        /// <summary>
        /// The channel rebuild drops every valve link, because no index is below the new valve
        /// count of 0.
        /// </summary>
        public void ClearValveModules()
        {
            this.ValveConfigs.Clear();

            this.UpdateConfigCapabilities();
            this.UpdateChannelandSolventConfigs();
            this.UpdateValveListEntries();
            this.UpdateMaxTimeTableEntries();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Reviewed.")]
        public void AddPumpModule(string moduleType)
        {
            if (!((PumpValveClusterDeviceCapabilityType)this.DeviceCapability).SupportedClusterCapabilities.PossiblePumpTypes.Contains(moduleType))
            {
                throw new ArgumentException(string.Format("Moduletype {0} not supported by cluster driver", moduleType));
            }

            this.PumpConfig.ModuleType = moduleType;
            this.PumpConfig.CopyFromSubConfig((PumpConfig)this.PumpConfig.PumpDeviceConfig.Default);
            this.PumpConfigSpecified = true;

            this.UpdateConfigCapabilities();
            this.UpdateChannelandSolventConfigs();
            this.UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Channels and solvents are cleared outright instead of rebuilt; with no pump a rebuild
        /// would also give empty lists.
        /// </summary>
        public void RemovePumpModule()
        {
            this.PumpConfigSpecified = false;
            this.PumpConfig.PumpDeviceConfig.SerialNumber = string.Empty;

            this.UpdateConfigCapabilities();
            this.ChannelConfigs.Clear();
            this.SolventConfigs.Clear();
            this.UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Registers solvent types used by entries but missing from the root's definition services;
        /// standard types are looked up by name, extended types by name and CRC.
        /// </summary>
        public void UpdateSolventListWithMissingEntries()
        {
            foreach (var solvConfig in this.SolventConfigs)
            {
                if (solvConfig.SolventTypeSpecified)
                {
                    var solventTypeDef = ((PumpValveClusterConfig)this.Root).SolventTypeDefinitionsService.SolventTypes.FindSolventType(solvConfig.SolventType.SolventName);
                    if (solventTypeDef == null)
                    {
                        solvConfig.SolventType.AddToSolventTypeDefinitions();
                    }
                }
                else if (solvConfig.ExtendedSolventTypeSpecified)
                {
                    var solventTypeDef = ((PumpValveClusterConfig)this.Root).ExtendedSolventTypeDefinitionsService.SolventTypes.FindSolventType(solvConfig.ExtendedSolventType.SolventDescription.Definition.Name, solvConfig.ExtendedSolventType.SolventDescription.Definition.CRC);
                    if (solventTypeDef == null)
                    {
                        solvConfig.ExtendedSolventType.SolventDescription.Definition.AddToExtendedSolventTypeDefinitions();
                    }
                }
            }
        }

        /// <summary>
        /// Copies index by index for each valve in ValveConfigs, so valveConfigs needs at least as
        /// many elements as there are valves.
        /// </summary>
        public void CopyFromSubConfigs(PumpConfig pumpConfig, ValveConfig[] valveConfigs)
        {
            this.PumpConfig.CopyFromSubConfig(pumpConfig);
            for (int i = 0; i < this.ValveConfigs.Count; i++)
            {
                this.ValveConfigs[i].CopyFromSubConfig(valveConfigs[i]);
            }
        }

        /// <summary>
        /// Same index pairing as CopyFromSubConfigs, in the other direction.
        /// </summary>
        public void CopyToSubConfigs(PumpConfig pumpConfig, ValveConfig[] valveConfigs)
        {
            this.PumpConfig.CopyToSubConfig(pumpConfig);
            for (int i = 0; i < this.ValveConfigs.Count; i++)
            {
                this.ValveConfigs[i].CopyToSubConfig(valveConfigs[i]);
            }
        }

        /// <summary>
        /// On each repeated valve description, an error is added for every valve with that
        /// description, the first included; three valves sharing one description give 2 times 3 = 6
        /// errors.
        /// </summary>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            base.OnCheckConfigConsistency(context, errors);

            var descriptions = new List<string>();
            foreach (ValveSubConfig valveConfig in this.ValveConfigs)
            {
                if (descriptions.Contains(valveConfig.ValveDescription))
                {
                    foreach (ValveSubConfig conflict in this.ValveConfigs)
                    {
                        if (conflict.ValveDescription == valveConfig.ValveDescription)
                        {
                            errors.Add(new BOValidationError("ValveDescription", string.Format(PumpValveClusterConfigResources.ConfigVerificationError_ValveDescriptionNotUnique, conflict.ValveDescription), conflict, this.Root));
                        }
                    }
                }
                else
                {
                    descriptions.Add(valveConfig.ValveDescription);
                }
            }

            // Repeated solvent names are reported on three fields of every entry with that name;
            // empty names are recorded but never reported as duplicates.
            var solventDefinitions = new List<string>();
            foreach (SolventConfiguration solventConfig in this.SolventConfigs)
            {
                if (solventDefinitions.Contains(solventConfig.SolventName))
                {
                    foreach (var conflictingConfig in this.SolventConfigs)
                    {
                        if (!string.IsNullOrEmpty(solventConfig.SolventName) && conflictingConfig.SolventName == solventConfig.SolventName)
                        {
                            errors.Add(new BOValidationError("pHValue", string.Format(PumpValveClusterConfigResources.ConfigVerificationError_SolventNameNotUnique, conflictingConfig.SolventName), conflictingConfig, this.Root));
                            errors.Add(new BOValidationError("Molarity", string.Format(PumpValveClusterConfigResources.ConfigVerificationError_SolventNameNotUnique, conflictingConfig.SolventName), conflictingConfig, this.Root));
                            errors.Add(new BOValidationError("SolventPrefix", string.Format(PumpValveClusterConfigResources.ConfigVerificationError_SolventNameNotUnique, conflictingConfig.SolventName), conflictingConfig, this.Root));
                        }
                    }
                }
                else
                {
                    solventDefinitions.Add(solventConfig.SolventName);
                }

                // Check attribute ranges
                this.CheckSolventConfigCompressibility(solventConfig, errors);
                this.CheckSolventConfigAttributes(solventConfig, errors);
            }

            // Every pump channel in the capabilities needs at least one named solvent entry;
            // otherwise each entry on that channel gets an error, and a channel with no entries
            // adds none.
            for (var channelConfig = 0; channelConfig < this.SupportedPumpCapabilities.NumberOfPumpChannels; channelConfig++)
            {
                var isdefined = false;
                foreach (var solvConfig in this.SolventConfigs)
                {
                    if (solvConfig.PumpChannel == channelConfig && !string.IsNullOrEmpty(solvConfig.SolventName))
                    {
                        isdefined = true;
                        break;
                    }
                }

                if (!isdefined)
                {
                    foreach (var solvConfig in this.SolventConfigs)
                    {
                        if (solvConfig.PumpChannel == channelConfig)
                        {
                            errors.Add(new BOValidationError("SolventName", string.Format(PumpValveClusterConfigResources.ConfigVerificationError_NoValidSolventDefinedOnChannel, solvConfig.ChannelDescriptionShort), solvConfig, this.Root));
                        }
                    }
                }
            }

            // A custom mixer, when specified, must be non-empty and at most 255 characters long.
            if (this.PumpConfig.InstalledMixerSpecified)
            {
                if (this.PumpConfig.InstalledMixer.CustomMixerSpecified && string.IsNullOrEmpty(this.PumpConfig.InstalledMixer.CustomMixer))
                {
                    errors.Add(new BOValidationError("CustomMixer", PumpValveClusterConfigResources.String_MixerTypeMustNotBeEmpty, this.PumpConfig.InstalledMixer, this.Root));
                }
                else if (this.PumpConfig.InstalledMixer.CustomMixerSpecified && this.PumpConfig.InstalledMixer.CustomMixer.Length > 255)
                {
                    errors.Add(new BOValidationError("CustomMixer", PumpValveClusterConfigResources.String_MixerTypeMaxLengthExceeded, this.PumpConfig.InstalledMixer, this.Root));
                }
            }
        }

        /// <summary>
        /// Each value is checked only when its Use flag is set; the inclusive ranges are pH 0 to
        /// 14, molarity 0 to 1000 and viscosity 0 to 100.
        /// </summary>
        private void CheckSolventConfigAttributes(SolventConfiguration solventConfig, List<BOValidationError> errors)
        {
            if (solventConfig.UsePHValue)
            {
                if (solventConfig.pHValue < 0 || solventConfig.pHValue > 14)
                {
                    errors.Add(new BOValidationError(
                        "pHValue",
                        string.Format(
                            PumpValveClusterConfigResources.ConfigVerificationError_OutOfRange,
                            PumpValveClusterConfigResources.String_phValue,
                            solventConfig.pHValue,
                            string.Empty,
                            0,
                            string.Empty,
                            14,
                            string.Empty),
                        solventConfig,
                        this.Root));
                }
            }

            if (solventConfig.UseMolarity)
            {
                if (solventConfig.Molarity < 0 || solventConfig.Molarity > 1000)
                {
                    errors.Add(new BOValidationError(
                        "Molarity",
                        string.Format(
                            PumpValveClusterConfigResources.ConfigVerificationError_OutOfRange,
                            PumpValveClusterConfigResources.String_Molarity,
                            solventConfig.Molarity,
                            solventConfig.Molarity_Unit,
                            0,
                            solventConfig.Molarity_Unit,
                            1000,
                            solventConfig.Molarity_Unit),
                        solventConfig,
                        this.Root));
                }
            }

            if (solventConfig.UseViscosity)
            {
                if (solventConfig.Viscosity < 0 || solventConfig.Viscosity > 100)
                {
                    errors.Add(new BOValidationError(
                        "Viscosity",
                        string.Format(
                            PumpValveClusterConfigResources.ConfigVerificationError_OutOfRange,
                            PumpValveClusterConfigResources.String_Viscosity,
                            solventConfig.Viscosity,
                            solventConfig.Viscosity_Unit,
                            0,
                            solventConfig.Viscosity_Unit,
                            100,
                            solventConfig.Viscosity_Unit),
                        solventConfig,
                        this.Root));
                }
            }
        }

        /// <summary>
        /// Without solvent-type support, a specified compressibility must lie within the pump's
        /// lower and upper limit methods. Both extended modes check the percent against 0 to 100.
        /// Standard support adds no errors.
        /// </summary>
        private void CheckSolventConfigCompressibility(SolventConfiguration solvent, List<BOValidationError> errors)
        {
            switch (this.SupportedPumpCapabilities.SolventTypeDefinitionSupported)
            {
                case SolventTypeSupport.None:
                    double minValue = this.PumpConfig.PumpDeviceLowerLimitMethod.CompressA.CompressibilityValueSet;
                    double maxValue = this.PumpConfig.PumpDeviceUpperLimitMethod.CompressA.CompressibilityValueSet;

                    // Channel 1 uses the B limits only when the pump supports more than one
                    // compressibility setting; every other case keeps the A limits.
                    if (this.SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported > 1 &&
                        solvent.PumpChannel == 1)
                    {
                        minValue = this.PumpConfig.PumpDeviceLowerLimitMethod.CompressB.CompressibilityValueSet;
                        maxValue = this.PumpConfig.PumpDeviceUpperLimitMethod.CompressB.CompressibilityValueSet;
                    }

                    if (solvent.CompressibilitySpecified && (solvent.Compressibility < minValue || solvent.Compressibility > maxValue))
                    {
                        errors.Add(new BOValidationError(
                            "Compressibility",
                            string.Format(
                                PumpValveClusterConfigResources.ConfigVerificationError_OutOfRange,
                                PumpValveClusterConfigResources.String_Compressibility,
                                solvent.Compressibility,
                                string.Empty,
                                minValue,
                                string.Empty,
                                maxValue,
                                string.Empty),
                            solvent,
                            this.Root));
                    }

                    break;

                case SolventTypeSupport.Extended:
                case SolventTypeSupport.ExtendedWithoutGeneric:
                    if (solvent.ExtendedSolventTypeSpecified)
                    {
                        if (solvent.ExtendedSolventType.SolventDescriptionSpecified && solvent.ExtendedSolventType.SolventDescription.PercentSpecified)
                        {
                            if (solvent.ExtendedSolventType.SolventDescription.Percent < 0 || solvent.ExtendedSolventType.SolventDescription.Percent > 100)
                            {
                                errors.Add(new BOValidationError(
                                    "Percent",
                                    string.Format(
                                        PumpValveClusterConfigResources.ConfigVerificationError_OutOfRange,
                                        PumpValveClusterConfigResources.String_Percent,
                                        solvent.ExtendedSolventType.SolventDescription.Percent,
                                        string.Empty,
                                        0,
                                        string.Empty,
                                        100,
                                        string.Empty),
                                    solvent.ExtendedSolventType.SolventDescription,
                                    this.Root));
                            }
                        }
                    }

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Takes the smallest time table size of the specified pump and all valves, e.g. pump 100
        /// and valves 50 and 200 give 50; with no pump and no valves the result is 0.
        /// </summary>
        protected override int GetMaxTimeTableEntries()
        {
            int minVal = int.MaxValue;
            bool entryFound = false;

            if (this.PumpConfigSpecified)
            {
                if (this.PumpConfig.PumpDeviceConfig.MaxTimeTableEntries < minVal)
                {
                    minVal = this.PumpConfig.PumpDeviceConfig.MaxTimeTableEntries;
                    entryFound = true;
                }
            }

            foreach (ValveSubConfig item in this.ValveConfigs)
            {
                if (item.ValveDeviceConfig.MaxTimeTableEntries < minVal)
                {
                    minVal = item.ValveDeviceConfig.MaxTimeTableEntries;
                    entryFound = true;
                }
            }

            if (!entryFound)
            {
                minVal = 0;
            }

            return minVal;
        }

        /// <summary>
        /// Capability class through which the driver base creates instances of this configuration.
        /// </summary>
        private class MyConfigurationCapability :
            DriverBaseBO.ConfigPart.ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            /// <summary>
            /// Casts the base types to this cluster's device capability and configuration types
            /// before constructing.
            /// </summary>
            protected override DriverBaseBO.ConfigBaseType CreateConfig(bool isInfrastructure, DriverBaseBO.DeviceCapabilityBaseType deviceCapability, DriverBaseBO.ConfigBaseType defaultData)
            {
                return new PumpValveClusterConfig(
                    this,
                    isInfrastructure,
                    (PumpValveClusterDeviceCapabilityType)deviceCapability,
                    (PumpValveClusterConfig)defaultData);
            }
        }
    }
}
