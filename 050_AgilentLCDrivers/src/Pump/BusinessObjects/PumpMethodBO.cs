using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;
using System.IO;
using System.Xml.Serialization;
using System.Globalization;
using System.Xml;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
#region PumpMethodBO
    /// <summary>
    /// Sealed pump business object over PumpMethod and PumpConfig. Most members override hooks of
    /// LCMethodBaseBO, and the private helpers below are reached only through DoPlausibilityCheck,
    /// OnMakePlausible and the timetable-entry DoPlausibilityCheck overload.
    /// </summary>
    public sealed class PumpMethodBO : LCMethodBaseBO<PumpMethod, PumpConfig>
    {
        /// <summary>
        /// Created once in the constructor from the pump resource manager and the configuration.
        /// Every localized name and value produced by this class goes through it, and the
        /// ResourceMapper property also hands it to the base.
        /// </summary>
        private readonly PumpMethodResourceMapper m_resourceMapper;

        /// <summary>
        /// Delegates to PumpMethod's static factory and passes this business object along with the
        /// config, so the method configuration can refer back to this instance.
        /// </summary>
        protected override IMethodConfiguration CreateMethodConfiguration(PumpConfig config)
        {
            return PumpMethod.CreateMethodConfiguration(this, config);
        }

        /// <summary>
        /// Internal, so only code inside this assembly can create a pump business object. The base
        /// constructor receives the configuration first, and then the mapper is built from the same
        /// configuration so that capability-dependent resource lookups match the device.
        /// </summary>
        internal PumpMethodBO(PumpConfig pumpConfig)
            : base(pumpConfig)
        {
            m_resourceMapper = new PumpMethodResourceMapper(PumpMethodResources.ResourceManager, pumpConfig);
        }

        /// <summary>
        /// Exposes the pump mapper to the base, which passes it on as oldMapper/newMapper when it
        /// builds audit-trail text.
        /// </summary>
        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// Returns the pump method XSD text that the base uses for schema work on method XML.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPMETHOD_XSD;
        }

        #region Dynamic -  XmlSchema, XmlResources and Serialization

        /// <summary>
        /// Extends the schema resource list from ResourceHierarchy with the pump schema resources,
        /// which are appended last, after whatever the hierarchy supplies.
        /// </summary>
        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            List<System.Resources.ResourceManager> resources = ResourceHierarchy.GetXmlSchemaResources();
            resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
        }

        /// <summary>
        /// Returns the resource manager that holds the XML resources for pump methods.
        /// </summary>
        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }
        /// <summary>
        /// Uses the pre-built PumpMethodSerializer rather than a reflection-based XmlSerializer for
        /// the PumpMethod type.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return PumpMethodSerializer.Create();
        }
        #endregion

        /// <summary>
        /// Resolves a resource key through the pump mapper, so keys are looked up with the
        /// configuration-aware mapper and not directly in a resource manager.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }
        #region TrplaneCalc

        /// <summary>
        /// Supplies the expected-trace arrays for the two solvent percentage traces when an
        /// emulation mode is present that supports timetable curve entries. Every other trace, and
        /// every case without such an emulation mode, falls through to the base calculation. Both
        /// handled cases make the same CalculateExpectedCompositions call and keep a different
        /// output array.
        /// </summary>
        protected override void OnCalculateExpectedTrace(IConfigExpectedTracesProperties expectedTrace, double maxTime, out double[] dTime, out double[] dData)
        {
            if (Method.EmulationModeSpecified && Method.EmulationMode.SupportsTimetableCurveEntries)
            {
                switch (expectedTrace.MethodProperty_Home)
                {
                    // Property path of the first solvent channel's percentage: the first
                    // composition array becomes the data and the third out argument supplies the
                    // time axis.
                    case "SolventComposition[0].Percentage":
                        double[] data;
                        double[] time;
                        double[] unusedData;
                        // The out arguments come back in the order first-channel data,
                        // second-channel data, time. The second-channel array is discarded here.
                        Method.EmulationMode.CalculateExpectedCompositions(maxTime, out data, out unusedData, out time);
                        dTime = time;
                        dData = data;
                        return;

                    // Property path of the second solvent channel's percentage: the second
                    // composition array is kept and the time axis is written straight into dTime.
                    case "SolventComposition[1].Percentage":
                        double[] unusedData1;
                        double[] data1;
                        Method.EmulationMode.CalculateExpectedCompositions(maxTime, out unusedData1, out data1, out dTime);
                        dData = data1;
                        return;

                }
            }
            // Reached for any other property path, or when emulation is absent or lacks timetable
            // curve support. Both returns inside the switch skip this call.
            base.OnCalculateExpectedTrace(expectedTrace, maxTime, out dTime, out  dData);
        }
        #endregion

        #region Audittrail

        /// <summary>
        /// Entry
        /// </summary>
        protected override string GetMethodAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            // These solvent-description and parameter entry IDs for both solvent channels and the
            // QuickMix virtual channels return empty text instead of the base wording. They take
            // no part in the Add/Change/Remove formatting below.
            if (entry.ID == "SolventComposition_Channel1ExtendedSolventType_SolventDescription_Percent" ||
                entry.ID == "SolventComposition_Channel1ExtendedSolventType_Parameter" ||
                entry.ID == "SolventComposition_Channel1SolventType_SolventName" ||
                entry.ID == "SolventComposition_Channel2ExtendedSolventType_SolventDescription_Percent" ||
                entry.ID == "SolventComposition_Channel2ExtendedSolventType_Parameter" ||
                entry.ID == "SolventComposition_Channel2SolventType_SolventName"||
                entry.ID == "QuickMix_Setup_VirtualChannels_ExtendedSolventType_SolventDescription_Percent" ||
                entry.ID == "QuickMix_Setup_VirtualChannels_ExtendedSolventType_Parameter")
            {
                return "";
            }

            else if (entry.ID == "EmulationMode_ISETV1Parameter_SourceSamplerParams_SeatCapVolume")
            {
                // The first out value is the localized property name for the seat cap volume. It
                // serves as the name in all three audit sentences unless the seat label below
                // replaces it. The second out value, s1, is not used.
                string tempPropName, s1;
                m_resourceMapper.GetPropertyStrings(entry.ID, null, -1, "", out tempPropName, out s1);
                // When the sampler parameters carry a seat label, the property name becomes the
                // localized seat label inserted into the seat-label format string, which takes
                // priority over the mapper's generic name.
                if (Method.EmulationMode.ISETV1Parameter.SourceSamplerParams.SeatCapVolumeLabelSpecified)
                {
                    tempPropName = string.Format(PumpMethodResources.String_Emulation_ReportSamplerSeatLabel_Seat, ISETHelper.GetLocalizedEmulationSeatCapVolumeLabelString(Method.EmulationMode.ISETV1Parameter.SourceSamplerParams.SeatCapVolumeLabel));
                }

                // Only Add, Change and Remove are formatted here. Any other operation leaves the
                // switch and ends in the base default processing at the end of the method.
                switch (entry.Operation)
                {
                    case OperationEnum.Add:
                        string s0, s2;
                        // Only the second out value, the formatted new value, is used. The name
                        // from the mapper (s0) is discarded in favour of tempPropName.
                        newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out s0, out s2);
                        return string.Format(PumpMethodResources.AuditTrail_AddedMethodParameter, tempPropName, s2, entry.NewUnit);
                    case OperationEnum.Change:

                        string s3, s4, s5, s6;
                        // New and old values come from their own mappers, so each side is
                        // formatted with the configuration that was in effect for it. The format
                        // arguments are name, old value, new value, old unit, new unit.
                        newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out s3, out s4);
                        oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out s5, out s6);
                        return string.Format(PumpMethodResources.AuditTrail_ChangedMethodParameter, tempPropName, s6, s4, entry.OldUnit, entry.NewUnit);
                    case OperationEnum.Remove:

                        string s7, s8;
                        // A removed parameter is described only from the old side: the old
                        // mapper's value string and the old unit.
                        oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out s7, out s8);
                        return string.Format(PumpMethodResources.AuditTrail_DeletedMethodParameter, tempPropName, s8, entry.OldUnit);
                }
            }

            //No Special handling detected use default processing
            return base.GetMethodAuditTrailText(entry, oldMapper, newMapper);
        }
        #endregion

        #region Resource helpers

        /// <summary>
        /// Fills the localized name and value of one method property for the report. The generic
        /// mapper result is taken first, and three property names then overwrite parts of it.
        /// bExcludeFromReport starts as false and is set true only for the primary-flow identifier
        /// on pumps without primary flow rate support.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out Boolean bExcludeFromReport)
        {
            // Row index -1 and the caller's format string give the default lookup. The value
            // passed in by the caller is the one formatted here, although the cases below may
            // replace it with values read from Method.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
            switch (propertyName)
            {
                // Timetable functions are stored as strings, so the displayed value is a separate
                // localized function name. If value is not a string, the as-cast passes null to
                // the lookup.
                case PumpMethodType.Constants.StringConstants.TIMETABLE_TIMETABLEENTRY_FUNCTION:
                    localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
                    break;
                // The report shows either the name of a predefined volume that matches the
                // method's primary flow rate or the numeric flow rate with its unit. The caller's
                // value is ignored in both cases.
                case PumpMethodType.Constants.StringConstants.SELECTEDPRIMARYFLOWVOLUMEIDENTIFIER:
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsPrimaryFlowRateSupported)
                    {
                        PredefinedVolumeType identifier;

                        // Helper searches the configured predefined primary flow volumes for one
                        // matching PrimaryFlowRate. On success, the identifier's resource string
                        // becomes the displayed value.
                        if (Helper.GetPredefinedVolumeTypeBasedOnVolume(Method.PrimaryFlowRate,
                            Method.Configuration.DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes,
                            out identifier))
                        {
                            localizedValue = m_resourceMapper.GetString(identifier.PredefinedVolumeIdentifierResourceString);
                        }
                        else
                        {
                            // If no predefined volume matches, the name and value are rebuilt from
                            // the display value using the property's own format string, and a
                            // space and the flow-rate unit are appended to the value.
                            m_resourceMapper.GetPropertyStrings(propertyName, Method.PrimaryFlowRate_DisplayValue, -1, Method.PrimaryFlowRate_FormatString, out localizedName, out localizedValue);
                            localizedValue = localizedValue + " " + Method.PrimaryFlowRate_Unit;
                        }
                    }
                    else
                    {
                        // A pump that cannot set a primary flow rate reports nothing for this
                        // property, and the name and value from the generic lookup are left as
                        // they are.
                        bExcludeFromReport = true;
                    }
                    break;
                // The seat cap volume is labelled with the localized seat label when one is
                // specified. In that case only the name changes and the value from the generic
                // lookup stays.
                case PumpMethodType.Constants.StringConstants.EMULATIONMODE_ISETV1PARAMETER_SOURCESAMPLERPARAMS_SEATCAPVOLUME:
                    if (Method.EmulationMode.ISETV1Parameter.SourceSamplerParams.SeatCapVolumeLabelSpecified)
                    {
                        localizedName = string.Format(PumpMethodResources.String_Emulation_ReportSamplerSeatLabel_Seat, ISETHelper.GetLocalizedEmulationSeatCapVolumeLabelString(Method.EmulationMode.ISETV1Parameter.SourceSamplerParams.SeatCapVolumeLabel));
                    }
                    else
                    {
                        // Without a seat label, both name and value are looked up again from the
                        // method's SeatCapVolume with an empty format string, overriding whatever
                        // value the caller passed.
                        m_resourceMapper.GetPropertyStrings(propertyName, Method.EmulationMode.ISETV1Parameter.SourceSamplerParams.SeatCapVolume, -1, "", out localizedName, out localizedValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// Decides the report label for a property without formatting a value. localizedName stays
        /// null when the property is excluded, and for capability-gated properties whose capability
        /// is missing. Properties with no special case fall to the default branch and get the
        /// mapper's generic name.
        /// </summary>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out Boolean bExcludeFromReport)
        {
            // Both outputs are set first because several branches below assign only one of them or
            // neither.
            localizedName = null;
            bExcludeFromReport = false;

            switch (propertyName)
            {
                // Solvent type IDs, compressibility values, thermal expansion coefficients and
                // extended solvent descriptions of both channels, plus the QuickMix virtual
                // channel descriptions, are never listed as report rows here.
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL1SOLVENTTYPE_SOLVENTTYPEID:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL1SOLVENTTYPE_COMPRESSVALUES:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL1SOLVENTTYPE_THERMALEXPANSION_FRO:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL1SOLVENTTYPE_THERMALEXPANSION_FDEL:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL1SOLVENTTYPE_THERMALEXPANSION_FDR:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE_SOLVENTTYPEID:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE_COMPRESSVALUES:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE_THERMALEXPANSION_FRO:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE_THERMALEXPANSION_FDEL:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE_THERMALEXPANSION_FDR:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL1EXTENDEDSOLVENTTYPE_SOLVENTDESCRIPTION_PERCENT:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL2EXTENDEDSOLVENTTYPE_SOLVENTDESCRIPTION_PERCENT:
                case PumpMethodType.Constants.StringConstants.QUICKMIX_SETUP_VIRTUALCHANNELS_EXTENDEDSOLVENTTYPE_SOLVENTDESCRIPTION_PERCENT:
                case PumpMethodType.Constants.StringConstants.QUICKMIX_SETUP_VIRTUALCHANNELS_EXTENDEDSOLVENTTYPE_PARAMETER:
                    bExcludeFromReport = true;
                    break;

                // The use-solvent-types switch is reported only when the pump supports some level
                // of solvent type definition. Otherwise it is excluded, and when it is supported
                // the name stays null because this case sets none.
                case PumpMethodType.Constants.StringConstants.USESOLVENTTYPES:
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.None)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                // The selected channel and the second solvent channel's type and user name only
                // matter with a solvent selection valve. Without the valve they are excluded. With
                // it, the name comes from the mapper and the value out argument is thrown away.
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_SELECTEDSOLVENTCHANNEL:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE:
                case PumpMethodType.Constants.StringConstants.SOLVENTCOMPOSITION_CHANNEL2USERNAME:
                    if (!Method.Configuration.IsSolventSelectionValveInstalled)
                    {
                        bExcludeFromReport = true;
                    }
                    else
                    {
                        string tempValue;
                        m_resourceMapper.GetPropertyStrings(propertyName, null, -1, "", out localizedName, out tempValue);
                    }
                    break;

                // Uses GetPropertyName instead of GetPropertyStrings; the value side is produced
                // separately by GetReportPropertyAttributes.
                case PumpMethodType.Constants.StringConstants.SELECTEDPRIMARYFLOWVOLUMEIDENTIFIER:
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsPrimaryFlowRateSupported)
                    {
                        localizedName = m_resourceMapper.GetPropertyName(propertyName);
                    }
                    else
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                // Operation mode, column flow ready condition, fast composition change and
                // automatic purge follow one pattern: the mapper name when the matching capability
                // flag is set, exclusion when it is not.
                case PumpMethodType.Constants.StringConstants.OPERATIONMODE:
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsPumpOperationModeSelectionSupported)
                    {
                        string temp;
                        m_resourceMapper.GetPropertyStrings(propertyName, null, -1, "", out localizedName, out temp);
                    }
                    else
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                case PumpMethodType.Constants.StringConstants.COLUMNFLOWREADYCONDITION:
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsColumnFlowReadyConditionSupported)
                    {
                        string temp;
                        m_resourceMapper.GetPropertyStrings(propertyName, null, -1, "", out localizedName, out temp);
                    }
                    else
                    {
                        bExcludeFromReport = true;
                    }
                    break;
                // The raw primary flow rate is always excluded, because the selected primary flow
                // volume identifier above reports it instead.
                case PumpMethodType.Constants.StringConstants.PRIMARYFLOWRATE:
                    bExcludeFromReport = true;
                    break;

                case PumpMethodType.Constants.StringConstants.FASTCOMPOSITIONCHANGE:
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
                    {
                        string temp;
                        m_resourceMapper.GetPropertyStrings(propertyName, null, -1, "", out localizedName, out temp);
                    }
                    else
                    {
                        bExcludeFromReport = true;
                    }
                    break;
                case PumpMethodType.Constants.StringConstants.AUTOMATICPURGE:
                    if (Method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
                    {
                        string temp;
                        m_resourceMapper.GetPropertyStrings(propertyName, null, -1, "", out localizedName, out temp);
                    }
                    else
                    {
                        bExcludeFromReport = true;
                    }
                    break;
                // Any property not listed above gets the mapper's generic name, and the value
                // string computed alongside it is discarded.
                default:
                    {
                        string temp;
                        m_resourceMapper.GetPropertyStrings(propertyName, null, -1, "", out localizedName, out temp);
                    }
                    break;
            }
        }
        #endregion

        #region Pa Mixer Validate and MakePlausible

        #region MixerType
        /// <summary>
        /// Plausibility checks of ExpectedMixerType
        /// </summary>
        /// <param name="errors"> List of Errors</param>
        /// <param name="method"> Related Method </param>
         private void DoPlausibilityCheckExpectedMixerType(List<BOValidationError> errors, PumpMethod method)
        {
            // Flags ExpectedMixerType only when it is specified and neither CustomMixer nor one of
            // the configured SupportedMixerTypes. The error is attached to the method itself under
            // the EXPECTEDMIXERTYPE property path.
            if (method.ExpectedMixerTypeSpecified && !IsExpectedMixerTypeValid(method.ExpectedMixerType, 
                ((PumpDeviceCapabilityType)method.Root.Configuration.DeviceCapability).SupportedPumpCapabilities))
            {
                // CreateInvalidEnumPlausibilityError receives the property path twice, the method
                // both as error target and as root, and the offending enum value for the message.
                errors.Add(CreateInvalidEnumPlausibilityError(
                    PumpMethodType.Constants.StringConstants.EXPECTEDMIXERTYPE,
                    PumpMethodType.Constants.StringConstants.EXPECTEDMIXERTYPE,
                    method, method, method.ExpectedMixerType));
            }
        }

        /// <summary>
        /// Make ExpectedMixerType plausible
        /// </summary>
        /// <param name="method"> Related Method </param>
        private static void MakePlausibleExpectedMixerType( PumpMethod method)
        {
            // Uses the same rule as the check above. The replacement is the first configured
            // supported mixer type, so SupportedMixerTypes must not be empty here, otherwise
            // First() throws InvalidOperationException.
            if (method.ExpectedMixerTypeSpecified && !IsExpectedMixerTypeValid(method.ExpectedMixerType, 
                ((PumpDeviceCapabilityType)method.Root.Configuration.DeviceCapability).SupportedPumpCapabilities))
            {
                //restore the default value to make plausible
                method.ExpectedMixerType = ((PumpDeviceCapabilityType)method.Root.Configuration.DeviceCapability).SupportedPumpCapabilities.SupportedMixerTypes.First().MixerType;
            }
        }

        /// <summary>
        /// Checks if selected MixerType is valid
        /// </summary>
        /// <param name="mixerTypeEnum">Selected MixerType</param>
        /// <param name="pumpCapabilities">PumpCapabilities from the Configuration</param>
        /// <returns>True, if the selected mixer type is supported otherwise false</returns>
        private static bool IsExpectedMixerTypeValid(MixerTypeEnum mixerTypeEnum, SupportedPumpCapabilitiesType pumpCapabilities)
        {
            // CustomMixer is accepted whatever the capabilities list contains. All other values
            // must appear in SupportedMixerTypes, and an empty list rejects them all.
            if (mixerTypeEnum == MixerTypeEnum.CustomMixer)
                return true;
            foreach (SupportedMixerType supportedMixerType in pumpCapabilities.SupportedMixerTypes)
            {
                if (supportedMixerType.MixerType == mixerTypeEnum)
                    return true;
            }
            return false;
        }
        #endregion
 
        #region PreferredMasterChannel
        /// <summary>
        /// Checks if selected PrimaryChannelEnum value is valid
        /// </summary>
        /// <param name="channel">Selected PrimaryChannelEnum</param>
        /// <returns>True, if the selected PrimaryChannelEnum channel is valid otherwise false</returns>
        private bool IsPrimaryChannelValid(PrimaryChannelEnum channel)
        {
            // A primary channel is valid when the pump has at least as many channels as the
            // channel's position. For example, on a pump with NumberOfPumpChannels = 2, ChannelA
            // and ChannelB pass and ChannelC returns false.
            PumpDeviceCapabilityType pump = Method.Configuration.DeviceCapability;
            // Automatic is accepted on any pump. Any enum value not listed throws instead of
            // returning false, so callers get an exception for undefined values.
            switch (channel)
            {
                case PrimaryChannelEnum.Automatic: return true;
                case PrimaryChannelEnum.ChannelA: return pump.SupportedPumpCapabilities.NumberOfPumpChannels >= 1;
                case PrimaryChannelEnum.ChannelB: return pump.SupportedPumpCapabilities.NumberOfPumpChannels >= 2;
                case PrimaryChannelEnum.ChannelC: return pump.SupportedPumpCapabilities.NumberOfPumpChannels >= 3;
                case PrimaryChannelEnum.ChannelD: return pump.SupportedPumpCapabilities.NumberOfPumpChannels >= 4;
                default: throw new Exception("Invalid PrimaryChannelEnum");
            }            
        }

        /// <summary>
        /// Plausibility checks of PrimaryChannel
        /// </summary>
        /// <param name="errors"> List of Errors</param>
        /// <param name="method"> Related Method </param>
        private void DoPlausibilityCheckPrimaryChannel(List<BOValidationError> errors, PumpMethod method)
        {
            // Nothing is checked unless PrimaryChannel is specified. An out-of-range channel
            // produces one invalid-enum error, and only a valid channel is then compared with the
            // solvent setup, either the classic solvent composition or, when that is absent,
            // QuickMix.
            if (method.PrimaryChannelSpecified)
            {
                if (!IsPrimaryChannelValid(method.PrimaryChannel))
                {
                    //invalid Enum add to error-list to show red painting
                    errors.Add(CreateInvalidEnumPlausibilityError(
                        PumpMethodType.Constants.StringConstants.PRIMARYCHANNEL,
                        PumpMethodType.Constants.StringConstants.PRIMARYCHANNEL,
                        method, method, method.PrimaryChannel));
                }
                else
                {
                    // With a classic solvent composition, B, C and D are checked against
                    // composition entries 1, 2 and 3. The Count guard skips the check when the
                    // entry does not exist. ChannelA and Automatic produce no error in this
                    // branch.
                    if (method.SolventCompositionSpecified)
                    {
                        //Primary and secondary channels must both be on and used
                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelB && method.SolventComposition.Count > 1 && !method.SolventComposition[1].Used)
                        {
                            // Two errors with the same message: one marks the primary channel on
                            // the method and one marks the Used flag of the composition entry, so
                            // both fields are highlighted.
                            errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.PRIMARYCHANNEL,
                                null, PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method, method));

                            errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.USED,
                                null, PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, 
                                method.SolventComposition[1], method));
                        }
                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelC && method.SolventComposition.Count > 2 && !method.SolventComposition[2].Used)
                        {
                            errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.PRIMARYCHANNEL,
                                null, PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method, method));

                            errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.USED,
                                null, PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, 
                                method.SolventComposition[2], method));
                        }
                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelD && method.SolventComposition.Count > 3 && !method.SolventComposition[3].Used)
                        {
                            errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.PRIMARYCHANNEL,
                                null, PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method, method));

                            errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.USED,
                                null, PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
                                method.SolventComposition[3], method));
                        }
                    }
                    else if (method.QuickMixSpecified)
                    {
                        // In the QuickMix case the primary channel enum is mapped onto the
                        // QuickMix solvent channel enum. Automatic turns the check off, and
                        // Channel_A is only the initial value until the switch overwrites it.
                        bool isChannelActive = true;

                        SolventChannelEnum solventChannel = SolventChannelEnum.Channel_A;
                        switch (method.PrimaryChannel)
                        {
                            case PrimaryChannelEnum.Automatic:
                                isChannelActive = false;
                                break;
                            case PrimaryChannelEnum.ChannelA:
                                solventChannel = SolventChannelEnum.Channel_A;
                                break;
                            case PrimaryChannelEnum.ChannelB:
                                solventChannel = SolventChannelEnum.Channel_B;
                                break;
                            case PrimaryChannelEnum.ChannelC:
                                solventChannel = SolventChannelEnum.Channel_C;
                                break;
                            case PrimaryChannelEnum.ChannelD:
                                solventChannel = SolventChannelEnum.Channel_D;
                                break;
                        }

                        if (isChannelActive)
                        {
                            // Looks up the QuickMix channel that matches the selected primary
                            // channel. A missing channel and an unused one both count as unusable.
                            QuickMixSolventChannel activeChannel = method.QuickMix.SolventComposition.GetQuickMixSolventChannel(solventChannel);
                            // With no QuickMix channel there is no Used field to mark, so only the
                            // primary channel gets the error.
                            if (activeChannel == null)
                            {
                                //no solvent channel as primary channel selected
                                errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.PRIMARYCHANNEL,
                                    null, PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method, method));
                            }
                            else if (!activeChannel.Used)
                            {
                                //usused channel is selected
                                errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.PRIMARYCHANNEL,
                                    null, PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, method, method));

                                errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.USED,
                                    null, PumpMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel, activeChannel, method));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Corrects what DoPlausibilityCheckPrimaryChannel reports. An out-of-range channel, or a
        /// B/C/D channel whose composition entry is unused, is set back to the method default. In
        /// the QuickMix case only ChannelA is examined, and it is set to Automatic when its
        /// QuickMix channel is missing or unused.
        /// </summary>
        private void MakePlausiblePrimaryChannel(PumpMethod method)
        {
            if (method.PrimaryChannelSpecified)
            {
                if (!IsPrimaryChannelValid(method.PrimaryChannel))
                {
                    //restore the default  value to make it plausible
                    method.PrimaryChannel = method.Default.PrimaryChannel;
                }
                else
                {
                    // The three checks run one after another on the current value. After one of
                    // them assigns the default, the later checks compare that default instead of
                    // the original channel.
                    if (method.SolventCompositionSpecified)
                    {
                        //Primary and secondary channels must both be on and used
                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelB && method.SolventComposition.Count > 1 && !method.SolventComposition[1].Used)
                        {
                            //You can't Enable Channel B to be primary channel when it is not used
                            method.PrimaryChannel = method.Default.PrimaryChannel;
                        }
                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelC && method.SolventComposition.Count > 2 && !method.SolventComposition[2].Used)
                        {
                            //You can't Enable Channel C to be primary channel when it is not used
                            method.PrimaryChannel = method.Default.PrimaryChannel;
                        }
                        if (method.PrimaryChannel == PrimaryChannelEnum.ChannelD && method.SolventComposition.Count > 3 && !method.SolventComposition[3].Used)
                        {
                            //You can't Enable Channel D to be primary channel when it is not used
                            method.PrimaryChannel = method.Default.PrimaryChannel;
                        }
                    }
                    else if (method.QuickMixSpecified)
                    {
                        // Same enum mapping as in the check method, with Automatic turning the
                        // check off.
                        bool isChannelActive = true;

                        SolventChannelEnum solventChannel = SolventChannelEnum.Channel_A;
                        switch(method.PrimaryChannel)
                        {
                            case PrimaryChannelEnum.Automatic: 
                                isChannelActive = false;
                                break;
                            case PrimaryChannelEnum.ChannelA:
                                solventChannel = SolventChannelEnum.Channel_A;
                                break;
                            case PrimaryChannelEnum.ChannelB:
                                solventChannel = SolventChannelEnum.Channel_B;
                                break;
                            case PrimaryChannelEnum.ChannelC:
                                solventChannel = SolventChannelEnum.Channel_C;
                                break;
                            case PrimaryChannelEnum.ChannelD:
                                solventChannel = SolventChannelEnum.Channel_D;
                                break;
                        }

                        // Only a ChannelA selection is tested here. B, C and D selections pass
                        // this branch unchanged even when their QuickMix channel is unused.
                        if (isChannelActive && method.PrimaryChannel == PrimaryChannelEnum.ChannelA)
                        {
                            QuickMixSolventChannel activeChannel = method.QuickMix.SolventComposition.GetQuickMixSolventChannel(solventChannel);

                            //restore default value -> none active channel selected
                            if (activeChannel == null || !activeChannel.Used)
                            {
                                // In this branch the replacement is Automatic, whereas the other
                                // corrections in this method assign method.Default.PrimaryChannel.
                                method.PrimaryChannel = PrimaryChannelEnum.Automatic;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Pressure
        /// <summary>
        /// Plausibility checks of pressure
        /// </summary>
        /// <param name="errors"> List of Errors</param>
        /// <param name="method"> Related Method </param>
        private void DoPlausibilityCheckPressureLimit(List<BOValidationError> errors, PumpMethod method)
        {
            // Composite format strings such as "{0:F1}" are built from each limit's own format
            // string, so the message shows the display values with the precision used for editing.
            string lowFormatString = "{0:" + method.LowPressureLimit_FormatString + "}";
            string highFormatString = "{0:" + method.HighPressureLimit_FormatString + "}";

            // The low limit must be strictly below the high limit. Equal values count as an error
            // too, and produce the "equals" wording instead of the "exceeds/smaller" wording.
            if (method.LowPressureLimit >= method.HighPressureLimit)
            {
                string detail;
                string detail1;

                // Example: low 400, high 300 gives an "exceeds" message on the low limit and a
                // "smaller" message on the high limit, each naming the other limit's value and
                // unit.
                if (method.LowPressureLimit > method.HighPressureLimit)
                {
                    detail = string.Format(PumpMethodResources.Validation_ErrorEntryPausibilityExceeds,
                                            PumpMethodResources.Property_LowPressureLimit,
                                            string.Format(lowFormatString, method.LowPressureLimit_DisplayValue),
                                            string.Format(highFormatString, method.HighPressureLimit_DisplayValue),
                                            PumpMethodResources.Property_HighPressureLimit, method.HighPressureLimit_Unit);

                    detail1 = string.Format(PumpMethodResources.Validation_ErrorEntryPausibilitySmaller,
                                            PumpMethodResources.Property_HighPressureLimit,
                                            string.Format(highFormatString, method.HighPressureLimit_DisplayValue),
                                            string.Format(lowFormatString, method.LowPressureLimit_DisplayValue), 
                                            PumpMethodResources.Property_LowPressureLimit, method.LowPressureLimit_Unit);
                }
                else
                {
                    // Example: low 400, high 400 gives the "equals" message on both fields, one
                    // written from each side.
                    detail = string.Format(PumpMethodResources.Validation_ErrorEntryPausibilityEquals,
                                            PumpMethodResources.Property_LowPressureLimit,
                                            string.Format(lowFormatString, method.LowPressureLimit_DisplayValue),
                                            string.Format(highFormatString, method.HighPressureLimit_DisplayValue),
                                            PumpMethodResources.Property_HighPressureLimit, method.HighPressureLimit_Unit);

                    detail1 = string.Format(PumpMethodResources.Validation_ErrorEntryPausibilityEquals,
                                            PumpMethodResources.Property_HighPressureLimit,
                                            string.Format(highFormatString, method.HighPressureLimit_DisplayValue),
                                            string.Format(lowFormatString, method.LowPressureLimit_DisplayValue),
                                            PumpMethodResources.Property_LowPressureLimit, method.LowPressureLimit_Unit);
                }
                // Both limits get an error under their display-value property paths, so both input
                // fields are marked.
                errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.LOWPRESSURELIMIT_DISPLAYVALUE, null, detail, method, method));
                errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.HIGHPRESSURELIMIT_DISPLAYVALUE, null, detail1, method, method));
            }
        }
        /// <summary>
        /// Make pressure plausible
        /// </summary>
        /// <param name="method"> Related Method </param>
        private static void MakePlausiblePressureLimit(PumpMethod method)
        {
            // Under the same rule as the check, both limits go back to the method defaults
            // together. This assumes the default low limit is below the default high limit.
            if (method.LowPressureLimit >= method.HighPressureLimit)
            {
                method.LowPressureLimit = method.Default.LowPressureLimit;
                method.HighPressureLimit = method.Default.HighPressureLimit;
            }
        }
        
        #endregion


        #region HighPressure FlowLimit

        /// <summary>
        /// Finds the capability band that applies to a flow: the last
        /// HighPressureFlowLimitPlausibilityTypes entry walked before the first entry whose MaxFlow
        /// the flow does not exceed. With bands of MaxFlow 1, 2 and 5 (in that order) and a flow of
        /// 3, the bands with 1 and 2 are passed and the result is the MaxFlow 2 band. A flow of 0.5
        /// stops at the first band and returns false. The result depends on the list being ordered
        /// by increasing MaxFlow.
        /// </summary>
        private bool GetHighPressureFlowLimitPlausibilityType(double dFlow, out HighPressureFlowLimitPlausibilityType highPressureFlowLimitPlausibility)
        {
            highPressureFlowLimitPlausibility = null;

            foreach (HighPressureFlowLimitPlausibilityType flowType in Method.Configuration.DeviceCapability.SupportedPumpCapabilities.HighPressureFlowLimitPlausibilityTypes)
            {
                if (!(dFlow > flowType.MaxFlow))
                {
                    break;
                }
                highPressureFlowLimitPlausibility = flowType;
            }
            // True only when at least one band's MaxFlow was exceeded, so callers may read the out
            // value's fields only after a true result.
            return highPressureFlowLimitPlausibility != null;
        }

        /// <summary>
        /// Plausibility checks for flow limit
        /// </summary>
        /// <param name="errors"> List of Errors</param>
        /// <param name="method"> Related Method </param>
        private void DoPlausibilityCheckHighPressureFlowLimit(List<BOValidationError> errors, PumpMethod method)
        {
            // One format for pressure values and one for flow values, built from the method's
            // format strings and reused by every message below.
            string formatString = "{0:" + method.HighPressureLimit_FormatString + "}";
            string formatFlowString = "{0:" + method.Flow_FormatString + "}";

            // Shared by the method-level check and the timetable walk that follows.
            HighPressureFlowLimitPlausibilityType flowType;
            string detail;
            string detail1;

            //(Check current Flow && HighPressureLimit)
            if (GetHighPressureFlowLimitPlausibilityType(method.Flow, out flowType) &&
                method.HighPressureLimit > flowType.HighPressureLimit && method.Flow > flowType.MaxFlow)
            {
                //Exceeds Limit
                detail = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                                        PumpMethodResources.Property_Flow, string.Format(formatFlowString, method.Flow), string.Format(formatFlowString, flowType.MaxFlow), method.Flow_Unit,
                                        PumpMethodResources.Property_HighPressureLimit, string.Format(formatString, method.HighPressureLimit_DisplayValue), method.HighPressureLimit_Unit);

                // The band's pressure limit is stored in standard units and converted to the
                // configured unit, so that the message matches the displayed
                // HighPressureLimit_DisplayValue and unit.
                detail1 = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                                        PumpMethodResources.Property_HighPressureLimit, string.Format(formatString, method.HighPressureLimit_DisplayValue), string.Format(formatString, ConversionHelper.PressureStandardToConfiguredUnit(flowType.HighPressureLimit, Method.Configuration)), method.HighPressureLimit_Unit,
                                        PumpMethodResources.Property_Flow, string.Format(formatFlowString, method.Flow), method.Flow_Unit);

                // The method-level error marks both the flow and the high pressure limit fields of
                // the method.
                errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.FLOW_DISPLAYVALUE, null, detail, method, method));
                errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.HIGHPRESSURELIMIT_DISPLAYVALUE, null, detail1, method, method));
            }

            //(Check TT Flow && HighPressureLimit)
            double currentHighPressureLimit = method.HighPressureLimit;
            // The running state starts from the method's own flow and limit, and the timetable
            // entries then update it in time order, so each timetable time is checked against the
            // flow and limit in force at that moment.
            double currentHighPressureLimitDisplay = method.HighPressureLimit_DisplayValue;
            double currentFlow = method.Flow;

            ChangeFlowType timeTableFlow;
            ChangePressureType timeTablePressure;
            ChangeFlowType lastTimeTableFlow = null;
            ChangePressureType lastTimeTablePressure = null;

            // Loop state: whether this time point changed flow and/or pressure, used to decide
            // which entries the errors attach to and which entries become the "last" ones.
            bool bFlow = false;
            bool bPressure = false;
            bool bEntryChanged = false;

            // Keyed by entry time. When two entries of the same kind share a time, the later one
            // in the timetable replaces the earlier one and only it is checked.
            Dictionary<double, ChangeFlowType> timeTableFlows = new Dictionary<double, ChangeFlowType>();
            Dictionary<double, ChangePressureType> timeTablePressures = new Dictionary<double, ChangePressureType>();

            //only consider timetable entries changing flow and hi pres limit for validation - ignore TTEntries containing only comp or ts info
            Dictionary<double, double> sortedUsedTimes = new Dictionary<double, double>();

            // Only flow and pressure entries are collected. sortedUsedTimes works as a set of the
            // times those entries occur at.
            foreach (TimeTableEntryBaseType entry in method.Timetable.TimetableEntry)
            {
                if (entry is ChangeFlowType)
                {
                    timeTableFlows[entry.Time] = entry as ChangeFlowType;
                    sortedUsedTimes[entry.Time] = entry.Time;
                }
                else if (entry is ChangePressureType)
                {
                    timeTablePressures[entry.Time] = entry as ChangePressureType;
                    sortedUsedTimes[entry.Time] = entry.Time;
                }
            }

            // The dictionary keys are copied and sorted, because Dictionary enumeration order is
            // not defined.
            List<double> sortedUsedTimesList = new List<double>();
            foreach (double time in sortedUsedTimes.Keys)
            {
                sortedUsedTimesList.Add(time);
            }
            sortedUsedTimesList.Sort();

            // Each time point updates the running flow and/or limit and then checks the pair
            // against the band for the running flow.
            foreach (double sortedTime in sortedUsedTimesList)
            {
                // The flags are reset each time so that they describe only the entries at this
                // time point.
                bEntryChanged = false;
                bFlow = false;
                bPressure = false;

                // TryGetValue sets timeTableFlow to null when no flow entry exists at this time.
                // The null tests below depend on that.
                if (timeTableFlows.TryGetValue(sortedTime, out timeTableFlow))
                {
                    currentFlow = timeTableFlow.Flow;
                    bEntryChanged = true;
                    bFlow = true;
                }
                // The running limit keeps both the standard-unit value, used for the comparison,
                // and the display value, used in the message.
                if (timeTablePressures.TryGetValue(sortedTime, out timeTablePressure))
                {
                    //Set Current pressure-value
                    currentHighPressureLimit = timeTablePressure.HighPressureLimit;
                    currentHighPressureLimitDisplay = timeTablePressure.HighPressureLimit_DisplayValue;

                    bEntryChanged = true;
                    bPressure = true;
                }
                // Example: a flow entry at 2 min raises the flow into a band while a pressure
                // entry at 1 min left a limit above that band's limit. At the 2 min point both the
                // flow entry and the earlier pressure entry get errors.
                if (bEntryChanged && GetHighPressureFlowLimitPlausibilityType(currentFlow, out flowType) &&
                    currentHighPressureLimit > flowType.HighPressureLimit && currentFlow > flowType.MaxFlow)
                {
                    //Exceeds Limit
                    detail = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                                        PumpMethodResources.Property_Flow, string.Format(formatFlowString, currentFlow), string.Format(formatFlowString, flowType.MaxFlow), method.Flow_Unit,
                                        PumpMethodResources.Property_HighPressureLimit, string.Format(formatString, currentHighPressureLimitDisplay), method.HighPressureLimit_Unit);

                    detail1 = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Dependency,
                                            PumpMethodResources.Property_HighPressureLimit, string.Format(formatString, currentHighPressureLimitDisplay), string.Format(formatString, ConversionHelper.PressureStandardToConfiguredUnit(flowType.HighPressureLimit, Method.Configuration)), method.HighPressureLimit_Unit,
                                            PumpMethodResources.Property_Flow, string.Format(formatFlowString, currentFlow), method.Flow_Unit);

                    // An error goes on whichever entries exist at this time. When one kind is
                    // absent, the most recent earlier entry of that kind gets the error instead,
                    // so the setting that keeps the conflict going is marked.
                    if (timeTableFlow != null)
                    {
                        errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.FLOW_DISPLAYVALUE, null, detail, timeTableFlow, method));
                    }
                    // The fallback flow error uses the FLOW property path, while the flow entry at
                    // the current time uses FLOW_DISPLAYVALUE.
                    if (lastTimeTableFlow != null && timeTableFlow == null)
                    {
                        errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.FLOW, null, detail, lastTimeTableFlow, method));
                    }
                    if (timeTablePressure != null)
                    {
                        errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.HIGHPRESSURELIMIT_DISPLAYVALUE, null, detail1, timeTablePressure, method));
                    }
                    if (lastTimeTablePressure != null && timeTablePressure == null)
                    {
                        errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.HIGHPRESSURELIMIT_DISPLAYVALUE, null, detail1, lastTimeTablePressure, method));
                    }
                }
                // The "last" entries advance only when an entry of that kind exists at this time,
                // so they always point to the entry currently in force.
                if (bFlow)
                {
                    lastTimeTableFlow = timeTableFlow;
                }
                if (bPressure)
                {
                    lastTimeTablePressure = timeTablePressure;
                }
            }
        }

        /// <summary>
        /// Corrects only the method-level flow and high pressure limit. Timetable entries that
        /// break the band limits are left as they are.
        /// </summary>
        private void MakePlausibleHighPressureFlowLimit(PumpMethod method)
        {
            HighPressureFlowLimitPlausibilityType flowType;

            //Modify current parameter
            if (GetHighPressureFlowLimitPlausibilityType(method.Flow, out flowType) &&
                method.HighPressureLimit > flowType.HighPressureLimit && method.Flow > flowType.MaxFlow)
            {
                // Both values are set to the band's limits: the high pressure limit to the band's
                // limit in standard units and the flow down to the band's MaxFlow.
                method.HighPressureLimit = flowType.HighPressureLimit;
                method.Flow = flowType.MaxFlow;
            }
        }
        #endregion


        #region Composition
        /// <summary>
        /// Plausibility checks for Composition
        /// </summary>
        /// <param name="errors"> List of Errors</param>
        /// <param name="method"> Related Method </param>
        private void DoPlausibilityComposition(List<BOValidationError> errors, PumpMethod method)
        {
            // Sum of the percentages of used channels only. Unused channels may keep any
            // percentage without affecting the result.
            double compositionSum = 0;
            for(int i = 0; i < method.SolventComposition.Count; i++)
            {
                if (method.SolventComposition[i].Used)
                {
                    compositionSum += method.SolventComposition[i].Percentage;
                }
            }
            // Allows a tolerance of 0.001 around 100 for floating point input. Example: used
            // channels at 60 and 30 sum to 90, which fails.
            if (Math.Abs(compositionSum - 100) > 0.001)
            {
                //Show errors
                for (int i = 1; i < method.SolventComposition.Count; i++)
                {
                    // The error goes on every used channel from index 1 on. Channel 0 is not
                    // marked, even when it is used.
                    if (method.SolventComposition[i].Used)
                    {
                        errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.PERCENTAGE, null,
                        string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, "%"),
                           method.SolventComposition[i], method));
                    }
                }
            }
        }
        /// <summary>
        /// Make Composition plausible
        /// </summary>
        /// <param name="method"> Related Method </param>
        private static void MakePlausibleComposition(PumpMethod method)
        {
            // The same sum and the same 0.001 tolerance as DoPlausibilityComposition, so values
            // that the check accepts are not changed here.
            double compositionSum = 0;
            for (int i = 0; i < method.SolventComposition.Count; i++)
            {
                if (method.SolventComposition[i].Used)
                {
                    compositionSum += method.SolventComposition[i].Percentage;
                }
            }
            // Overwrites all percentages whatever their Used flag: 100 on channel 0 and 0 on the
            // rest. Example: 60/30 becomes 100/0. SolventComposition must have at least one entry.
            if (Math.Abs(compositionSum - 100) > 0.001)
            {
               //restore the default value to make plausible (100 for channel 0 other channels 0)
               method.SolventComposition[0].Percentage = 100;
               // Index 0 already holds 100, so the loop starts at channel 1.
               for (int i = 1; i < method.SolventComposition.Count; i++)
               {
                   method.SolventComposition[i].Percentage = 0;
               }
            }
        }
        #endregion

        #region QuickMix Composition
        /// <summary>
        /// Plausibility checks for QuickMix Composition
        /// </summary>
        /// <param name="errors"> List of Errors</param>
        /// <param name="method"> Related Method </param>
        private void DoPlausibilityQuickMixComposition(List<BOValidationError> errors, PumpMethod method)
        {
            // QuickMix is checked only when it is present and enabled. A disabled QuickMix block
            // produces no errors, even with inconsistent percentages.
            if (method.QuickMixSpecified && method.QuickMix.Enabled)
            {
                double compositionSum = 0;
                // Same rule as the classic composition: the used channels' Percent values must sum
                // to 100 within 0.001.
                for (int i = 0; i < method.QuickMix.SolventComposition.QuickMixSolventChannels.Count; i++)
                {
                    if (method.QuickMix.SolventComposition.QuickMixSolventChannels[i].Used)
                    {
                        compositionSum += method.QuickMix.SolventComposition.QuickMixSolventChannels[i].Percent;
                    }
                }
                // As with the classic composition, errors go on the used channels from index 1 on.
                if (Math.Abs(compositionSum - 100) > 0.001)
                {
                    //Show errors
                    for (int i = 1; i < method.QuickMix.SolventComposition.QuickMixSolventChannels.Count; i++)
                    {
                        if (method.QuickMix.SolventComposition.QuickMixSolventChannels[i].Used)
                        {
                            errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.PERCENT, null,
                            string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, "%"),
                                method.QuickMix.SolventComposition.QuickMixSolventChannels[i], method));
                        }
                    }

                }

                // Setup consistency errors are added whether or not the percentages passed, and
                // they are produced by the QuickMix setup itself.
                errors.AddRange(method.QuickMix.Setup.IsConsistent());
            }
        }

        /// <summary>
        /// Make QuickMix Composition plausible
        /// </summary>
        /// <param name="method"> Related Method </param>
        private static void MakePlausibleQuickComposition(PumpMethod method)
        {
            // Only the setup is repaired here: when IsConsistent reports any error, MakePlausible
            // on the setup runs. QuickMix percentages that fail the sum check are not changed by
            // this method.
            if (method.QuickMixSpecified && method.QuickMix.Enabled && method.QuickMix.Setup.IsConsistent().Count > 0)
            {
                method.QuickMix.Setup.MakePlausible();
            }
        }
        #endregion


        /// <summary>
        /// Checks one timetable composition entry. Only a total above 100 (with 0.001 tolerance) is
        /// reported, and a total below 100 passes this check.
        /// </summary>
        private void CheckChangeSolventCompositionTypePlausibility(List<BOValidationError> errors, ChangeSolventCompositionType temp)
        {
            PumpMethod method = ((PumpMethod)temp.Root);

            // Example: A=50, B=30, C=30, D=0 sums to 110. Errors then go on B and C, which are
            // non-zero, while A and D are not marked.
            if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD > 100.001)
            {
                // Percent A is never marked, because it is the part that is left over after B, C
                // and D.
                if (temp.PercentB > 0)
                {
                    errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.PERCENTB, null,
                        string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentB_Unit),
                        temp, method));
                }
                if (temp.PercentC > 0)
                {
                    errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.PERCENTC, null,
                        string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentC_Unit),
                        temp, method));
                }
                if (temp.PercentD > 0)
                {
                    errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.PERCENTD, null,
                        string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentD_Unit),
                        temp, method));
                }
            }
        }

        /// <summary>
        /// Returns whether the entry can stay. Unlike the check above, it rejects totals below
        /// 99.999 as well as above 100.001, and OnMakePlausible removes rejected entries instead of
        /// changing their values.
        /// </summary>
        private static bool MakeChangeSolventCompositionTypePlausible(ChangeSolventCompositionType temp)
        {
            if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD > 100.001)
                return false;

            if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD < 99.999)
                return false;

            return true;
        }

        /// <summary>
        /// A timetable high pressure limit below the method's low pressure limit is an error. The
        /// message shows the low limit with its display value, format and unit.
        /// </summary>
        private void CheckChangePressureTypePlausibility(List<BOValidationError> errors, ChangePressureType temp)
        {
            if (temp.HighPressureLimit < Method.LowPressureLimit)
                errors.Add(CreatePlausibilityError(PumpMethodType.Constants.StringConstants.HIGHPRESSURELIMIT_DISPLAYVALUE, null,
                    string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_TTHighPressureLimit, string.Format("{0:"+ Method.LowPressureLimit_FormatString + "}", Method.LowPressureLimit_DisplayValue), Method.LowPressureLimit_Unit),
                    temp, ((PumpMethod)temp.Root)));
        }

        /// <summary>
        /// Makes no change: it only reports whether the entry meets the rule above, and a false
        /// result causes OnMakePlausible to remove the entry.
        /// </summary>
        private bool MakeChangePressureTypePlausible(ChangePressureType temp)
        {
            if (temp.HighPressureLimit < Method.LowPressureLimit)
                return false;

            return true;
        }

        /// <summary>
        /// Checks timetable flow against the flow sensor's column flow limit. This applies only on
        /// a capillary pump in micro mode with an installed flow sensor of a known version.
        /// </summary>
        private void CheckChangeFlowTypePlausibility(List<BOValidationError> errors, ChangeFlowType temp)
        {
            if (((PumpConfig)temp.Root.Configuration).DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapPump &&
                ((PumpMethod)temp.Root).OperationMode == OperationModeEnum.Micro_Mode &&
                ((PumpConfig)temp.Root.Configuration).IsFlowSensorInstalled &&
                ((PumpConfig)temp.Root.Configuration).FlowSensorVersionSpecified)
            {
                // The first supported sensor type whose version matches the configured one decides
                // the limit, and the loop stops there whether or not an error was added.
                foreach (SupportedFlowSensorType flowType in ((PumpConfig)temp.Root.Configuration).DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                {
                    if (flowType.FlowSensorType == ((PumpConfig)temp.Root.Configuration).FlowSensorVersion)
                    {
                        // The comparison uses the sensor type's MaxColumnFlowRate, but the message
                        // shows the configuration's MaxFlowSensorVolume display value and unit.
                        if (temp.Flow > flowType.MaxColumnFlowRate)
                        {
                            string detail = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Flow,
                                    string.Format("{0:" + ((PumpConfig)temp.Root.Configuration).MaxFlowSensorVolume_FormatString + "}", ((PumpConfig)temp.Root.Configuration).MaxFlowSensorVolume_DisplayValue),
                                    ((PumpMethod)temp.Root).Configuration.MaxFlowSensorVolume_Unit);
                            errors.Add(this.CreatePlausibilityError(PumpMethodType.Constants.StringConstants.FLOW_DISPLAYVALUE, null, detail, temp, ((PumpMethod)temp.Root)));
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Under the same conditions as CheckChangeFlowTypePlausibility, it clamps the entry's flow
        /// to the matching sensor's MaxColumnFlowRate.
        /// </summary>
        private static bool MakeChangeFlowTypePlausible(ChangeFlowType temp)
        {
            if (((PumpConfig)temp.Root.Configuration).DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapPump &&
                ((PumpMethod)temp.Root).OperationMode == OperationModeEnum.Micro_Mode &&
                ((PumpConfig)temp.Root.Configuration).IsFlowSensorInstalled &&
                ((PumpConfig)temp.Root.Configuration).FlowSensorVersionSpecified)
            {
                foreach (SupportedFlowSensorType flowType in ((PumpConfig)temp.Root.Configuration).DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                {
                    // This loop has no break, so every sensor type with the matching version can
                    // clamp the flow, and the lowest matching limit that is exceeded wins.
                    if (flowType.FlowSensorType == ((PumpConfig)temp.Root.Configuration).FlowSensorVersion &&
                        temp.Flow > flowType.MaxColumnFlowRate)
                    {
                        temp.Flow = flowType.MaxColumnFlowRate;
                    }
                }
            }

            // Flow entries are clamped and never removed, so this always returns true.
            return true;
        }

        /// <summary>
        /// Plausibility checks for flow limit
        /// </summary>
        /// <param name="errors"> List of Errors</param>
        /// <param name="method"> Related Method </param>
        private void DoPlausibilityCheckFlowLimit(List<BOValidationError> errors, PumpMethod method)
        {
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapPump && 
                method.OperationMode == OperationModeEnum.Micro_Mode &&
                method.Configuration.IsFlowSensorInstalled && 
                method.Configuration.FlowSensorVersionSpecified)
            {
                // Same sensor lookup as the timetable flow check, applied to the method's own
                // flow, and the error marks the method's flow display value.
                foreach (SupportedFlowSensorType flowType in method.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                {
                    if (flowType.FlowSensorType == method.Configuration.FlowSensorVersion)
                    {
                        if (method.Flow > flowType.MaxColumnFlowRate)
                        {
                            string detail = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Flow,
                                    string.Format("{0:" + method.Configuration.MaxFlowSensorVolume_FormatString + "}", method.Configuration.MaxFlowSensorVolume_DisplayValue),
                                    method.Configuration.MaxFlowSensorVolume_Unit);
                            errors.Add(this.CreatePlausibilityError(PumpMethodType.Constants.StringConstants.FLOW_DISPLAYVALUE, null, detail, method, method));
                        }
                        // Stops at the first sensor type with the configured version.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Clamps the method flow to MaxColumnFlowRate of every sensor type whose version matches
        /// and whose limit the flow exceeds, under the same pump, mode and sensor conditions as the
        /// check.
        /// </summary>
        private static void MakePlausibleFlowLimit(PumpMethod method)
        {
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapPump &&
                method.OperationMode == OperationModeEnum.Micro_Mode &&
                method.Configuration.IsFlowSensorInstalled &&
                method.Configuration.FlowSensorVersionSpecified)
            {
                foreach (SupportedFlowSensorType flowType in method.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                {
                    // Because each clamp lowers the flow, a later matching type with a higher
                    // limit no longer applies.
                    if (flowType.FlowSensorType == method.Configuration.FlowSensorVersion &&
                        method.Flow > flowType.MaxColumnFlowRate)
                    {
                        method.Flow = flowType.MaxColumnFlowRate;
                    }
                }
            }
        }
        /// <summary>
        /// When the pump supports mixer tag checks and both the method and the installed mixer
        /// specify a custom mixer, the two must be equal as compared by Equals. The error is
        /// reported under the EXPECTEDMIXERTYPE path with the custom mixer resource name.
        /// </summary>
        private static void DoPlausibilityCheckCustomMixerType(List<BOValidationError> errors, PumpMethod method)
        {
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported &&
                method.CustomMixerTypeSpecified && method.Configuration.InstalledMixer.CustomMixerSpecified &&
                !(method.CustomMixerType.Equals(method.Configuration.InstalledMixer.CustomMixer))
                )
            {
                string detail = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility__CustomMixer, method.CustomMixerType, method.Configuration.InstalledMixer.CustomMixer);

                // The BOValidationError is built directly because it names its own resource string
                // instead of one taken from the property path.
                errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.EXPECTEDMIXERTYPE,
                                            PumpStringConstants.RESOURCESTRING_PROPERTY_CUSTOMMIXERTYPE,
                                            null, detail, method, method));
            }
        }

        /// <summary>
        /// Under the same conditions as the check, the method's custom mixer type is set to the
        /// installed mixer.
        /// </summary>
        private static void MakePlausibleCustomMixerType(PumpMethod method)
        {
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported &&
                method.CustomMixerTypeSpecified && method.Configuration.InstalledMixer.CustomMixerSpecified &&
                !(method.CustomMixerType.Equals(method.Configuration.InstalledMixer.CustomMixer))
                )
            {
                method.CustomMixerType = method.Configuration.InstalledMixer.CustomMixer;
            }
        }

        /// <summary>
        /// Emulation rules fall into two groups. The first group, which needs emulation support,
        /// checks solvent auto-detection, target mixer and sampler characterization, delay volume
        /// and model name even while emulation is disabled. The second group applies only while
        /// emulation is enabled and checks the method settings that emulation depends on.
        /// </summary>
        private static void DoPlausibilityCheckEmulation(List<BOValidationError> errors, PumpMethod method)
        {
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
            {
                // Auto-detection of the solvent combination is checked only when the second
                // solvent channel is used. This reads SolventComposition[1], so the composition
                // list needs at least two entries.
                if (method.EmulationModeSpecified &&
                     method.EmulationMode.ISETV1ParameterSpecified &&
                     (method.SolventComposition[1].Used) &&
                     !method.EmulationMode.ISETV1Parameter.IsAutoDetectSolventCombinationPlausible())
                {
                    // For each channel, the Parameter of whichever extended solvent type is
                    // selected (Channel2 if selected, otherwise Channel1) is named in the message.
                    string channel1 = method.SolventComposition[0].Channel1ExtendedSolventType.Parameter;
                    if (method.SolventComposition[0].SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                    {
                        channel1 = method.SolventComposition[0].Channel2ExtendedSolventType.Parameter;
                    }
                    string channel2 = method.SolventComposition[1].Channel1ExtendedSolventType.Parameter;
                    if (method.SolventComposition[1].SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                    {
                        channel2 = method.SolventComposition[1].Channel2ExtendedSolventType.Parameter;
                    }
                    string detail = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_ManualSelectSolventModel, channel1, channel2);
                    errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.MANUALSELECTSOLVENTMODEL,
                                    "Property_EmulationMode_ISETV1Parameter_ManualSelectSolventModel",
                                    null, detail, method.EmulationMode.ISETV1Parameter, method));
                }

                // Each missing characterization, for the pump mixer and the sampler, adds its own
                // error on the emulation Enabled field.
                if (method.EmulationModeSpecified && method.EmulationMode.ISETV1ParameterSpecified)
                {
                    if (!(method.EmulationMode.ISETV1Parameter.IsTargetPumpMixerPlausible()))
                    {
                        string detail = PumpMethodResources.Validation_ErrorEntryPlausibility__MissingCharacterizationForConfiguredMixer;
                        errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.ENABLED,
                                        "Property_EmulationMode_Enabled",
                                        null, detail, method.EmulationMode, method));
                    }
                    if (!(method.EmulationMode.ISETV1Parameter.IsTargetSamplerPlausible()))
                    {
                        string detail = PumpMethodResources.Validation_ErrorEntryPlausibility__MissingCharacterizationForConfiguredSampler;
                        errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.ENABLED,
                                        "Property_EmulationMode_Enabled",
                                        null, detail, method.EmulationMode, method));
                    }
                }

                // The generic emulation parameters go through the same two characterization checks
                // as the ISETV1 parameters above.
                if (method.EmulationModeSpecified && method.EmulationMode.GenericEmulationParameterSpecified)
                {
                    if (!(method.EmulationMode.GenericEmulationParameter.IsTargetPumpMixerPlausible()))
                    {
                        string detail = PumpMethodResources.Validation_ErrorEntryPlausibility__MissingCharacterizationForConfiguredMixer;
                        errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.ENABLED,
                                        "Property_EmulationMode_Enabled",
                                        null, detail, method.EmulationMode, method));
                    }
                    if (!(method.EmulationMode.GenericEmulationParameter.IsTargetSamplerPlausible()))
                    {
                        string detail = PumpMethodResources.Validation_ErrorEntryPlausibility__MissingCharacterizationForConfiguredSampler;
                        errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.ENABLED,
                                        "Property_EmulationMode_Enabled",
                                        null, detail, method.EmulationMode, method));
                    }
                }

                // The overall delay volume check runs for any specified emulation mode, whichever
                // parameter block is present.
                if (method.EmulationModeSpecified && !(method.EmulationMode.IsOverallDelayVolumePlausible()))
                {
                    string detail = PumpMethodResources.Validation_ErrorEntryPlausibility_DelayVolumeNotPossibleToEmulate;
                    errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.ENABLED,
                                    "Property_EmulationMode_Enabled",
                                    null, detail, method.EmulationMode, method));
                }

                // The model string must equal one of the values in the list from
                // GetEmulationModelEnumStringList. An unknown model is reported under the literal
                // "Model" property path.
                if (method.EmulationModeSpecified)
                {
                    bool found = false;
                    foreach (var itemValue in EmulationModeTypeBase.GetEmulationModelEnumStringList())
                    {
                        if (itemValue.Value.Equals(method.EmulationMode.Model))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        string detail = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_UnknownEmulationModel, method.EmulationMode.Model);
                        errors.Add(new BOValidationError("Model",
                                        "Property_EmulationMode_Model",
                                        null, detail, method.EmulationMode, method));
                    }
                }
            }

            // From here on the rules apply only while emulation is enabled. Each violation marks
            // both the emulation Enabled field and the conflicting method field.
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported &&
                        method.EmulationModeSpecified &&
                        method.EmulationMode.Enabled)
            {
                if (!(method.UseSolventTypes))
                {
                    string detail = PumpMethodResources.Validation_ErrorEntryPlausibility__UseSolventTypesForEmulation;
                    errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.ENABLED,
                                    "Property_EmulationMode_Enabled",
                                    null, detail, method.EmulationMode, method));

                    errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.USESOLVENTTYPES,
                                   PumpStringConstants.RESOURCESTRING_PROPERTY_USESOLVENTTYPES,
                                    null, detail, method, method));
                }

                // Emulation needs automatic stroke calculation on stroke A.
                if (!(method.StrokeA.AutomaticStrokeCalculation))
                {
                    string detail = PumpMethodResources.Validation_ErrorEntryPlausibility__AutomaticStrokeCalculation;
                    errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.ENABLED,
                                    "Property_EmulationMode_Enabled",
                                    null, detail, method.EmulationMode, method));

                    errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.AUTOMATICSTROKECALCULATION,
                                   "Property_StrokeA_AutomaticStrokeCalculation",
                                    null, detail, method.StrokeA, method));
                }

                // On pumps that support stroke synchronization, any stroke mode other than None is
                // reported.
                if ((method.StrokeMode != StrokeModeEnum.None) && method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsStrokeSynchronizationSupported)
                {
                    string detail = PumpMethodResources.Validation_ErrorEntryPlausibility__SynchronizedStroke;
                    errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.ENABLED,
                                    "Property_EmulationMode_Enabled",
                                    null, detail, method.EmulationMode, method));

                    errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.STROKEMODE,
                                  PumpStringConstants.RESOURCESTRING_PROPERTY_STROKEMODE,
                                    null, detail, method, method));
                }

                // A flow above 0 but below 0.01 is reported. A flow of exactly 0 passes this
                // check.
                if (
                     (method.Flow < 0.01) && (method.Flow > 0)
                        )
                {
                    string detail = PumpMethodResources.Validation_ErrorEntryPlausibility_FlowLimit;
                    errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.ENABLED,
                                    "Property_EmulationMode_Enabled",
                                    null, detail, method.EmulationMode, method));

                    errors.Add(new BOValidationError(PumpMethodType.Constants.StringConstants.FLOW_DISPLAYVALUE,
                                      PumpStringConstants.RESOURCESTRING_PROPERTY_FLOW,
                                    null, detail, method, method));
                }
            }
        }

        /// <summary>
        /// Makes the emulation setup plausible. Most conflicts in the first group disable
        /// emulation. The second group then runs only if emulation is still enabled, changing the
        /// method settings to suit emulation or, for low flow, disabling it.
        /// </summary>
        private static void MakePlausibleEmulation(PumpMethod method)
        {
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
            {
                // Same trigger as the first check in DoPlausibilityCheckEmulation. The ISETV1
                // parameters adjust their own solvent combination.
                if (method.EmulationModeSpecified &&
                     method.EmulationMode.ISETV1ParameterSpecified &&
                     (method.SolventComposition[1].Used) &&
                     !method.EmulationMode.ISETV1Parameter.IsAutoDetectSolventCombinationPlausible())
                {
                    method.EmulationMode.ISETV1Parameter.MakeAutoDetectSolventCombinationPlausible();
                }

                // Missing characterizations switch emulation off instead of changing the targets.
                if (method.EmulationModeSpecified && method.EmulationMode.ISETV1ParameterSpecified)
                {
                    if (!(method.EmulationMode.ISETV1Parameter.IsTargetPumpMixerPlausible()))
                    {
                        method.EmulationMode.Enabled = false;
                    }
                    if (!(method.EmulationMode.ISETV1Parameter.IsTargetSamplerPlausible()))
                    {
                        method.EmulationMode.Enabled = false;
                    }
                    // The model-name repair sits inside the ISETV1 branch, so an unknown model is
                    // replaced only when ISETV1 parameters are specified.
                    if (method.EmulationModeSpecified)
                    {
                        bool found = false;
                        foreach (var itemValue in EmulationModeTypeBase.GetEmulationModelEnumStringList())
                        {
                            if (itemValue.Value.Equals(method.EmulationMode.Model))
                            {
                                found = true;
                                break;
                            }
                        }

                        // Emulation is disabled, and the model is reset to the method default's
                        // model.
                        if (!found)
                        {
                            method.EmulationMode.Enabled = false;
                            method.EmulationMode.Model = method.Default.EmulationMode.Model;
                        }
                    }
                }

                if (method.EmulationModeSpecified && method.EmulationMode.GenericEmulationParameterSpecified)
                {
                    if (!(method.EmulationMode.GenericEmulationParameter.IsTargetPumpMixerPlausible()))
                    {
                        method.EmulationMode.Enabled = false;
                    }
                    if (!(method.EmulationMode.GenericEmulationParameter.IsTargetSamplerPlausible()))
                    {
                        method.EmulationMode.Enabled = false;
                    }
                }

                if (method.EmulationModeSpecified && !(method.EmulationMode.IsOverallDelayVolumePlausible()))
                {
                    method.EmulationMode.Enabled = false;
                }
            }

            // Reached only if the first group left emulation enabled, so emulation switched off
            // above is not acted on here.
            if (method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported &&
                        method.EmulationModeSpecified &&
                        method.EmulationMode.Enabled)
            {
                if (!(method.UseSolventTypes))
                {
                    method.UseSolventTypes = true;
                }

                if (!(method.StrokeA.AutomaticStrokeCalculation))
                {
                    method.StrokeA.AutomaticStrokeCalculation = true;
                }

                // When stroke synchronization is supported and the mode is not None, the mode is
                // set to Synchronized.
                if ((method.StrokeMode != StrokeModeEnum.None) && method.Configuration.DeviceCapability.SupportedPumpCapabilities.IsStrokeSynchronizationSupported)
                {
                    method.StrokeMode = StrokeModeEnum.Synchronized;
                }

                // Any flow below 0.01 disables emulation. Zero is included here, although the
                // check above lets a flow of exactly 0 pass.
                if (method.Flow < 0.01)
                {
                    method.EmulationMode.Enabled = false;
                }
            }  
        }

        /// <summary>
        /// A set compressibility value is plausible when it already has no more decimals than its
        /// format string allows. An unset value is always plausible.
        /// </summary>
        private static bool IsCompressibilityPlausible(CompressibilityType compressibility)
        {
            if (compressibility.CompressibilityValueSetSpecified)
            {
                // The digit count is read from the format string after its first character. For
                // example, "F3" gives 3. If that text does not parse, 0 digits are assumed.
                if (!(Int32.TryParse(compressibility.CompressibilityValueSet_FormatString.Substring(1), NumberStyles.Any, CultureInfo.InvariantCulture, out int digits)))
                {
                    digits = 0;
                }
                // Example: with "F3", 1.2345 rounds away from zero to 1.235. The difference of
                // 0.0005 exceeds 1e-8, so the value is not plausible. A value of 1.234 passes.
                return Math.Abs(Math.Round(compressibility.CompressibilityValueSet, digits, MidpointRounding.AwayFromZero) - compressibility.CompressibilityValueSet) < 0.00000001;
            }
            return true;
        }

        /// <summary>
        /// Adds one error under the "Compressibility" property path, attached to the
        /// compressibility object that failed.
        /// </summary>
        private void DoPlausibilityCompressibilty(List<BOValidationError> errors, CompressibilityType compressibilityType, PumpMethod method)
        {
            if (!IsCompressibilityPlausible(compressibilityType))
            {
                errors.Add(CreatePlausibilityError("Compressibility", null,
                    string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility_Compressibility),
                        compressibilityType, method));
            }
        }

        /// <summary>
        /// Rounds the value in place to the format string's digit count, away from zero at
        /// midpoints. It uses the same digit parsing as IsCompressibilityPlausible, so a rounded
        /// value passes that check afterwards.
        /// </summary>
        private static void MakeCompressPlausible(CompressibilityType compressibility)
        {
            if (!(Int32.TryParse(compressibility.CompressibilityValueSet_FormatString.Substring(1), NumberStyles.Any, CultureInfo.InvariantCulture, out int digits)))
            {
                digits = 0;
            }
            // Example: 1.2345 with "F3" becomes 1.235.
            compressibility.CompressibilityValueSet = Math.Round(compressibility.CompressibilityValueSet, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Checks both CompressA and CompressB. CompressB is passed in whether or not
        /// CompressBSpecified is set.
        /// </summary>
        private void DoPlausibilityCompressibilty(List<BOValidationError> errors, PumpMethod method)
        {
            DoPlausibilityCompressibilty(errors, method.CompressA, method);
            DoPlausibilityCompressibilty(errors, method.CompressB, method);
        }

        /// <summary>
        /// CompressA is rounded whenever it fails. CompressB is rounded only when
        /// CompressBSpecified is set.
        /// </summary>
        private static void MakePlausibleCompressibilty(PumpMethod method)
        {
            if (!(IsCompressibilityPlausible(method.CompressA)))
                MakeCompressPlausible(method.CompressA);

            if (method.CompressBSpecified && !(IsCompressibilityPlausible(method.CompressB)))
                MakeCompressPlausible(method.CompressB);
        }

        /// <summary>
        /// Plausibility checks of MixerSelection SelectedMixer and CustomMixerType
        /// </summary>
        /// <param name="errors"> List of Errors</param>
        /// <param name="method"> Related Method </param>
        private void DoPlausibilityCheckMixerSelectionType(List<BOValidationError> errors, PumpMethod method)
        {
            if (method.MixerSelectionSpecified)
            {
                // The selected mixer uses the same validity rule as ExpectedMixerType: CustomMixer
                // or a configured supported mixer type.
                if (!IsExpectedMixerTypeValid(method.MixerSelection.SelectedMixer,
                ((PumpDeviceCapabilityType)method.Root.Configuration.DeviceCapability).SupportedPumpCapabilities))
                {
                    errors.Add(CreateInvalidEnumPlausibilityError(
                        PumpMethodType.Constants.StringConstants.SELECTEDMIXER,
                        PumpMethodType.Constants.StringConstants.MIXERSELECTION_SELECTEDMIXER,
                        method.MixerSelection, method, method.MixerSelection.SelectedMixer));
                      
                }
              
                // A specified custom mixer type in the mixer selection must equal the installed
                // custom mixer, when one is installed. Unlike DoPlausibilityCheckCustomMixerType,
                // this does not depend on the mixer tag check capability.
                if (method.MixerSelection.CustomMixerTypeSpecified && 
                    method.Configuration.InstalledMixer.CustomMixerSpecified &&
                    !(method.MixerSelection.CustomMixerType.Equals(method.Configuration.InstalledMixer.CustomMixer)))
                {
                    string detail = string.Format(PumpMethodResources.Validation_ErrorEntryPlausibility__CustomMixer, 
                        method.MixerSelection.CustomMixerType, method.Configuration.InstalledMixer.CustomMixer);

                    errors.Add(
                        new BOValidationError(PumpMethodType.Constants.StringConstants.CUSTOMMIXERTYPE,
                            PumpStringConstants.RESOURCESTRING_PROPERTY_MIXERSELECTION,
                            null, detail, method.MixerSelection, method));
                }
            }
        }

        /// <summary>
        /// Make SelectedMixer and CustomMixerType plausible
        /// </summary>
        /// <param name="method"> Related Method </param>
        private static void MakePlausibleCheckMixerSelectionType(PumpMethod method)
        {
            // Replaces an invalid selected mixer with the first supported mixer type, which throws
            // if that list is empty, and aligns the custom mixer type with the installed mixer.
            if (method.MixerSelectionSpecified)
            {
                if (!IsExpectedMixerTypeValid(method.MixerSelection.SelectedMixer, ((PumpDeviceCapabilityType)method.Root.Configuration.DeviceCapability).SupportedPumpCapabilities))
                {
                    //restore the default value to make plausible
                    method.MixerSelection.SelectedMixer = ((PumpDeviceCapabilityType)method.Root.Configuration.DeviceCapability).SupportedPumpCapabilities.SupportedMixerTypes.First().MixerType;
                }

                if (method.MixerSelection.CustomMixerTypeSpecified &&
                    method.Configuration.InstalledMixer.CustomMixerSpecified &&
                    !(method.MixerSelection.CustomMixerType.Equals(method.Configuration.InstalledMixer.CustomMixer)))
                {
                    method.MixerSelection.CustomMixerType = method.Configuration.InstalledMixer.CustomMixer;
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs the base checks first, then every method-level pump check in a fixed order. All
        /// errors are appended to the same list, so a field can collect several errors from
        /// different checks.
        /// </summary>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, PumpMethod method)
        {
            // Base validation runs before the pump rules, so the pump errors come after the base
            // errors in the list.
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

        /// <summary>
        /// Runs the base corrections first, then the method-level repairs, then the per-entry
        /// timetable repairs. The order matters because later steps read values that earlier ones
        /// may have changed. For example, the emulation flow test sees the flow already clamped by
        /// the pressure band and flow sensor repairs.
        /// </summary>
        protected override void OnMakePlausible()
        {
            base.OnMakePlausible();
            // The primary channel is repaired before the composition reset, so it reads the Used
            // flags as they were before any composition change.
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

            //Convert List to avoid modification exceptions during foreach
            List<TimeTableEntryBaseType> ttEntryList = new List<TimeTableEntryBaseType>(
                Method.Timetable.TimetableEntry);

            // Holds whether the current timetable entry may stay. Entries of any other type keep
            // the default true and are never removed.
            bool savePossible;

            foreach (TimeTableEntryBaseType ttEntry in ttEntryList)
            {
                // Reset per entry, so a false result from one entry does not carry over to the
                // next.
                savePossible = true;

                if (ttEntry is ChangeSolventCompositionType)
                {
                    savePossible = MakeChangeSolventCompositionTypePlausible((ChangeSolventCompositionType)ttEntry);
                }
                else if (ttEntry is ChangePressureType)
                {
                    savePossible = MakeChangePressureTypePlausible((ChangePressureType)ttEntry);
                }
                else if (ttEntry is ChangeFlowType)
                {
                    savePossible = MakeChangeFlowTypePlausible((ChangeFlowType)ttEntry);
                }

                // Only entries that could not be repaired are removed from the timetable.
                // Composition entries outside 99.999–100.001 and pressure entries below the
                // method's low limit end up here, while flow entries are clamped and kept.
                if (!savePossible)
                {
                    Method.Timetable.TimetableEntry.Remove(ttEntry);
                }
            }
        }

        #region TimeTable Entries

        /// <summary>
        /// Per-entry timetable validation: base checks, then one pump check chosen by the entry's
        /// concrete type. Other entry types get only the base checks.
        /// </summary>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, Int32 idx)
        {
            // The base check runs before the type-specific one, so its errors come first.
            base.DoPlausibilityCheck(context, errors, ttEntry, idx);
            if (ttEntry is ChangeSolventCompositionType)
            {
                CheckChangeSolventCompositionTypePlausibility(errors, (ChangeSolventCompositionType)ttEntry);
            }
            else if (ttEntry is ChangePressureType)
            {
                CheckChangePressureTypePlausibility(errors, (ChangePressureType)ttEntry);
            }
            else if (ttEntry is ChangeFlowType)
            {
                CheckChangeFlowTypePlausibility(errors, (ChangeFlowType)ttEntry);
            }

        }
        #endregion
        #region plausiValuesError

        /// <summary>
        /// Builds the text for an out-of-limits error. error.Values holds the entered value at
        /// index 0 and two limits at indices 1 and 2. Double limits are rounded outward to the
        /// format's precision so that the displayed range still contains the real one.
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            // "{0}" is used when the error has no format string. Otherwise the format is placed
            // into a composite format such as "{0:F2}".
            string formatString = "{0}";
            if (!String.IsNullOrEmpty(error.FormatString))
            {
                formatString = "{0:"+ error.FormatString +"}";
            }
            string PropertyName, PropertyValue;

            // The first out argument, the localized property name, goes into PropertyValue, and
            // that is the variable used in the message below. PropertyName receives the value
            // string and is not used.
            m_resourceMapper.GetPropertyStrings(error.PropertyPath, null, -1, "", out PropertyValue, out PropertyName);

            // Rounding is applied only when the entered value is a Double. Other value types are
            // formatted as they are.
            if (error.Values.GetValue(0) is Double)
            {
                double correctDigittoFormat = 1;
                if (!String.IsNullOrEmpty(error.FormatString))
                {
                    correctDigittoFormat = Math.Pow(10, Convert.ToDouble(error.FormatString.Substring(1),CultureInfo.InvariantCulture));
                }
                // Index 2 is rounded down and index 1 up at the given precision. Example with
                // "F2": 0.0049 becomes 0.00 and 1.231 becomes 1.24.
                double lowlimitFormated = Math.Floor((Double)error.Values.GetValue(2) * correctDigittoFormat) / correctDigittoFormat;
                double highlimitFormated = Math.Ceiling((Double)error.Values.GetValue(1) * correctDigittoFormat) / correctDigittoFormat;

                return String.Format(PumpMethodResources.Validation_ErrorEntryLimit,
                    PropertyValue,
                    String.Format(formatString, error.Values.GetValue(0)),
                    String.Format(formatString, highlimitFormated),
                    String.Format(formatString, lowlimitFormated),
                    error.Unit);
            }
            else
            {
                // Non-double values use the unrounded limits in the same argument order: value,
                // index 1, index 2, unit.
                return String.Format(PumpMethodResources.Validation_ErrorEntryLimit,
                    PropertyValue,
                    String.Format(formatString, error.Values.GetValue(0)),
                    String.Format(formatString, error.Values.GetValue(1)),
                    String.Format(formatString, error.Values.GetValue(2)),
                    error.Unit);
            }
        }
        #endregion
    }
    #endregion
}
