/*
 * Holds the configuration of a pump cluster: a list of per-channel pump sub-configurations plus a
 * pressure unit, and derives cluster-level data from that list. When capabilities are updated, a
 * pump config is built for each sub-configuration and its aux and monitor traces are copied in,
 * renamed and re-indexed. A map per trace type records which pump channel and source trace each
 * added trace came from, and GetSubModuleTrace later reads that map. Copying from another config
 * or from a serializer object ends by recomputing capabilities and the time-table limit, because
 * both depend on the sub-configurations. Validation checks the pump count, required fields,
 * allowed module types and uniqueness.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
	/// <summary>
	/// Configuration data of PrepPumpCluster. This class is one of the two major building blocks
    /// of a business object implementation class (together with <see cref="PrepPumpClusterDeviceCapabilityType"/>).
    /// If you extend the business object for easier data binding, you probably want
    /// to extend this class.
    /// </summary>
    public sealed class PrepPumpClusterConfig : LCConfigBaseType, IPrepPumpClusterConfig
    {
	    /// <summary>
	    /// Per-channel pump sub-configurations. The list is created once in the constructor and
	    /// refilled in place by copy and load; it is never replaced.
	    /// </summary>
	    private readonly PumpSubConfigsType m_pumpSubConfigs;
	    private PressureUnitEnum m_pressureUnit;
        /// <summary>
        /// Keys are the positions of the aux traces added by UpdateTraces, counted from 0. Each
        /// value gives the pump channel and the trace's index in that pump's own list. The map is
        /// cleared and rebuilt on every update.
        /// </summary>
        private readonly Dictionary<int, SubModuleTraceInfo> m_subModuleAuxTraceMap = new Dictionary<int, SubModuleTraceInfo>();
        /// <summary>
        /// Same mapping as above, for monitor traces.
        /// </summary>
        private readonly Dictionary<int, SubModuleTraceInfo> m_subModuleMonitorTraceMap = new Dictionary<int, SubModuleTraceInfo>();

		/// <summary>
		/// Factory for the framework; the returned capability creates PrepPumpClusterConfig
		/// instances through its CreateConfig override.
		/// </summary>
		internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
		{
			return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
		}

		internal PrepPumpClusterConfig(IConfigurationCapability configCapability, bool isInfrastructure, PrepPumpClusterDeviceCapabilityType deviceCapability, PrepPumpClusterConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
		{
            // The sub-configs start from the default data's sub-configs when defaults are given,
            // and from null otherwise.
            m_pumpSubConfigs = new PumpSubConfigsType(isInfrastructure, this, (defaultData != null) ? defaultData.PumpSubConfigs : null);
		    // New configs use bar until a copy or load sets another unit.
		    m_pressureUnit = PressureUnitEnum.Unit_Bar;
		
		    RegisterNestedObject(m_pumpSubConfigs);
		}
		

		/// <summary>
        /// Returns a list of all allowed values, its appropriate labels and
        /// descriptions of the enumeration property <see cref="PressureUnit"/> 
        /// that can be used to bind it to a list based GUI element.
        /// This might be useful for a simple data binding approach.
        /// </summary>
	    public static List<EnumerationValue> GetPressureUnitEnumStringList()
        {
	        return new List<EnumerationValue>
                {
                    new EnumerationValue(PrepPumpClusterConfigResources.Enum_PressureUnitEnum_Unit_Bar, PressureUnitEnum.Unit_Bar),
                    new EnumerationValue(PrepPumpClusterConfigResources.Enum_PressureUnitEnum_Unit_Psi, PressureUnitEnum.Unit_Psi),
                    new EnumerationValue(PrepPumpClusterConfigResources.Enum_PressureUnitEnum_Unit_MPa, PressureUnitEnum.Unit_MPa)
                };
        }
	    /// <summary>
	    /// Converts a serialized unit to the business enum, and the overload below converts the
	    /// other way. A value outside the three known units throws ArgumentException, so a new unit
	    /// has to be added to both switches.
	    /// </summary>
	    private static PressureUnitEnum MapPressureUnit(Serializer.PressureUnitEnum src)
        {
	        switch (src)
	        {
                case Serializer.PressureUnitEnum.Unit_Bar: return PressureUnitEnum.Unit_Bar;
	            case Serializer.PressureUnitEnum.Unit_Psi: return PressureUnitEnum.Unit_Psi;
                case Serializer.PressureUnitEnum.Unit_MPa: return PressureUnitEnum.Unit_MPa;
	            default:
	                throw new ArgumentException("Unsupported enum value: " + src);
	        }
        }
	    private static Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum MapPressureUnit(PressureUnitEnum src)
        {
	        switch (src)
	        {
                case PressureUnitEnum.Unit_Bar: return Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum.Unit_Bar;
	            case PressureUnitEnum.Unit_Psi: return Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum.Unit_Psi;
                case PressureUnitEnum.Unit_MPa: return Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum.Unit_MPa;
                default:
	                throw new ArgumentException("Unsupported enum value: " + src);
	        }
        }

	    /// <summary>
        /// Sub configurations of the cluster module.
        /// </summary>
	    public PumpSubConfigsType PumpSubConfigs
	    {
            get { return m_pumpSubConfigs; }
	    }

	    IPumpSubConfigsType IPrepPumpClusterConfig.PumpSubConfigs
	    {
	        get { return m_pumpSubConfigs; }
	    }

	    /// <summary>
        /// Pressure Unit (Bar/PSI/MPa) used for events and table entries
        /// that define the flowrate, regardless of the actual display settings
        /// of the console.
        /// </summary>
        public PressureUnitEnum PressureUnit
	    {
            get { return m_pressureUnit; }
	        set
	        {
                if (m_pressureUnit != value)
                {
                    m_pressureUnit = value;
                    OnPropertyChanged("PressureUnit");
                }
	        }
        }

	    internal void InternalUpdateConfigCapabilities()
	    {
	        UpdateConfigCapabilities();
	    }

	    internal void InternalUpdateMaxTimeTableEntries()
	    {
	        UpdateMaxTimeTableEntries();
	    }

	    /// <summary>
	    /// Returns true when the list has at least numElements entries. For example, with 3
	    /// sub-configs, 3 gives true and 4 gives false. A count of zero or less always gives true.
	    /// </summary>
	    public bool HasAtLeastNumPumpChannels(int numElements)
	    {
	        return (numElements <= PumpSubConfigs.PumpSubConfig.Count);
	    }

	    /// <summary>
	    /// pumpChannel is used as a position in the sub-config list. Positions at or beyond the
	    /// list length report no board, so callers need not check the count first.
	    /// </summary>
	    public bool IsExternalContactsBoardInstalledForChannel(int pumpChannel)
	    {
            if (pumpChannel >= PumpSubConfigs.PumpSubConfig.Count)
            {
                return false;
            }

	        return PumpSubConfigs.PumpSubConfig[pumpChannel].IsExternalContactsBoardInstalled;
	    }

	    /// <summary>
	    /// Returns on the first pump that has a board installed; an empty list gives false.
	    /// </summary>
	    public bool IsAtLeastOneExternalContacBoardInstalled()
	    {
	        foreach (PumpSubConfigType pump in PumpSubConfigs.PumpSubConfig)
	        {
	            if (pump.IsExternalContactsBoardInstalled)
	            {
	                return true;
	            }
	            
	        }
            return false;
	    }

	    /// <summary>
	    /// Connects this config type to the base configuration capability. CreateConfig casts its
	    /// generic arguments to the cluster types, so it must receive cluster device capabilities
	    /// and either cluster defaults or null.
	    /// </summary>
	    private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new PrepPumpClusterConfig(this, isInfrastructure, (PrepPumpClusterDeviceCapabilityType)deviceCapability, (PrepPumpClusterConfig)defaultData);
            }
        }

		protected override object CreateSerializerObject()
		{
			return new Serializer.PrepPumpClusterConfig();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			PrepPumpClusterConfig srcCfg = (PrepPumpClusterConfig)src;
			PumpSubConfigs.CopyFrom(srcCfg.PumpSubConfigs);
			PressureUnit = srcCfg.PressureUnit;
		    // These calls run after the sub-configs are copied, because the trace lists and the
		    // time-table limit are computed from them. Running them earlier would keep values
		    // derived from the previous sub-configs.
		    UpdateConfigCapabilities();
			UpdateMaxTimeTableEntries();
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.PrepPumpClusterConfig ser = (Serializer.PrepPumpClusterConfig)serObj;
		    PumpSubConfigs.FromSerializer(ser.PumpSubConfigs);
		    PressureUnit = MapPressureUnit(ser.PressureUnit);
		    // The display type is read only for infrastructure data. The serialized value is used
		    // as a resource key, so the stored text is the localized string for that key, and
		    // ResourceManager gives null for an unknown key.
		    if (ContainsInfrastructureData)
		    {
		        ModuleDisplayType = PrepPumpClusterConfigResources.ResourceManager.GetString(ser.ModuleDisplayType);
		    }

		    UpdateConfigCapabilities();
			UpdateMaxTimeTableEntries();
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.PrepPumpClusterConfig ser = (Serializer.PrepPumpClusterConfig)serObj;
			// Beyond the base data, only the sub-configs and the pressure unit are written here;
			// ModuleDisplayType is not written back.
			ser.PumpSubConfigs = ToSerObject<Serializer.PrepPumpClusterConfigPumpSubConfigs>(PumpSubConfigs);
			ser.PressureUnit = MapPressureUnit(PressureUnit);
		}

        protected override void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces, IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces, IList<ConfigSpectrumProperties> spectraMonitorTraces, IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            // Beyond what the base does, this override appends the pumps' aux and monitor traces
            // and removes expected traces that belong to channels with no sub-config.
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);
            UpdateTraces(auxTraces, TraceTypeEnum.AuxTraces);
            UpdateTraces(monitorTraces, TraceTypeEnum.MonitorTraces);
            UpdateExpectedTraces(expectedTraces);
        }

        private void UpdateExpectedTraces(IList<ConfigExpectedTracesProperties> traces)
        {
            // The loop walks channel indexes from the last supported one down to the first
            // unconfigured one. For example, with MaxNumberOfPumps 4 and 2 sub-configs, indexes 3
            // and 2 lose their Percentage entries. When there are as many sub-configs as supported
            // pumps, the loop body does not run.
            int maxNumberOfPumps = ((PrepPumpClusterDeviceCapabilityType)DeviceCapability).SupportedClusterCapabilities.MaxNumberOfPumps;

            // remove percentage entries for not configured channels
            for (int pumpIndex = maxNumberOfPumps - 1; pumpIndex > PumpSubConfigs.PumpSubConfig.Count - 1; pumpIndex--)
            {
                string methodPropertyToMatch = string.Format("SolventComposition.SolventElements[{0}].Percentage", pumpIndex);

                // The loop goes backwards so that RemoveAt does not shift entries that have not
                // been checked yet. Every matching entry is removed, not only the first one.
                for (int idx = traces.Count - 1; idx >= 0; idx--)
                {
                    if (traces[idx].MethodProperty_Home == methodPropertyToMatch)
                    {
                        traces.RemoveAt(idx);
                    }
                }
            }
        }

        /// <summary>
        /// Drops per-pump traces whose channel has no sub-config. Raw-data channels 3 to 6
        /// correspond to pump channels 0 to 3, so with 2 sub-configs, channel 5 (pump 2) is
        /// dropped. Other raw-data channels and other trace types are always kept.
        /// </summary>
        private bool IsTraceUsed(ConfigSignalProperties trace, TraceTypeEnum traceType)
        {
            switch (traceType)
            {
                    case TraceTypeEnum.AuxTraces:
                    case TraceTypeEnum.MonitorTraces:
                    if (trace.RawdataChannel >= 3 && trace.RawdataChannel <= 6)   // processed nanoflo traces
                    {
                        int pumpChannel = trace.RawdataChannel - 3;
                        if (pumpChannel > (PumpSubConfigs.PumpSubConfig.Count - 1))  // pump channel not connected
                        {
                            return false;
                        }
                    }
                    break;
            }

            // if we are still here, we are fine
            return true;
        }

        /// <summary>
        /// Aux and monitor traces on raw-data channels 2 to 6 count as cluster traces and keep
        /// their names. Every other channel or trace type gets the pump's channel name as a prefix.
        /// </summary>
        private static bool IsClusterTrace(IConfigSignalProperties trace, TraceTypeEnum traceType)
        {
            switch (traceType)
            {
                case TraceTypeEnum.AuxTraces:
                case TraceTypeEnum.MonitorTraces:
                    switch (trace.RawdataChannel)
                    {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            return true;
                        default:
                            return false;
                    }
            }

            return false;
        }

	    /// <summary>
	    /// Clears the map for this trace type. It then appends one copied trace for each used
	    /// source signal of every sub-config, in sub-config order.
	    /// </summary>
	    private void UpdateTraces(IList<ConfigSignalProperties> traces, TraceTypeEnum traceType)
        {
            Dictionary<int, SubModuleTraceInfo> traceMap = GetTraceMap(traceType);
            traceMap.Clear();

            int configTraceNumber = 0;
	        foreach (PumpSubConfigType pump in PumpSubConfigs.PumpSubConfig)
	        {
	            PumpConfig pumpConfig = pump.CreatePumpConfigBo().Config;
	            IReadOnlyBindingList<IConfigSignalProperties> srcSignals = GetSourceSignals(pumpConfig, traceType);

	            for (int signalBufferTraceNumber = 0; signalBufferTraceNumber < srcSignals.Count; signalBufferTraceNumber++)
	            {
	                IConfigSignalProperties srcSignal = srcSignals[signalBufferTraceNumber];
                    ConfigSignalProperties destSignal = new ConfigSignalProperties(Root);
                    destSignal.CopyFrom(srcSignal);
	                // A skipped trace does not use up a config trace number, so the map keys stay
	                // consecutive.
	                if (!IsTraceUsed(destSignal, traceType))
	                {
                        continue;
	                }

	                if (!IsClusterTrace(destSignal, traceType))
	                {
	                    string channelName = pump.ChannelName;
	                    // The prefix is the sub-config's channel name followed by a space.
	                    destSignal.TraceName = string.Format("{0} {1}", channelName, destSignal.TraceName);
	                }
	                // Adds 100 per pump channel so that signals from different pumps get different
	                // indexes. For example, channel 2 with source index 5 gives 205. Indexes stay
	                // distinct only while the source indexes are below 100.
	                destSignal.SignalIndex = pump.PumpChannel * 100 + srcSignal.SignalIndex;
                    traces.Add(destSignal);
	                // The key counts the traces added in this call, starting at 0, and the value
	                // keeps the signal's index within its pump's source list. For example, if pump
	                // 0 adds two traces and pump 1 adds one, with nothing skipped, keys 0 and 1
	                // map to (0, channel 0) and (1, channel 0), and key 2 maps to (0, channel 1).
	                traceMap[configTraceNumber++] = new SubModuleTraceInfo(signalBufferTraceNumber, pump.PumpChannel);
	            }
	        }
	    }

	    /// <summary>
	    /// Only aux and monitor traces have maps. Any other type, including chrom traces, throws
	    /// ArgumentException, and so IsMappedTrace and GetSubModuleTrace also throw for it.
	    /// </summary>
	    private Dictionary<int, SubModuleTraceInfo> GetTraceMap(TraceTypeEnum traceType)
        {
            switch (traceType)
            {
                    case TraceTypeEnum.AuxTraces:
                    return m_subModuleAuxTraceMap;
                case TraceTypeEnum.MonitorTraces:
                    return m_subModuleMonitorTraceMap;
                default:
                    throw new ArgumentException(string.Format("The received taceType {0} is not supported.", traceType));
            }
        }

        /// <summary>
        /// Immutable record of where a cluster trace came from: the pump channel and the trace's
        /// position in that pump's trace list.
        /// </summary>
        private class SubModuleTraceInfo
        {
            private readonly int m_signalBufferTraceNumber;
            private readonly int m_pumpChannel;

            public SubModuleTraceInfo(int signalBufferTraceNumber, int pumpChannel)
            {
                m_signalBufferTraceNumber = signalBufferTraceNumber;
                m_pumpChannel = pumpChannel;
            }

            public int SignalBufferTraceNumber
            {
                get { return m_signalBufferTraceNumber; }
            }

            public int PumpChannel
            {
                get { return m_pumpChannel; }
            }
        }

        /// <summary>
        /// The maps are filled only by UpdateTraces, so this returns false for every number until
        /// capabilities have been updated.
        /// </summary>
        public bool IsMappedTrace(TraceTypeEnum traceType, int configTraceNumber)
        {
            var traceMap = GetTraceMap(traceType);
            return traceMap.ContainsKey(configTraceNumber);
        }

        /// <summary>
        /// Throws KeyNotFoundException for a number that is not in the map, so check it with
        /// IsMappedTrace first.
        /// </summary>
        public void GetSubModuleTrace(TraceTypeEnum traceType, int configTraceNumber, out int pumpChannel, out int signalBufferTraceNumber)
        {
            var traceMap = GetTraceMap(traceType);
            pumpChannel = traceMap[configTraceNumber].PumpChannel;
            signalBufferTraceNumber = traceMap[configTraceNumber].SignalBufferTraceNumber;
        }

        /// <summary>
        /// Selects which of the pump's trace lists supplies the given trace type; any other type
        /// throws ArgumentException.
        /// </summary>
        private static IReadOnlyBindingList<IConfigSignalProperties> GetSourceSignals(PumpConfig pumpConfig, TraceTypeEnum traceType)
        {
            switch (traceType)
            {
                case TraceTypeEnum.AuxTraces:
                    return pumpConfig.AuxTraces;
                case TraceTypeEnum.MonitorTraces:
                    return pumpConfig.MonitorTraces;
                case TraceTypeEnum.ChromTraces:
                    return pumpConfig.ChromTraces;
                default:
                    throw new ArgumentException(string.Format("received an invalid traceType {0}", traceType));
            }
        }

        /// <summary>
        /// Channels 0 to 2 give the texts for A to C. Any other value, including negative ones,
        /// gives the channel D text.
        /// </summary>
        internal string GetChannelDesc(int pumpChannel)
        {
            switch (pumpChannel)
            {
                case 0: return PrepPumpClusterConfigResources.String_ChannelA;
                case 1: return PrepPumpClusterConfigResources.String_ChannelB;
                case 2: return PrepPumpClusterConfigResources.String_ChannelC;
                default: return PrepPumpClusterConfigResources.String_ChannelD;
            }
        }

        /// <summary>
        /// Uses the same mapping as GetChannelDesc, but with the short resource strings.
        /// </summary>
        internal string GetChannelShortName(int pumpChannel)
        {
            switch (pumpChannel)
            {
                case 0: return PrepPumpClusterConfigResources.String_ChannelA_Short;
                case 1: return PrepPumpClusterConfigResources.String_ChannelB_Short;
                case 2: return PrepPumpClusterConfigResources.String_ChannelC_Short;
                default: return PrepPumpClusterConfigResources.String_ChannelD_Short;
            }
        }

	    /// <summary>
	    /// Copies entry by entry in list order. pumpConfigs must have at least as many entries as
	    /// there are sub-configs; any extra entries are ignored.
	    /// </summary>
	    public void CopyFromSubConfigs(PumpConfig[] pumpConfigs)
	    {
            for (int pumpChannel = 0; pumpChannel < PumpSubConfigs.PumpSubConfig.Count; pumpChannel++)
            {
                PumpSubConfigs.PumpSubConfig[pumpChannel].CopyFromSubConfig(pumpConfigs[pumpChannel]);
            }
	    }

        /// <summary>
        /// Copies in the reverse direction, with the same length requirement as CopyFromSubConfigs.
        /// </summary>
        public void CopyToSubConfigs(PumpConfig[] pumpConfigs)
        {
            for (int pumpChannel = 0; pumpChannel < PumpSubConfigs.PumpSubConfig.Count; pumpChannel++)
            {
                PumpSubConfigs.PumpSubConfig[pumpChannel].CopyToSubConfig(pumpConfigs[pumpChannel]);
            }
        }

        /// <summary>
        /// Adds errors to the list instead of throwing, so several problems can be reported at
        /// once.
        /// </summary>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            base.OnCheckConfigConsistency(context, errors);

            if (PumpSubConfigs.NumberOfConfiguredModules < 2)
            {
                var message = PrepPumpClusterConfigResources.ConfigVerificationError_MinNumberOfPumps;
                errors.Add(new BOValidationError("NumberOfConfiguredModules", message, m_pumpSubConfigs, this));
            }

            for (int pumpChannel = 0; pumpChannel < m_pumpSubConfigs.PumpSubConfig.Count; pumpChannel++)
            {
                int maxNumberOfPumps = ((PrepPumpClusterDeviceCapabilityType)DeviceCapability).SupportedClusterCapabilities.MaxNumberOfPumps;
                // Each channel beyond the supported maximum gets its own error and no further
                // checks.
                if (pumpChannel >= maxNumberOfPumps)
                {
                    string message = String.Format(PrepPumpClusterConfigResources.ConfigVerificationError_MaxNumberOfPumps, maxNumberOfPumps);
                    errors.Add(new BOValidationError("ModuleType", message, m_pumpSubConfigs.PumpSubConfig[pumpChannel], this));
                }
                else
                {
                    // A missing module type and a missing serial number are both reported. Either
                    // one skips the allowed-type and uniqueness checks, which need both values.
                    bool skipNextChecks = false;
                    if (string.IsNullOrEmpty(m_pumpSubConfigs.PumpSubConfig[pumpChannel].ModuleType))
                    {
                        errors.Add(new BOValidationError("ModuleType", PrepPumpClusterConfigResources.ConfigVerificationError_ModuleTypeMissing, m_pumpSubConfigs.PumpSubConfig[pumpChannel], this));
                        skipNextChecks = true;
                    }
                    if (string.IsNullOrEmpty(m_pumpSubConfigs.PumpSubConfig[pumpChannel].SerialNumber))
                    {
                        errors.Add(new BOValidationError("SerialNumber", PrepPumpClusterConfigResources.ConfigVerificationError_SerialNumberMissing, m_pumpSubConfigs.PumpSubConfig[pumpChannel], this));
                        skipNextChecks = true;
                    }

                    if (!skipNextChecks)
                    {
                        if (!((PrepPumpClusterDeviceCapabilityType)DeviceCapability).SupportedClusterCapabilities.IsModuleTypeAllowed(m_pumpSubConfigs.PumpSubConfig[pumpChannel].ModuleType))
                        {
                            errors.Add(new BOValidationError("ModuleType", PrepPumpClusterConfigResources.ConfigVerificationError_ModuleTypeInvalid, m_pumpSubConfigs.PumpSubConfig[pumpChannel], this));
                        }

                        // Compares this channel with each later channel, so every pair is checked
                        // once and both members of a clashing pair are flagged. For example, three
                        // identical pumps form three pairs and produce six errors.
                        for (int checkPumpChannel = pumpChannel + 1; checkPumpChannel < m_pumpSubConfigs.PumpSubConfig.Count; checkPumpChannel++)
                        {
                            // A pump's identity is its module type and serial number joined into
                            // one string.
                            var pump1 = m_pumpSubConfigs.PumpSubConfig[pumpChannel].ModuleType + m_pumpSubConfigs.PumpSubConfig[pumpChannel].SerialNumber;
                            var pump2 = m_pumpSubConfigs.PumpSubConfig[checkPumpChannel].ModuleType + m_pumpSubConfigs.PumpSubConfig[checkPumpChannel].SerialNumber;
                            if (pump1 == pump2)
                            {
                                errors.Add(new BOValidationError("SerialNumber", PrepPumpClusterConfigResources.ConfigVerificationError_SerialNumberIsNotUnique, m_pumpSubConfigs.PumpSubConfig[pumpChannel], this));
                                errors.Add(new BOValidationError("SerialNumber", PrepPumpClusterConfigResources.ConfigVerificationError_SerialNumberIsNotUnique, m_pumpSubConfigs.PumpSubConfig[checkPumpChannel], this));
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The result is the smallest limit over all pumps; for example, limits of 20 and 10 give
        /// 10. With no sub-configs, or when no pump reports less than int.MaxValue, the result is
        /// 0.
        /// </summary>
        protected override int GetMaxTimeTableEntries()
        {
            var result = int.MaxValue;
            var hasConfig = false;
	        foreach (var pump in m_pumpSubConfigs.PumpSubConfig)
	        {
	            var pumpConfig = pump.CreatePumpConfigBo().Config;
                var subTableEntries = pumpConfig.MaxTimeTableEntries;
                if (subTableEntries < result)
                {
                    result = subTableEntries;
                    hasConfig = true;
                }
	        }
            if (!hasConfig)
            {
                result = 0;
            }
            return result;
        }

    }// end of  PrepPumpClusterConfig
}
