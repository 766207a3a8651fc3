/*
 * Checks and repairs pump/valve cluster methods against the configured pump capabilities, and
 * supplies the localized text, XML schema resources and serializer that the base method class asks
 * for through its overrides. DoPlausibilityCheck runs a fixed series of checks that only append
 * BOValidationError entries to a shared list. OnMakePlausible runs repair steps with the same
 * conditions, overwriting bad values with defaults or configured values and dropping timetable
 * entries that cannot be repaired. Most checks have a matching repair step, so a change to one
 * condition usually has to be made in both. Every name, report and limit text lookup goes through
 * the single resource mapper built in the constructor.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{

    public sealed class PumpValveClusterMethodBO : Agilent.LCDrivers.LCBaseBO.LCMethodBaseBO<PumpValveClusterMethod, PumpValveClusterConfig>
    {

        /// <summary>
        /// The one mapper behind every localized lookup in this class. It is built from the method
        /// resource manager together with the config, so its lookups are tied to the configuration
        /// this object was created with.
        /// </summary>
        private readonly PumpValveClusterMethodResourceMapper m_resourceMapper;

        /// <summary>
        /// Internal, so only code in the same assembly can create instances. The config goes to the
        /// base constructor first and is then handed to the mapper as well.
        /// </summary>
        internal PumpValveClusterMethodBO(PumpValveClusterConfig pumpValveClusterConfig)
            : base(pumpValveClusterConfig)
        {
            m_resourceMapper = new PumpValveClusterMethodResourceMapper(Resources.PumpValveClusterMethodResources.ResourceManager, pumpValveClusterConfig);
        }

        /// <summary>
        /// Creation is handed to a static factory on the method type, which receives both this
        /// object and the config.
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.IMethodConfiguration CreateMethodConfiguration(PumpValveClusterConfig config)
        {
            return PumpValveClusterMethod.CreateMethodConfiguration(this, config);
        }

        /// <summary>
        /// Returns the same mapper instance as the field, so lookups made through the base property
        /// and the overrides below give consistent text.
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        #region XML handling


        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPVALVECLUSTERMETHOD_XSD;
        }

        /// <summary>
        /// Starts from the resource list of the shared LC base hierarchy and appends this driver's
        /// schema resources after the base entries.
        /// </summary>
        protected override System.Collections.Generic.List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            System.Collections.Generic.List<System.Resources.ResourceManager> resources = LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
        }

        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// The serializer comes from a dedicated factory rather than being constructed from a type
        /// here.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PumpValveClusterMethodSerializer.Create();
        }

        #endregion

        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }


        /// <summary>
        /// The mapper fills both outputs first, with -1 passed as its index argument. The switch
        /// then overrides the result for only two property paths; every other path keeps the
        /// mapper's text unchanged. Nothing is ever excluded from the report, because the flag is
        /// set to false and never changed.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
            switch (propertyName)
            {
                // The value is cast with "as string", so a non-string value reaches the function
                // lookup as null.
                case "Timetable_TimetableEntry_Function":
                    {
                        localizedValue = m_resourceMapper.GetTimetableFunction(value as string);

                        break;
                    }
                // Only the label changes here. It becomes the solvent type label when the pump
                // reports Extended, ExtendedWithoutGeneric or Standard solvent type support. With
                // any other support level, the mapper's original name is kept.
                case "SolventComposition_SolventDefinition":
                    if ((Method.Configuration.SupportedPumpCapabilities.SolventTypeDefinitionSupported == LCDrivers.Pump.BusinessObjects.SolventTypeSupport.Extended) ||
                        (Method.Configuration.SupportedPumpCapabilities.SolventTypeDefinitionSupported == LCDrivers.Pump.BusinessObjects.SolventTypeSupport.ExtendedWithoutGeneric) ||
                        (Method.Configuration.SupportedPumpCapabilities.SolventTypeDefinitionSupported == LCDrivers.Pump.BusinessObjects.SolventTypeSupport.Standard))
                    {
                        localizedName = Resources.PumpValveClusterMethodResources.String_SolventType;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same mapper call as the report attributes, but with a null value and an empty format
        /// string. The localized value is thrown away, and the property is never excluded.
        /// </summary>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            bExcludeFromReport = false;
            string localizedValue;
            m_resourceMapper.GetPropertyStrings(propertyName, null, -1, "", out localizedName, out localizedValue);
        }


        /// <summary>
        /// Runs only when the method specifies an expected mixer type. The capabilities are read
        /// from the method's root configuration. The double cast through object lets the compiler
        /// accept the conversion to PumpValveClusterConfig.
        /// </summary>
        private void DoPlausibilityCheckExpectedMixerType(System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, PumpValveClusterMethod method)
        {
            if (method.ExpectedMixerTypeSpecified)
            {
                if (!IsExpectedMixerTypeValid(method.ExpectedMixerType, ((PumpValveClusterConfig)(object)method.Root.Configuration).SupportedPumpCapabilities))
                    errors.Add(CreateInvalidEnumPlausibilityError("ExpectedMixerType", "ExpectedMixerType", method, method, method.ExpectedMixerType));
            }
        }

        /// <summary>
        /// Repair step for the same condition. An invalid type is replaced by the first supported
        /// mixer type, so this needs a non-empty SupportedMixerTypes; an empty one makes the [0]
        /// index throw.
        /// </summary>
        private static void MakePlausibleExpectedMixerType(PumpValveClusterMethod method)
        {
            if (method.ExpectedMixerTypeSpecified)
            {
                if (!IsExpectedMixerTypeValid(method.ExpectedMixerType, ((PumpValveClusterConfig)(object)method.Root.Configuration).SupportedPumpCapabilities))
                    method.ExpectedMixerType = ((PumpValveClusterConfig)(object)method.Root.Configuration).SupportedPumpCapabilities.SupportedMixerTypes[0].MixerType;
            }
        }

        /// <summary>
        /// CustomMixer is always accepted. Any other value must appear in the supported mixer list.
        /// With an empty list, only CustomMixer passes.
        /// </summary>
        private static bool IsExpectedMixerTypeValid(MixerTypeEnum mixerTypeEnum, IConfigSupportedPumpCapabilities pumpCapabilities)
        {
            if (mixerTypeEnum == MixerTypeEnum.CustomMixer)
            {
                return true;
            }
            foreach (IConfigSupportedMixerType mixer in pumpCapabilities.SupportedMixerTypes)
            {
                if (mixer.MixerType == mixerTypeEnum)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Each channel letter needs a minimum channel count, from A needing 1 up to D needing 4,
        /// and Automatic always passes. For example, a pump reporting 2 channels accepts Automatic,
        /// A and B and rejects C and D.
        /// </summary>
        private bool IsPrimaryChannelValid(PrimaryChannelEnum channel)
        {
            IConfigSupportedPumpCapabilities supportedPumpCapabilities = Method.Configuration.SupportedPumpCapabilities;
            switch (channel)
            {
                case PrimaryChannelEnum.Automatic:
                    return true;
                case PrimaryChannelEnum.ChannelA:
                    return supportedPumpCapabilities.NumberOfPumpChannels >= 1;
                case PrimaryChannelEnum.ChannelB:
                    return supportedPumpCapabilities.NumberOfPumpChannels >= 2;
                case PrimaryChannelEnum.ChannelC:
                    return supportedPumpCapabilities.NumberOfPumpChannels >= 3;
                case PrimaryChannelEnum.ChannelD:
                    return supportedPumpCapabilities.NumberOfPumpChannels >= 4;
                default:
                    // Any enum value not listed above throws instead of being reported as a
                    // validation error.
                    throw new System.Exception("Invalid PrimaryChannelEnum");
            }
        }


        /// <summary>
        /// Works in two stages. A channel the pump cannot provide gets an invalid-enum error.
        /// Otherwise, choosing B, C or D is checked against the Used flag of the solvent at index
        /// 1, 2 or 3. Channel A is not checked against solvent 0. The Count guards keep the index
        /// inside the list.
        /// </summary>
        private void DoPlausibilityCheckPrimaryChannel(System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, PumpValveClusterMethod method)
        {

            if (method.PrimaryChannelSpecified)
            {
                if (!IsPrimaryChannelValid(method.PrimaryChannel))
                {
                    errors.Add(CreateInvalidEnumPlausibilityError("PrimaryChannel", "PrimaryChannel", method, method, method.PrimaryChannel));
                }
                else
                {
                    if (
                        (method.PrimaryChannel == PrimaryChannelEnum.ChannelB) &&
                        (method.SolventComposition.Count > 1) &&
                        (!method.SolventComposition[1].Used))
                    {
                        // Two errors with the same message are added: one on the method's
                        // PrimaryChannel and one on that solvent's Used flag. This way both fields
                        // are flagged.
                        errors.Add(CreatePlausibilityError("PrimaryChannel", null, Resources.PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method, method));
                        errors.Add(CreatePlausibilityError("Used", null, Resources.PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method.SolventComposition[1], method));
                    }
                    if (
                        (method.PrimaryChannel == PrimaryChannelEnum.ChannelC) &&
                        (method.SolventComposition.Count > 2) &&
                        (!method.SolventComposition[2].Used))
                    {
                        errors.Add(CreatePlausibilityError("PrimaryChannel", null, Resources.PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method, method));
                        errors.Add(CreatePlausibilityError("Used", null, Resources.PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method.SolventComposition[2], method));
                    }
                    if (
                        (method.PrimaryChannel == PrimaryChannelEnum.ChannelD) &&
                        (method.SolventComposition.Count > 3) &&
                        (!method.SolventComposition[3].Used))
                    {
                        errors.Add(CreatePlausibilityError("PrimaryChannel", null, Resources.PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method, method));
                        errors.Add(CreatePlausibilityError("Used", null, Resources.PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method.SolventComposition[3], method));
                    }
                }
            }
        }

        /// <summary>
        /// Repair mirrors the check, replacing the channel with the default's PrimaryChannel. Later
        /// ifs read the updated value, so a default that replaced B is still tested by the C and D
        /// conditions. The default is not itself passed through IsPrimaryChannelValid.
        /// </summary>
        private void MakePlausiblePrimaryChannel(PumpValveClusterMethod method)
        {
            if (method.PrimaryChannelSpecified)
            {
                if (!IsPrimaryChannelValid(method.PrimaryChannel))
                {
                    method.PrimaryChannel = method.Default.PrimaryChannel;
                }
                else
                {
                    if (
                        (method.PrimaryChannel == PrimaryChannelEnum.ChannelB) &&
                        (method.SolventComposition.Count > 1) &&
                        (!method.SolventComposition[1].Used))
                    {
                        method.PrimaryChannel = method.Default.PrimaryChannel;
                    }
                    if (
                        (method.PrimaryChannel == PrimaryChannelEnum.ChannelC) &&
                        (method.SolventComposition.Count > 2) &&
                        (!method.SolventComposition[2].Used))
                    {
                        method.PrimaryChannel = method.Default.PrimaryChannel;
                    }
                    if (
                        (method.PrimaryChannel == PrimaryChannelEnum.ChannelD) &&
                        (method.SolventComposition.Count > 3) &&
                        (!method.SolventComposition[3].Used))
                    {
                        method.PrimaryChannel = method.Default.PrimaryChannel;
                    }
                }
            }
        }

        /// <summary>
        /// Equal or inverted limits are flagged by comparing the stored LowPressureLimit and
        /// HighPressureLimit. The messages, however, show the display values, each formatted with
        /// its own property's format string. Low 400 and high 300 give the Exceeds and Smaller
        /// texts; low and high both 400 give the Equals text twice.
        /// </summary>
        private void DoPlausibilityCheckPressureLimit(System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, PumpValveClusterMethod method)
        {
            if (method.LowPressureLimit >= method.HighPressureLimit)
            {
                string lowPressureErrorMsg;
                string highPressureErrorMsg;
                if (method.LowPressureLimit > method.HighPressureLimit)
                {
                    // Argument order in each message: the checked limit's name, its display value,
                    // the other limit's display value, the other limit's name, then the other
                    // limit's unit.
                    lowPressureErrorMsg = string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPausibilityExceeds,
                        Resources.PumpValveClusterMethodResources.Property_LowPressureLimit, string.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue),
                        string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
                        Resources.PumpValveClusterMethodResources.Property_HighPressureLimit, method.HighPressureLimit_Unit);
                    highPressureErrorMsg = string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPausibilitySmaller,
                        Resources.PumpValveClusterMethodResources.Property_HighPressureLimit, string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
                        string.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue),
                        Resources.PumpValveClusterMethodResources.Property_LowPressureLimit, method.LowPressureLimit_Unit);
                }
                else
                {
                    lowPressureErrorMsg = string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPausibilityEquals,
                        Resources.PumpValveClusterMethodResources.Property_LowPressureLimit, string.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue),
                        string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
                        Resources.PumpValveClusterMethodResources.Property_HighPressureLimit, method.HighPressureLimit_Unit);
                    highPressureErrorMsg = string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPausibilityEquals,
                        Resources.PumpValveClusterMethodResources.Property_HighPressureLimit, string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
                        string.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue),
                        Resources.PumpValveClusterMethodResources.Property_LowPressureLimit, method.LowPressureLimit_Unit);
                }
                // Errors are attached to the display-value properties, not to the stored limit
                // properties the comparison used.
                errors.Add(CreatePlausibilityError("LowPressureLimit_DisplayValue", null, lowPressureErrorMsg, method, method));
                errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, highPressureErrorMsg, method, method));
            }
        }

        /// <summary>
        /// Both limits are reset to their defaults, not just one, so the pair ends up ordered only
        /// if the defaults themselves are.
        /// </summary>
        private static void MakePlausiblePressureLimit(PumpValveClusterMethod method)
        {
            if (method.LowPressureLimit >= method.HighPressureLimit)
            {
                method.LowPressureLimit = method.Default.LowPressureLimit;
                method.HighPressureLimit = method.Default.HighPressureLimit;
            }
        }

        /// <summary>
        /// Walks the flow-limit entries in list order. It keeps the last entry whose MaxFlow is
        /// below dFlow and stops at the first entry whose MaxFlow is not below it, so the list is
        /// read as sorted by ascending MaxFlow. For entries with MaxFlow 2, 5 and 8: a flow of 6
        /// returns the 5 entry, a flow of 5 returns the 2 entry, and a flow of 1 returns false with
        /// a null entry.
        /// </summary>
        private bool GetHighPressureFlowLimitPlausibilityType(double dFlow, out ConfigSupportedHighPressureFlowLimit highPressureFlowLimitPlausibility)
        {
            highPressureFlowLimitPlausibility = null;
            foreach (ConfigSupportedHighPressureFlowLimit checkFlow in Method.Configuration.SupportedPumpCapabilities.HighPressureFlowLimitPlausibilityTypes)
            {
                // Written as !(a > b), so a NaN flow also stops at the first entry and yields no
                // match.
                if (!(dFlow > checkFlow.MaxFlow))
                {
                    break;
                }
                highPressureFlowLimitPlausibility = checkFlow;
            }
            return highPressureFlowLimitPlausibility != null;
        }

        /// <summary>
        /// First checks the method's starting Flow and HighPressureLimit. It then replays the
        /// timetable, checking every flow/pressure pair that takes effect over time.
        /// </summary>
        private void DoPlausibilityCheckHighPressureFlowLimit(System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, PumpValveClusterMethod method)
        {
            ConfigSupportedHighPressureFlowLimit highPressureFlowLimitPlausibility;
            if (GetHighPressureFlowLimitPlausibilityType(method.Flow, out highPressureFlowLimitPlausibility))
            {
                // For example, with a selected entry of MaxFlow 5 and HighPressureLimit 400, a
                // method with flow 6 and high limit 600 gets one error on Flow and one on the high
                // limit. The comparison uses the stored HighPressureLimit.
                if (method.HighPressureLimit > highPressureFlowLimitPlausibility.HighPressureLimit && method.Flow > highPressureFlowLimitPlausibility.MaxFlow)
                {
                    string flowErrorText = string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                        Resources.PumpValveClusterMethodResources.Property_Flow, string.Format("{0:" + method.Flow_FormatString + "}", method.Flow), string.Format("{0:" + method.Flow_FormatString + "}", highPressureFlowLimitPlausibility.MaxFlow), method.Flow_Unit,
                        Resources.PumpValveClusterMethodResources.Property_HighPressureLimit, string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue), method.HighPressureLimit_Unit);
                    // The entry's limit is converted from the standard unit to the configured unit
                    // before it is shown, so it matches the method's display value and unit in the
                    // message.
                    string maxPressureErrorText = string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                        Resources.PumpValveClusterMethodResources.Property_HighPressureLimit, string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue), string.Format("{0:" + method.HighPressureLimit_FormatString + "}", ConversionHelper.PressureStandardToConfiguredUnit(highPressureFlowLimitPlausibility.HighPressureLimit, Method.Configuration)), method.HighPressureLimit_Unit,
                        Resources.PumpValveClusterMethodResources.Property_Flow, string.Format("{0:" + method.Flow_FormatString + "}", method.Flow), method.Flow_Unit);

                    errors.Add(CreatePlausibilityError("Flow", null, flowErrorText, method, method));
                    errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, maxPressureErrorText, method, method));
                }
            }
            // The replay starts from the method's own values. It carries forward the last flow and
            // last high pressure limit set by any timetable entry up to the current time.
            double prevHighPressureLimit = method.HighPressureLimit;
            double prevHighPressureLimit_Display = method.HighPressureLimit_DisplayValue;
            double prevFlow = method.Flow;
            // ttPressureError receives the pressure entry at the current time. ttFlowError and
            // prevTtPressureError hold the flow and pressure entries from earlier times that set
            // the values still in effect.
            ChangePressureType ttPressureError = null;
            ChangeFlowType ttFlowError = null;
            ChangePressureType prevTtPressureError = null;
            bool bFlowChange = false;
            bool bPressureChange = false;

            // The dictionaries are keyed by time. A later entry of the same kind at the same time
            // overwrites an earlier one, so only the last flow entry and last pressure entry per
            // time are checked. times serves as the set of times at which either kind occurs.
            Dictionary<double, ChangeFlowType> changeFlowTypes = new Dictionary<double, ChangeFlowType>();
            Dictionary<double, ChangePressureType> changePressureTypes = new Dictionary<double, ChangePressureType>();
            Dictionary<double, double> times = new Dictionary<double, double>();
            // Timetable entries of any other type are ignored.
            foreach (TimeTableEntryBaseType ttEntry in method.Timetable.TimetableEntry)
            {
                if (ttEntry is ChangeFlowType)
                {
                    changeFlowTypes[ttEntry.Time] = ttEntry as ChangeFlowType;
                    times[ttEntry.Time] = ttEntry.Time;
                }
                else if (ttEntry is ChangePressureType)
                {
                    changePressureTypes[ttEntry.Time] = ttEntry as ChangePressureType;
                    times[ttEntry.Time] = ttEntry.Time;
                }
            }

            List<double> sortedTimes = new List<double>();
            foreach (double time in times.Keys)
            {
                sortedTimes.Add(time);
            }
            // The keys are copied and sorted because Dictionary enumeration order is not defined;
            // the replay depends on ascending time order.
            sortedTimes.Sort();
            foreach (double time in sortedTimes)
            {
                bool bSkip = true;
                // Reset for each time, so the flags say whether this particular time changed flow,
                // pressure or both.
                bFlowChange = false;
                bPressureChange = false;
                if (changeFlowTypes.ContainsKey(time))
                {
                    prevFlow = changeFlowTypes[time].Flow;
                    bSkip = false;
                    bFlowChange = true;
                }
                if (changePressureTypes.TryGetValue(time, out ttPressureError))
                {
                    prevHighPressureLimit = ttPressureError.HighPressureLimit;
                    prevHighPressureLimit_Display = ttPressureError.HighPressureLimit_DisplayValue;
                    bSkip = false;
                    bPressureChange = true;
                }
                if (!bSkip)
                {
                    if (GetHighPressureFlowLimitPlausibilityType(prevFlow, out highPressureFlowLimitPlausibility))
                    {
                        // The same rule as the method-level check, applied to the carried-forward
                        // pair. For example, a flow entry at time 1 sets 6 and a pressure entry at
                        // time 2 sets 600, against an entry of MaxFlow 5 and limit 400. Time 2
                        // then fails, and the errors go on the pressure entry at time 2 and on the
                        // flow entry at time 1.
                        if (prevHighPressureLimit > highPressureFlowLimitPlausibility.HighPressureLimit && prevFlow > highPressureFlowLimitPlausibility.MaxFlow)
                        {
                            string flowErrorText = string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                                Resources.PumpValveClusterMethodResources.Property_Flow, string.Format("{0:" + method.Flow_FormatString + "}", prevFlow), string.Format("{0:" + method.Flow_FormatString + "}", highPressureFlowLimitPlausibility.MaxFlow), method.Flow_Unit,
                                Resources.PumpValveClusterMethodResources.Property_HighPressureLimit, string.Format("{0:" + method.HighPressureLimit_FormatString + "}", prevHighPressureLimit_Display), method.HighPressureLimit_Unit);
                            string maxPressureErrorText = string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                                Resources.PumpValveClusterMethodResources.Property_HighPressureLimit, string.Format("{0:" + method.HighPressureLimit_FormatString + "}", prevHighPressureLimit_Display), string.Format("{0:" + method.HighPressureLimit_FormatString + "}", ConversionHelper.PressureStandardToConfiguredUnit(highPressureFlowLimitPlausibility.HighPressureLimit, Method.Configuration)), method.HighPressureLimit_Unit,
                                Resources.PumpValveClusterMethodResources.Property_Flow, string.Format("{0:" + method.Flow_FormatString + "}", prevFlow), method.Flow_Unit);

                            // Entries at this time get the error for their own quantity.
                            if (changeFlowTypes.ContainsKey(time))
                            {
                                errors.Add(CreatePlausibilityError("Flow", null, flowErrorText, changeFlowTypes[time], method));
                            }
                            // When only pressure changed now, the flow error goes on the earlier
                            // flow entry that set the current flow. If no timetable entry has set
                            // the flow, no flow error is added. The pressure branch below works
                            // the same way.
                            if (ttFlowError != null && !bFlowChange)
                            {
                                errors.Add(CreatePlausibilityError("Flow", null, flowErrorText, ttFlowError, method));
                            }
                            if (changePressureTypes.ContainsKey(time))
                            {
                                errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, maxPressureErrorText, changePressureTypes[time], method));
                            }
                            if (prevTtPressureError != null && !bPressureChange)
                            {
                                errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, maxPressureErrorText, prevTtPressureError, method));
                            }
                        }
                    }
                    // The "previous" entries are updated only after the check, so errors at this
                    // time point to earlier entries for whichever quantity did not change now.
                    if (bFlowChange)
                    {
                        ttFlowError = changeFlowTypes[time];
                    }
                    if (bPressureChange)
                    {
                        prevTtPressureError = ttPressureError;
                    }
                }
            }
        }

        /// <summary>
        /// Only the method's starting values are repaired; timetable entries are left alone. Both
        /// values are clamped to the entry: with an entry of MaxFlow 5 and limit 400, flow 6 and
        /// limit 600 become flow 5 and limit 400.
        /// </summary>
        private void MakePlausibleHighPressureFlowLimit(PumpValveClusterMethod method)
        {
            ConfigSupportedHighPressureFlowLimit highPressureFlowLimitPlausibility;
            if (GetHighPressureFlowLimitPlausibilityType(method.Flow, out highPressureFlowLimitPlausibility))
            {
                if (method.HighPressureLimit > highPressureFlowLimitPlausibility.HighPressureLimit && method.Flow > highPressureFlowLimitPlausibility.MaxFlow)
                {
                    method.HighPressureLimit = highPressureFlowLimitPlausibility.HighPressureLimit;
                    method.Flow = highPressureFlowLimitPlausibility.MaxFlow;
                }
            }
        }

        /// <summary>
        /// Sums the percentages of used solvents only, with a tolerance of 0.010. For example, A
        /// used at 60 and B used at 30 sum to 90, so an error is added on B.
        /// </summary>
        private void DoPlausibilityComposition(System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, PumpValveClusterMethod method)
        {
            double dFilledPercentage = 0.0;
            for (int i = 0; i < method.SolventComposition.Count; i++)
            {
                if (method.SolventComposition[i].Used)
                    dFilledPercentage = dFilledPercentage + method.SolventComposition[i].Percentage;
            }
            if (System.Math.Abs(dFilledPercentage - 100.0) > 0.010)
            {
                // Starts at index 1, so the first solvent is never flagged. A mismatch where only
                // the first solvent is used adds no error.
                for (int i = 1; i < method.SolventComposition.Count; i++)
                {
                    if (method.SolventComposition[i].Used)
                        errors.Add(CreatePlausibilityError("Percentage", null, string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, "%"), method.SolventComposition[i], method));
                }
            }
        }

        /// <summary>
        /// Repair ignores the Used flags. It sets the first solvent to 100 and every other solvent
        /// to 0, leaving the flags themselves unchanged. An empty composition sums to 0, counts as
        /// a mismatch, and the [0] index throws.
        /// </summary>
        private static void MakePlausibleComposition(PumpValveClusterMethod method)
        {
            double dFilledPercentage = 0.0;
            for (int i = 0; i < method.SolventComposition.Count; i++)
            {
                if (method.SolventComposition[i].Used)
                    dFilledPercentage = dFilledPercentage + method.SolventComposition[i].Percentage;
            }
            if (System.Math.Abs(dFilledPercentage - 100.0) > 0.010)
            {
                method.SolventComposition[0].Percentage = 100.0;
                for (int i = 1; i < method.SolventComposition.Count; i++)
                    method.SolventComposition[i].Percentage = 0.0;
            }
        }

        /// <summary>
        /// Each solvent name is checked against the configuration for its pump channel. The message
        /// includes the channel's description from the configuration.
        /// </summary>
        private void DoPlausibilityCheckSolventNames(System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, PumpValveClusterMethod method)
        {
            foreach (MethodSolventElementType solvent in method.SolventComposition)
            {
                if (!Method.Configuration.IsSolventConfigConsistent(solvent.PumpChannel, solvent.SolventName))
                {
                    string solventNameErrorText = string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Solventname, solvent.SolventName, Method.Configuration.GetChannelDesc(solvent.PumpChannel));
                    errors.Add(CreatePlausibilityError("SolventName", null, solventNameErrorText, solvent, method));
                }
            }
        }

        /// <summary>
        /// Static, so it reads the configuration through the method's Configuration instead of this
        /// object's Method.
        /// </summary>
        private static void MakePlausibleSolventNames(PumpValveClusterMethod method)
        {
            foreach (MethodSolventElementType solvent in method.SolventComposition)
            {
                if (!method.Configuration.IsSolventConfigConsistent(solvent.PumpChannel, solvent.SolventName))
                {
                    // use the first solvent that could be found as a replacement
                    solvent.SolventName = method.Configuration.FindSolventConfigOrDefault(solvent.PumpChannel, 0, 0).SolventName;
                }
            }
        }


        /// <summary>
        /// Only a sum above 100.01 is reported here; a sum below 100 is not. Each of B, C and D
        /// that is above zero gets its own error, and A never does. For example, A 50, B 40, C 20
        /// and D 0 sum to 110, which flags B and C.
        /// </summary>
        private void CheckChangeSolventCompositionTypePlausibility(System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, ChangeSolventCompositionType temp)
        {
            PumpValveClusterMethod method = (PumpValveClusterMethod)temp.Root;
            if ((temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD) > 100.01)
            {
                if (temp.PercentB > 0)
                    errors.Add(CreatePlausibilityError("PercentB", null, string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentB_Unit), temp, method));
                if (temp.PercentC > 0)
                    errors.Add(CreatePlausibilityError("PercentC", null, string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentC_Unit), temp, method));
                if (temp.PercentD > 0)
                    errors.Add(CreatePlausibilityError("PercentD", null, string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentD_Unit), temp, method));
            }
        }

        /// <summary>
        /// Changes nothing. It returns false when the sum lies outside 99.99 to 100.01, and the
        /// caller then removes the entry. So an entry summing to 90 passes the check above but is
        /// still dropped on repair.
        /// </summary>
        private static bool MakeChangeSolventCompositionTypePlausible(ChangeSolventCompositionType temp)
        {
            if ((temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD) > 100.01)
            {
                return false;
            }
            if ((temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD) < 99.99)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A timetable high limit is compared with the starting LowPressureLimit of this object's
        /// Method. The message shows that low limit's display value and unit, and the error is tied
        /// to the entry's root method.
        /// </summary>
        private void CheckChangePressureTypePlausibility(System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, ChangePressureType temp)
        {
            if (temp.HighPressureLimit < Method.LowPressureLimit)
            {
                string pressureErrorText = string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_TTHighPressureLimit, string.Format("{0:" + Method.LowPressureLimit_FormatString + "}", Method.LowPressureLimit_DisplayValue), Method.LowPressureLimit_Unit);
                errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, pressureErrorText, temp, (PumpValveClusterMethod)temp.Root));
            }
        }

        /// <summary>
        /// Same condition as the check. A false result makes OnMakePlausible remove the entry.
        /// </summary>
        private bool MakeChangePressureTypePlausible(ChangePressureType temp)
        {
            if (temp.HighPressureLimit < Method.LowPressureLimit)
                return false;
            return true;
        }
        /// <summary>
        /// Runs only when the pump supports the mixer tag check and both the method and the
        /// installed mixer specify a custom mixer, compared with Equals. The error is built
        /// directly with "ExpectedMixerType" as its property, not through CreatePlausibilityError.
        /// </summary>
        private static void DoPlausibilityCheckCustomMixerType(System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, PumpValveClusterMethod method)
        {
            if (method.Configuration.SupportedPumpCapabilities.IsMixerTagCheckSupported)
            {
                if (method.CustomMixerTypeSpecified && method.Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified)
                {

                    if (!method.CustomMixerType.Equals(method.Configuration.PumpConfig.InstalledMixer.CustomMixer))
                    {
                        string errorText =
                              string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_CustomMixer,
                                                             method.CustomMixerType, method.Configuration.PumpConfig.InstalledMixer.CustomMixer);

                        errors.Add(new Agilent.DriverBase.DriverBaseBO.BOValidationError("ExpectedMixerType", "Property_CustomMixerType", null, errorText, method, method));
                    }

                }
            }
        }
        /// <summary>
        /// Repair copies the installed custom mixer into the method under the same three conditions
        /// as the check.
        /// </summary>
        private static void MakePlausibleCustomMixerType(PumpValveClusterMethod method)
        {
            if (method.Configuration.SupportedPumpCapabilities.IsMixerTagCheckSupported)
            {
                if (method.CustomMixerTypeSpecified && method.Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified)
                {

                    if (!method.CustomMixerType.Equals(method.Configuration.PumpConfig.InstalledMixer.CustomMixer))
                    {
                        method.CustomMixerType = method.Configuration.PumpConfig.InstalledMixer.CustomMixer;
                    }
                }
            }
        }

        /// <summary>
        /// The base checks run first. Each check appends to the same list, and none stops the ones
        /// after it, so a single value can collect errors from several checks.
        /// </summary>
        protected override void DoPlausibilityCheck(Agilent.DriverBase.DriverBaseBO.IValidationContext context, System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, PumpValveClusterMethod method)
        {
            base.DoPlausibilityCheck(context, errors, method);
            DoPlausibilityCheckPrimaryChannel(errors, method);
            DoPlausibilityCheckPressureLimit(errors, method);
            DoPlausibilityComposition(errors, method);
            DoPlausibilityCheckHighPressureFlowLimit(errors, method);
            DoPlausibilityCheckSolventNames(errors, method);
            DoPlausibilityCheckExpectedMixerType(errors, method);
            DoPlausibilityCheckCustomMixerType(errors, method);
        }

        /// <summary>
        /// The order matters. The pressure limits are reset before the flow-limit clamp, so
        /// defaults that break the flow limit are clamped right after. The custom mixer repair runs
        /// before the expected mixer repair, which is the reverse of the check order.
        /// </summary>
        protected override void OnMakePlausible()
        {
            base.OnMakePlausible();
            MakePlausiblePrimaryChannel(Method);
            MakePlausiblePressureLimit(Method);
            MakePlausibleComposition(Method);
            MakePlausibleHighPressureFlowLimit(Method);
            MakePlausibleSolventNames(Method);
            MakePlausibleCustomMixerType(Method);
            MakePlausibleExpectedMixerType(Method);
            // Iterates over a copy, so removing entries from the timetable does not disturb the
            // enumeration.
            List<TimeTableEntryBaseType> listTimetableEntry = new List<TimeTableEntryBaseType>(Method.Timetable.TimetableEntry);
            foreach (TimeTableEntryBaseType ttEntry in listTimetableEntry)
            {
                // Entries of any other type keep retVal true and stay in the timetable.
                bool retVal = true;
                if (ttEntry is ChangeSolventCompositionType)
                {
                    retVal = MakeChangeSolventCompositionTypePlausible(ttEntry as ChangeSolventCompositionType);
                }
                else if (ttEntry is ChangePressureType)
                {
                    retVal = MakeChangePressureTypePlausible(ttEntry as ChangePressureType);
                }
                if (!retVal)
                    Method.Timetable.TimetableEntry.Remove(ttEntry);
            }
        }

        /// <summary>
        /// Per-entry hook. The base checks run first, then only composition and pressure entries
        /// get the extra checks; idx is only passed to the base.
        /// </summary>
        protected override void DoPlausibilityCheck(Agilent.DriverBase.DriverBaseBO.IValidationContext context, System.Collections.Generic.List<DriverBaseBO.BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
        {
            base.DoPlausibilityCheck(context, errors, ttEntry, idx);
            if (ttEntry is ChangeSolventCompositionType)
            {
                CheckChangeSolventCompositionTypePlausibility(errors, ttEntry as ChangeSolventCompositionType);
            }
            else if (ttEntry is ChangePressureType)
            {
                CheckChangePressureTypePlausibility(errors, ttEntry as ChangePressureType);
            }
        }


        /// <summary>
        /// Builds the out-of-limits message. Names come from the mapper, and values are formatted
        /// with the error's format string when it has one.
        /// </summary>
        protected override string GetLimitErrorText(DriverBaseBO.BOValidationError error)
        {
            string format = "{0}";
            if (!string.IsNullOrEmpty(error.FormatString))
                format = "{0:" + error.FormatString + "}";

            string localizedName; string localizedValue;
            m_resourceMapper.GetPropertyStrings(error.PropertyPath, null, -1, "", out localizedName, out localizedValue);

            // Values holds the entered value at index 0, the maximum at index 1 and the minimum at
            // index 2. Only double values with a format string get the rounding; others are
            // formatted as they are.
            if (error.Values.GetValue(0) is double && !string.IsNullOrEmpty(error.FormatString))
            {
                // The digits after the first character of the format string set the rounding
                // factor. For example, "F2" gives a factor of 100, so a minimum of 0.123 shows as
                // 0.12 and a maximum of 9.876 as 9.88; the range is widened outward rather than
                // cut. This needs a numeric suffix, and Values[1] and Values[2] must hold doubles
                // for the casts.
                double factor = System.Math.Pow(10.0, System.Convert.ToDouble(error.FormatString.Substring(1),
                                                                       System.Globalization.CultureInfo.InvariantCulture));
                double minValue = System.Math.Floor((double)error.Values.GetValue(2)*factor)/factor;
                double maxValue = System.Math.Ceiling((double)error.Values.GetValue(1)*factor)/factor;
				// Argument order: name, entered value, maximum, minimum, unit.
				return string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryLimit, localizedName, string.Format(format, error.Values.GetValue(0)), string.Format(format, maxValue), string.Format(format, minValue), error.Unit);
            }
			// Values that are not doubles, or that have no format string, are shown without
			// rounding.
			return string.Format(Resources.PumpValveClusterMethodResources.Validation_ErrorEntryLimit, localizedName, string.Format(format, error.Values.GetValue(0)), string.Format(format, error.Values.GetValue(1)), string.Format(format, error.Values.GetValue(2)), error.Unit);
        }
    }
}
