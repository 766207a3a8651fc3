/*
 * Adds the pump-specific behaviour to the generic LC method business object: a resource mapper,
 * XML schema and serializer hooks, audit-trail filtering, the names and values for the method
 * report, and paired plausibility rules. Each rule has a Do… check that appends BOValidationError
 * entries to a shared list and a MakePlausible… counterpart that rewrites the same PumpMethod so
 * the check passes. DoPlausibilityCheck runs the checks after the base checks, and OnMakePlausible
 * runs the repairs in the same order and then repairs or removes timetable entries. Most rules
 * read device capabilities and configuration, so results depend on the configured pump.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.LCDrivers.Pump.BusinessObjects.GeneratedSerializers;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Summary description for PumpMethodBO.
    /// </summary>
    public sealed class PumpMethodBO : LCMethodBaseBO<PumpMethod, PumpConfig>
    {
        //----- constructor ------
        /// <summary>
        /// Constructor for PumpMethodBO.
        /// </summary>
        /// <param name="pumpConfig">Configuration</param>
        internal PumpMethodBO(PumpConfig pumpConfig) : 
            base(pumpConfig)
        {
            // The mapper combines the pump method resource strings with the configuration passed
            // in. It is the one lookup used in this class for property names, formatted values and
            // timetable function names, and the ResourceMapper property hands the same instance to
            // the base class.
            m_resourceMapper = new PumpMethodResourceMapper(PumpMethodResources.ResourceManager, pumpConfig);
        }


        /// <summary>
        /// Set once in the constructor and never replaced, so every lookup made by this object uses
        /// the configuration given at construction time.
        /// </summary>
        readonly PumpMethodResourceMapper m_resourceMapper;

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }


        //----- create method configuration ------
        protected override IMethodConfiguration CreateMethodConfiguration(PumpConfig config)
        {
            // Delegates to PumpMethod, passing this business object and the given configuration;
            // the base class decides when the method configuration is built.
            return PumpMethod.CreateMethodConfiguration(this, config);
        }


        //----- XML data resources ------
        protected override string GetXmlSchemaString()
        {
            // Supplies the XSD text for the pump method from the current schema resources to the
            // base class's XML handling.
            return CurrentXmlSchemaResources.PUMPMETHOD_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Starts from the schema resources of the base resource hierarchy and appends the
            // pump's own schema resources last, so the list runs from the shared schemas to the
            // pump-specific one.
            List<ResourceManager> resManagers = ResourceHierarchy.GetXmlSchemaResources();
            resManagers.Add(CurrentXmlSchemaResources.ResourceManager);
            return resManagers;
        }


        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            // Returns the serializer made by the generated PumpMethodSerializer factory; the base
            // class obtains its XmlSerializer for pump methods from here.
            return PumpMethodSerializer.Create();
        }

        //----- implementation of the iResourceMapper interface -------
        public override string GetResourceString(string resourceName)
        {
            // Resolves the name through the pump resource mapper, so the string comes from the
            // pump method resources for the configured pump.
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// The eight listed solvent-description entry IDs produce an empty audit-trail text; every
        /// other entry is formatted by the base implementation using the old and new mappers.
        /// </summary>
        protected override string GetMethodAuditTrailText(AuditTrailEntryType entry,
            ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            // Suppres changes in the solvent names or other properties of the embedded solvent type,
            // since these changes are already logged when changing the solvent type.
            if (entry.ID == "SolventComposition_Channel1ExtendedSolventType_SolventDescription_Percent" ||
                entry.ID == "SolventComposition_Channel1ExtendedSolventType_Parameter" ||
                entry.ID == "SolventComposition_Channel1SolventType_SolventName" ||
                entry.ID == "SolventComposition_Channel2ExtendedSolventType_SolventDescription_Percent" ||
                entry.ID == "SolventComposition_Channel2ExtendedSolventType_Parameter" ||
                entry.ID == "SolventComposition_Channel2SolventType_SolventName" ||
                entry.ID == "QuickMix_Setup_VirtualChannels_ExtendedSolventType_SolventDescription_Percent" ||
                entry.ID == "QuickMix_Setup_VirtualChannels_ExtendedSolventType_Parameter") return "";			// <=== extended solvent property is changed

            return base.GetMethodAuditTrailText(entry, oldMapper, newMapper);
        }

        /// <summary>
        /// GetReportPropertyAttributes() is a helper function for the generator that
        /// produces the "Report method" HTML file. It converts the value and format string
        /// into one string. It handles the special values of doubles that represent 
        /// disabled state.
        /// </summary>
        /// <param name="propertyName">Unique propertyName according to the 
        /// naming convention.</param>
        /// <param name="value">The value that shall be formatted.</param>
        /// <param name="formatString">The format string that is used to render the
        /// value into a string. this is a .NET format string.</param>
        /// <param name="localizedName">Output string, the null terminated name of
        /// the property.</param>
        /// <param name="localizedValue">the null terminated rendered string of the
        /// value that shall be reported.</param>
        /// <param name="bExcludeFromReport">false is default; if true will skip this property 
        /// from the report completely.</param>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
                                                         out string localizedName, out string localizedValue,
                                                         out bool bExcludeFromReport)
        {
            // Both outputs are first filled with the default localized name and formatted value.
            // The switch below then overrides localizedValue, and in one fallback also
            // localizedName, or sets the exclusion flag for a few special properties. Every
            // GetPropertyStrings call in this class passes -1 as its index argument.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName,
                                                out localizedValue);
            // Nothing is excluded by default; in this method only the primary-flow case can switch
            // the flag to true.
            bExcludeFromReport = false;

            switch (propertyName)
            {
                case "Timetable_TimetableEntry_Function":
                    // Timetable function values are stored as strings, and the mapper turns that
                    // key into its display text. A value that is not a string becomes null through
                    // the as-cast before the lookup.
                    localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
                    break;
                case "SelectedPrimaryFlowVolumeIdentifier":
                    // Only pumps whose capabilities support a primary flow rate report this
                    // property; on any other pump it is left out of the report entirely.
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsPrimaryFlowRateSupported)
                    {
                        PredefinedVolumeType predefinedVolume;
                        // If the current PrimaryFlowRate matches one of the predefined
                        // primary-flow volume types of the capability, the report shows that
                        // type's localized identifier instead of a number.
                        if (Helper.GetPredefinedVolumeTypeBasedOnVolume(
                                Method.PrimaryFlowRate,
                                Method.Configuration.DeviceCapability.SupportedPumpCapabilities.
                                    PredefinedPrimaryFlowVolumeTypes,
                                out predefinedVolume))
                        {
                            localizedValue = m_resourceMapper.GetString(
                                predefinedVolume.PredefinedVolumeIdentifierResourceString);
                        }
                        else
                        {
                            // With no matching predefined volume, the display value is formatted
                            // with PrimaryFlowRate_FormatString and the unit is appended after one
                            // space; for example a display value 2.5 with unit uL becomes "2.5 uL"
                            // when the format keeps one decimal.
                            m_resourceMapper.GetPropertyStrings(propertyName, Method.PrimaryFlowRate_DisplayValue,
                                                                -1, Method.PrimaryFlowRate_FormatString, out localizedName, out localizedValue);
                            localizedValue = localizedValue + " " + Method.PrimaryFlowRate_Unit;
                        }
                    }
                    else
                        bExcludeFromReport = true;
                    break;
                    
                case "EmulationMode_Model":
                    // The emulation model is matched by comparing the string forms of each
                    // enumeration value and of the reported value; the first match supplies the
                    // display text. If nothing matches, the value from GetPropertyStrings stays.
                    // The inner break leaves only the foreach, and the following break leaves the
                    // switch.
                    foreach (EnumerationValue ev in EmulationModeType.GetEmulationModelEnumStringList())
                    {
                        if (ev.Value.ToString() == value.ToString())
                        {
                            localizedValue = ev.DisplayText;
                            break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// GetReportPropertyName() is a helper function for the generator that
        /// produces the "Report method" HTML file.
        /// </summary>
        /// <param name="propertyName">Unique propertyName passed in to identify the
        /// property.</param>
        /// <param name="localizedName">Output string, the localized name of the
        /// property.</param>
        /// <param name="bExcludeFromReport">if true will skip this property from the report.</param>
        public override void GetReportPropertyName(string propertyName,
                                                   out string localizedName, out bool bExcludeFromReport)
        {
            // Every path must assign both outputs; properties excluded below return a null name.
            localizedName = null;
            bExcludeFromReport = false;


            // Receives the formatted value that GetPropertyStrings always produces; here it is
            // called with a null value only to obtain the localized name, so the value string is
            // thrown away.
            string dummy;
            switch (propertyName)
            {
                // Internal solvent-type details and extended-solvent fields are never listed by
                // name in the report, whatever the configuration.
                case "SolventComposition_Channel1SolventType_SolventTypeID":
                case "SolventComposition_Channel1SolventType_CompressValues":
                case "SolventComposition_Channel1SolventType_ThermalExpansion_FRO":
                case "SolventComposition_Channel1SolventType_ThermalExpansion_FDEL":
                case "SolventComposition_Channel1SolventType_ThermalExpansion_FDR":
                case "SolventComposition_Channel2SolventType_SolventTypeID":
                case "SolventComposition_Channel2SolventType_CompressValues":
                case "SolventComposition_Channel2SolventType_ThermalExpansion_FRO":
                case "SolventComposition_Channel2SolventType_ThermalExpansion_FDEL":
                case "SolventComposition_Channel2SolventType_ThermalExpansion_FDR":
                case "SolventComposition_Channel1ExtendedSolventType_SolventDescription_Percent":
                case "SolventComposition_Channel2ExtendedSolventType_SolventDescription_Percent":
                case "QuickMix_Setup_VirtualChannels_ExtendedSolventType_SolventDescription_Percent":
                case "QuickMix_Setup_VirtualChannels_ExtendedSolventType_Parameter":
                    bExcludeFromReport = true; // skip the following reporting.
                    break;
            
                // Hidden when the pump supports no solvent-type definition at all.
                case "UseSolventTypes":
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.
                            SolventTypeDefinitionSupported == SolventTypeDefinitionSupportedEnum.None)
                        bExcludeFromReport = true; // skip the following reporting.
                    break;

                // The solvent-channel selection and the second channel's solvent settings are
                // reported only when a solvent selection valve is installed in the configuration.
                case "SolventComposition_SelectedSolventChannel":
                case "SolventComposition_Channel2SolventType":
                case "SolventComposition_Channel2UserName":
                    if (!Method.Configuration.IsSolventSelectionValveInstalled)
                    {
                        bExcludeFromReport = true; // skip the following reporting.
                    }
                    else
                        m_resourceMapper.GetPropertyStrings(propertyName, null,
                                                            -1, "", out localizedName, out dummy);
                    break;

                // Takes the name through GetPropertyName; the value for this property is rendered
                // in GetReportPropertyAttributes from PrimaryFlowRate.
                case "SelectedPrimaryFlowVolumeIdentifier":
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.
                            IsPrimaryFlowRateSupported)
                        localizedName = m_resourceMapper.GetPropertyName(propertyName);
                    else
                        bExcludeFromReport = true; // skip the following reporting.
                    break;

                // This and the following capability-gated properties share one rule: the name is
                // looked up only when the matching SupportedPumpCapabilities flag is set,
                // otherwise the property is excluded.
                case "OperationMode":
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.
                            IsPumpOperationModeSelectionSupported)
                        m_resourceMapper.GetPropertyStrings(propertyName, null,
                                                            -1, "", out localizedName, out dummy);
                    else
                        bExcludeFromReport = true; // skip the following reporting.
                    break;

                case "ColumnFlowReadyCondition":
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.
                            IsColumnFlowReadyConditionSupported)
                        m_resourceMapper.GetPropertyStrings(propertyName, null,
                                                            -1, "", out localizedName, out dummy);
                    else
                        bExcludeFromReport = true; // skip the following reporting.
                    break;

                // PrimaryFlowRate is never reported under its own name; its value appears through
                // SelectedPrimaryFlowVolumeIdentifier, which formats PrimaryFlowRate in
                // GetReportPropertyAttributes.
                case "PrimaryFlowRate":
                    bExcludeFromReport = true; // always skip
                    break;

                case "FastCompositionChange":
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.
                            IsFastCompositionChangeSupported)
                        m_resourceMapper.GetPropertyStrings(propertyName, null,
                                                            -1, "", out localizedName, out dummy);
                    else
                        bExcludeFromReport = true; // skip the following reporting.
                    break;

                case "AutomaticPurge":
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
                        m_resourceMapper.GetPropertyStrings(propertyName, null,
                            -1, "", out localizedName, out dummy);
                    else
                        bExcludeFromReport = true; // skip this property from reporting.
                    break;

                // Any property not listed above is reported with its localized name from the
                // mapper.
                default:
                    m_resourceMapper.GetPropertyStrings(propertyName, null,
                            -1, "", out localizedName, out dummy);
                    break;
            }
        }

            #region Plausibility Methods

        /// <summary>
        /// ExpectedMixerType is checked only when it is specified; an unsupported value is reported
        /// as an invalid enum error on the method object under the ExpectedMixerType path.
        /// </summary>
        private void DoPlausibilityCheckExpectedMixerType(List<BOValidationError> errors, PumpMethod method)
        {
            if (method.ExpectedMixerTypeSpecified)
            {
                if (!IsExpectedMixerTypeValid(method.ExpectedMixerType, method.Root.Configuration.DeviceCapability.SupportedPumpCapabilities))
                {
                    errors.Add(CreateInvalidEnumPlausibilityError("ExpectedMixerType", "ExpectedMixerType", method, method, method.ExpectedMixerType));
                }
            }
        }

        /// <summary>
        /// Replaces an unsupported expected mixer type with the first supported mixer type of the
        /// capability. An empty SupportedMixerTypes list makes the [0] index throw an
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void MakePlausibleExpectedMixerType(PumpMethod method)
        {
            if (method.ExpectedMixerTypeSpecified)
            {
                if (!IsExpectedMixerTypeValid(method.ExpectedMixerType, method.Root.Configuration.DeviceCapability.SupportedPumpCapabilities))
                {
                    method.ExpectedMixerType = method.Root.Configuration.DeviceCapability.SupportedPumpCapabilities.
                        SupportedMixerTypes[0].MixerType;
                }
            }
        }


        /// <summary>
        /// CustomMixer is accepted without looking at the capability; any other value must appear
        /// in SupportedMixerTypes. For example, with supported types X and Y, X passes and Z fails.
        /// An empty list rejects every value except CustomMixer. The expected-mixer and
        /// mixer-selection rules both use this test.
        /// </summary>
        private static bool IsExpectedMixerTypeValid(MixerTypeEnum mixerTypeEnum, SupportedPumpCapabilitiesType pumpCapabilities)
        {
            if (mixerTypeEnum == MixerTypeEnum.CustomMixer) return true;
            foreach (SupportedMixerType supportedMixerType in pumpCapabilities.SupportedMixerTypes)
            {
                if (supportedMixerType.MixerType == mixerTypeEnum)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Maps a primary channel to the number of pump channels it needs: Automatic needs none, A
        /// one, B two, C three and D four. With two channels, ChannelC fails because 2 &gt;= 3 is
        /// false. An enum value outside these five cases throws instead of returning false.
        /// </summary>
        private bool IsPrimaryChannelValid(PrimaryChannelEnum channel)
        {
            PumpDeviceCapabilityType pumpDeviceCapability = Method.Configuration.DeviceCapability;

            switch (channel)
            {
                case PrimaryChannelEnum.Automatic:
                    return true;
                    
                case PrimaryChannelEnum.ChannelA:
                    return pumpDeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels >= 1;
                    
                case PrimaryChannelEnum.ChannelB:
                    return pumpDeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels >= 2;

                case PrimaryChannelEnum.ChannelC:
                    return pumpDeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels >= 3;

                case PrimaryChannelEnum.ChannelD:
                    return pumpDeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels >= 4;

                default:
                    throw new Exception("Invalid PrimaryChannelEnum");
            }
        }


        /// <summary>
        /// A channel the pump does not have is reported as an invalid enum value. For a valid
        /// channel the solvent of that channel must also be in use, looked up in SolventComposition
        /// or, only when that is not specified, in the QuickMix composition.
        /// </summary>
        private void DoPlausibilityCheckPrimaryChannel(List<BOValidationError> errors,
            PumpMethod method)
        {
            if (method.PrimaryChannelSpecified)
            {
                if (!IsPrimaryChannelValid(method.PrimaryChannel))
                {
                    errors.Add(CreateInvalidEnumPlausibilityError("PrimaryChannel", "PrimaryChannel", method,
                                                                  method, method.PrimaryChannel));
                }
                else
                {
                    if (method.SolventCompositionSpecified)
                    {
                        // SolventComposition is indexed by channel, so index 1 is B, 2 is C and 3
                        // is D. The Count guard keeps a shorter list from being indexed past its
                        // end. Each hit adds two errors, one on the method's PrimaryChannel and
                        // one on the channel's Used flag, so both fields are marked.
                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelB &&
                            method.SolventComposition.Count > 1 &&
                            method.SolventComposition[1].Used == false)
                        {
                            errors.Add(CreatePlausibilityError("PrimaryChannel", null,
                                                               PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
                                                               method, method));
                            errors.Add(CreatePlausibilityError("Used", null,
                                                               PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
                                                               method.SolventComposition[1], method));
                        }

                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelC &&
                            method.SolventComposition.Count > 2 &&
                            method.SolventComposition[2].Used == false)
                        {
                            errors.Add(CreatePlausibilityError("PrimaryChannel", null,
                                                               PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
                                                               method, method));
                            errors.Add(CreatePlausibilityError("Used", null,
                                                               PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
                                                               method.SolventComposition[2], method));
                        }

                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelD &&
                            method.SolventComposition.Count > 3 &&
                            method.SolventComposition[3].Used == false)
                        {
                            errors.Add(CreatePlausibilityError("PrimaryChannel", null,
                                                               PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
                                                               method, method));
                            errors.Add(CreatePlausibilityError("Used", null,
                                                               PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
                                                               method.SolventComposition[3], method));
                        }
                    }
                    else if (method.QuickMixSpecified)
                    {
                        bool checkChannelUsed = true;
                        // Channel_A is only the starting value; the switch overwrites it for A
                        // through D, and Automatic turns the used-check off.
                        var qmChannel = SolventChannelEnum.Channel_A;

                        switch (method.PrimaryChannel)
                        {
                            case PrimaryChannelEnum.Automatic:
                                checkChannelUsed = false;
                                break;
                            case PrimaryChannelEnum.ChannelA:
                                qmChannel = SolventChannelEnum.Channel_A;
                                break;
                            case PrimaryChannelEnum.ChannelB:
                                qmChannel = SolventChannelEnum.Channel_B;
                                break;
                            case PrimaryChannelEnum.ChannelC:
                                qmChannel = SolventChannelEnum.Channel_C;
                                break;
                            case PrimaryChannelEnum.ChannelD:
                                qmChannel = SolventChannelEnum.Channel_D;
                                break;
                        }

                        if (checkChannelUsed)
                        {
                            // A channel missing from the QuickMix composition gives only the
                            // PrimaryChannel error, since there is no channel object to attach a
                            // Used error to.
                            QuickMixSolventChannel qmSC = method.QuickMix.SolventComposition.GetQuickMixSolventChannel(qmChannel);
                            if (qmSC == null)
                            {
                                errors.Add(CreatePlausibilityError("PrimaryChannel", null,
                                    PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
                                    method, method));
                            }
                            else
                            {
                                if (!qmSC.Used)
                                {
                                    errors.Add(CreatePlausibilityError("PrimaryChannel", null,
                                        PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
                                        method, method));
                                    errors.Add(CreatePlausibilityError("Used", null,
                                        PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
                                        qmSC, method));
                                }
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// An unsupported channel falls back to the method's default. Otherwise the unused-solvent
        /// tests run in sequence, each seeing the value the previous test may have just set.
        /// </summary>
        private void MakePlausiblePrimaryChannel(PumpMethod method)
        {
            if (method.PrimaryChannelSpecified)
            {
                if (!IsPrimaryChannelValid(method.PrimaryChannel))
                {
                    method.PrimaryChannel = method.Default.PrimaryChannel;
                }
                else
                {
                    if (method.SolventCompositionSpecified)
                    {
                        // SolventComposition indices 1 to 3 again stand for channels B to D; a
                        // primary channel whose solvent is unused is replaced by the method's
                        // default channel.
                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelB &&
                            method.SolventComposition.Count > 1 &&
                            method.SolventComposition[1].Used == false)
                        {
                            method.PrimaryChannel = method.Default.PrimaryChannel;
                        }
                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelC &&
                            method.SolventComposition.Count > 2 &&
                            method.SolventComposition[2].Used == false)
                        {
                            method.PrimaryChannel = method.Default.PrimaryChannel;
                        }
                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelD &&
                            method.SolventComposition.Count > 3 &&
                            method.SolventComposition[3].Used == false)
                        {
                            method.PrimaryChannel = method.Default.PrimaryChannel;
                        }
                    }
                    else if (method.QuickMixSpecified)
                    {
                        bool checkChannelUsed = true;
                        SolventChannelEnum qmChannel = SolventChannelEnum.Channel_A;

                        switch (method.PrimaryChannel)
                        {
                            case PrimaryChannelEnum.Automatic:
                                checkChannelUsed = false;
                                break;
                            case PrimaryChannelEnum.ChannelA:
                                qmChannel = SolventChannelEnum.Channel_A;
                                break;
                            case PrimaryChannelEnum.ChannelB:
                                qmChannel = SolventChannelEnum.Channel_B;
                                break;
                            case PrimaryChannelEnum.ChannelC:
                                qmChannel = SolventChannelEnum.Channel_C;
                                break;
                            case PrimaryChannelEnum.ChannelD:
                                qmChannel = SolventChannelEnum.Channel_D;
                                break;
                        }

                        // In the QuickMix branch only a ChannelA selection is acted on: if its
                        // QuickMix channel is missing or not used, the primary channel becomes
                        // Automatic.
                        if (checkChannelUsed && (method.PrimaryChannel == PrimaryChannelEnum.ChannelA))
                        {
                            QuickMixSolventChannel qmSC = method.QuickMix.SolventComposition.GetQuickMixSolventChannel(qmChannel);
                            if ((qmSC == null) || (!qmSC.Used))
                            {
                                method.PrimaryChannel = PrimaryChannelEnum.Automatic;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Flags any pair where LowPressureLimit is not below HighPressureLimit. The comparison
        /// uses the stored limits, while the messages use the display values, their format strings
        /// and units.
        /// </summary>
        private void DoPlausibilityCheckPressureLimit(List<BOValidationError> errors,
            PumpMethod method)
        {
            if (method.LowPressureLimit >= method.HighPressureLimit)
            {
                String errorMsgLow, errorMsgHigh;
                // Strictly greater uses the exceeds and smaller texts; equality uses the equals
                // text for both sides. For example, low 400 with high 300 takes the first branch,
                // and low 300 with high 300 takes the second.
                if (method.LowPressureLimit > method.HighPressureLimit)
                {
                    // Each value is formatted by building a composite format around its format
                    // string; a format string F1 gives "{0:F1}", which renders 350 as 350.0.
                    errorMsgLow = String.Format(PumpMethodResources.Validation_ErrorEntryPausibilityExceeds,
                                                PumpMethodResources.Property_LowPressureLimit,
                                                string.Format("{0:" +
                                                              method.LowPressureLimit_FormatString + "}",
                                                              method.LowPressureLimit_DisplayValue),
                                                string.Format("{0:" +
                                                              method.HighPressureLimit_FormatString + "}",
                                                              method.HighPressureLimit_DisplayValue),
                                                PumpMethodResources.Property_HighPressureLimit,
                                                method.HighPressureLimit_Unit);

                    errorMsgHigh = String.Format(PumpMethodResources.Validation_ErrorEntryPausibilitySmaller,
                                                 PumpMethodResources.Property_HighPressureLimit,
                                                 string.Format("{0:" +
                                                               method.HighPressureLimit_FormatString + "}",
                                                               method.HighPressureLimit_DisplayValue),
                                                 string.Format("{0:" +
                                                               method.LowPressureLimit_FormatString + "}",
                                                               method.LowPressureLimit_DisplayValue),
                                                 PumpMethodResources.Property_LowPressureLimit,
                                                 method.LowPressureLimit_Unit);
                }
                else
                {
                    errorMsgLow = String.Format(PumpMethodResources.Validation_ErrorEntryPausibilityEquals,
                                                PumpMethodResources.Property_LowPressureLimit,
                                                string.Format("{0:" +
                                                              method.LowPressureLimit_FormatString + "}",
                                                              method.LowPressureLimit_DisplayValue),
                                                string.Format("{0:" +
                                                              method.HighPressureLimit_FormatString + "}",
                                                              method.HighPressureLimit_DisplayValue),
                                                PumpMethodResources.Property_HighPressureLimit,
                                                method.HighPressureLimit_Unit);
                    errorMsgHigh = String.Format(PumpMethodResources.Validation_ErrorEntryPausibilityEquals,
                                                 PumpMethodResources.Property_HighPressureLimit,
                                                 string.Format("{0:" +
                                                               method.HighPressureLimit_FormatString + "}",
                                                               method.HighPressureLimit_DisplayValue),
                                                 string.Format("{0:" +
                                                               method.LowPressureLimit_FormatString + "}",
                                                               method.LowPressureLimit_DisplayValue),
                                                 PumpMethodResources.Property_LowPressureLimit,
                                                 method.LowPressureLimit_Unit);
                }
                // One error per limit is added so both input fields are marked with the message
                // written from their own side.
                errors.Add(CreatePlausibilityError("LowPressureLimit_DisplayValue", null,
                                                   errorMsgLow, method, method));
                errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null,
                                                   errorMsgHigh, method, method));
            }
        }

        /// <summary>
        /// Whenever low is not below high, both limits go back to the method defaults rather than
        /// only one of them being moved.
        /// </summary>
        private static void MakePlausiblePressureLimit(PumpMethod method)
        {
            if (method.LowPressureLimit >= method.HighPressureLimit)
            {
                method.LowPressureLimit = method.Default.LowPressureLimit;
                method.HighPressureLimit = method.Default.HighPressureLimit;
            }
        }


        /// <summary>
        /// Search for the corresponding flow limit in the list of all high pressure 
        /// flow limit combinations.
        /// </summary>
        /// <param name="dFlow">The flow to analyze.</param>
        /// <param name="highPressureFlowLimitPlausibility">If return value is true, the information 
        /// about the appropriate PressureLimit is stored in this variable.</param>
        /// <returns>true if this combination is combination has to be reduced, false otherwise.</returns>
        private bool GetHighPressureFlowLimitPlausibilityType(double dFlow,
            out HighPressureFlowLimitPlausibilityType highPressureFlowLimitPlausibility)
        {
            // Supported Flow and Pressure Combinations are defined with pair(Flow, Max pressure) values 
            // and they are assumed to be sorted.
            // To find the limit corresponding to a flow, scan all the flow limits from the beginning 
            // keeping track of the last pair found in the list before exceeding the desired flow. 
            highPressureFlowLimitPlausibility = null;
            // Example with pairs (MaxFlow 1.0, limit 600), (2.0, 400), (3.0, 200): flow 2.5 passes
            // the first two entries and stops at 3.0, returning (2.0, 400); flow 4.0 returns (3.0,
            // 200). A flow equal to a MaxFlow, such as 2.0, stops at that entry and returns the
            // one before it, (1.0, 600).
            foreach (HighPressureFlowLimitPlausibilityType limitType in 
                Method.Configuration.DeviceCapability.SupportedPumpCapabilities.HighPressureFlowLimitPlausibilityTypes)
            {
                if (dFlow <= limitType.MaxFlow)
                {
                    break;
                }
                
                highPressureFlowLimitPlausibility = limitType;
            }
            
            // An empty capability list, or a flow at or below the first MaxFlow such as 0.8 in the
            // example above, leaves the out value null and returns false.
            if (highPressureFlowLimitPlausibility == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check the plausibility of the High Pressure Limit otherwise returns an error.
        /// </summary>
        private void DoPlausibilityCheckHighPressureFlowLimit(List<BOValidationError> errors, PumpMethod method)
        {
            HighPressureFlowLimitPlausibilityType limitType;
            
            // The first part checks the method-level flow and high pressure limit.
            // limitType.HighPressureLimit is kept in standard pressure units, so the message
            // converts it with PressureStandardToConfiguredUnit before formatting, while the
            // method's own limit is shown through its display value.
            if (GetHighPressureFlowLimitPlausibilityType(method.Flow, out limitType))
            {
            
                if ((method.HighPressureLimit > limitType.HighPressureLimit) && 
                    (method.Flow > limitType.MaxFlow))
                {
                    String errorMsgDlgFlow, errorMsgDlgPressure;

                    // The dependency message is built twice with the roles swapped: once from the
                    // flow's view, quoting the largest allowed flow, and once from the pressure's
                    // view, quoting the largest allowed pressure. Each text names the other
                    // property and its current value.
                    errorMsgDlgFlow = String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                                                PumpMethodResources.Property_Flow,
                                                String.Format("{0:" + method.Flow_FormatString + "}", method.Flow),
                                                String.Format("{0:" + method.Flow_FormatString + "}", limitType.MaxFlow) /* max flow */,
                                                method.Flow_Unit,
                                                PumpMethodResources.Property_HighPressureLimit,
                                                string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
                                                method.HighPressureLimit_Unit);
                    
                    errorMsgDlgPressure = String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                                                PumpMethodResources.Property_HighPressureLimit,
                                                string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
                                                string.Format("{0:" + method.HighPressureLimit_FormatString + "}", ConversionHelper.PressureStandardToConfiguredUnit(limitType.HighPressureLimit, Method.Configuration)) /* max pressure */,
                                                method.HighPressureLimit_Unit,
                                                PumpMethodResources.Property_Flow,
                                                string.Format("{0:" + method.Flow_FormatString + "}", method.Flow),
                                                method.Flow_Unit);
                    
                    errors.Add(CreatePlausibilityError("Flow_DisplayValue", null,
                                                       errorMsgDlgFlow, method, method));
                    errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null,
                                                       errorMsgDlgPressure, method, method));
                }
            }

            // The second part replays the timetable as a flow profile. These locals start from the
            // method's initial flow and pressure limit and carry forward the most recent values as
            // events are applied in time order.
            double currentHighPressureLimit = method.HighPressureLimit;
            double currentHighPressureLimitGui = method.HighPressureLimit_DisplayValue;
            double currentFlow = method.Flow;

            ChangePressureType lastChangePressureType = null;
            ChangeFlowType lastChangeFlowType = null;
            ChangePressureType currentChangePressureType = null;
            ChangeFlowType currentChangeFlowType = null;
            bool bChangeFlowType = false;
            bool bChangePressureType = false;

            // Events are indexed by time, so if two entries of the same kind share a time, the
            // later one in the list overwrites the earlier one. timeTableEvents serves only as a
            // set of distinct event times.
            Dictionary<double, ChangeFlowType> changeFlow = new Dictionary<double, ChangeFlowType>();
            Dictionary<double, ChangePressureType> changePressure = new Dictionary<double, ChangePressureType>();
            Dictionary<double, double> timeTableEvents = new Dictionary<double, double>();

            foreach (TimeTableEntryBaseType timetableEntryType in
                method.Timetable.TimetableEntry)
            {
                if (timetableEntryType is ChangeFlowType)
                {
                    changeFlow[timetableEntryType.Time] = timetableEntryType as ChangeFlowType;
                    
                    // When many events for the same time are found, they are included into timeTableEvent dictionary
                    // only one time. Among the time events, pressure and flow could be only one of them. While updating 
                    // the current values, flow has precedence than pressure.
                    timeTableEvents[timetableEntryType.Time] = timetableEntryType.Time;
                }
                else if (timetableEntryType is ChangePressureType)
                {
                    changePressure[timetableEntryType.Time] = timetableEntryType as ChangePressureType;
                    timeTableEvents[timetableEntryType.Time] = timetableEntryType.Time;
                }
            }
            
           
            // Get a list of all time table event times in ascending order
            List<double> allTimeTableEventTimes = new List<double>();

            // convert time --> double
            foreach (double time in timeTableEvents.Keys)
            {
                // Sorting the distinct times fixes the order in which the profile is replayed,
                // independent of the dictionary's own key order.
                allTimeTableEventTimes.Add((double) time);
            }
            
            // And sort
            allTimeTableEventTimes.Sort();

            // Navigate, comparing each element 
            foreach (double time in allTimeTableEventTimes)
            {
                // flow or pressure events
                bool bChangeValue = false;

                bChangeFlowType = false;
                bChangePressureType = false;

                // TryGetValue sets currentChangeFlowType to null when there is no flow event at
                // this time, and the pressure lookup below does the same; the null tests further
                // down use that to tell which kinds of event occur at the current time.
                if (changeFlow.TryGetValue(time, out currentChangeFlowType))
                {
                    // update value
                    currentFlow = currentChangeFlowType.Flow;
                    bChangeValue = true;
                    bChangeFlowType = true;
                }

                if (changePressure.TryGetValue(time, out currentChangePressureType))
                {
                    // update value
                    currentHighPressureLimit = currentChangePressureType.HighPressureLimit;
                    currentHighPressureLimitGui = currentChangePressureType.HighPressureLimit_DisplayValue;
                    bChangeValue = true;
                    bChangePressureType = true;
                }

                // Example with pairs (1.0, 600) and (2.0, 400): the method starts with flow 1.0
                // and limit 500, and a flow event at time 5 sets 2.5. The lookup returns (2.0,
                // 400); since 500 > 400 and 2.5 > 2.0, errors are added for that time.
                if (bChangeValue)
                {
                    // Use local variables, because we use the same function to analyze the Max Pressure 
                    // for Current Flow as for the current flow / current max pressure for the complete 
                    // flow profile.
                    if (GetHighPressureFlowLimitPlausibilityType(currentFlow, out limitType))
                    {
                        if (currentHighPressureLimit > limitType.HighPressureLimit &&
                            currentFlow > limitType.MaxFlow)
                        {
                            String errorMsgDlgFlow, errorMsgDlgPressure;
                            
                            errorMsgDlgFlow = String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                                                        PumpMethodResources.Property_Flow,
                                                        String.Format("{0:" + method.Flow_FormatString + "}", currentFlow),
                                                        String.Format("{0:" + method.Flow_FormatString + "}", (double) (limitType.MaxFlow)) /* max flow */,
                                                        method.Flow_Unit,
                                                        PumpMethodResources.Property_HighPressureLimit,
                                                        string.Format("{0:" + method.HighPressureLimit_FormatString + "}", 
                                                            currentHighPressureLimitGui),
                                                        method.HighPressureLimit_Unit);
                            
                            errorMsgDlgPressure = String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                                                        PumpMethodResources.Property_HighPressureLimit,
                                                        string.Format("{0:" + method.HighPressureLimit_FormatString + "}", 
                                                            currentHighPressureLimitGui),
                                                        string.Format("{0:" + method.HighPressureLimit_FormatString + "}", 
                                                            ConversionHelper.PressureStandardToConfiguredUnit(
                                                                (double) (limitType.HighPressureLimit), Method.Configuration)),
                                                        method.HighPressureLimit_Unit,
                                                        PumpMethodResources.Property_Flow,
                                                        string.Format("{0:" + method.Flow_FormatString + "}", currentFlow),
                                                        method.Flow_Unit);

                            // Errors go to the entries present at the current time. When only one
                            // kind changed, the other error goes to the last earlier entry of that
                            // kind, which is the setting still in force. If there is no such
                            // earlier entry, only the current entry is marked.
                            if (currentChangeFlowType != null)
                            {
                                errors.Add(CreatePlausibilityError("Flow_DisplayValue", null,
                                                                   errorMsgDlgFlow, currentChangeFlowType, method));
                            }
                            if (lastChangeFlowType != null && currentChangeFlowType == null)
                            {
                                errors.Add(CreatePlausibilityError("Flow", null,
                                                                   errorMsgDlgFlow, lastChangeFlowType, method));
                            }
                            if (currentChangePressureType != null)
                            {
                                errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null,
                                                                   errorMsgDlgPressure, currentChangePressureType, method));
                            }
                            if (lastChangePressureType != null && currentChangePressureType == null)
                            {
                                errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null,
                                                                   errorMsgDlgPressure, lastChangePressureType, method));
                            }
                        }
                    }
                }

                // The last-seen entries are updated only after the error handling, so during it
                // they still refer to earlier events.
                if (bChangeFlowType)
                    lastChangeFlowType = currentChangeFlowType;

                if (bChangePressureType)
                    lastChangePressureType = currentChangePressureType;
            }
        }

        /// <summary>
        /// When the method-level pair exceeds the limit, both the high pressure limit and the flow
        /// are clamped to the found pair; with (2.0, 400), a flow of 2.5 and a limit of 500 become
        /// 2.0 and 400. Timetable events are not changed here.
        /// </summary>
        private void MakePlausibleHighPressureFlowLimit(PumpMethod method)
        {
            HighPressureFlowLimitPlausibilityType limitType;
            
            if (GetHighPressureFlowLimitPlausibilityType(method.Flow, out limitType))
            {
            
                if ((method.HighPressureLimit > limitType.HighPressureLimit) && 
                    (method.Flow > limitType.MaxFlow))
                {
                    method.HighPressureLimit = limitType.HighPressureLimit;
                    method.Flow = limitType.MaxFlow;
                }
            }
        }


        /// <summary>
        /// Adds the percentages of the used channels and accepts a total within 0.01 of 100.
        /// Example: A at 60 and B at 30 used, with C at 10 unused, sums to 90, so every used
        /// channel from index 1 on gets an error. Channel A at index 0 is never marked.
        /// </summary>
        private void DoPlausibilityComposition(List<BOValidationError> errors, PumpMethod method)
        {
            double summ = 0.0;
            for (int i = 0; i < method.SolventComposition.Count; i++)
            {
                if (method.SolventComposition[i].Used)
                {
                    summ += method.SolventComposition[i].Percentage;
                }
            }
            if (System.Math.Abs(summ - 100.0) > 0.01)
            {
                for (int i = 1; i < method.SolventComposition.Count; i++)
                {
                    if (method.SolventComposition[i].Used)
                    {
                        errors.Add(CreatePlausibilityError("Percentage", null,
                                                           String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Composition,
                                                                         100, "%"),
                                                           method.SolventComposition[i], method));
                    }
                }
            }
        }

        /// <summary>
        /// When the used channels do not sum to 100, channel A is set to 100 and every later
        /// channel to 0, whatever its Used flag; for example 60/30 becomes 100/0.
        /// </summary>
        private static void MakePlausibleComposition(PumpMethod method)
        {
            double summ = 0.0;
            for (int i = 0; i < method.SolventComposition.Count; i++)
            {
                if (method.SolventComposition[i].Used)
                {
                    summ += method.SolventComposition[i].Percentage;
                }
            }
            if (System.Math.Abs(summ - 100.0) > 0.01)
            {
                method.SolventComposition[0].Percentage = 100.0;
                for (int i = 1; i < method.SolventComposition.Count; i++)
                {
                    method.SolventComposition[i].Percentage = 0.0;
                }
            }
        }

        /// <summary>
        /// Runs only for a specified and enabled QuickMix. The sum rule matches the classic
        /// composition and marks used channels from index 1 on; afterwards the consistency errors
        /// of the QuickMix setup are appended.
        /// </summary>
        private void DoPlausibilityQuickMixComposition(List<BOValidationError> errors, PumpMethod method)
        {
            if (method.QuickMixSpecified && method.QuickMix.Enabled)
            {
                double summ = 0.0;
                for (int i = 0; i < method.QuickMix.SolventComposition.QuickMixSolventChannels.Count; i++)
                {
                    if (method.QuickMix.SolventComposition.QuickMixSolventChannels[i].Used)
                    {
                        summ += method.QuickMix.SolventComposition.QuickMixSolventChannels[i].Percent;
                    }
                }
                if (System.Math.Abs(summ - 100.0) > 0.01)
                {
                    for (int i = 1; i < method.QuickMix.SolventComposition.QuickMixSolventChannels.Count; i++)
                    {
                        if (method.QuickMix.SolventComposition.QuickMixSolventChannels[i].Used)
                        {
                            errors.Add(CreatePlausibilityError("Percent", null,
                                                               String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Composition,
                                                                             100, "%"),
                                                               method.QuickMix.SolventComposition.QuickMixSolventChannels[i], method));
                        }
                    }
                }
                
                // Add the consistency errors of the QuickMix setup.
                errors.AddRange(method.QuickMix.Setup.IsConsistent());
            }
        }

        /// <summary>
        /// Repairs only the QuickMix setup, and only when its IsConsistent check returns at least
        /// one error.
        /// </summary>
        private static void MakePlausibleQuickComposition(PumpMethod method)
        {
            if (method.QuickMixSpecified && method.QuickMix.Enabled)
            {
                if (method.QuickMix.Setup.IsConsistent().Count > 0)
                {
                    method.QuickMix.Setup.MakePlausible();
                }
            }
        }
            
        /// <summary>
        /// A timetable composition step is flagged only when A+B+C+D exceeds 100.01; a step summing
        /// below 100 adds no error here. Errors go to each positive B, C or D field, never to A;
        /// 50/40/20/0 sums to 110 and marks B and C.
        /// </summary>
        private void CheckChangeSolventCompositionTypePlausibility(List<BOValidationError> errors, ChangeSolventCompositionType temp)
        {
            PumpMethod method = (PumpMethod) temp.Root;

            if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD > 100.01)
            {
                if (temp.PercentB > 0.0)
                {
                    errors.Add(CreatePlausibilityError("PercentB", null,
                                                       String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Composition,
                                                                     100, temp.PercentB_Unit), temp, method));
                }
                if (temp.PercentC > 0.0)
                {
                    errors.Add(CreatePlausibilityError("PercentC", null,
                                                       String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Composition,
                                                                     100, temp.PercentC_Unit), temp, method));
                }
                if (temp.PercentD > 0.0)
                {
                    errors.Add(CreatePlausibilityError("PercentD", null,
                                                       String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Composition,
                                                                     100, temp.PercentD_Unit), temp, method));
                }
            }
        }
        
        /// <summary>
        /// A step is kept only when its sum lies between 99.99 and 100.01; returning false makes
        /// OnMakePlausible remove the whole entry. So 50/40/20/0, summing to 110, and 50/30/10/0,
        /// summing to 90, are both removed, while 50/30/20/0 stays.
        /// </summary>
        private static bool MakeChangeSolventCompositionTypePlausible(ChangeSolventCompositionType temp)
        {
            if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD > 100.01)
            {
                return false;
            }
            if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD < 99.99)
            {
                return false;							  
            }
            return true;
        }

        /// <summary>
        /// A timetable pressure step may not set its high limit below the method-level low limit;
        /// the message quotes that low limit in its display form and unit.
        /// </summary>
        private void CheckChangePressureTypePlausibility(List<BOValidationError> errors, ChangePressureType temp)
        {
            if (temp.HighPressureLimit < Method.LowPressureLimit)
            {
                errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_TTHighPressureLimit, string.Format("{0:" + Method.LowPressureLimit_FormatString + "}", Method.LowPressureLimit_DisplayValue), Method.LowPressureLimit_Unit), temp, (PumpMethod) temp.Root));
            }
        }

        /// <summary>
        /// Returns false in the same case, which makes OnMakePlausible remove the entry instead of
        /// changing its value.
        /// </summary>
        private bool MakeChangePressureTypePlausible(ChangePressureType temp)
        {
            if (temp.HighPressureLimit < Method.LowPressureLimit)
            {
                return false;
            }
            return true;							  
        }

        /// <summary>
        /// Flow steps are checked only on a CapPump device in Micro_Mode with a flow sensor
        /// installed and its version specified. The first supported sensor type matching the
        /// configured version supplies MaxColumnFlowRate, and the loop stops there.
        /// </summary>
        private void CheckChangeFlowTypePlausibility(List<BOValidationError> errors, ChangeFlowType temp)
        {
            if (temp.Root.Configuration.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapPump)
            {
                if ((((PumpMethod) (temp.Root)).OperationMode == OperationModeEnum.Micro_Mode) &&
                    (temp.Root.Configuration.IsFlowSensorInstalled && temp.Root.Configuration.FlowSensorVersionSpecified)
                    )
                {
                    foreach (SupportedFlowSensorType flowSensorType in
                        temp.Root.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                    {
                        if (flowSensorType.FlowSensorType == temp.Root.Configuration.FlowSensorVersion)
                        {
                            // The comparison uses the sensor's MaxColumnFlowRate, while the
                            // message shows the configuration's MaxFlowSensorVolume display value
                            // and unit.
                            if (temp.Flow > flowSensorType.MaxColumnFlowRate)
                            {
                                errors.Add(CreatePlausibilityError("Flow_DisplayValue", null,
                                    String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Flow,
                    			        String.Format("{0:" + temp.Root.Configuration.MaxFlowSensorVolume_FormatString + "}", temp.Root.Configuration.MaxFlowSensorVolume_DisplayValue),
				                        ((PumpMethod) (temp.Root)).Configuration.MaxFlowSensorVolume_Unit),
                                    temp, (PumpMethod) temp.Root));
                            }

                            break; //found corresponding match in config
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Under the same conditions, a step's flow above the matching sensor's MaxColumnFlowRate
        /// is lowered to it. The method returns true in every case, so flow steps are adjusted but
        /// never removed from the timetable.
        /// </summary>
        private static bool MakeChangeFlowTypePlausible(ChangeFlowType temp)
        {
            if (temp.Root.Configuration.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapPump)
            {
                if ((((PumpMethod) (temp.Root)).OperationMode == OperationModeEnum.Micro_Mode) &&
                    (temp.Root.Configuration.IsFlowSensorInstalled && temp.Root.Configuration.FlowSensorVersionSpecified)
                    )
                {
                    foreach (SupportedFlowSensorType flowSensorType in
                        temp.Root.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                    {
                        if (flowSensorType.FlowSensorType == temp.Root.Configuration.FlowSensorVersion &&
                            temp.Flow > flowSensorType.MaxColumnFlowRate)
                        {
                            temp.Flow = flowSensorType.MaxColumnFlowRate;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the same sensor rule to the method-level flow; a different device type, another
        /// operation mode or an unmatched sensor version adds no error.
        /// </summary>
        private void DoPlausibilityCheckFlowLimit(List<BOValidationError> errors,
            PumpMethod method)
        {
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapPump)
            {
                if ((method.OperationMode == OperationModeEnum.Micro_Mode) &&
                    (method.Configuration.IsFlowSensorInstalled && method.Configuration.FlowSensorVersionSpecified)
                    )
                {
                    foreach (SupportedFlowSensorType flowSensorType in
                        method.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                    {
                        if (flowSensorType.FlowSensorType == method.Configuration.FlowSensorVersion)
                        {
                            if (method.Flow > flowSensorType.MaxColumnFlowRate)
                            {
                                errors.Add(CreatePlausibilityError("Flow_DisplayValue", null,
                                    String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Flow,
                			            String.Format("{0:" + method.Configuration.MaxFlowSensorVolume_FormatString + "}", method.Configuration.MaxFlowSensorVolume_DisplayValue),
                                        method.Configuration.MaxFlowSensorVolume_Unit),
                                    method, method));
                            }

                            break; //found corresponding match in config
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Lowers the method flow to the matching sensor's MaxColumnFlowRate. Because this runs
        /// after MakePlausibleHighPressureFlowLimit in OnMakePlausible and only ever lowers the
        /// flow, the smaller of the two clamps is the one that remains.
        /// </summary>
        private static void MakePlausibleFlowLimit(PumpMethod method)
		{
			if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapPump)
			{
				if ((method.OperationMode == OperationModeEnum.Micro_Mode) &&
					(method.Configuration.IsFlowSensorInstalled && method.Configuration.FlowSensorVersionSpecified))
				{
                    foreach (SupportedFlowSensorType flowSensorType in
                            method.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                    {
                        if (flowSensorType.FlowSensorType == method.Configuration.FlowSensorVersion &&
                            method.Flow > flowSensorType.MaxColumnFlowRate)
                        {
                            method.Flow = flowSensorType.MaxColumnFlowRate;
                        }
                    }
				}
			}
		}


        /// <summary>
        /// With mixer tag checks supported and both the method's and the installed custom mixer
        /// specified, the two must be equal. The error is built directly as a BOValidationError
        /// with the ExpectedMixerType path and the Property_CustomMixerType resource name.
        /// </summary>
        private static void DoPlausibilityCheckCustomMixerType(List<BOValidationError> errors, PumpMethod method)
        {
            if ((method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported) && (method.CustomMixerTypeSpecified && method.Configuration.InstalledMixer.CustomMixerSpecified))
            {
                if (!method.CustomMixerType.Equals(method.Configuration.InstalledMixer.CustomMixer))
                {
                    string errorMsgCustomMixerType = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility__CustomMixer, method.CustomMixerType, method.Configuration.InstalledMixer.CustomMixer);
                    errors.Add(new BOValidationError("ExpectedMixerType", "Property_CustomMixerType", null,
                                                     errorMsgCustomMixerType, method, method));
                }
            }
        }


        /// <summary>
        /// Under the same conditions, the installed custom mixer is copied into the method.
        /// </summary>
        private static void MakePlausibleCustomMixerType(PumpMethod method)
        {
            if ((method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported) && (method.CustomMixerTypeSpecified && method.Configuration.InstalledMixer.CustomMixerSpecified))
            {
                if (!method.CustomMixerType.Equals(method.Configuration.InstalledMixer.CustomMixer))
                {
                    method.CustomMixerType = method.Configuration.InstalledMixer.CustomMixer;
                }
            }
        }


        /// <summary>
        /// Emulation rules apply only when the capability supports emulation. The first group tests
        /// the ISETV1 parameters; the solvent-combination test is skipped unless the second
        /// composition entry is used. The second group applies to enabled emulation, and each of
        /// its violations marks both the Enabled flag and the conflicting property.
        /// </summary>
        private static void DoPlausibilityCheckEmulation( List<BOValidationError> errors, PumpMethod method)
        {
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
            {
                if (method.EmulationModeSpecified && method.EmulationMode.ISETV1ParameterSpecified && method.SolventComposition[1].Used)
                {
                    if (!method.EmulationMode.ISETV1Parameter.IsAutoDetectSolventCombinationPlausible())
                    {
                        String errorMsgManualSelection = PumpMethodResources.Validation_ErrorEntryPlausibility__ManualSelectSolventModel;
                        errors.Add(new BOValidationError("ManualSelectSolventModel", "Property_EmulationMode_ISETV1Parameter_ManualSelectSolventModel", null,
                            errorMsgManualSelection, method.EmulationMode.ISETV1Parameter, method));
                    }
                }

                if (method.EmulationModeSpecified && method.EmulationMode.ISETV1ParameterSpecified)
                {
                    if (!method.EmulationMode.ISETV1Parameter.IsTargetPumpMixerPlausible())
                    {
                        string errorMsgTargetPumpMixer = PumpMethodResources.Validation_ErrorEntryPlausibility__MissingCharacterizationForConfiguredMixer;
                        errors.Add(new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null,
                            errorMsgTargetPumpMixer, method.EmulationMode, method));
                    }

                    if (!method.EmulationMode.ISETV1Parameter.IsTargetSamplerPlausible())
                    {
                        string errorMsgTargetSampler = PumpMethodResources.Validation_ErrorEntryPlausibility__MissingCharacterizationForConfiguredSampler;
                        errors.Add(new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null,
                            errorMsgTargetSampler, method.EmulationMode, method));
                    }
                }
            }

            // The enabled-emulation rules have their own capability test, so they run whether or
            // not the ISETV1 tests above found problems.
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
            {
                if (method.EmulationModeSpecified && method.EmulationMode.Enabled)
                {
                    if (!method.UseSolventTypes)
                    {
                        String errorMsg = PumpMethodResources.Validation_ErrorEntryPlausibility__UseSolventTypesForEmulation;
                        errors.Add(new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, errorMsg, method.EmulationMode, method));
                        errors.Add(new BOValidationError("UseSolventTypes", "Property_UseSolventTypes", null, errorMsg, method, method));
                    }
                    if (!method.StrokeA.AutomaticStrokeCalculation)
                    {
                        String errorMsg1 = PumpMethodResources.Validation_ErrorEntryPlausibility__AutomaticStrokeCalculation;
                        errors.Add(new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, errorMsg1, method.EmulationMode, method));
                        errors.Add(new BOValidationError("AutomaticStrokeCalculation", "Property_StrokeA_AutomaticStrokeCalculation", null, errorMsg1, method.StrokeA, method));
                    }
                    if (method.StrokeMode != StrokeModeEnum.Synchronized)
                    {
                        String errorMsg2 = PumpMethodResources.Validation_ErrorEntryPlausibility__SynchronizedStroke;
                        errors.Add(new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, errorMsg2, method.EmulationMode, method));
                        errors.Add(new BOValidationError("StrokeMode", "Property_StrokeMode", null, errorMsg2, method, method));
                    }
                    // A flow below 0.01 counts as too low for emulation.
                    if (method.Flow < 0.01)
                    {
                        String errorMsg3 = PumpMethodResources.Validation_ErrorEntryPlausibility_FlowLimit;
                        errors.Add(new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, errorMsg3, method.EmulationMode, method));
                        errors.Add(new BOValidationError("Flow_DisplayValue", "Property_Flow", null, errorMsg3, method, method));
                    }
                }
            }
        }

        /// <summary>
        /// Disabling emulation in the first block happens before the second block reads Enabled, so
        /// a method with an implausible target mixer or sampler is not forced to use solvent types,
        /// automatic stroke calculation or synchronized stroke. A flow below 0.01 disables
        /// emulation instead of raising the flow, and it is tested after both flow clamps have run.
        /// </summary>
        private static void MakePlausibleEmulation(PumpMethod method)
        {
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
            {
                if (method.EmulationModeSpecified && method.EmulationMode.ISETV1ParameterSpecified && method.SolventComposition[1].Used)
                {
                    if (!method.EmulationMode.ISETV1Parameter.IsAutoDetectSolventCombinationPlausible())
                    {
                        method.EmulationMode.ISETV1Parameter.MakeAutoDetectSolventCombinationPlausible();
                    }
                }

                if (method.EmulationModeSpecified && method.EmulationMode.ISETV1ParameterSpecified)
                {
                    if (!method.EmulationMode.ISETV1Parameter.IsTargetPumpMixerPlausible())
                    {
                        method.EmulationMode.Enabled = false;
                    }

                    if (!method.EmulationMode.ISETV1Parameter.IsTargetSamplerPlausible())
                    {
                        method.EmulationMode.Enabled = false;
                    }
                }
            }

            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
            {
                if (method.EmulationModeSpecified && method.EmulationMode.Enabled)
                {
                    if (!method.UseSolventTypes)
                    {
                        method.UseSolventTypes = true;
                    }
                    if (!method.StrokeA.AutomaticStrokeCalculation)
                    {
                        method.StrokeA.AutomaticStrokeCalculation = true;
                    }
                    if (method.StrokeMode != StrokeModeEnum.Synchronized)
                    {
                        method.StrokeMode = StrokeModeEnum.Synchronized;
                    }
                    if (method.Flow < 0.01)
                    {
                        method.EmulationMode.Enabled = false;
                    }
				}
			}
        }

        /// <summary>
        /// A compressibility is plausible when its value has no more decimals than its format
        /// string allows. The characters after the first one give the decimal count; a format F1
        /// gives 1, and unparsable digits give 0. Example: 46.0 rounds to itself and passes, while
        /// 46.123 rounds to 46.1 and fails because the difference exceeds 1e-8. An unspecified
        /// value always passes.
        /// </summary>
        private static bool IsCompressibilityPlausible(CompressibilityType compressibility)
        {
            int nDecimals;
            if (compressibility.CompressibilityValueSetSpecified)
            {
                if (!Int32.TryParse(compressibility.CompressibilityValueSet_FormatString.Substring(1), NumberStyles.Any,
                                    CultureInfo.InvariantCulture, out nDecimals))
                {
                    nDecimals = 0;
                }

                return (System.Math.Abs(System.Math.Round(compressibility.CompressibilityValueSet, nDecimals,
                                                          MidpointRounding.AwayFromZero) -
                                        compressibility.CompressibilityValueSet) <
                        0.00000001);
            }
            return true;
        }

        /// <summary>
        /// The error is attached to the compressibility object itself, so its field is marked
        /// rather than the method.
        /// </summary>
        private void DoPlausibilityCompressibilty(List<BOValidationError> errors, CompressibilityType compressibilityType, PumpMethod method)
        {
            if (!IsCompressibilityPlausible(compressibilityType))
            {
                errors.Add(CreatePlausibilityError("Compressibility", null,
                    String.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Compressibility),
                        compressibilityType, method));
            }
        }

        /// <summary>
        /// Rounds the value to the decimal count of its format string, with midpoints rounded away
        /// from zero; with one decimal, 46.123 becomes 46.1. The Specified flag is not tested here.
        /// </summary>
        private static void MakeCompressPlausible(CompressibilityType compressibility)
        {
            int nDecimals;
            if (!Int32.TryParse(compressibility.CompressibilityValueSet_FormatString.Substring(1), NumberStyles.Any,
                                CultureInfo.InvariantCulture, out nDecimals))
            {
                nDecimals = 0;
            }
            compressibility.CompressibilityValueSet = System.Math.Round(compressibility.CompressibilityValueSet, nDecimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Checks the compressibility of channel A and of channel B.
        /// </summary>
        private void DoPlausibilityCompressibilty(List<BOValidationError> errors, PumpMethod method)
        {
            DoPlausibilityCompressibilty(errors, method.CompressA, method);
            DoPlausibilityCompressibilty(errors, method.CompressB, method);
        }

        /// <summary>
        /// CompressB is repaired only when CompressBSpecified is set.
        /// </summary>
        private static void MakePlausibleCompressibilty(PumpMethod method)
        {
            if (!IsCompressibilityPlausible(method.CompressA))
            {
                MakeCompressPlausible(method.CompressA);
            }
            if (method.CompressBSpecified && !IsCompressibilityPlausible(method.CompressB))
            {
                MakeCompressPlausible(method.CompressB);
            }
        }

        /// <summary>
        /// The selected mixer must pass the same supported-mixer test as ExpectedMixerType. When
        /// both the selection's and the installed custom mixer are specified, they must also match;
        /// this part does not depend on IsMixerTagCheckSupported.
        /// </summary>
        private void DoPlausibilityCheckMixerSelectionType(List<BOValidationError> errors, PumpMethod method)
        {
            if (method.MixerSelectionSpecified)
            {
                if (!IsExpectedMixerTypeValid(method.MixerSelection.SelectedMixer, method.Root.Configuration.DeviceCapability.SupportedPumpCapabilities))
                {
                    errors.Add(CreateInvalidEnumPlausibilityError("SelectedMixer", "MixerSelection_SelectedMixer", method.MixerSelection, method, method.MixerSelection.SelectedMixer));
                }

                if (method.MixerSelection.CustomMixerTypeSpecified && method.Configuration.InstalledMixer.CustomMixerSpecified)
                {
                    if (!method.MixerSelection.CustomMixerType.Equals(method.Configuration.InstalledMixer.CustomMixer))
                    {
                        string errorMsgCustomMixerType = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility__CustomMixer, method.MixerSelection.CustomMixerType, method.Configuration.InstalledMixer.CustomMixer);
                        errors.Add(new BOValidationError("CustomMixerType", "Property_MixerSelection", null, errorMsgCustomMixerType, method.MixerSelection, method));
                    }
                }
            }
        }

        /// <summary>
        /// An unsupported selection becomes the first supported mixer type, which needs a non-empty
        /// SupportedMixerTypes list, and a differing custom mixer is overwritten with the installed
        /// one.
        /// </summary>
        private static void MakePlausibleCheckMixerSelectionType(PumpMethod method)
        {
            if (method.MixerSelectionSpecified)
            {
                if (!IsExpectedMixerTypeValid(method.MixerSelection.SelectedMixer, method.Root.Configuration.DeviceCapability.SupportedPumpCapabilities))
                {
                    method.MixerSelection.SelectedMixer = method.Root.Configuration.DeviceCapability.SupportedPumpCapabilities.
                        SupportedMixerTypes[0].MixerType;
                }

                if (method.MixerSelection.CustomMixerTypeSpecified && method.Configuration.InstalledMixer.CustomMixerSpecified)
                {
                    if (!method.MixerSelection.CustomMixerType.Equals(method.Configuration.InstalledMixer.CustomMixer))
                    {
                        method.MixerSelection.CustomMixerType = method.Configuration.InstalledMixer.CustomMixer;
                    }
                }
            }
        }

        //----- do the plausibility check ------
        protected override void DoPlausibilityCheck(IValidationContext context,
                                                    List<BOValidationError> errors, PumpMethod method)
        {
            // Base checks run first, then the pump rules; every rule appends to the same list, so
            // one property can collect several errors.
            base.DoPlausibilityCheck(context, errors, method);

            DoPlausibilityCheckPrimaryChannel(errors, method);
            DoPlausibilityCheckPressureLimit(errors, method);
            DoPlausibilityComposition(errors, method);
            DoPlausibilityCheckHighPressureFlowLimit(errors, method);
            DoPlausibilityCheckFlowLimit(errors, method);
            DoPlausibilityCheckCustomMixerType(errors, method);
            DoPlausibilityCheckEmulation(errors, method);
            DoPlausibilityCheckExpectedMixerType(errors, method);
            DoPlausibilityCompressibilty(errors, method);
            DoPlausibilityQuickMixComposition(errors, method);
            DoPlausibilityCheckMixerSelectionType(errors, method);
        }

        protected override void OnMakePlausible()
        {
            // The repairs run in the same order as the checks, and later steps see the changes of
            // earlier ones: the pressure limits are reset before the flow-dependent clamp reads
            // them, and both flow clamps run before the emulation rule tests the flow.
            base.OnMakePlausible();
            
            MakePlausiblePrimaryChannel(Method);
            MakePlausiblePressureLimit(Method);
            MakePlausibleComposition(Method);
            MakePlausibleHighPressureFlowLimit(Method);
            MakePlausibleFlowLimit(Method);
            MakePlausibleCustomMixerType(Method);
            MakePlausibleEmulation(Method);
            MakePlausibleExpectedMixerType(Method);
			MakePlausibleCompressibilty(Method);
            MakePlausibleQuickComposition(Method);
            MakePlausibleCheckMixerSelectionType(Method);

            // Only timetables items permitted to change plausible time, which are ChangeFlowType, ChangeSolventCompositionType,
            // and ChangePressureType, should make time table plausible otherwise remove it from the method
            List<TimeTableEntryBaseType> ttList = new List<TimeTableEntryBaseType>(Method.Timetable.TimetableEntry);
            // The loop walks a copy, so entries can be removed from
            // Method.Timetable.TimetableEntry while iterating. Entries of any other type keep
            // makePlausible true and stay as they are.
            foreach (TimeTableEntryBaseType ttEntry in ttList)
            {
                bool makePlausible = true;
                if (ttEntry is ChangeSolventCompositionType)
                {
                    makePlausible = MakeChangeSolventCompositionTypePlausible(ttEntry as ChangeSolventCompositionType);
                }
                else if (ttEntry is ChangePressureType)
                {
                    makePlausible = MakeChangePressureTypePlausible(ttEntry as ChangePressureType);
                }
                else if (ttEntry is ChangeFlowType)
                {
                    makePlausible = MakeChangeFlowTypePlausible(ttEntry as ChangeFlowType);
                }
                if (!makePlausible)
                {
                    // A removed entry disappears from the timetable completely, for example a
                    // composition step summing to 90 or a pressure step below the method's low
                    // limit.
                    Method.Timetable.TimetableEntry.Remove(ttEntry);
                }
            }
        }

        protected override void DoPlausibilityCheck(IValidationContext context,
                                                    List<BOValidationError> errors,
                                                    TimeTableEntryBaseType ttEntry, int idx)
        {
            // Runs the base checks for the entry first; the index is only passed on to the base
            // class.
            base.DoPlausibilityCheck(context, errors, ttEntry, idx);

            if (ttEntry is ChangeSolventCompositionType)
            {
                CheckChangeSolventCompositionTypePlausibility(errors, ttEntry as ChangeSolventCompositionType);
            }
            else if (ttEntry is ChangePressureType)
            {
                CheckChangePressureTypePlausibility(errors, ttEntry as ChangePressureType);
            }
            else if (ttEntry is ChangeFlowType)
            {
                CheckChangeFlowTypePlausibility(errors, ttEntry as ChangeFlowType);
            }
        }


        #endregion

        /// <summary>
        /// Builds the out-of-range message for a limit error. Values[0] holds the rejected value,
        /// Values[1] the lower end and Values[2] the upper end. For doubles, the digits after the
        /// first character of FormatString set the precision: F1 gives factor 10, so a range from
        /// 0.04 to 5.06 is shown as 0.1 to 5.0.
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            // Without a format string, values are printed with a plain {0} and factor stays 1, so
            // double range ends are rounded to whole numbers.
            String outmod = "{0}";
            if (!string.IsNullOrEmpty(error.FormatString))
            {
                outmod = "{0:" + error.FormatString + "}";
            }
            string localizedName;
            string localizedValue;
            m_resourceMapper.GetPropertyStrings(error.PropertyPath, null,
                                                -1, "", out localizedName, out localizedValue);
            // Whether the rejected value is a double decides whether the range ends are rounded to
            // the displayed precision.
            if (error.Values.GetValue(0) is double)
            {
                double factor = 1;
                if (!string.IsNullOrEmpty(error.FormatString))
                {
                    factor = Math.Pow(10, Convert.ToDouble(error.FormatString.Substring(1), CultureInfo.InvariantCulture));
                }
                // The displayed limits are rounded to the displayed precision: the lower limit
                // is rounded up and the upper limit is rounded down, so that the shown range
                // never contains a value that is rejected.
                double range1 = Math.Floor((double)error.Values.GetValue(2) * factor) / factor;
                double range2 = Math.Ceiling((double)error.Values.GetValue(1) * factor) / factor;
                
                return String.Format(PumpMethodResources.Validation_ErrorEntryLimit, 
                    localizedName, string.Format(outmod, error.Values.GetValue(0)), 
                    string.Format(outmod, range2),
                    string.Format(outmod, range1), 
					error.Unit);
                
            }
            else
            {
                // Values that are not doubles are printed as they are, with the same format as the
                // rejected value.
                return String.Format(PumpMethodResources.Validation_ErrorEntryLimit, 
                    localizedName, string.Format(outmod, error.Values.GetValue(0)), 
                    string.Format(outmod, error.Values.GetValue(1)),
                    string.Format(outmod, error.Values.GetValue(2)), 
					error.Unit);
            }
        }
    }
}
