/*
 * Holds the configuration of a cluster made of one optional pump and a list of valves, and derives
 * from it channel entries (pump channel × internal solvent selection valve position) and solvent
 * entries (channel × valve position or single entry). Adding, removing or linking a pump or valve
 * refreshes the capability data, rebuilds the channel and solvent lists so that old settings with
 * matching keys carry over, and refreshes ValveList for display binding. The position of each
 * valve in ValveConfigs is shared state: ChannelConfig.ValveConfigIndex, the entries of ValveList
 * and SupportedValveCapabilitiesList all index by it. Copying from another object or from a
 * serializer runs pump, valves, capability update, then channels and solvents in that order. The
 * consistency check reports duplicate valve or solvent names, channels without a named solvent and
 * out-of-range solvent and mixer values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverBaseBO.ConfigPart;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Configuration Business Object for PumpValveCluster
    /// </summary>
    public sealed class PumpValveClusterConfig : LCConfigBaseType, IPumpValveClusterConfig
    {
        /// <summary>
        /// The single pump slot; it exists even when no pump is installed, and PumpConfigSpecified
        /// tells whether its contents count.
        /// </summary>
        private readonly PumpSubConfig m_pumpConfig;
        /// <summary>
        /// Backing field for PumpConfigSpecified; it is changed only through the private setter, so
        /// property change notifications are raised.
        /// </summary>
        private bool m_pumpConfigSpecified;
        /// <summary>
        /// Cluster-side copy of the pump's capabilities, refreshed from the pump's device
        /// capability in OnUpdateConfigCapabilities only while a pump is specified; otherwise it
        /// keeps its previous values.
        /// </summary>
        private readonly ConfigSupportedPumpCapabilities m_supportedPumpCapabilities;

        /// <summary>
        /// Valves in cluster order; a valve's position here is the index stored in
        /// ChannelConfig.ValveConfigIndex and ValveSubConfig.ValveIndex. The wrapper exposes the
        /// mutable InnerList publicly and a read-only interface view through
        /// IPumpValveClusterConfig.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<ValveSubConfig, IValveSubConfig> m_valveConfig = new BindingListWithReadOnlyInterface<ValveSubConfig, IValveSubConfig>();
        /// <summary>
        /// One entry per combination of pump channel and internal SSV position, rebuilt by
        /// UpdateChannelConfigs.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<ChannelConfig, IChannelConfig> m_channelConfig = new BindingListWithReadOnlyInterface<ChannelConfig, IChannelConfig>();
        /// <summary>
        /// One entry per solvent inlet, keyed by pump channel, internal SSV position and valve
        /// position; rebuilt by UpdateSolventConfigs.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<SolventConfiguration, ISolventConfiguration> m_solventConfig = new BindingListWithReadOnlyInterface<SolventConfiguration, ISolventConfiguration>();
        /// <summary>
        /// One capability entry per valve, in the same order as m_valveConfig, so
        /// UpdateSolventConfigs can look up a channel's valve by ValveConfigIndex.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<ConfigSupportedValveCapabilities, IConfigSupportedValveCapabilities> m_supportedValveCapabilitiesList = new BindingListWithReadOnlyInterface<ConfigSupportedValveCapabilities, IConfigSupportedValveCapabilities>();
        /// <summary>
        /// Binding list for valve selection: entry 0 is the "no valve" item with value -1 (added in
        /// the constructor), and entry i stands for ValveConfigs[i - 1] with value i - 1.
        /// </summary>
        private readonly BindingList<EnumerationValue> m_valveList = new BindingList<EnumerationValue>();
        /// <summary>
        /// Solvent names offered for selection, filled by UpdateSolventList from the solvent type
        /// definitions service.
        /// </summary>
        private readonly BindingList<EnumerationValue> m_solventTypeList = new BindingList<EnumerationValue>();

        /// <summary>
        /// Supplies the serializer type that the base class fills via OnCopyToSerializer and reads
        /// via OnCopyFromSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpValveClusterConfig();
        }

        /// <summary>
        /// Entry point used to obtain the capability object whose CreateConfig builds instances of
        /// this class.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// Sets up nested objects before subscribing and registering them. The pump config takes
        /// its defaults from defaultData's pump config when defaultData is given; the pump
        /// capabilities get no default. The list handlers are attached before any copy so later
        /// list changes keep ValveList and AddValvePossible in step.
        /// </summary>
        internal PumpValveClusterConfig(IConfigurationCapability configCapability, bool isInfrastructure, PumpValveClusterDeviceCapabilityType deviceCapability, PumpValveClusterConfig defaultData) : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            m_supportedPumpCapabilities = new ConfigSupportedPumpCapabilities(isInfrastructure, this, null);
            m_pumpConfig = new PumpSubConfig(isInfrastructure, this, (object)defaultData == null ? null : defaultData.PumpConfig);

            m_valveConfig.ListChanged += new ListChangedEventHandler(m_valveConfig_ListChanged);
            m_solventConfig.ListChanged += new ListChangedEventHandler(m_solventConfig_ListChanged);

            // Any change inside the pump config triggers pumpConfig_Changed, which rebuilds
            // capabilities, channels and solvents.
            PumpConfig.ObjectChanged += pumpConfig_Changed;

            // Nested objects and lists are registered with the base class so they are handled
            // together with this object.
            RegisterNestedObject(m_pumpConfig);
            RegisterNestedObjectList(m_valveConfig);
            RegisterNestedObjectList(m_channelConfig);
            RegisterNestedObject(m_supportedPumpCapabilities);
            RegisterNestedObjectList(m_supportedValveCapabilitiesList);
            RegisterNestedObjectList(m_solventConfig);

            // Seeds ValveList with the "no valve" entry at index 0, which UpdateValveListEntries
            // keeps and GetValveDesc relies on through its +1 offset.
            ValveList.Add(new EnumerationValue(PumpValveClusterConfigResources.String_NoValve, -1));
        }

        ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
        /// <summary>
        /// Resolved lazily from the service provider on first access; the SolventTypesChanged
        /// handler is attached only at that moment, so the subscription is made once per instance.
        /// </summary>
        internal ISolventTypeDefinitionsService SolventTypeDefinitionsService
        {
            get
            {
                if (m_solventTypeDefinitionsService == null)
                {
                    m_solventTypeDefinitionsService = (ISolventTypeDefinitionsService)ServiceProvider.GetService(typeof(ISolventTypeDefinitionsService));
                    m_solventTypeDefinitionsService.SolventTypesChanged += SolventTypeDefinitionsService_SolventTypesChanged;
                }
                return m_solventTypeDefinitionsService;
            }
        }

        /// <summary> refreshes the solvent type list when the service reports changes </summary>
        private void SolventTypeDefinitionsService_SolventTypesChanged(object sender, EventArgs e)
        {
            UpdateSolventList();
        }

        IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
        /// <summary>
        /// Resolved lazily on first access; unlike the standard service no change event is
        /// subscribed here.
        /// </summary>
        internal IExtendedSolventTypeDefinitionsService ExtendedSolventTypeDefinitionsService
        {
            get
            {
                if (m_extendedSolventTypeDefinitionsService == null)
                {
                    m_extendedSolventTypeDefinitionsService = (IExtendedSolventTypeDefinitionsService)(ServiceProvider.GetService(typeof(IExtendedSolventTypeDefinitionsService)));
                }
                return m_extendedSolventTypeDefinitionsService;
            }
        }

        /// <summary>
        /// accessor for pump configuration
        /// </summary>
        public PumpSubConfig PumpConfig
        {
            get { return m_pumpConfig; }
        }
        /// <summary>
        /// Explicit interface member returning the same pump object typed as IPumpSubConfig.
        /// </summary>
        IPumpSubConfig IPumpValveClusterConfig.PumpConfig
        {
            get { return m_pumpConfig; }
        }

        /// <summary>
        /// true if a pump is part of the cluster
        /// </summary>
        public bool PumpConfigSpecified
        {
            // Read by PumpSerialDescription, NumberOfPumpChannels, NumberOfInternalSSVPosition,
            // OnUpdateConfigCapabilities and GetMaxTimeTableEntries, so clearing it makes those
            // treat the cluster as pump-less.
            get { return m_pumpConfigSpecified; }
            private set
            {
                if (value != m_pumpConfigSpecified)
                {
                    m_pumpConfigSpecified = value;
                    // Goes through the overridden OnPropertyChanged, which also raises
                    // SupportedPumpCapabilitiesSpecified.
                    OnPropertyChanged("PumpConfigSpecified");
                }
            }
        }

        /// <summary>
        /// accessor for valve configurations
        /// </summary>
        public BindingList<ValveSubConfig> ValveConfigs
        {
            // Returns the mutable inner list; adding or removing here raises ListChanged, which
            // refreshes ValveList and AddValvePossible.
            get { return m_valveConfig.InnerList; }
        }
        IReadOnlyBindingList<IValveSubConfig> IPumpValveClusterConfig.ValveConfigs
        {
            get { return m_valveConfig; }
        }

        /// <summary>
        /// accessor for channel configurations
        /// </summary>
        public BindingList<ChannelConfig> ChannelConfigs
        {
            get { return m_channelConfig.InnerList; }
        }
        IReadOnlyBindingList<IChannelConfig> IPumpValveClusterConfig.ChannelConfigs
        {
            get { return m_channelConfig; }
        }

        /// <summary>
        /// accessor for solvent configurations
        /// </summary>
        public BindingList<SolventConfiguration> SolventConfigs
        {
            get { return m_solventConfig.InnerList; }
        }
        IReadOnlyBindingList<ISolventConfiguration> IPumpValveClusterConfig.SolventConfigs
        {
            get { return m_solventConfig; }
        }

        /// <summary>
        /// Returns string containing serial number of pump, or No pump installed if non exists
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PumpSerialDescription
        {
            get
            {
                // The serial is taken from the pump sub-config only when a pump is specified;
                // otherwise the localized "no pump" text is returned.
                if (PumpConfigSpecified)
                    return PumpConfig.SerialNumber;
                else
                    return PumpValveClusterConfigResources.String_NoPump;
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool AddValvePossible
        {
            get
            {
                // True while the valve count is below the cluster's limit; e.g. a limit of 3 with
                // 2 valves gives true, with 3 valves false. Recomputed for binding via the
                // notification raised in m_valveConfig_ListChanged.
                return ((PumpValveClusterDeviceCapabilityType)DeviceCapability).SupportedClusterCapabilities.MaxNumberOfValves > ValveConfigs.Count;
            }
        }
        /// <summary>
        /// Runs on every add, remove, reset or item change of the valve list, so ValveList and
        /// AddValvePossible follow ValveConfigs without separate calls.
        /// </summary>
        void m_valveConfig_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateValveListEntries();
            OnPropertyChanged("AddValvePossible");
        }

        void m_solventConfig_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only an edit of an existing solvent entry matters here; adds, removals and resets
            // are ignored.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // With a single drive assembly all inlets share one compressibility, so the edited
                // entry's value is copied to every solvent entry of the root cluster; e.g. setting
                // entry 2 to 100 sets all entries to 100.
                if (SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    foreach (var solvConf in ((PumpValveClusterConfig) Root).SolventConfigs)
                    {
                        solvConf.Compressibility = SolventConfigs[e.NewIndex].Compressibility;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to pump changes: when the pump's solvent type support differs from the value
        /// copied at the last capability update, the solvent list is cleared so that
        /// UpdateSolventConfigs rebuilds every entry from pump defaults instead of copying entries
        /// of the old kind.
        /// </summary>
        void pumpConfig_Changed(object sender, EventArgs e)
        {
            if (PumpConfig.PumpDeviceConfig.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SupportedPumpCapabilities.SolventTypeDefinitionSupported)
            {
                SolventConfigs.Clear();
            }
            // Capabilities are refreshed before the channel and solvent rebuild because both
            // rebuilds read SupportedPumpCapabilities and SupportedValveCapabilitiesList.
            UpdateConfigCapabilities();
            UpdateChannelandSolventConfigs();
            PumpConfig.UpdateIsEmulationModeEnabledSpecified();
        }

        /// <summary>
        /// Adds dependent notifications after the base notification; the nested call for
        /// SupportedPumpCapabilitiesSpecified matches no case, so the cascade stops there.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "PumpConfigSpecified":
                    OnPropertyChanged("SupportedPumpCapabilitiesSpecified");
                    break;
                case "IsExternalContactsBoardInstalled":
                    // The pump config is told to refresh its external contacts data whenever this
                    // cluster-level flag changes.
                    PumpConfig.UpdateExternalContacts();
                    break;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public IConfigSupportedPumpCapabilities SupportedPumpCapabilities
        {
            get { return m_supportedPumpCapabilities; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool SupportedPumpCapabilitiesSpecified
        {
            // Mirrors PumpConfigSpecified; its notification is raised from OnPropertyChanged when
            // that flag changes.
            get { return PumpConfigSpecified; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        internal BindingList<ConfigSupportedValveCapabilities> SupportedValveCapabilitiesList
        {
            // Internal mutable view used by OnUpdateConfigCapabilities to append one entry per
            // valve.
            get { return m_supportedValveCapabilitiesList.InnerList; }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        IReadOnlyBindingList<IConfigSupportedValveCapabilities> IPumpValveClusterConfig.SupportedValveCapabilitiesList
        {
            get { return m_supportedValveCapabilitiesList; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public BindingList<EnumerationValue> ValveList
        {
            get { return m_valveList; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public BindingList<EnumerationValue> SolventTypeList
        {
            get { return m_solventTypeList; }
        }

        /// <summary>
        /// Factory passed to ListHelper for valve entries; the type and index arguments are not
        /// used. The valve defaults come from one static ValveConfig created lazily from the valve
        /// service and shared by all instances of this class.
        /// </summary>
        private ValveSubConfig CreateValveSubConfig(Type type, int index)
        {
            if (m_anyValveDefaultConfig == null)
            {
                var service = (IConfigBOService)Valve.BusinessObjects.Services.Service;
                m_anyValveDefaultConfig =
                    ((ValveConfigBO)service.Create(Root.ServiceProvider)).Config;
            }

            // An infrastructure entry is built from the defaults; for infrastructure data that
            // entry itself is returned, otherwise it becomes the default data of a new regular
            // entry that starts as a copy of it.
            var outerDummyConfig = new ValveSubConfig(true, this, null);
            outerDummyConfig.CopyFromSubConfig(m_anyValveDefaultConfig);
            if (ContainsInfrastructureData)
            {
                return outerDummyConfig;
            }
            var valveConfig = new ValveSubConfig(false, this, outerDummyConfig);
            valveConfig.CopyFrom(outerDummyConfig);
            return valveConfig;
        }

        /// <summary>
        /// Static, so the first cluster that needs a valve entry creates the default valve config
        /// and all later ones reuse it.
        /// </summary>
        static ValveConfig m_anyValveDefaultConfig;

        /// <summary>
        /// Rebuilds the list from scratch; each entry uses the solvent name as both display text
        /// and value. Accessing the service property here also subscribes to its change event on
        /// first use.
        /// </summary>
        internal void UpdateSolventList()
        {
            m_solventTypeList.Clear();

            foreach (SolventTypeDefinitionType solvent in SolventTypeDefinitionsService.SolventTypes.SolventTypeArray)
            {
                m_solventTypeList.Add(new EnumerationValue(solvent.SolventName, solvent.SolventName));
            }
        }

        /// <summary>
        /// Same two-step pattern as CreateValveSubConfig: an infrastructure entry without defaults
        /// is returned for infrastructure data, otherwise it serves as default data for a regular
        /// entry copied from it.
        /// </summary>
        private ChannelConfig CreateChannelConfig(Type type, int index)
        {
            var outerDummyConfig = new ChannelConfig(true, this, null);
            if (ContainsInfrastructureData)
            {
                return outerDummyConfig;
            }
            var channelConfig = new ChannelConfig(false, this, outerDummyConfig);
            channelConfig.CopyFrom(outerDummyConfig);
            return channelConfig;
        }

        /// <summary>
        /// Solvent factory with the same infrastructure or regular pattern; used by ListHelper and
        /// by FindSolventConfigs to make detached copies.
        /// </summary>
        private SolventConfiguration CreateSolventConfiguration(Type type, int index)
        {
            var outerDummyConfig = new SolventConfiguration(true, this, null);
            if (ContainsInfrastructureData)
            {
                return outerDummyConfig;
            }
            var channelConfig = new SolventConfiguration(false, this, outerDummyConfig);
            channelConfig.CopyFrom(outerDummyConfig);
            return channelConfig;
        }

        /// <summary>
        /// The order matters: the pump and valves are copied first so the capability update sees
        /// them, ValveList follows the new valves, and channels and solvents are copied last.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var data = (PumpValveClusterConfig)src;
            PumpConfigSpecified = data.PumpConfigSpecified;
            PumpConfig.CopyFrom(data.PumpConfig);

            // ListHelper builds missing entries through CreateValveSubConfig, so copied valves get
            // this cluster as parent.
            ListHelper.CopyFrom(ValveConfigs, data.ValveConfigs, CreateValveSubConfig);

            UpdateConfigCapabilities();
            UpdateMaxTimeTableEntries();
            UpdateValveListEntries();

            ListHelper.CopyFrom(ChannelConfigs, data.ChannelConfigs, CreateChannelConfig);
            ListHelper.CopyFrom(SolventConfigs, data.SolventConfigs, CreateSolventConfiguration);
        }

        /// <summary>
        /// PumpConfigSpecified is derived from whether the serialized pump element is null; with no
        /// pump element the pump sub-config keeps its current contents.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var serData = (Serializer.PumpValveClusterConfig)serObj;
            
            PumpConfigSpecified = serData.PumpConfig != null; 
            if (PumpConfigSpecified)
            {
                PumpConfig.FromSerializer( serData.PumpConfig);
            }
            ListHelper.CopyFromSerializer(ValveConfigs, serData.ValveConfigs, CreateValveSubConfig);

            UpdateConfigCapabilities();
            UpdateMaxTimeTableEntries();
            UpdateValveListEntries();

            // For infrastructure data the channel and solvent lists are generated from the pump
            // and valve capabilities instead of being read from the serializer, and the display
            // type is set to the cluster resource text.
            if (ContainsInfrastructureData)
            {
                ModuleDisplayType = PumpValveClusterConfigResources.String_PumpValveCluster;
                UpdateChannelandSolventConfigs();
            }
            else
            {
                ListHelper.CopyFromSerializer(ChannelConfigs, serData.ChannelConfigs, CreateChannelConfig);
                ListHelper.CopyFromSerializer(SolventConfigs, serData.SolventConfigs, CreateSolventConfiguration);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var serData = (Serializer.PumpValveClusterConfig)serObj;
            // PumpConfigSpecified is passed along; on reading, OnCopyFromSerializer sets the flag
            // from whether the serialized pump is null.
            serData.PumpConfig = ToSerObject<Serializer.PumpConfigType>(PumpConfig, PumpConfigSpecified);

            serData.ValveConfigs = ListHelper.CopyToSerializer<ValveSubConfig, Serializer.ValveConfigType>(ValveConfigs, true);
            serData.ChannelConfigs = ListHelper.CopyToSerializer<ChannelConfig, Serializer.ChannelConfigType>(ChannelConfigs, true);
            serData.SolventConfigs = ListHelper.CopyToSerializer<SolventConfiguration, Serializer.SolventConfigurationType>(SolventConfigs, true);
        }
        /// <summary>
        /// Replaces the solvent entries with copies of newSolventConfigs, but only if both lists
        /// have the same length; a count mismatch throws before anything is copied.
        /// </summary>
        public void CopyFromSolventConfigs(BindingList<SolventConfiguration> newSolventConfigs)
        {
            if (SolventConfigs.Count != newSolventConfigs.Count)
                throw new Exception("it is not supported that the number of possible valve positions change");
            ListHelper.CopyFrom(SolventConfigs, newSolventConfigs, CreateSolventConfiguration);
        }

        /// <summary>
        /// Linear search of the pump's expected traces for one with the same MethodProperty_Home;
        /// used to keep only base expected traces the pump also defines.
        /// </summary>
        private bool FindExpectedPumpTrace(string homeProperty)
        {
            foreach (var expectedPumpTrace in PumpConfig.PumpDeviceConfig.ExpectedTraces)
            {
                if (expectedPumpTrace.MethodProperty_Home == homeProperty)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Adds pump and valve traces to the lists the base class filled. With a pump, copies of
        /// its aux and monitor traces are appended, expected traces are filtered to those the pump
        /// also expects, and the pump capabilities are copied; without a pump all expected traces
        /// are removed. Then each valve contributes its traces and one capability entry.
        /// </summary>
        protected override void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces, IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces, IList<ConfigSpectrumProperties> spectraMonitorTraces, IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces,spectraMonitorTraces, expectedTraces);

            if (PumpConfigSpecified)
            {
                foreach (var auxTrace in PumpConfig.PumpDeviceConfig.AuxTraces)
                {
                    // Each trace is copied into a new object owned by Root, so the returned lists
                    // hold no references to the pump's own trace objects.
                    var copy = new ConfigSignalProperties( Root);
                    copy.CopyFrom(auxTrace);
                    auxTraces.Add(copy);
                }
                //the monitor traces are needed too
                foreach (IConfigSignalProperties monitorTrace in PumpConfig.PumpDeviceConfig.MonitorTraces)
                {
                    var copy = new ConfigSignalProperties(Root);
                    copy.CopyFrom(monitorTrace);
                    monitorTraces.Add(copy);
                }

                // A snapshot is taken before clearing because the same list is both read and
                // refilled; e.g. base traces X, Y, Z with only Y present in the pump's expected
                // traces leave just Y.
                var originalExpTraces = new List<ConfigExpectedTracesProperties>(expectedTraces);

                expectedTraces.Clear();
                foreach (ConfigExpectedTracesProperties originalExpTrace in originalExpTraces)
                {
                    if (FindExpectedPumpTrace(originalExpTrace.MethodProperty_Home))
                        expectedTraces.Add((originalExpTrace));
                }

                SupportedPumpCapabilities.CopyFromCapabilities(PumpConfig.PumpDeviceConfig.DeviceCapability.SupportedPumpCapabilities);
            }
            else
            {
                expectedTraces.Clear();
            }

            // Rebuilt in ValveConfigs order so that entry i always describes ValveConfigs[i];
            // UpdateSolventConfigs indexes this list with ValveConfigIndex.
            m_supportedValveCapabilitiesList.Clear();
            foreach (var valve in ValveConfigs)
            {
                //add valve aux traces to the aux traces and monitor traces to the monitor traces

                foreach (IConfigSignalProperties auxTrace in valve.ValveDeviceConfig.AuxTraces)
                {
                    var copy = new ConfigSignalProperties(Root);
                    copy.CopyFrom(auxTrace);
                    auxTraces.Add(copy);
                }
                foreach (IConfigSignalProperties monitorTrace in valve.ValveDeviceConfig.MonitorTraces)
                {
                    var copy = new ConfigSignalProperties(Root);
                    copy.CopyFrom(monitorTrace);
                    monitorTraces.Add(copy);
                }

                var conf = new ConfigSupportedValveCapabilities(ContainsInfrastructureData, this, null);
                // Valves with an exchangeable head take capabilities from their configuration,
                // which carries the chosen head version; fixed valves take them from the device
                // capability.
                if (!valve.ValveDeviceConfig.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported)
                {
                    conf.CopyFromCapabilities(valve.ValveDeviceConfig.DeviceCapability.SupportedValveCapabilities);
                }
                else
                {
                    conf.CopyFromValveConfig(valve.ValveDeviceConfig);
                }
                SupportedValveCapabilitiesList.Add(conf);
            }
        }

        /// <summary>
        /// Channels first, because UpdateSolventConfigs walks the channel list and reads each
        /// channel's ValveConfigIndex.
        /// </summary>
        internal void UpdateChannelandSolventConfigs()
        {
            UpdateChannelConfigs();
            UpdateSolventConfigs();
        }

        /// <summary>
        /// Builds the full grid of channels × internal SSV positions, e.g. 2 pump channels with an
        /// installed SSV give A1, A2, B1, B2. Without a pump both counts are 0 and the list ends up
        /// empty.
        /// </summary>
        internal void UpdateChannelConfigs()
        {
            var newConfigs = new BindingList<ChannelConfig>();
            for (int pumpChannel = 0; pumpChannel < NumberOfPumpChannels; pumpChannel++)
            {
                for (int ssvPosition = 0; ssvPosition < NumberOfInternalSSVPosition; ssvPosition++)
                {
                    var chanConf = new ChannelConfig(ContainsInfrastructureData, this, null);
                    chanConf.PumpChannel = pumpChannel;
                    chanConf.InternalSSVPosition = ssvPosition;
                    var oldConfig = FindChannelConfig(pumpChannel, ssvPosition);
                    if (oldConfig != null)
                    {
                        // A previous valve link survives only if its index is still below the
                        // current valve count; e.g. after clearing all valves an old index 1 is
                        // dropped, while -1 for "no valve" is kept.
                        if (oldConfig.ValveConfigIndex < ValveConfigs.Count)
                        {
                            chanConf.ValveConfigIndex = oldConfig.ValveConfigIndex;
                        }
                    }
                    newConfigs.Add(chanConf);
                }
            }
            // Replaces the list contents through the channel factory so the entries end up as this
            // cluster's own objects.
            ListHelper.CopyFrom(ChannelConfigs, newConfigs, CreateChannelConfig);
        }

        /// <summary>
        /// Creates one solvent entry per channel without valve (valve position 0) and one per valve
        /// position for a linked valve. Example: channel A linked to a 6-position valve and channel
        /// B without valve give 6 + 1 = 7 entries. Entries matching an old entry by channel, SSV
        /// position and valve position take over its settings.
        /// </summary>
        internal void UpdateSolventConfigs()
        {
            var newConfigs = new BindingList<SolventConfiguration>();
            foreach (var channelConfig in ChannelConfigs)
            {
                // A negative ValveConfigIndex means no valve is linked to this channel.
                if (channelConfig.ValveConfigIndex < 0)
                {
                    //no valve installed
                    var newSolventConfig = CreateDefaultSolventConfig( channelConfig.PumpChannel, channelConfig.InternalSSVPosition, 0);
                    var oldSolventConfig = FindSolventConfig(newSolventConfig.PumpChannel, newSolventConfig.InternalSSVPosition, newSolventConfig.ValvePosition);
                    if (oldSolventConfig != null)
                    {
                        newSolventConfig.CopyFrom(oldSolventConfig);
                    }
                    newConfigs.Add(newSolventConfig);
                }
                else
                {
                    //valve positions for channel
                    for (int i = 0; i < SupportedValveCapabilitiesList[channelConfig.ValveConfigIndex].NumberOfPositions; i++)
                    {
                        var newSolventConfig = CreateDefaultSolventConfig(channelConfig.PumpChannel, channelConfig.InternalSSVPosition, i);
                        var oldSolventConfig = FindSolventConfig(newSolventConfig.PumpChannel, newSolventConfig.InternalSSVPosition, newSolventConfig.ValvePosition);
                        if (oldSolventConfig != null)
                        {
                            newSolventConfig.CopyFrom(oldSolventConfig);
                        }
                        newConfigs.Add(newSolventConfig);
                    }
                }
            }
            // -1 marks "nothing saved". With one drive assembly and no solvent type definitions,
            // the first entry's compressibility is saved before the rebuild and written back
            // afterwards, so the shared value carries over even if the first entry is newly
            // created.
            double compressibility = -1;
            if (SupportedPumpCapabilities.NumberOfDriveAssemblies == 1 && SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.None && SolventConfigs.Count > 0)
                compressibility = SolventConfigs[0].Compressibility;
    
            ListHelper.CopyFrom(SolventConfigs, newConfigs, CreateSolventConfiguration);
            if (SupportedPumpCapabilities.NumberOfDriveAssemblies == 1 && SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.None && SolventConfigs.Count > 0 &&
                compressibility > -1)
            {
                 SolventConfigs[0].Compressibility = compressibility; //copy back compressibility
            }
        }

        /// <summary>
        /// Maps a channel and SSV position to a label. With an SSV supported and installed only
        /// channels 0 and 1 with positions 0 and 1 are valid (A1, A2, B1, B2); otherwise channels 0
        /// to 3 map to A to D and the SSV position is ignored. Any other combination, e.g. channel
        /// 2 with an installed SSV, throws ArgumentException.
        /// </summary>
        internal string GetChannelDesc(int pumpChannel, int ssvPosition, bool shortLabel)
        {
            if (SupportedPumpCapabilities.IsSolventSelectionValveSupported && PumpConfig.IsSolventSelectionValveInstalled)
            {
                switch (pumpChannel)
                {
                    case 0:
                        switch (ssvPosition)
                        {
                            case 0:
                                return shortLabel ? PumpValveClusterConfigResources.String_ChannelA1_Short :
                                    PumpValveClusterConfigResources.String_ChannelA1;
                            case 1:
                                return shortLabel ? PumpValveClusterConfigResources.String_ChannelA2_Short :
                                    PumpValveClusterConfigResources.String_ChannelA2;
                            default:
                                break;
                        }
                        break;
                    case 1:
                        switch (ssvPosition)
                        {
                            case 0:
                                return shortLabel ? PumpValveClusterConfigResources.String_ChannelB1_Short :
                                    PumpValveClusterConfigResources.String_ChannelB1;
                            case 1:
                                return shortLabel ? PumpValveClusterConfigResources.String_ChannelB2_Short :
                                    PumpValveClusterConfigResources.String_ChannelB2;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (pumpChannel)
                {
                    case 0:
                        return shortLabel ? PumpValveClusterConfigResources.String_ChannelA_Short :
                            PumpValveClusterConfigResources.String_ChannelA;
                    case 1:
                        return shortLabel ? PumpValveClusterConfigResources.String_ChannelB_Short :
                            PumpValveClusterConfigResources.String_ChannelB;
                    case 2:
                        return shortLabel ? PumpValveClusterConfigResources.String_ChannelC_Short :
                            PumpValveClusterConfigResources.String_ChannelC;
                    case 3:
                        return shortLabel ? PumpValveClusterConfigResources.String_ChannelD_Short :
                            PumpValveClusterConfigResources.String_ChannelD;
                    default:
                        break;
                }
            }
            throw new ArgumentException(string.Format("Unsuppported pump channel settings: Channel {0}, SSVPosition {1}", pumpChannel, ssvPosition));
        }

        /// <summary>
        /// For a channel without a valve entry or linked valve the long channel label is returned
        /// whatever shortLabel says. With a valve, String_ValvePosition is formatted with the
        /// channel label, the valve description and the 1-based position, e.g. valve position 2 is
        /// shown as 3.
        /// </summary>
        internal string GetChannelDesc(int pumpChannel, int ssvPosition, int valvePosition, bool shortLabel)
        {
            var channelConfig = FindChannelConfig(pumpChannel, ssvPosition);
            if (channelConfig == null || channelConfig.ValveConfigIndex < 0)
                return GetChannelDesc(pumpChannel, ssvPosition, false);
            else
                return string.Format(PumpValveClusterConfigResources.String_ValvePosition, GetChannelDesc(pumpChannel, ssvPosition, shortLabel), channelConfig.ValveDescription, valvePosition + 1);
        }

        /// <summary>
        /// Labels without regard to the SSV; every value other than 0, 1 and 2, including negative
        /// ones, yields the D label.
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
        /// Offsets by one because ValveList entry 0 is the "no valve" item; an index of -1
        /// therefore returns the "no valve" text.
        /// </summary>
        internal string GetValveDesc(int valveConfigIndex)
        {
            return ValveList[valveConfigIndex + 1].DisplayText;
        }

        /// <summary>
        /// Reverse lookup by display text, returning the first entry's value; the "no valve" entry
        /// and an unknown text both give -1. With duplicate valve descriptions the earlier valve
        /// wins, which OnCheckConfigConsistency reports as an error.
        /// </summary>
        internal int GetValveConfigIndex(string desc)
        {
            foreach (var entry in ValveList)
            {
                if (entry.DisplayText == desc)
                {
                    return (int)entry.Value;
                }
            }
            return -1;
        }

        /// <summary>
        /// Zero without a pump, so UpdateChannelConfigs creates no channels.
        /// </summary>
        private int NumberOfPumpChannels
        {
            get
            {
                if (!PumpConfigSpecified)
                    return 0;
                else
                    return SupportedPumpCapabilities.NumberOfPumpChannels;
            }
        }

        /// <summary>
        /// True when the pump has at least numElements channels; numElements of 0 or less is always
        /// true, even without a pump.
        /// </summary>
        public bool HasAtLeastNumPumpChannels(int numElements)
        {
            return numElements <= NumberOfPumpChannels;
        }

        /// <summary>
        /// Reads the capability copy directly, so without a pump it uses whatever values were last
        /// copied.
        /// </summary>
        public bool HasAtLeastNumDriveAssembles(int numDrives)
        {
            return numDrives <= SupportedPumpCapabilities.NumberOfDriveAssemblies;
        }

        /// <summary>
        /// 2 when the pump supports and has an installed solvent selection valve, 1 otherwise, and
        /// 0 without a pump.
        /// </summary>
        private int NumberOfInternalSSVPosition
        {
            get
            {
                if(!PumpConfigSpecified)
                    return 0;
                else
                {
                    if (SupportedPumpCapabilities.IsSolventSelectionValveSupported && PumpConfig.IsSolventSelectionValveInstalled)
                        return 2;
                    else
                        return 1;
                }
            }
        }

        /// <summary>
        /// Returns the first entry with the given channel and SSV position, or null;
        /// UpdateChannelConfigs builds at most one per key.
        /// </summary>
        public ChannelConfig FindChannelConfig(int pumpChannel, int internalSSVPosition)
        {
            foreach (var channelConfig in ChannelConfigs)
            {
                if (channelConfig.PumpChannel == pumpChannel && channelConfig.InternalSSVPosition == internalSSVPosition)
                {
                    return channelConfig;
                }
            }
            return null;
        }

        //return null if no channel found
        internal ChannelConfig FindChannelWithInstalledValve(int valveIndex)
        {
            foreach (var channelConfig in ChannelConfigs)
            {
                if (channelConfig.ValveConfigIndex == valveIndex)
                {
                    return channelConfig;
                }
            }
            return null;
        }

        ISolventConfiguration IPumpValveClusterConfig.FindSolventConfig(int pumpChannel, int internalSSVPosition, int valvePosition)
        {
            return FindSolventConfig(pumpChannel, internalSSVPosition, valvePosition);
        }
        /// <summary>
        /// Exact lookup by the three-part key used by UpdateSolventConfigs to carry settings over.
        /// </summary>
        public SolventConfiguration FindSolventConfig(int pumpChannel, int internalSSVPosition, int valvePosition)
        {
            foreach (var solventConfig in SolventConfigs)
            {
                if (solventConfig.PumpChannel == pumpChannel && solventConfig.InternalSSVPosition == internalSSVPosition && solventConfig.ValvePosition == valvePosition)
                {
                    return solventConfig;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the first entry whose name equals solventName, or null when none does.
        /// </summary>
        public SolventConfiguration FindSolventConfig(string solventName)
        {
            foreach (var solventConfig in SolventConfigs)
            {
                if (solventConfig.SolventName == solventName)
                {
                    return solventConfig;
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the solvent list with factory-made copies of source; unlike
        /// CopyFromSolventConfigs there is no count check. The result is whatever
        /// ObjectChangedHelper reports for the copy.
        /// </summary>
        public bool CopySoventConfigsAndCheckForChanges(BindingList<SolventConfiguration> source)
        {
            return ObjectChangedHelper.CheckForChanges(this,
                delegate
                {
                    ListHelper.CopyFrom(this.SolventConfigs, source, this.CreateSolventConfiguration);
                });
        }
        /// <summary>
        /// Return true if there are 2 solvent configs for the given pump channel.
        /// Reason is that this driver version does not support cluster card bypass valves
        /// </summary>
        /// <param name="pumpChannel"></param>
        /// <returns></returns>
        internal bool IsChannelMultiplexed(int pumpChannel)
        {
            int found = 0;
            foreach (var solventConfig in SolventConfigs)
            {
                if (solventConfig.PumpChannel == pumpChannel)
                {
                    found++;
                    if (found > 1)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns all solvent configs that are defined for the pump channel.
        /// Important: The returned list only contains objects that are not member of
        /// the solvent config list of the cluster config
        /// </summary>
        /// <param name="pumpChannel"></param>
        /// <returns></returns>
        internal List<SolventConfiguration> FindSolventConfigs(int pumpChannel)
        {
            var ret = new List<SolventConfiguration>();
            foreach (SolventConfiguration solventConfig in SolventConfigs)
            {
                if (solventConfig.PumpChannel == pumpChannel && !string.IsNullOrEmpty(solventConfig.SolventName))
                {
                    var copy = this.CreateSolventConfiguration(typeof (SolventConfiguration), 0);
                    copy.CopyFrom(solventConfig);
                    ret.Add(copy);
                }
            }
            return ret;
        }
      
        /// <summary>
        /// Falls back in two steps: an exact entry with a name is returned as the live object; for
        /// infrastructure data there is no fallback; otherwise the first named entry on the same
        /// pump channel is returned as a detached copy.
        /// </summary>
        internal SolventConfiguration FindSolventConfigOrDefault(int pumpChannel, int internalSSVPosition, int valvePosition)
        {
            //try exact match, that is pump and valve are speciefied
            var ret = FindSolventConfig(pumpChannel, internalSSVPosition, valvePosition);
            if (ret != null && !string.IsNullOrEmpty(ret.SolventName))
            {
                return ret;
            }
            if (ContainsInfrastructureData)
            {
                return null;
            }
            //return first solvent config for pump channel
            var pumpMatchingSolventConfigs = FindSolventConfigs(pumpChannel);
            foreach (var solventConfig in pumpMatchingSolventConfigs)
            {
                if (!string.IsNullOrEmpty(solventConfig.SolventName))
                {
                    return solventConfig;
                }
            }
            //can not be found
            return null;
        }


        /// <summary>
        /// Returns if given solvent name is the same as for solvent configs of pump channel
        /// </summary>
        /// <param name="pumpChannel"></param>
        /// <param name="solventName"></param>
        /// <returns></returns>
        internal bool IsSolventConfigConsistent(int pumpChannel, string solventName)
        {
            foreach (SolventConfiguration solventConfig in SolventConfigs)
            {
                if (solventConfig.PumpChannel == pumpChannel && !string.IsNullOrEmpty(solventConfig.SolventName))
                {
                    if (solventConfig.SolventName == solventName)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a regular solvent entry for a key with pump defaults. Only the first inlet of a
        /// channel (SSV position 0, valve position 0 or below) gets a prefix, formatted with the
        /// 1-based channel number, e.g. channel 1 gives number 2. Default values come from the
        /// pump's default method according to its solvent type support.
        /// </summary>
        private SolventConfiguration CreateDefaultSolventConfig(int pumpChannel, int internalSSVPosition, int valvePosition)
        {
            var newSolventConfig = new SolventConfiguration(true, this, null);
            newSolventConfig.PumpChannel = pumpChannel;
            newSolventConfig.InternalSSVPosition = internalSSVPosition;
            newSolventConfig.ValvePosition = valvePosition;
            if (internalSSVPosition == 0 && valvePosition <= 0)
            {
                newSolventConfig.SolventPrefix = string.Format(PumpValveClusterConfigResources.String_Solvent, pumpChannel + 1);
            }
            switch (SupportedPumpCapabilities.SolventTypeDefinitionSupported)
            {
                case SolventTypeSupport.None:
                    // With one drive every inlet uses compressibility A; with more drives channel
                    // 0 uses A and any other channel uses B.
                    if (SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                    {
                        newSolventConfig.Compressibility = PumpConfig.PumpDeviceDefaultMethod.CompressA.CompressibilityValueSet;
                    }
                    else
                    {
                        if (pumpChannel == 0)
                        {
                            newSolventConfig.Compressibility = PumpConfig.PumpDeviceDefaultMethod.CompressA.CompressibilityValueSet;
                        }
                        else
                        {
                            newSolventConfig.Compressibility = PumpConfig.PumpDeviceDefaultMethod.CompressB.CompressibilityValueSet;
                        }
                    }
                    break;
                case SolventTypeSupport.Standard:
                    // SolventComposition is indexed by pump channel, so the default method must
                    // hold an entry for each channel here.
                    newSolventConfig.SolventType.CopyFromPumpMethod(PumpConfig.PumpDeviceDefaultMethod.SolventComposition[pumpChannel].Channel1SolventType);
                    break;
                case SolventTypeSupport.Extended:
                    // The second SSV position of a channel takes the channel's second extended
                    // solvent type; all other inlets take the first.
                    if (PumpConfig.IsSolventSelectionValveInstalled && internalSSVPosition == 1)
                    {
                        newSolventConfig.ExtendedSolventType.CopyFromPumpMethod(PumpConfig.PumpDeviceDefaultMethod.SolventComposition[pumpChannel].Channel2ExtendedSolventType);
                    }
                    else
                    {
                        newSolventConfig.ExtendedSolventType.CopyFromPumpMethod(PumpConfig.PumpDeviceDefaultMethod.SolventComposition[pumpChannel].Channel1ExtendedSolventType);
                    }
                    break;
                case SolventTypeSupport.ExtendedWithoutGeneric:
                    //slave device is ignored
                    newSolventConfig.ExtendedSolventType.CopyFromPumpMethod(PumpConfig.PumpDeviceDefaultMethod.SolventComposition[pumpChannel].Channel1ExtendedSolventType);
                    break;
                default:
                    break;
            }

            // The default-filled infrastructure entry becomes the default data of the returned
            // regular entry, which starts as a copy of it.
            var ret = new SolventConfiguration(false, this, newSolventConfig);
            ret.CopyFrom(newSolventConfig);
            return ret;
        }

        //update list for binding
        private void UpdateValveListEntries()
        {
            // Trims surplus entries; the bound keeps ValveConfigs.Count + 1 entries including the
            // "no valve" item.
            for (int i = ValveList.Count - 1; i > ValveConfigs.Count; i--)
            {
                ValveList.RemoveAt(i);
            }
            // Every remaining valve entry is rebuilt so renamed or reordered valves show their
            // current descriptions.
            for (int i = ValveList.Count - 1; i >= 1; i--)
            {
                ValveList.RemoveAt(i);
                ValveList.Insert(i, new EnumerationValue(ValveConfigs[i - 1].ValveDescription, i - 1));
            }
            // Appends entries for valves not yet listed, starting right after the last existing
            // one.
            for (int i = ValveList.Count; i <= ValveConfigs.Count; i++)
            {
                ValveList.Add(new EnumerationValue(string.Format(ValveConfigs[i - 1].ValveDescription, i), i - 1));
            }

        }
        
            #region Adding Pump/Valves
        
        /// <summary>
        /// Adds the a valve module of moduletype (e.g. G1369A/B/C, G1329B) to the
        /// valve cluster.
        /// 
        /// Also creates the respective channel configs that tell which ports on pump
        /// connect to the valve.
        /// </summary>
        /// <param name="moduleType"></param>
        public void AddValveModule(string moduleType, ValveVersionEnum valveVersion)
        {
            if (!((PumpValveClusterDeviceCapabilityType)DeviceCapability).SupportedClusterCapabilities.IsValveAllowed(moduleType, valveVersion))
            {
                string headId;
                if (!LCValveDeviceHelper.GetHeadId(valveVersion, out headId))
                {
                    headId = "GenericValve";
                }

                throw new NotSupportedException(
                    string.Format("Moduletype {0} with Valveversion {1} is not supported by cluster driver", moduleType, headId));
            }
            AddValveModule(moduleType, true, valveVersion);
        }

        /// <summary>
        /// For valves without a head version; if the module turns out to have an exchangeable head
        /// the private overload throws InvalidOperationException, so such valves must be added
        /// through the version overload.
        /// </summary>
        public void AddValveModule(string moduleType)
        {
            if (!((PumpValveClusterDeviceCapabilityType)DeviceCapability).SupportedClusterCapabilities.IsValveAllowed(moduleType))
            {
                throw new NotSupportedException(string.Format("Moduletype {0} is not supported by cluster driver", moduleType));
            }
            AddValveModule(moduleType, false, ValveVersionEnum.GenericValve);
        }

        /// <summary>
        /// Creates the valve from the valve service for the module type, applies the head version
        /// where the head is exchangeable, and appends it as a regular entry whose defaults are the
        /// created config.
        /// </summary>
        private void AddValveModule(string moduleType, bool valveVersionSpecified, ValveVersionEnum valveVersion)
        {
            var service = (IConfigBOService)Valve.BusinessObjects.Services.Service;
            var valveConfigBO = (ValveConfigBO)service.Create(Root.ServiceProvider, moduleType);
            var dummy = new ValveSubConfig(true, this, null);
            valveConfigBO.Config.ModuleDisplayType = moduleType;
            if (valveConfigBO.Config.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported)
            {
                if (!valveVersionSpecified)
                {
                    throw new InvalidOperationException(
                        string.Format("No information about the valve head specified while creating Module {0}", moduleType));
                }
                valveConfigBO.Config.ValveVersion = valveVersion;
            }
            dummy.CopyFromSubConfig(valveConfigBO.Config);
            
            var valveConfig = new ValveSubConfig(false, this, dummy);
            valveConfig.CopyFrom(dummy);
            // ValveIndex is the position the valve is about to take, e.g. 2 when two valves exist.
            valveConfig.ValveIndex = ValveConfigs.Count;
            // Raises ListChanged, which already refreshes ValveList and AddValvePossible.
            ValveConfigs.Add(valveConfig);
            // Capabilities are updated before the solvent rebuild so that
            // SupportedValveCapabilitiesList has an entry for the new valve. Channel links are
            // left unchanged, so the new valve stays unlinked until LinkValve is called.
            UpdateConfigCapabilities();
            UpdateSolventConfigs();
            UpdateValveListEntries();
            UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Keeps channel links valid after removal: links to the removed valve become -1 and links
        /// to later valves move down by one. Example: valves 0, 1, 2 and removing 1 turns a link to
        /// 1 into -1 and a link to 2 into 1.
        /// </summary>
        public void RemoveValveModule(int valveConfigIndex)
        {
            foreach (var channelConfig in ChannelConfigs)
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
            // An index outside the list throws here, after channel links have already been
            // adjusted.
            ValveConfigs.RemoveAt(valveConfigIndex);
            // Renumbers ValveIndex so it again equals each valve's position.
            for (int i = 0; i < ValveConfigs.Count; i++)
            {
                ValveConfigs[i].ValveIndex = i;
            }
            UpdateConfigCapabilities();
            UpdateSolventConfigs();
            UpdateValveListEntries();
            UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Moves a valve to the channel with the given pump channel and SSV position. The valve is
        /// first detached from the first channel that holds it, so it ends up linked to one
        /// channel; a valveConfigIndex of -1 only clears the target channel's link. The solvent
        /// list is rebuilt for the new positions.
        /// </summary>
        internal void LinkValve(int valveConfigIndex, int pumpChannel, int ssvPosition)
        {            
            if (valveConfigIndex != -1)
            {
                //loose valve that may be linked to another channel
                foreach (var channelConfig in ChannelConfigs)
                {
                    if (channelConfig.ValveConfigIndex == valveConfigIndex)
                    {
                        channelConfig.ValveConfigIndex = -1;
                        break;
                    }
                }
            }
            //link valve
            foreach (var channelConfig in ChannelConfigs)
            {
                if (channelConfig.PumpChannel == pumpChannel && channelConfig.InternalSSVPosition == ssvPosition)
                {
                    channelConfig.ValveConfigIndex = valveConfigIndex;
                    break;
                }
            }
            UpdateSolventConfigs();
        }
        /// <summary>
        /// After clearing, every non-negative old channel link is at or above the new count of 0,
        /// so UpdateChannelConfigs drops them and all channels end up without valve links they had
        /// before.
        /// </summary>
        public void ClearValveModules()
        {
            ValveConfigs.Clear();
            UpdateConfigCapabilities();
            UpdateChannelandSolventConfigs();
            UpdateValveListEntries();
            UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Adds the pump of moduletype (e.g. G1312B) to the cluster.
        /// </summary>
        /// <param name="moduleType"></param>
        public void AddPumpModule(string moduleType)
        {
            if (!((PumpValveClusterDeviceCapabilityType)DeviceCapability).SupportedClusterCapabilities.PossiblePumpTypes.Contains(moduleType))
                throw new ArgumentException(string.Format("Moduletype {0} not supported by cluster driver", moduleType));

            //suspend events for this moment, we do not want to recalculate capabilities during copy from subconfig
            PumpConfig.SuspendObjectChangedEvents();
            try
            {
                // Clears the old pump state, channels and solvents before the new type is applied.
                RemovePumpModule();
                PumpConfig.ModuleType = moduleType;
                    
                // The defaults are read after ModuleType is set, so they come from the new module
                // type's device config.
                PumpConfig.CopyFromSubConfig((Pump.BusinessObjects.PumpConfig)PumpConfig.PumpDeviceConfig.Default);

                // Set before the capability update, since OnUpdateConfigCapabilities only copies
                // pump capabilities and traces while a pump is specified.
                PumpConfigSpecified = true;
                UpdateConfigCapabilities();
                UpdateChannelandSolventConfigs();
                UpdateMaxTimeTableEntries();
            }
            finally
            {
                PumpConfig.ResumeObjectChangedEvents();
            }
        }

        /// <summary>
        /// Marks the cluster pump-less and empties both derived lists. The capability update then
        /// leaves out pump traces and clears the expected traces, while SupportedPumpCapabilities
        /// keeps its last values.
        /// </summary>
        public void RemovePumpModule()
        {
            PumpConfigSpecified = false;
            PumpConfig.PumpDeviceConfig.SerialNumber = "";
            UpdateConfigCapabilities();
            ChannelConfigs.Clear();
            SolventConfigs.Clear();
            UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Registers solvent types used by the configuration that the definition services do not
        /// yet know. Standard types are looked up by name, extended types by name and CRC, and an
        /// entry with a standard type is not checked for an extended one.
        /// </summary>
        public void UpdateSolventListWithMissingEntries()
        {
            foreach (var solventConfig in SolventConfigs)
            {
               if (solventConfig.SolventTypeSpecified)
                {
                    var def = ((PumpValveClusterConfig)Root).SolventTypeDefinitionsService.SolventTypes.FindSolventType(solventConfig.SolventType.SolventName);
                    if (def == null)
                    {
                        solventConfig.SolventType.AddToSolventTypeDefinitions();
                    }
                }
                else if(solventConfig.ExtendedSolventTypeSpecified)
                {
                    var def = ((PumpValveClusterConfig)Root).ExtendedSolventTypeDefinitionsService.SolventTypes.FindSolventType(solventConfig.ExtendedSolventType.SolventDescription.Definition.Name, solventConfig.ExtendedSolventType.SolventDescription.Definition.CRC);
                    if (def == null)
                    {
                        solventConfig.ExtendedSolventType.SolventDescription.Definition.AddToExtendedSolventTypeDefinitions();
                    }
                }
            }
        }
        #endregion


        #region C API interface

        /// <summary>
        /// Pairs valves by index; valveConfigs needs at least as many elements as ValveConfigs,
        /// otherwise an IndexOutOfRangeException is thrown, and extra elements are ignored.
        /// </summary>
        public void CopyFromSubConfigs(PumpConfig pumpConfig, Valve.BusinessObjects.ValveConfig[] valveConfigs)
        {
            PumpConfig.CopyFromSubConfig(pumpConfig);
            for (int i = 0; i < ValveConfigs.Count; i++)
            {
                ValveConfigs[i].CopyFromSubConfig(valveConfigs[i]);
            }
        }

        /// <summary>
        /// Reverse of CopyFromSubConfigs with the same index pairing and length requirement.
        /// </summary>
        public void CopyToSubConfigs(PumpConfig pumpConfig, Valve.BusinessObjects.ValveConfig[] valveConfigs)
        {
            PumpConfig.CopyToSubConfig(pumpConfig);
            for (int i = 0; i < ValveConfigs.Count; i++)
            {
                ValveConfigs[i].CopyToSubConfig(valveConfigs[i]);
            }
        }

        #endregion

        /// <summary>
        /// Adds cluster rules to the base checks: unique valve descriptions, unique non-empty
        /// solvent names, at least one named solvent per pump channel, per-solvent ranges and the
        /// custom mixer text.
        /// </summary>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            base.OnCheckConfigConsistency(context, errors);
            //are valve names unique
            var descriptions = new List<string>();
            foreach (var valveConfig in ValveConfigs)
            {
                // On a repeated description, every valve sharing it gets an error, so all clashing
                // entries are marked rather than only the later one.
                if (descriptions.Contains(valveConfig.ValveDescription))
                {
                    foreach (var valveConf in ValveConfigs)
                    {
                        if (valveConf.ValveDescription == valveConfig.ValveDescription)
                        {
                            errors.Add(new BOValidationError("ValveDescription",
                                                    string.Format(PumpValveClusterConfigResources.ConfigVerificationError_ValveDescriptionNotUnique, valveConf.ValveDescription),
                                                    valveConf, Root));
                        }
                    }
                    continue;
                }
                descriptions.Add(valveConfig.ValveDescription);
            }

            var solventNames = new List<string>();
            foreach (var solventConfig in SolventConfigs)
            {
                // For a repeated non-empty name, each entry with that name gets three errors, on
                // pHValue, Molarity and SolventPrefix; repeated empty names raise no error here.
                if (solventNames.Contains(solventConfig.SolventName))
                {
                    foreach (var sol in SolventConfigs)
                    {
                        if (!string.IsNullOrEmpty(solventConfig.SolventName) && sol.SolventName == solventConfig.SolventName)
                        {
                            errors.Add(new BOValidationError("pHValue",
                                                    string.Format(PumpValveClusterConfigResources.ConfigVerificationError_SolventNameNotUnique, sol.SolventName),
                                                    sol, Root));
                            errors.Add(new BOValidationError("Molarity",
                                                    string.Format(PumpValveClusterConfigResources.ConfigVerificationError_SolventNameNotUnique, sol.SolventName),
                                                    sol, Root));
                            errors.Add(new BOValidationError("SolventPrefix",
                                                    string.Format(PumpValveClusterConfigResources.ConfigVerificationError_SolventNameNotUnique, sol.SolventName),
                                                    sol, Root));
                        }
                    }
                }
                else
                {
                    solventNames.Add(solventConfig.SolventName);
                }

                // Range checks run for every solvent entry, whether or not its name is unique.
                CheckSolventConfigCompressibility(solventConfig, errors);
                CheckSolventConfigAttributes(solventConfig, errors);
            }

            // The channel count comes from the capability copy; without a pump the solvent list is
            // empty, so no errors result.
            for (int i = 0; i < SupportedPumpCapabilities.NumberOfPumpChannels; i++)
            {
                var channelFound = false;
                foreach (var solventConfig in SolventConfigs)
                {
                    if (solventConfig.PumpChannel == i && !string.IsNullOrEmpty(solventConfig.SolventName))
                    {
                        channelFound = true;
                        break;
                    }
                }
                // When no entry of the channel has a name, every entry of that channel gets the
                // error, labelled by its short channel description.
                if (!channelFound)
                {
                    foreach (var sol in SolventConfigs)
                    {
                    if (sol.PumpChannel == i)
                    {
                        errors.Add(new BOValidationError("SolventName",
                                                string.Format(PumpValveClusterConfigResources.ConfigVerificationError_NoValidSolventDefinedOnChannel, sol.ChannelDescriptionShort),
                                                sol, Root));
                    }
                    }
                }
            }

            // A custom mixer, when specified, must be non-empty and at most 255 characters; 255
            // characters pass, 256 fail.
            if (PumpConfig.InstalledMixerSpecified)
            {
                if (PumpConfig.InstalledMixer.CustomMixerSpecified)
                {
                    //note: from the UI around 10 chars is realistic, but there is no need to
                    //implement an artificial limit here because:
                    //1. LC classic is a 3D indexer that allows to index up to 255 chars and does
                    //   not index the whole string length
                    //2. LC classic device cell has a limit of normally 32 chars, but there is no
                    //   hard restriction
                    if (string.IsNullOrEmpty(PumpConfig.InstalledMixer.CustomMixer))
                    {
                        errors.Add(new BOValidationError("CustomMixer",
                                                        PumpValveClusterConfigResources.String_MixerTypeMustNotBeEmpty,
                                                        PumpConfig.InstalledMixer, Root));
                    }
                    else if (PumpConfig.InstalledMixer.CustomMixer.Length > 255)
                    {
                        errors.Add(new BOValidationError("CustomMixer",
                                                         PumpValveClusterConfigResources.String_MixerTypeMaxLengthExceeded,
                                                         PumpConfig.InstalledMixer, Root));
                    }
                }
            }
        }
        /// <summary>
        /// Checks the optional solvent attributes, each only when its Use flag is set, against
        /// inclusive ranges: pH 0 to 14, molarity 0 to 1000 and viscosity 0 to 100, in their own
        /// units.
        /// </summary>
        private void CheckSolventConfigAttributes(SolventConfiguration solventConfig, List<BOValidationError> errors)
        {
            if (solventConfig.UsePHValue)
            {
                if (solventConfig.pHValue < 0 || solventConfig.pHValue > 14)
                {
                    errors.Add(new BOValidationError("pHValue",
                                  string.Format(PumpValveClusterConfigResources.ConfigVerificationError_OutOfRange,
                                  PumpValveClusterConfigResources.String_phValue, solventConfig.pHValue,"",0, "", 14, ""),
                                  solventConfig, Root));
                }
            }
            if (solventConfig.UseMolarity)
            {
                if (solventConfig.Molarity < 0 || solventConfig.Molarity > 1000)
                {
                    errors.Add(new BOValidationError("Molarity",
                                  string.Format(PumpValveClusterConfigResources.ConfigVerificationError_OutOfRange,
                                  PumpValveClusterConfigResources.String_Molarity, solventConfig.Molarity, solventConfig.Molarity_Unit, 0, solventConfig.Molarity_Unit, 1000, solventConfig.Molarity_Unit),
                                  solventConfig, Root));
                }
            }
            if (solventConfig.UseViscosity)
            {
                if (solventConfig.Viscosity < 0 || solventConfig.Viscosity > 100)
                {
                    errors.Add(new BOValidationError("Viscosity",
                                  string.Format(PumpValveClusterConfigResources.ConfigVerificationError_OutOfRange,
                                  PumpValveClusterConfigResources.String_Viscosity, solventConfig.Viscosity, solventConfig.Viscosity_Unit, 0, solventConfig.Viscosity_Unit, 100, solventConfig.Viscosity_Unit),
                                  solventConfig, Root));
                }
            }
        }

        /// <summary>
        /// Which check applies depends on the pump's solvent type support: without solvent types
        /// the compressibility is checked against the pump's limit methods, with extended types the
        /// percent value is checked against 0 to 100, and standard types are not checked here.
        /// </summary>
        private void CheckSolventConfigCompressibility(SolventConfiguration solvent, List<BOValidationError> errors)
        {
            switch (SupportedPumpCapabilities.SolventTypeDefinitionSupported)
            {
                case SolventTypeSupport.None:
                    {
                        double rangeMin = PumpConfig.PumpDeviceLowerLimitMethod.CompressA.CompressibilityValueSet;   // lower compessibility = higher damping 
                        double rangeMax = PumpConfig.PumpDeviceUpperLimitMethod.CompressA.CompressibilityValueSet;   // higher compessibility = lower damping 

                        // Channel 1 uses the compressibility B limits only if the pump supports
                        // more than one compressibility setting; all other channels use the A
                        // limits.
                        if (SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported > 1 && solvent.PumpChannel == 1)
                        {
                            rangeMin = PumpConfig.PumpDeviceLowerLimitMethod.CompressB.CompressibilityValueSet;
                            rangeMax = PumpConfig.PumpDeviceUpperLimitMethod.CompressB.CompressibilityValueSet;
                        }

                        // Only an explicitly specified compressibility is checked; the bounds are
                        // inclusive.
                        if (solvent.CompressibilitySpecified && (solvent.Compressibility < rangeMin || solvent.Compressibility > rangeMax))
                        {
                            errors.Add(new BOValidationError("Compressibility",
                                          string.Format(PumpValveClusterConfigResources.ConfigVerificationError_OutOfRange,
                                                        PumpValveClusterConfigResources.String_Compressibility, 
                                                        solvent.Compressibility,
                                                        "",
                                                        rangeMin,
                                                        "", 
                                                        rangeMax, ""),
                                                        solvent, Root));
                        }
                        break;
                    }
                case SolventTypeSupport.Extended:
                case SolventTypeSupport.ExtendedWithoutGeneric:
                    if (solvent.ExtendedSolventTypeSpecified)
                    {
                        if (solvent.ExtendedSolventType.SolventDescriptionSpecified)
                        {
                            if (solvent.ExtendedSolventType.SolventDescription.PercentSpecified)
                            {
                                if (solvent.ExtendedSolventType.SolventDescription.Percent < 0 || solvent.ExtendedSolventType.SolventDescription.Percent > 100)
                                {
                                    errors.Add(new BOValidationError("Percent",
                                                  string.Format(PumpValveClusterConfigResources.ConfigVerificationError_OutOfRange,
                                                                PumpValveClusterConfigResources.String_Percent, solvent.ExtendedSolventType.SolventDescription.Percent, "", 0, "", 100, ""),
                                                                solvent.ExtendedSolventType.SolventDescription, Root));
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts at int.MaxValue and takes the pump's limit only when a pump is specified and its
        /// limit is smaller; if nothing was taken the result is 0, so a cluster without pump allows
        /// no timetable entries.
        /// </summary>
        protected override int GetMaxTimeTableEntries() 
        {
            var rc = int.MaxValue; //go for minimum border here
            var found = false;
            if (PumpConfigSpecified && (PumpConfig.PumpDeviceConfig.MaxTimeTableEntries < rc))
            {
                rc = PumpConfig.PumpDeviceConfig.MaxTimeTableEntries;
                found = true;
            }
            if (!found)
                rc = 0;

            return rc;
        }

        /// <summary>
        /// Lets the base capability code create cluster configs; CreateConfig casts the device
        /// capability and default data to the cluster types, so other types cause an
        /// InvalidCastException.
        /// </summary>
        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new PumpValveClusterConfig(this, isInfrastructure, (PumpValveClusterDeviceCapabilityType) deviceCapability, (PumpValveClusterConfig)defaultData);
            }
        }
    }
}
