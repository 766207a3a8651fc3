/*
 * Turns a pump device capability object into XML by walking its object graph with the
 * XmlSerializationWriter helpers. Write27_PumpDeviceCapabilityType writes the root element. It
 * writes the members reached through the DeviceCapabilityBaseType cast first, then the
 * pump-specific ones, and hands the nested SupportedPumpCapabilities object to
 * Write26_SupportedPumpCapabilitiesType. That method in turn calls the item writers for mixers,
 * flow sensors, predefined volumes and pressure/flow limit pairs. Enum members become text through
 * string-returning switches, and the switches shown here throw on any value outside their named
 * cases. All methods write to the same output, so elements appear exactly in call order.
 */
namespace GeneratedSerializers {
    public static partial class PumpDeviceCapabilitiesSerializer {

        private static partial class Content {

            public partial class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Writes one PumpDeviceCapabilityType as an element named n in namespace ns.
                /// isNullable decides whether a null object still leaves a nil element behind.
                /// needType decides between stamping an xsi:type attribute and insisting on the
                /// exact runtime type.
                /// </summary>
                void Write27_PumpDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType o, bool isNullable, bool needType) {
                    // A null object produces an element marked xsi:nil when isNullable is true,
                    // and no output at all otherwise; either way nothing below runs.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Without an xsi:type attribute the output cannot say which class it came
                    // from. Any object whose runtime type is not exactly PumpDeviceCapabilityType,
                    // a subclass included, therefore throws here before anything is written.
                    if (!needType) {
                        System.Type t = o.GetType();
                        // GetType is compared with != against typeof, so this is an exact match
                        // and not an is-a test.
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    // Opens the element before any child is written; every child below lands
                    // inside it until WriteEndElement at the end of the method.
                    WriteStartElement(n, ns, o, false, null);
                    // The xsi:type attribute, with an empty namespace, has to follow the start tag
                    // directly, before the first child element.
                    if (needType) WriteXsiType(@"PumpDeviceCapabilityType", @"");
                    // The members up to MaxTimeTableEntries are reached through a cast to
                    // DeviceCapabilityBaseType and are written ahead of the pump-specific members.
                    // This call sequence is what fixes the child element order in the output.
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType);
                    {
                        // XMLResources is passed with isNullable and needType both false, the same
                        // flags every nested object call in this method uses.
                        Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources, false, false);
                    }
                    {
                        // Lists are written without a wrapper element: each item becomes its own
                        // sibling element carrying the list's name. A ChromTraces list of three
                        // entries therefore yields three consecutive ChromTraces elements. A null
                        // list and an empty list both write nothing and look the same in the
                        // output.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        // AuxTraces follows the same pattern, right after all ChromTraces items.
                        // The two lists can be told apart only by their element names.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a1 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
                        if (a1 != null) {
                            for (int ia1 = 0; ia1 < a1.Count; ia1++) {
                                Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a1[ia1]), false, false);
                            }
                        }
                    }
                    {
                        // MonitorTraces items reuse Write6_SignalProperties, just under a
                        // different element name.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a2 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
                        if (a2 != null) {
                            for (int ia2 = 0; ia2 < a2.Count; ia2++) {
                                Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a2[ia2]), false, false);
                            }
                        }
                    }
                    {
                        // ExpectedTraces items have their own item writer,
                        // Write8_ExpectedTracesProperties, but are laid out like the trace lists
                        // above.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a3 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
                        if (a3 != null) {
                            for (int ia3 = 0; ia3 < a3.Count; ia3++) {
                                Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a3[ia3]), false, false);
                            }
                        }
                    }
                    // String members go through WriteElementString, which escapes the text, unlike
                    // the raw writes used for formatted numbers.
                    WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName);
                    // Numbers and booleans are formatted by XmlConvert.ToString, which does not
                    // depend on the current culture. WriteElementStringRaw then writes that text
                    // without escaping.
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries));
                    // FirmwarePlatform and DeviceSeries are read through a cast to
                    // PumpDeviceCapabilityType. Their text comes from the enum switches further
                    // down, which throw for an unnamed value and so stop the whole write.
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType)o).@FirmwarePlatform));
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType)o).@MinimumRequiredFirmwareRevision);
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType)o).@DeviceSeries));
                    {
                        // The nested capabilities object is the last child, written by
                        // Write26_SupportedPumpCapabilitiesType under the element name
                        // SupportedPumpCapabilities.
                        Write26_SupportedPumpCapabilitiesType(@"SupportedPumpCapabilities", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType)o).@SupportedPumpCapabilities, false, false);
                    }
                    // Closes the element opened above. Each WriteStartElement in these writers is
                    // paired with one WriteEndElement on every path that neither returns early nor
                    // throws.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the pump feature set as one element: many boolean flags, a few enum
                /// choices, counts and several repeated item lists. Their fixed order defines the
                /// child layout. Null handling and the exact-type check follow the same rules as
                /// the root writer.
                /// </summary>
                void Write26_SupportedPumpCapabilitiesType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.SupportedPumpCapabilitiesType o, bool isNullable, bool needType) {
                    // A nil element is written only when isNullable is true; otherwise a null
                    // object leaves no trace.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When no xsi:type is emitted, a subclass instance throws here rather than
                    // being written as the base shape.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.SupportedPumpCapabilitiesType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedPumpCapabilitiesType", @"");
                    // Members are read from o without a cast because o already has the declared
                    // parameter type.
                    WriteElementString(@"DeviceType", @"", Write13_DeviceTypeEnum(o.@DeviceType));
                    // Booleans come out as the text true or false. For example,
                    // IsExternalContactsBoardSupported set to true writes an element whose content
                    // is true.
                    WriteElementStringRaw(@"IsExternalContactsBoardSupported", @"", System.Xml.XmlConvert.ToString(o.@IsExternalContactsBoardSupported));
                    // Counts use the same culture-independent formatting, so two drive assemblies
                    // are written as 2, with no grouping or locale digits.
                    WriteElementStringRaw(@"NumberOfDriveAssemblies", @"", System.Xml.XmlConvert.ToString(o.@NumberOfDriveAssemblies));
                    WriteElementStringRaw(@"NumberOfPumpChannels", @"", System.Xml.XmlConvert.ToString(o.@NumberOfPumpChannels));
                    WriteElementStringRaw(@"IsSolventSelectionValveSupported", @"", System.Xml.XmlConvert.ToString(o.@IsSolventSelectionValveSupported));
                    WriteElementStringRaw(@"IsSolventSelectionValveOptional", @"", System.Xml.XmlConvert.ToString(o.@IsSolventSelectionValveOptional));
                    WriteElementStringRaw(@"IsFlowSensorSupported", @"", System.Xml.XmlConvert.ToString(o.@IsFlowSensorSupported));
                    WriteElementStringRaw(@"IsFastCompositionChangeSupported", @"", System.Xml.XmlConvert.ToString(o.@IsFastCompositionChangeSupported));
                    // SolventTypeDefinitionSupported accepts four named values;
                    // Write14_SolventTypeSupport throws for anything else.
                    WriteElementString(@"SolventTypeDefinitionSupported", @"", Write14_SolventTypeSupport(o.@SolventTypeDefinitionSupported));
                    WriteElementStringRaw(@"IsOperatingPressureControlSupported", @"", System.Xml.XmlConvert.ToString(o.@IsOperatingPressureControlSupported));
                    WriteElementStringRaw(@"IsSealWashSupported", @"", System.Xml.XmlConvert.ToString(o.@IsSealWashSupported));
                    WriteElementStringRaw(@"IsSealWashRunModeSupported", @"", System.Xml.XmlConvert.ToString(o.@IsSealWashRunModeSupported));
                    WriteElementStringRaw(@"IsDegasserSupported", @"", System.Xml.XmlConvert.ToString(o.@IsDegasserSupported));
                    WriteElementStringRaw(@"IsFlowRampDownSettingSupported", @"", System.Xml.XmlConvert.ToString(o.@IsFlowRampDownSettingSupported));
                    WriteElementStringRaw(@"IsStrokeSynchronizationSupported", @"", System.Xml.XmlConvert.ToString(o.@IsStrokeSynchronizationSupported));
                    WriteElementStringRaw(@"IsWasteBottleFillingSupported", @"", System.Xml.XmlConvert.ToString(o.@IsWasteBottleFillingSupported));
                    WriteElementStringRaw(@"IsExtendedPurgingSupported", @"", System.Xml.XmlConvert.ToString(o.@IsExtendedPurgingSupported));
                    WriteElementStringRaw(@"AreRDTracesSupported", @"", System.Xml.XmlConvert.ToString(o.@AreRDTracesSupported));
                    WriteElementStringRaw(@"IsExtendedNotReadyFWSupported", @"", System.Xml.XmlConvert.ToString(o.@IsExtendedNotReadyFWSupported));
                    WriteElementStringRaw(@"IsPrimingSupported", @"", System.Xml.XmlConvert.ToString(o.@IsPrimingSupported));
                    WriteElementStringRaw(@"IsConditioningSupported", @"", System.Xml.XmlConvert.ToString(o.@IsConditioningSupported));
                    WriteElementStringRaw(@"IsFilterBackFlushSupported", @"", System.Xml.XmlConvert.ToString(o.@IsFilterBackFlushSupported));
                    WriteElementStringRaw(@"IsSolventSelcetionValveMandatory", @"", System.Xml.XmlConvert.ToString(o.@IsSolventSelcetionValveMandatory));
                    WriteElementStringRaw(@"IsMixerTagCheckSupported", @"", System.Xml.XmlConvert.ToString(o.@IsMixerTagCheckSupported));
                    WriteElementStringRaw(@"IsSolventBlendingImportSupported", @"", System.Xml.XmlConvert.ToString(o.@IsSolventBlendingImportSupported));
                    // FWBottleNumberingSchema sits between the boolean flags and the first item
                    // list, and lands at that position in the output.
                    WriteElementString(@"FWBottleNumberingSchema", @"", Write15_FWBottleNaming(o.@FWBottleNumberingSchema));
                    {
                        // Each supported mixer becomes a repeated SupportedMixerTypes element
                        // written by Write17_SupportedMixerType. A null entry inside the list
                        // writes nothing because isNullable is false, so list positions of null
                        // entries are lost in the output.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SupportedMixerType> a = o.@SupportedMixerTypes;
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                Write17_SupportedMixerType(@"SupportedMixerTypes", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SupportedMixerType)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        // Flow sensor entries follow the same pattern through
                        // Write19_SupportedFlowSensorType.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType> a1 = o.@SupportedFlowSensorTypes;
                        if (a1 != null) {
                            for (int ia1 = 0; ia1 < a1.Count; ia1++) {
                                Write19_SupportedFlowSensorType(@"SupportedFlowSensorTypes", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType)a1[ia1]), false, false);
                            }
                        }
                    }
                    WriteElementStringRaw(@"IsPumpOperationModeSelectionSupported", @"", System.Xml.XmlConvert.ToString(o.@IsPumpOperationModeSelectionSupported));
                    WriteElementStringRaw(@"IsColumnFlowReadyConditionSupported", @"", System.Xml.XmlConvert.ToString(o.@IsColumnFlowReadyConditionSupported));
                    WriteElementStringRaw(@"IsPrimaryFlowRateSupported", @"", System.Xml.XmlConvert.ToString(o.@IsPrimaryFlowRateSupported));
                    WriteElementStringRaw(@"IsMixerVolumeSupported", @"", System.Xml.XmlConvert.ToString(o.@IsMixerVolumeSupported));
                    WriteElementStringRaw(@"IsFilterVolumeSupported", @"", System.Xml.XmlConvert.ToString(o.@IsFilterVolumeSupported));
                    WriteElementStringRaw(@"IsLinkedSamplerSupported", @"", System.Xml.XmlConvert.ToString(o.@IsLinkedSamplerSupported));
                    {
                        // The three predefined volume lists share one item writer,
                        // Write20_PredefinedVolumeType, and differ only by element name. A
                        // consumer can tell mixer, filter and primary flow volumes apart solely by
                        // that name.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType> a2 = o.@PredefinedMixerVolumeTypes;
                        if (a2 != null) {
                            for (int ia2 = 0; ia2 < a2.Count; ia2++) {
                                Write20_PredefinedVolumeType(@"PredefinedMixerVolumeTypes", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType)a2[ia2]), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType> a3 = o.@PredefinedFilterVolumeTypes;
                        if (a3 != null) {
                            for (int ia3 = 0; ia3 < a3.Count; ia3++) {
                                Write20_PredefinedVolumeType(@"PredefinedFilterVolumeTypes", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType)a3[ia3]), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType> a4 = o.@PredefinedPrimaryFlowVolumeTypes;
                        if (a4 != null) {
                            for (int ia4 = 0; ia4 < a4.Count; ia4++) {
                                Write20_PredefinedVolumeType(@"PredefinedPrimaryFlowVolumeTypes", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType)a4[ia4]), false, false);
                            }
                        }
                    }
                    // FlowUnit text is either Unit_Milliliter or Unit_Microliter, as
                    // Write21_FlowUnitEnum maps it.
                    WriteElementString(@"FlowUnit", @"", Write21_FlowUnitEnum(o.@FlowUnit));
                    WriteElementStringRaw(@"IsFlowSensorSolventCalibrationSupported", @"", System.Xml.XmlConvert.ToString(o.@IsFlowSensorSolventCalibrationSupported));
                    WriteElementStringRaw(@"IsCapNanoPurgingSupported", @"", System.Xml.XmlConvert.ToString(o.@IsCapNanoPurgingSupported));
                    WriteElementStringRaw(@"IsEmulationSupported", @"", System.Xml.XmlConvert.ToString(o.@IsEmulationSupported));
                    WriteElementStringRaw(@"IsPrepFlowRampDownSettingSupported", @"", System.Xml.XmlConvert.ToString(o.@IsPrepFlowRampDownSettingSupported));
                    WriteElementStringRaw(@"IsAutomaticPurgeSupported", @"", System.Xml.XmlConvert.ToString(o.@IsAutomaticPurgeSupported));
                    WriteElementStringRaw(@"IsStrokeSupported", @"", System.Xml.XmlConvert.ToString(o.@IsStrokeSupported));
                    // StrokeType is converted by Write22_StrokeTypeEnum, which accepts only its
                    // two named members.
                    WriteElementString(@"StrokeType", @"", Write22_StrokeTypeEnum(o.@StrokeType));
                    WriteElementStringRaw(@"IsStandbySupported", @"", System.Xml.XmlConvert.ToString(o.@IsStandbySupported));
                    {
                        // Each plausibility entry is written by Write23_Item as a
                        // HighPressureFlowLimitPlausibilityTypes element holding a MaxFlow and
                        // HighPressureLimit pair.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType> a5 = o.@HighPressureFlowLimitPlausibilityTypes;
                        if (a5 != null) {
                            for (int ia5 = 0; ia5 < a5.Count; ia5++) {
                                Write23_Item(@"HighPressureFlowLimitPlausibilityTypes", @"", ((global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType)a5[ia5]), false, false);
                            }
                        }
                    }
                    // PrepPumpClusterModuleRole must be one of three named roles, or
                    // Write24_PrepPumpClusterModuleRoleEnum throws.
                    WriteElementString(@"PrepPumpClusterModuleRole", @"", Write24_PrepPumpClusterModuleRoleEnum(o.@PrepPumpClusterModuleRole));
                    WriteElementStringRaw(@"IsMixerSelectionSupported", @"", System.Xml.XmlConvert.ToString(o.@IsMixerSelectionSupported));
                    WriteElementStringRaw(@"IsPrimaryChannelSupported", @"", System.Xml.XmlConvert.ToString(o.@IsPrimaryChannelSupported));
                    // PrimaryChannelType is the last enum written, just before the closing flag
                    // IsQuickMixSupported.
                    WriteElementString(@"PrimaryChannelType", @"", Write25_PrimaryChannelTypeEnum(o.@PrimaryChannelType));
                    WriteElementStringRaw(@"IsQuickMixSupported", @"", System.Xml.XmlConvert.ToString(o.@IsQuickMixSupported));
                    // Closes the SupportedPumpCapabilities element opened at the top of this
                    // method.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps each named PrimaryChannelTypeEnum member to its identifier spelled the same
                /// way. Any other value, such as an arbitrary integer cast to the enum, reaches the
                /// default branch.
                /// </summary>
                string Write25_PrimaryChannelTypeEnum(global::Agilent.LCDrivers.Pump.Serializer.PrimaryChannelTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.PrimaryChannelTypeEnum.@Default: s = @"Default"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.PrimaryChannelTypeEnum.@HighPressureQuatBehavior: s = @"HighPressureQuatBehavior"; break;
                        // The bad value is widened to Int64 and printed with the invariant
                        // culture. A stray value of 5 is reported as 5 together with the enum's
                        // full type name, and the exception is thrown, so the caller never
                        // receives a string.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.PrimaryChannelTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// The text is a literal copy of each member name. Renaming a member does not
                /// change the XML, because the string literal stays as written.
                /// </summary>
                string Write24_PrepPumpClusterModuleRoleEnum(global::Agilent.LCDrivers.Pump.Serializer.PrepPumpClusterModuleRoleEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.PrepPumpClusterModuleRoleEnum.@ClusterMaster: s = @"ClusterMaster"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.PrepPumpClusterModuleRoleEnum.@ClusterSlave: s = @"ClusterSlave"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.PrepPumpClusterModuleRoleEnum.@NotClustered: s = @"NotClustered"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.PrepPumpClusterModuleRoleEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes one pressure limit pair, MaxFlow and HighPressureLimit, with the same
                /// null and exact-type rules as the other object writers.
                /// </summary>
                void Write23_Item(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"HighPressureFlowLimitPlausibilityType", @"");
                    // MaxFlow comes before HighPressureLimit. Both are always written, since
                    // neither is guarded by a Specified flag.
                    WriteElementStringRaw(@"MaxFlow", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType)o).@MaxFlow));
                    WriteElementStringRaw(@"HighPressureLimit", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType)o).@HighPressureLimit));
                    WriteEndElement(o);
                }

                /// <summary>
                /// StrokeTypeEnum accepts two named values here; any other numeric value throws
                /// with the enum's full name.
                /// </summary>
                string Write22_StrokeTypeEnum(global::Agilent.LCDrivers.Pump.Serializer.StrokeTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.StrokeTypeEnum.@Default: s = @"Default"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.StrokeTypeEnum.@HighPressureQuatBehavior: s = @"HighPressureQuatBehavior"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.StrokeTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Maps the flow unit to its text; for example, Unit_Microliter yields the string
                /// Unit_Microliter.
                /// </summary>
                string Write21_FlowUnitEnum(global::Agilent.LCDrivers.Pump.Serializer.FlowUnitEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.FlowUnitEnum.@Unit_Milliliter: s = @"Unit_Milliliter"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.FlowUnitEnum.@Unit_Microliter: s = @"Unit_Microliter"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.FlowUnitEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes one predefined volume entry: two identifier strings, an optional numeric
                /// volume and a display unit, in that order.
                /// </summary>
                void Write20_PredefinedVolumeType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PredefinedVolumeType", @"");
                    // The identifier strings are escaped by WriteElementString, so any markup
                    // characters in them cannot break the surrounding XML.
                    WriteElementString(@"PredefinedVolumeIdentifier", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType)o).@PredefinedVolumeIdentifier);
                    WriteElementString(@"PredefinedVolumeIdentifierResourceString", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType)o).@PredefinedVolumeIdentifierResourceString);
                    // PredefinedVolume is written only when PredefinedVolumeSpecified is true.
                    // With the flag false the element is left out whatever the volume holds: a
                    // volume of 0 with the flag false writes nothing, while the same 0 with the
                    // flag true is written as 0.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType)o).@PredefinedVolumeSpecified) {
                        WriteElementStringRaw(@"PredefinedVolume", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType)o).@PredefinedVolume));
                    }
                    // DisplayUnit text comes from Write3_UnitEnum, the same converter the flow
                    // sensor writer uses.
                    WriteElementString(@"DisplayUnit", @"", Write3_UnitEnum(((global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType)o).@DisplayUnit));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one supported flow sensor: enum type, firmware string, resource string,
                /// maximum column flow rate and display unit, in that order.
                /// </summary>
                void Write19_SupportedFlowSensorType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedFlowSensorType", @"");
                    // The enum text and FlowSensorTypeFwString are separate child elements, so
                    // both appear side by side in each entry.
                    WriteElementString(@"FlowSensorType", @"", Write18_FlowSensorTypeEnum(o.@FlowSensorType));
                    WriteElementString(@"FlowSensorTypeFwString", @"", o.@FlowSensorTypeFwString);
                    WriteElementString(@"FlowSensorTypeResourceString", @"", o.@FlowSensorTypeResourceString);
                    // MaxColumnFlowRate is always written, formatted culture-independently; unlike
                    // PredefinedVolume, no Specified flag guards it.
                    WriteElementStringRaw(@"MaxColumnFlowRate", @"", System.Xml.XmlConvert.ToString(o.@MaxColumnFlowRate));
                    WriteElementString(@"DisplayUnit", @"", Write3_UnitEnum(o.@DisplayUnit));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Three sensor types are named, and the returned text is the member name as
                /// written, for example FS2_100microl.
                /// </summary>
                string Write18_FlowSensorTypeEnum(global::Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum.@FS1_20microl: s = @"FS1_20microl"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum.@FS2_100microl: s = @"FS2_100microl"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum.@FS3_4microl: s = @"FS3_4microl"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes one mixer entry as its enum text followed by the MixerFwString element.
                /// </summary>
                void Write17_SupportedMixerType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.SupportedMixerType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.SupportedMixerType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedMixerType", @"");
                    WriteElementString(@"MixerType", @"", Write16_MixerTypeEnum(o.@MixerType));
                    WriteElementString(@"MixerFwString", @"", o.@MixerFwString);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Eight mixer members are named, from None through UseNoMixer. Each maps to its
                /// own name as text, and any other value throws.
                /// </summary>
                string Write16_MixerTypeEnum(global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.@None: s = @"None"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.@StdJetWeaver: s = @"StdJetWeaver"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.@TFAJetWeaver: s = @"TFAJetWeaver"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.@CustomMixer: s = @"CustomMixer"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.@NoMixerInstalled: s = @"NoMixerInstalled"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.@V380JetWeaver: s = @"V380JetWeaver"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.@AnyMixer: s = @"AnyMixer"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.@UseNoMixer: s = @"UseNoMixer"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Bottle naming has two accepted values, ABCD and AA1A2.
                /// </summary>
                string Write15_FWBottleNaming(global::Agilent.LCDrivers.Pump.Serializer.FWBottleNaming v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.FWBottleNaming.@ABCD: s = @"ABCD"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.FWBottleNaming.@AA1A2: s = @"AA1A2"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.FWBottleNaming");
                    }
                    return s;
                }

                /// <summary>
                /// Four solvent type support levels are accepted; each becomes its member name as
                /// text.
                /// </summary>
                string Write14_SolventTypeSupport(global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport.@None: s = @"None"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport.@Standard: s = @"Standard"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport.@Extended: s = @"Extended"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport.@ExtendedWithoutGeneric: s = @"ExtendedWithoutGeneric"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport");
                    }
                    return s;
                }

                /// <summary>
                /// Six pump kinds are accepted, and the returned text is what ends up in the
                /// DeviceType element.
                /// </summary>
                string Write13_DeviceTypeEnum(global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.@IsoPump: s = @"IsoPump"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.@GradPump: s = @"GradPump"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.@BinPump: s = @"BinPump"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.@QuatPump: s = @"QuatPump"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.@CapPump: s = @"CapPump"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.@PrepPump: s = @"PrepPump"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// The device series enum comes from the LCBaseBO serializer types and has two
                /// accepted values.
                /// </summary>
                string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC11001200: s = @"LC11001200"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC1120: s = @"LC1120"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Firmware platform has three accepted members. Unknown is one of them, so it is
                /// written as the text Unknown rather than treated as an error.
                /// </summary>
                string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Unknown: s = @"Unknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Leonardo: s = @"Leonardo"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Nucleus: s = @"Nucleus"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                    return s;
                }

                /// <summary>
                /// XmlSerializationWriter requires this override; the empty body adds no write
                /// callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
        }
    }
}
