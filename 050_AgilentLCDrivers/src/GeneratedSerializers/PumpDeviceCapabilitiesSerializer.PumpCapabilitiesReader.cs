/*
 * Turns an XML capabilities element for a pump into a SupportedPumpCapabilitiesType object,
 * including its nested flow-limit entries and the enum values held as element text.
 * Read26_SupportedPumpCapabilitiesType drives the work: it creates the object, walks the child
 * elements in any order, and passes each one to a converter. Scalar text goes through XmlConvert
 * or through one of the Read2x enum mappers, and repeated list elements go through Read17, Read19,
 * Read20 or Read23_Item. Each reader works on the shared base.Reader cursor and expects it to sit
 * on the element's start tag; it leaves the cursor just past the matching end tag.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    public static partial class PumpDeviceCapabilitiesSerializer {
        
        private static partial class Content {
            
            public partial class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Reads one capabilities element starting at the current start tag and returns the
                /// filled object, or null when isNullable is set and the element is marked nil. A
                /// flag array lets each scalar child be read at most once. List children can
                /// repeat, and each one adds a new item. Children that are missing keep the
                /// object's default values, and the six list properties end up non-null but
                /// possibly empty.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SupportedPumpCapabilitiesType Read26_SupportedPumpCapabilitiesType(bool isNullable, bool checkType) {
                    // The xsi:type attribute is only looked at when checkType is true, so a caller
                    // passing false accepts the element whatever type it claims.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull=false;
                    // ReadNull only runs for nullable calls. The nil result is held back until the
                    // type check below has passed, so a nil element with a wrong xsi:type still
                    // throws.
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    // The check passes when there is no xsi:type at all, or when both its name and
                    // namespace match the expected ones. Both tests compare object references, so
                    // they succeed only when the reader's name strings are the same instances as
                    // the stored fields. Any other declared type throws.
                    if (((object)xsiType == (object)null) || (((object)xsiType.Name == (object)id70_SupportedPumpCapabilitiesType) && ((object)xsiType.Namespace == (object)id2_Item))) {
                    }
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.SupportedPumpCapabilitiesType o;
                    // The object is built before any attribute or child is read, so an empty
                    // element returns it with only its constructor defaults.
                    o = new global::Agilent.LCDrivers.Pump.Serializer.SupportedPumpCapabilitiesType();
                    // Every list property is made non-null up front, whether or not the XML
                    // contains that list, so callers can enumerate it without a null check. The
                    // local copy taken after each block is the list that matching children are
                    // appended to.
                    if ((object)(o.@SupportedMixerTypes) == null) {
                        o.@SupportedMixerTypes = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SupportedMixerType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SupportedMixerType> mixerTypes = o.@SupportedMixerTypes;
                    if ((object)(o.@SupportedFlowSensorTypes) == null) {
                        o.@SupportedFlowSensorTypes = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType> flowSensorTypes = o.@SupportedFlowSensorTypes;
                    if ((object)(o.@PredefinedMixerVolumeTypes) == null) {
                        o.@PredefinedMixerVolumeTypes = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType> mixerVolumeTypes = o.@PredefinedMixerVolumeTypes;
                    if ((object)(o.@PredefinedFilterVolumeTypes) == null) {
                        o.@PredefinedFilterVolumeTypes = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType> filterVolumeTypes = o.@PredefinedFilterVolumeTypes;
                    // The three predefined-volume lists have the same element type but are
                    // separate properties, each with its own local. The child element's name
                    // decides which list receives an item.
                    if ((object)(o.@PredefinedPrimaryFlowVolumeTypes) == null) {
                        o.@PredefinedPrimaryFlowVolumeTypes = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType> primaryFlowVolumeTypes = o.@PredefinedPrimaryFlowVolumeTypes;
                    if ((object)(o.@HighPressureFlowLimitPlausibilityTypes) == null) {
                        o.@HighPressureFlowLimitPlausibilityTypes = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType> pressureFlowLimits = o.@HighPressureFlowLimitPlausibilityTypes;
                    // There are 52 flags, one per child position in the list of expected names
                    // passed to UnknownNode. A scalar's flag turns true once it is read, so a
                    // second copy of that element falls through to UnknownNode. Positions 26, 27,
                    // 34, 35, 36 and 46 belong to the list elements, and no branch sets them.
                    bool[] paramsRead = new bool[52];
                    // The type maps no XML attributes. Every attribute except namespace
                    // declarations is reported as unknown and does not change the object.
                    while (base.Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(base.Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    // Attribute scanning left the cursor on the last attribute. Returning to the
                    // element is required before IsEmptyElement and ReadStartElement can be used.
                    base.Reader.MoveToElement();
                    // A self-closing element such as <SupportedPumpCapabilitiesType/> has no end
                    // tag to consume. It is skipped as a whole, and the object is returned with
                    // default scalars and six empty lists.
                    if (base.Reader.IsEmptyElement) {
                        base.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement moves past the start tag. MoveToContent then skips
                    // whitespace, comments and processing instructions so that the loop starts on
                    // a real child or on the end tag.
                    base.Reader.ReadStartElement();
                    base.Reader.MoveToContent();
                    // The iteration counter and the saved ReaderCount are passed to
                    // CheckReaderCount on each pass. This lets the base class notice a pass that
                    // did not move the reader instead of spinning forever.
                    int whileIterations3 = 0;
                    int readerCount3 = base.ReaderCount;
                    // The loop stops at this element's end tag, or at NodeType None when the input
                    // runs out. Stopping on None keeps truncated input from looping, and the
                    // ReadEndElement call after the loop then fails on it.
                    while (base.Reader.NodeType != System.Xml.XmlNodeType.EndElement && base.Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (base.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Each branch matches by name rather than by position, so children are
                            // accepted in any order. The !paramsRead[i] guard comes first, so a
                            // name that was already read skips straight past its branch.
                            if (!paramsRead[0] && ((object)base.Reader.LocalName == (object)id71_DeviceType && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DeviceType = this.Read13_DeviceTypeEnum(base.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)base.Reader.LocalName == (object)id72_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0",
                                // with surrounding whitespace trimmed. Text such as "True" or
                                // "yes" throws a FormatException and aborts the whole read.
                                o.@IsExternalContactsBoardSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)base.Reader.LocalName == (object)id73_NumberOfDriveAssemblies && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToInt32 rejects non-integers and out-of-range text.
                                // For example, "3" gives 3, "3.0" throws a FormatException, and
                                // "2147483648" throws an OverflowException.
                                o.@NumberOfDriveAssemblies = System.Xml.XmlConvert.ToInt32(base.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)base.Reader.LocalName == (object)id74_NumberOfPumpChannels && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@NumberOfPumpChannels = System.Xml.XmlConvert.ToInt32(base.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)base.Reader.LocalName == (object)id75_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsSolventSelectionValveSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)base.Reader.LocalName == (object)id76_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsSolventSelectionValveOptional = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)base.Reader.LocalName == (object)id77_IsFlowSensorSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsFlowSensorSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)base.Reader.LocalName == (object)id78_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsFastCompositionChangeSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)base.Reader.LocalName == (object)id79_SolventTypeDefinitionSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                // Enum-valued children hand their raw text to a mapper that throws
                                // on any string it does not list, so an unrecognised value aborts
                                // the read rather than falling back to a default.
                                o.@SolventTypeDefinitionSupported = this.Read14_SolventTypeSupport(base.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)base.Reader.LocalName == (object)id80_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsOperatingPressureControlSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object)base.Reader.LocalName == (object)id81_IsSealWashSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsSealWashSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object)base.Reader.LocalName == (object)id82_IsSealWashRunModeSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsSealWashRunModeSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object)base.Reader.LocalName == (object)id83_IsDegasserSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsDegasserSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object)base.Reader.LocalName == (object)id84_IsFlowRampDownSettingSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsFlowRampDownSettingSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object)base.Reader.LocalName == (object)id85_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsStrokeSynchronizationSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object)base.Reader.LocalName == (object)id86_IsWasteBottleFillingSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsWasteBottleFillingSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object)base.Reader.LocalName == (object)id87_IsExtendedPurgingSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsExtendedPurgingSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object)base.Reader.LocalName == (object)id88_AreRDTracesSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@AreRDTracesSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object)base.Reader.LocalName == (object)id89_IsExtendedNotReadyFWSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsExtendedNotReadyFWSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object)base.Reader.LocalName == (object)id90_IsPrimingSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsPrimingSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object)base.Reader.LocalName == (object)id91_IsConditioningSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsConditioningSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((object)base.Reader.LocalName == (object)id92_IsFilterBackFlushSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsFilterBackFlushSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object)base.Reader.LocalName == (object)id93_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                // The property name is used exactly as it is declared on the
                                // target type, and it matches the element name listed for
                                // UnknownNode.
                                o.@IsSolventSelcetionValveMandatory = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object)base.Reader.LocalName == (object)id94_IsMixerTagCheckSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsMixerTagCheckSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[23] = true;
                            }
                            else if (!paramsRead[24] && ((object)base.Reader.LocalName == (object)id95_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsSolventBlendingImportSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[24] = true;
                            }
                            else if (!paramsRead[25] && ((object)base.Reader.LocalName == (object)id96_FWBottleNumberingSchema && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                // FWBottleNumberingSchema is the last scalar before the list
                                // positions, and it takes flag 25.
                                o.@FWBottleNumberingSchema = this.Read15_FWBottleNaming(base.Reader.ReadElementString());
                                paramsRead[25] = true;
                            }
                            else if ((object)base.Reader.LocalName == (object)id97_SupportedMixerTypes && (object)base.Reader.NamespaceURI == (object)id2_Item) {
                                // If the list reference is null, the whole child subtree is
                                // skipped so that the cursor still moves past it.
                                if ((object)mixerTypes == null) {
                                    base.Reader.Skip();
                                }
                                else
                                    mixerTypes.Add(this.Read17_SupportedMixerType(false, true));
                            }
                            else if ((object)base.Reader.LocalName == (object)id98_SupportedFlowSensorTypes && (object)base.Reader.NamespaceURI == (object)id2_Item) {
                                // Flow sensor entries follow the same pattern: each occurrence
                                // adds one item, and a null list causes the subtree to be skipped.
                                if ((object)flowSensorTypes == null) {
                                    base.Reader.Skip();
                                }
                                else
                                    flowSensorTypes.Add(this.Read19_SupportedFlowSensorType(false, true));
                            }
                            else if (!paramsRead[28] && ((object)base.Reader.LocalName == (object)id99_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsPumpOperationModeSelectionSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[28] = true;
                            }
                            else if (!paramsRead[29] && ((object)base.Reader.LocalName == (object)id100_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsColumnFlowReadyConditionSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[29] = true;
                            }
                            else if (!paramsRead[30] && ((object)base.Reader.LocalName == (object)id101_IsPrimaryFlowRateSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsPrimaryFlowRateSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[30] = true;
                            }
                            else if (!paramsRead[31] && ((object)base.Reader.LocalName == (object)id102_IsMixerVolumeSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsMixerVolumeSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[31] = true;
                            }
                            else if (!paramsRead[32] && ((object)base.Reader.LocalName == (object)id103_IsFilterVolumeSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsFilterVolumeSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[32] = true;
                            }
                            else if (!paramsRead[33] && ((object)base.Reader.LocalName == (object)id104_IsLinkedSamplerSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsLinkedSamplerSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[33] = true;
                            }
                            else if ((object)base.Reader.LocalName == (object)id105_PredefinedMixerVolumeTypes && (object)base.Reader.NamespaceURI == (object)id2_Item) {
                                if ((object)mixerVolumeTypes == null) {
                                    base.Reader.Skip();
                                }
                                else
                                    mixerVolumeTypes.Add(this.Read20_PredefinedVolumeType(false, true));
                            }
                            else if ((object)base.Reader.LocalName == (object)id106_PredefinedFilterVolumeTypes && (object)base.Reader.NamespaceURI == (object)id2_Item) {
                                if ((object)filterVolumeTypes == null) {
                                    base.Reader.Skip();
                                }
                                else
                                    filterVolumeTypes.Add(this.Read20_PredefinedVolumeType(false, true));
                            }
                            else if ((object)base.Reader.LocalName == (object)id107_Item && (object)base.Reader.NamespaceURI == (object)id2_Item) {
                                if ((object)primaryFlowVolumeTypes == null) {
                                    base.Reader.Skip();
                                }
                                else
                                    primaryFlowVolumeTypes.Add(this.Read20_PredefinedVolumeType(false, true));
                            }
                            else if (!paramsRead[37] && ((object)base.Reader.LocalName == (object)id108_FlowUnit && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                // FlowUnit text goes to Read21_FlowUnitEnum, which accepts only
                                // the two exact unit names it lists.
                                o.@FlowUnit = this.Read21_FlowUnitEnum(base.Reader.ReadElementString());
                                paramsRead[37] = true;
                            }
                            else if (!paramsRead[38] && ((object)base.Reader.LocalName == (object)id109_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsFlowSensorSolventCalibrationSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[38] = true;
                            }
                            else if (!paramsRead[39] && ((object)base.Reader.LocalName == (object)id110_IsCapNanoPurgingSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsCapNanoPurgingSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[39] = true;
                            }
                            else if (!paramsRead[40] && ((object)base.Reader.LocalName == (object)id111_IsEmulationSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsEmulationSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[40] = true;
                            }
                            else if (!paramsRead[41] && ((object)base.Reader.LocalName == (object)id112_Item && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsPrepFlowRampDownSettingSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[41] = true;
                            }
                            else if (!paramsRead[42] && ((object)base.Reader.LocalName == (object)id113_IsAutomaticPurgeSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsAutomaticPurgeSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[42] = true;
                            }
                            else if (!paramsRead[43] && ((object)base.Reader.LocalName == (object)id114_IsStrokeSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsStrokeSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[43] = true;
                            }
                            else if (!paramsRead[44] && ((object)base.Reader.LocalName == (object)id115_StrokeType && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                // StrokeType text goes to Read22_StrokeTypeEnum, which accepts
                                // only "Default" and "HighPressureQuatBehavior".
                                o.@StrokeType = this.Read22_StrokeTypeEnum(base.Reader.ReadElementString());
                                paramsRead[44] = true;
                            }
                            else if (!paramsRead[45] && ((object)base.Reader.LocalName == (object)id116_IsStandbySupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsStandbySupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[45] = true;
                            }
                            else if ((object)base.Reader.LocalName == (object)id117_Item && (object)base.Reader.NamespaceURI == (object)id2_Item) {
                                if ((object)pressureFlowLimits == null) {
                                    base.Reader.Skip();
                                }
                                else
                                    pressureFlowLimits.Add(this.Read23_Item(false, true));
                            }
                            else if (!paramsRead[47] && ((object)base.Reader.LocalName == (object)id118_PrepPumpClusterModuleRole && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                // The cluster role text must be one of the three exact names
                                // handled by Read24_PrepPumpClusterModuleRoleEnum, or the read
                                // throws.
                                o.@PrepPumpClusterModuleRole = this.Read24_PrepPumpClusterModuleRoleEnum(base.Reader.ReadElementString());
                                paramsRead[47] = true;
                            }
                            else if (!paramsRead[48] && ((object)base.Reader.LocalName == (object)id119_IsMixerSelectionSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsMixerSelectionSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[48] = true;
                            }
                            else if (!paramsRead[49] && ((object)base.Reader.LocalName == (object)id120_IsPrimaryChannelSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsPrimaryChannelSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[49] = true;
                            }
                            else if (!paramsRead[50] && ((object)base.Reader.LocalName == (object)id121_PrimaryChannelType && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                // Flag 50 guards PrimaryChannelType. Its text is mapped by
                                // Read25_PrimaryChannelTypeEnum.
                                o.@PrimaryChannelType = this.Read25_PrimaryChannelTypeEnum(base.Reader.ReadElementString());
                                paramsRead[50] = true;
                            }
                            else if (!paramsRead[51] && ((object)base.Reader.LocalName == (object)id122_IsQuickMixSupported && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                // Flag 51 is the last index, matching the array size of 52.
                                o.@IsQuickMixSupported = System.Xml.XmlConvert.ToBoolean(base.Reader.ReadElementString());
                                paramsRead[51] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":DeviceType, :IsExternalContactsBoardSupported, :NumberOfDriveAssemblies, :NumberOfPumpChannels, :IsSolventSelectionValveSupported, :IsSolventSelectionValveOptional, :IsFlowSensorSupported, :IsFastCompositionChangeSupported, :SolventTypeDefinitionSupported, :IsOperatingPressureControlSupported, :IsSealWashSupported, :IsSealWashRunModeSupported, :IsDegasserSupported, :IsFlowRampDownSettingSupported, :IsStrokeSynchronizationSupported, :IsWasteBottleFillingSupported, :IsExtendedPurgingSupported, :AreRDTracesSupported, :IsExtendedNotReadyFWSupported, :IsPrimingSupported, :IsConditioningSupported, :IsFilterBackFlushSupported, :IsSolventSelcetionValveMandatory, :IsMixerTagCheckSupported, :IsSolventBlendingImportSupported, :FWBottleNumberingSchema, :SupportedMixerTypes, :SupportedFlowSensorTypes, :IsPumpOperationModeSelectionSupported, :IsColumnFlowReadyConditionSupported, :IsPrimaryFlowRateSupported, :IsMixerVolumeSupported, :IsFilterVolumeSupported, :IsLinkedSamplerSupported, :PredefinedMixerVolumeTypes, :PredefinedFilterVolumeTypes, :PredefinedPrimaryFlowVolumeTypes, :FlowUnit, :IsFlowSensorSolventCalibrationSupported, :IsCapNanoPurgingSupported, :IsEmulationSupported, :IsPrepFlowRampDownSettingSupported, :IsAutomaticPurgeSupported, :IsStrokeSupported, :StrokeType, :IsStandbySupported, :HighPressureFlowLimitPlausibilityTypes, :PrepPumpClusterModuleRole, :IsMixerSelectionSupported, :IsPrimaryChannelSupported, :PrimaryChannelType, :IsQuickMixSupported");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":DeviceType, :IsExternalContactsBoardSupported, :NumberOfDriveAssemblies, :NumberOfPumpChannels, :IsSolventSelectionValveSupported, :IsSolventSelectionValveOptional, :IsFlowSensorSupported, :IsFastCompositionChangeSupported, :SolventTypeDefinitionSupported, :IsOperatingPressureControlSupported, :IsSealWashSupported, :IsSealWashRunModeSupported, :IsDegasserSupported, :IsFlowRampDownSettingSupported, :IsStrokeSynchronizationSupported, :IsWasteBottleFillingSupported, :IsExtendedPurgingSupported, :AreRDTracesSupported, :IsExtendedNotReadyFWSupported, :IsPrimingSupported, :IsConditioningSupported, :IsFilterBackFlushSupported, :IsSolventSelcetionValveMandatory, :IsMixerTagCheckSupported, :IsSolventBlendingImportSupported, :FWBottleNumberingSchema, :SupportedMixerTypes, :SupportedFlowSensorTypes, :IsPumpOperationModeSelectionSupported, :IsColumnFlowReadyConditionSupported, :IsPrimaryFlowRateSupported, :IsMixerVolumeSupported, :IsFilterVolumeSupported, :IsLinkedSamplerSupported, :PredefinedMixerVolumeTypes, :PredefinedFilterVolumeTypes, :PredefinedPrimaryFlowVolumeTypes, :FlowUnit, :IsFlowSensorSolventCalibrationSupported, :IsCapNanoPurgingSupported, :IsEmulationSupported, :IsPrepFlowRampDownSettingSupported, :IsAutomaticPurgeSupported, :IsStrokeSupported, :StrokeType, :IsStandbySupported, :HighPressureFlowLimitPlausibilityTypes, :PrepPumpClusterModuleRole, :IsMixerSelectionSupported, :IsPrimaryChannelSupported, :PrimaryChannelType, :IsQuickMixSupported");
                        }
                        // Each pass ends by skipping insignificant nodes, so the loop test sees
                        // the next child or the end tag.
                        base.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    // This consumes the closing tag, so the caller's cursor sits on whatever
                    // follows this element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps element text to PrimaryChannelTypeEnum by exact, case-sensitive match with
                /// no trimming. For example, "Default" maps, while "default" or " Default" throws
                /// the unknown-constant exception that names the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PrimaryChannelTypeEnum Read25_PrimaryChannelTypeEnum(string s) {
                    switch (s) {
                        case @"Default": return global::Agilent.LCDrivers.Pump.Serializer.PrimaryChannelTypeEnum.@Default;
                        case @"HighPressureQuatBehavior": return global::Agilent.LCDrivers.Pump.Serializer.PrimaryChannelTypeEnum.@HighPressureQuatBehavior;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.PrimaryChannelTypeEnum));
                    }
                }
                
                /// <summary>
                /// Maps the three role names exactly as written. Any other text, including an empty
                /// string from an empty element, throws instead of picking a default.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PrepPumpClusterModuleRoleEnum Read24_PrepPumpClusterModuleRoleEnum(string s) {
                    switch (s) {
                        case @"ClusterMaster": return global::Agilent.LCDrivers.Pump.Serializer.PrepPumpClusterModuleRoleEnum.@ClusterMaster;
                        case @"ClusterSlave": return global::Agilent.LCDrivers.Pump.Serializer.PrepPumpClusterModuleRoleEnum.@ClusterSlave;
                        case @"NotClustered": return global::Agilent.LCDrivers.Pump.Serializer.PrepPumpClusterModuleRoleEnum.@NotClustered;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.PrepPumpClusterModuleRoleEnum));
                    }
                }
                
                /// <summary>
                /// Reads one flow-limit entry with the same steps as the capabilities reader: an
                /// optional nil and type check, skipping attributes, an early return for an empty
                /// element, and a child loop. An empty element returns an entry whose MaxFlow and
                /// HighPressureLimit keep their constructor defaults.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType Read23_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull=false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    // The check passes when there is no xsi:type, or when the declared name and
                    // namespace match this entry's expected type by reference. Any other declared
                    // type throws.
                    if ((object)xsiType == (object)null || (((object)xsiType.Name == (object)id123_Item) && ((object)xsiType.Namespace == (object)id2_Item))) {
                    }
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType();
                    // There are two flags, one for MaxFlow and one for HighPressureLimit, so each
                    // can be set only once per entry.
                    bool[] paramsRead = new bool[2];
                    while (base.Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(base.Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    base.Reader.MoveToElement();
                    // A self-closing entry has no children or end tag, so it is skipped and
                    // returned as it is.
                    if (base.Reader.IsEmptyElement) {
                        base.Reader.Skip();
                        return o;
                    }
                    base.Reader.ReadStartElement();
                    base.Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = base.ReaderCount;
                    // Loop exit works as in the capabilities reader: the entry's end tag or end of
                    // input ends the scan.
                    while (base.Reader.NodeType != System.Xml.XmlNodeType.EndElement && base.Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (base.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // The children may come in either order. Once a name has been read, a
                            // second copy of it falls through to UnknownNode.
                            if (!paramsRead[0] && ((object)base.Reader.LocalName == (object)id124_MaxFlow && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MaxFlow = System.Xml.XmlConvert.ToDouble(base.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)base.Reader.LocalName == (object)id125_HighPressureLimit && (object)base.Reader.NamespaceURI == (object)id2_Item)) {
                                o.@HighPressureLimit = System.Xml.XmlConvert.ToDouble(base.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                // An unexpected or repeated child of an entry is reported here and
                                // consumed. It does not change the values already read.
                                base.UnknownNode((object)o, @":MaxFlow, :HighPressureLimit");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":MaxFlow, :HighPressureLimit");
                        }
                        base.Reader.MoveToContent();
                        // Passes this loop's own counters to CheckReaderCount, kept apart from the
                        // ones in the outer reader that called this method.
                        base.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    // Consumes the entry's end tag so the outer loop resumes at the next sibling.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps StrokeType text by exact match to the same two names used for the primary
                /// channel type. Any other spelling throws the unknown-constant exception for
                /// StrokeTypeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.StrokeTypeEnum Read22_StrokeTypeEnum(string s) {
                    switch (s) {
                        case @"Default": return global::Agilent.LCDrivers.Pump.Serializer.StrokeTypeEnum.@Default;
                        case @"HighPressureQuatBehavior": return global::Agilent.LCDrivers.Pump.Serializer.StrokeTypeEnum.@HighPressureQuatBehavior;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.StrokeTypeEnum));
                    }
                }
                
                /// <summary>
                /// Accepts exactly "Unit_Milliliter" or "Unit_Microliter". A value such as "mL"
                /// throws, which aborts reading the whole capabilities element.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.FlowUnitEnum Read21_FlowUnitEnum(string s) {
                    switch (s) {
                        case @"Unit_Milliliter": return global::Agilent.LCDrivers.Pump.Serializer.FlowUnitEnum.@Unit_Milliliter;
                        case @"Unit_Microliter": return global::Agilent.LCDrivers.Pump.Serializer.FlowUnitEnum.@Unit_Microliter;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.FlowUnitEnum));
                    }
                }
            }
        }
    }
}
