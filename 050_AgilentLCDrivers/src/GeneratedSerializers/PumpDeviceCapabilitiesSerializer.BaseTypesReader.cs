/*
 * Reads XML capability documents into the driver's capability objects, and writes an LC device
 * capability back out as XML. Read35 accepts the root element and hands it to Read34. From there
 * the readers descend through device capabilities, device units, unit dictionaries and unit
 * definitions, trace descriptions and resource file names. Each reader consumes exactly one
 * element and leaves the XmlReader just after it, so the caller's loop can go straight on to the
 * next sibling. Every reader recognises names by reference against strings held in the id fields,
 * so those strings must be taken from the reader's own name table before any Read call. Enum texts
 * are turned into values by small switch helpers that throw on text they do not know. The writer
 * emits the members in the same order in which the reader accepts them.
 */
namespace GeneratedSerializers {
    public static partial class PumpDeviceCapabilitiesSerializer {
        private static partial class Content {
            /// <summary>
            /// The reader's entry point, the names it matches by reference (interned in InitIDs) and
            /// the readers of the driver base types: capabilities root, device units, unit
            /// dictionaries, signal and spectrum properties, expected traces and XML resources.
            /// </summary>
            public partial class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Each id field holds one element, attribute or type name. It is compared by
                /// reference, not by content, against Reader.LocalName, Reader.NamespaceURI or the
                /// name of an xsi:type. A field holding an equal but separate string instance never
                /// matches, so that element would silently go to UnknownNode instead of being read.
                /// </summary>
                string id1_LCCapabilitiesBaseType;
                /// <summary>
                /// id2_Item is the one namespace string that every element, attribute and xsi:type
                /// check in this reader compares against. A recognised name therefore counts only
                /// in that namespace; the same local name in any other namespace is handled as
                /// unknown content.
                /// </summary>
                string id2_Item;
                string id3_schemaVersion;
                string id4_schemaSI;
                string id5_DeviceCapability;
                string id6_DeviceUnits;
                string id7_EMFEvents;
                string id8_DeviceUnitsType;
                string id9_DefaultUnits;
                string id10_ModuleUnits;
                string id11_UnitDefinition;
                /// <summary>
                /// id11_UnitDefinition is matched by both Read31 and Read30, so the same element
                /// name fills two different owning types.
                /// </summary>
                string id12_ModuleType;
                /// <summary>
                /// id12_ModuleType is matched in Read31, Read30, Read27 and Read9, each time as a
                /// single string member guarded by its own paramsRead slot.
                /// </summary>
                string id13_UnitDefinitionType;
                string id14_Type;
                string id15_PropertyName;
                string id16_BaseUnit;
                string id17_ConversionUnits;
                string id18_UnitDescriptionType;
                string id19_Unit;
                string id20_FormatString;
                string id21_MaskString;
                string id22_FirmwareFormatString;
                string id23_UnitDictionaryType;
                string id24_DeviceCapabilityBaseType;
                string id25_LCDeviceCapabilityBaseType;
                /// <summary>
                /// id26_PumpDeviceCapabilityType serves two purposes. Read9 uses it to pick the
                /// pump reader from an xsi:type, and Read27 uses it to accept its own element's
                /// xsi:type.
                /// </summary>
                string id26_PumpDeviceCapabilityType;
                string id27_XMLResources;
                string id28_ChromTraces;
                string id29_AuxTraces;
                string id30_MonitorTraces;
                string id31_ExpectedTraces;
                string id32_ModuleShortName;
                string id33_MaxTimeTableEntries;
                string id34_ExpectedTracesProperties;
                string id35_TTEntryType;
                string id36_TTEntryProperty;
                string id37_MethodProperty_Home;
                string id38_TraceRampType;
                string id39_TraceName;
                string id40_YAxisUnit;
                string id41_YAxisMultiplier;
                string id42_SignalProperties;
                string id43_SpectrumProperties;
                string id44_RawdataChannel;
                string id45_TraceType;
                string id46_DetectorName;
                string id47_CollectTrace;
                string id48_SampleInterval;
                string id49_SignalIndex;
                string id50_XAxisUnit;
                string id51_XAxisMultiplier;
                string id52_X2AxisUnit;
                string id53_X2AxisMultiplier;
                string id54_SpectrumType;
                string id55_XMLResourcesType;
                string id56_MethodDefault;
                string id57_MethodLower;
                string id58_MethodUpper;
                string id59_ConfigDefault;
                string id60_StatusDefault;
                string id61_ConfigDriverItems;
                string id62_DeviceCapabilityDriverItems;
                string id63_StatusDriverItems;
                string id64_DiagDriverItems;
                string id65_MethodDriverItems;
                string id66_FirmwarePlatform;
                /// <summary>
                /// The element matched by id67_Item is stored as MinimumRequiredFirmwareRevision in
                /// Read27, as the expected-names list passed to UnknownNode there also shows.
                /// </summary>
                string id67_Item;
                string id68_DeviceSeries;
                string id69_SupportedPumpCapabilities;
                string id70_SupportedPumpCapabilitiesType;
                string id71_DeviceType;
                string id72_Item;
                string id73_NumberOfDriveAssemblies;
                string id74_NumberOfPumpChannels;
                string id75_Item;
                string id76_Item;
                string id77_IsFlowSensorSupported;
                string id78_Item;
                string id79_SolventTypeDefinitionSupported;
                string id80_Item;
                string id81_IsSealWashSupported;
                string id82_IsSealWashRunModeSupported;
                string id83_IsDegasserSupported;
                string id84_IsFlowRampDownSettingSupported;
                string id85_Item;
                string id86_IsWasteBottleFillingSupported;
                string id87_IsExtendedPurgingSupported;
                string id88_AreRDTracesSupported;
                string id89_IsExtendedNotReadyFWSupported;
                string id90_IsPrimingSupported;
                string id91_IsConditioningSupported;
                string id92_IsFilterBackFlushSupported;
                string id93_Item;
                string id94_IsMixerTagCheckSupported;
                string id95_Item;
                string id96_FWBottleNumberingSchema;
                string id97_SupportedMixerTypes;
                string id98_SupportedFlowSensorTypes;
                string id99_Item;
                string id100_Item;
                string id101_IsPrimaryFlowRateSupported;
                string id102_IsMixerVolumeSupported;
                string id103_IsFilterVolumeSupported;
                string id104_IsLinkedSamplerSupported;
                string id105_PredefinedMixerVolumeTypes;
                string id106_PredefinedFilterVolumeTypes;
                string id107_Item;
                string id108_FlowUnit;
                string id109_Item;
                string id110_IsCapNanoPurgingSupported;
                string id111_IsEmulationSupported;
                string id112_Item;
                string id113_IsAutomaticPurgeSupported;
                string id114_IsStrokeSupported;
                string id115_StrokeType;
                string id116_IsStandbySupported;
                string id117_Item;
                string id118_PrepPumpClusterModuleRole;
                string id119_IsMixerSelectionSupported;
                string id120_IsPrimaryChannelSupported;
                string id121_PrimaryChannelType;
                string id122_IsQuickMixSupported;
                string id123_Item;
                string id124_MaxFlow;
                string id125_HighPressureLimit;
                string id126_PredefinedVolumeType;
                string id127_PredefinedVolumeIdentifier;
                string id128_Item;
                string id129_PredefinedVolume;
                string id130_DisplayUnit;
                string id131_SupportedFlowSensorType;
                string id132_FlowSensorType;
                string id133_FlowSensorTypeFwString;
                string id134_FlowSensorTypeResourceString;
                string id135_MaxColumnFlowRate;
                string id136_SupportedMixerType;
                string id137_MixerType;
                string id138_MixerFwString;

                /// <summary>
                /// Moves to the first content node, skipping whitespace, comments and processing
                /// instructions, and requires it to be an LCCapabilitiesBaseType element in the
                /// expected namespace. A root element with any other name throws. If no element is
                /// found at all, for example when only a comment precedes the end of input, the
                /// node goes to UnknownNode and the method returns null.
                /// </summary>
                public object Read35_LCCapabilitiesBaseType() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if ((object)Reader.LocalName == (object)this.id1_LCCapabilitiesBaseType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                            // Passing isNullable true lets a root carrying xsi:nil="true" come
                            // back as null. Passing checkType true makes Read34 reject a root
                            // whose xsi:type names any other type.
                            o = Read34_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // The node here is not an element, so no object is built, o stays null and
                        // the caller receives null rather than an exception.
                        UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return o;
                }

                /// <summary>
                /// Builds the root object in a fixed order: type check, nil check, lists,
                /// attributes, then child elements. Known children may appear in any order and may
                /// be mixed freely. Unknown children, and repeats of single-valued children, are
                /// skipped through UnknownNode rather than failing the read.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read34_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // The xsi:type attribute is fetched while the reader still sits on the start
                    // tag, before ReadNull or the attribute loop can move it.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // An absent xsi:type, or one naming LCCapabilitiesBaseType, falls into the
                    // empty branch and reading continues. Any other type name throws, because no
                    // derived root type is dispatched here.
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id1_LCCapabilitiesBaseType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    // For a nil element, ReadNull has already consumed the whole element, so
                    // returning here leaves the reader just past it, as the caller expects.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    // The lists are created before any content is read. Even an empty
                    // <LCCapabilitiesBaseType/> therefore returns with non-null, empty
                    // DeviceCapability and EMFEvents lists. a_0 and a_2 are aliases that the
                    // content loop appends to.
                    if (o.@DeviceCapability == null) o.@DeviceCapability = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a_0 = o.@DeviceCapability;
                    if (o.@EMFEvents == null) o.@EMFEvents = new System.Collections.Generic.List<int>();
                    System.Collections.Generic.List<int> a_2 = o.@EMFEvents;
                    // paramsRead has one slot per member, in member order. Only single-valued
                    // members set their slot: DeviceUnits uses slot 1, schemaVersion slot 3 and
                    // schemaSI slot 4. The list slots 0 and 2 are never set, so repeated
                    // DeviceCapability and EMFEvents elements keep being appended.
                    bool[] paramsRead = new bool[5];
                    // Attributes are scanned before the content. xmlns declarations are passed
                    // over silently. Any other attribute goes to UnknownNode, including
                    // schemaVersion or schemaSI in a different namespace.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[3] && (object)Reader.LocalName == (object)this.id3_schemaVersion && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && (object)Reader.LocalName == (object)this.id4_schemaSI && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                            // ToInt32 throws on text that is not an integer or is out of range,
                            // for example "12.5" or "3000000000", and that aborts the whole read.
                            // schemaSISpecified records that the attribute was present, so an
                            // absent schemaSI can be told apart from an explicit 0.
                            o.@schemaSI = System.Xml.XmlConvert.ToInt32(Reader.Value);
                            o.@schemaSISpecified = true;
                            paramsRead[4] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    // After the attribute loop the reader sits on the last attribute.
                    // MoveToElement returns it to the element node, which IsEmptyElement and
                    // ReadStartElement need.
                    Reader.MoveToElement();
                    // A self-closing element has no end tag to read. Skip consumes it, and the
                    // object returns holding only its attribute values and empty lists.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations and readerCount are the baseline that CheckReaderCount
                    // compares against on each pass, so the base class can notice an iteration
                    // that did not advance the reader.
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    // The loop stops at this element's own end tag, or at NodeType None when input
                    // ends early. Every branch consumes the current node, either by reading it or
                    // by skipping it through UnknownNode.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if ((object)Reader.LocalName == (object)this.id5_DeviceCapability && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // Each DeviceCapability element is read with checkType true. Its
                                // xsi:type can therefore send it through Read9 to the LC or pump
                                // reader, so the list may hold derived objects alongside base
                                // ones.
                                a_0.Add(Read9_DeviceCapabilityBaseType(false, true));
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id6_DeviceUnits && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // Only the first DeviceUnits element is stored. A second one fails
                                // the paramsRead[1] test and goes to UnknownNode, so the first
                                // value is not overwritten.
                                o.@DeviceUnits = Read32_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)this.id7_EMFEvents && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // EMFEvents appears as separate integer elements, each appended in
                                // document order. For example,
                                // <EMFEvents>7</EMFEvents><EMFEvents>9</EMFEvents> yields the list
                                // [7, 9]. Text that is not an int throws, as with schemaSI.
                                a_2.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                            }
                            else {
                                // Unrecognised or repeated child elements are reported along with
                                // the list of expected names, then skipped, so the loop continues
                                // with the next sibling.
                                UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            // Non-element content that MoveToContent does not skip, such as stray
                            // text between children, is reported and skipped here in the same way.
                            UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    // ReadEndElement consumes the closing tag and leaves the reader after this
                    // element, the position every caller assumes.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the DeviceUnits element: at most one DefaultUnits dictionary and any
                /// number of ModuleUnits entries. Attributes other than xmlns are reported, and
                /// none are stored.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read32_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id8_DeviceUnitsType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    // The ModuleUnits list is created before the empty-element check, so
                    // <DeviceUnits/> yields an object with an empty list and a null DefaultUnits.
                    if (o.@ModuleUnits == null) o.@ModuleUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a_1 = o.@ModuleUnits;
                    // Slot 0 guards DefaultUnits. Slot 1 belongs to the ModuleUnits list and is
                    // never set.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id9_DefaultUnits && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // DefaultUnits is built by Read30, the unit dictionary reader, not
                                // by Read31, even though the two accept the same child elements.
                                o.@DefaultUnits = Read30_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if ((object)Reader.LocalName == (object)this.id10_ModuleUnits && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // ModuleUnits entries are appended in document order, one Read31
                                // call per element.
                                a_1.Add(Read31_DeviceUnitsTypeModuleUnits(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":DefaultUnits, :ModuleUnits");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":DefaultUnits, :ModuleUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one ModuleUnits entry: at most one ModuleType string and any number of
                /// UnitDefinition children. Its xsi:type check compares against the element name in
                /// id10_ModuleUnits, not against a separate type name.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read31_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // An xsi:type naming anything other than ModuleUnits in the expected namespace
                    // throws, because this entry type has no derived readers.
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id10_ModuleUnits && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    // As in the other readers, the list exists before the empty-element check, so
                    // an empty entry still has a non-null UnitDefinition list.
                    if (o.@UnitDefinition == null) o.@UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_0 = o.@UnitDefinition;
                    // Slot 0 belongs to the UnitDefinition list and is never set. Slot 1 guards
                    // ModuleType.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if ((object)Reader.LocalName == (object)this.id11_UnitDefinition && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // Each UnitDefinition child is parsed by Read29 and appended, and
                                // may be interleaved with the ModuleType element in any order.
                                a_0.Add(Read29_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id12_ModuleType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // ModuleType text is stored exactly as read. <ModuleType/> gives
                                // an empty string, and a missing element leaves the member unset.
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a unit dictionary with the same child layout as Read31, a UnitDefinition
                /// list plus one ModuleType, but builds a UnitDictionaryType and accepts only that
                /// xsi:type. Because the two readers are separate copies, a change to one element
                /// layout does not carry over to the other.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read30_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // xsi:type is compared against id23_UnitDictionaryType. Sending a ModuleUnits
                    // type name here therefore throws, even though the content would fit.
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id23_UnitDictionaryType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    if (o.@UnitDefinition == null) o.@UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_0 = o.@UnitDefinition;
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if ((object)Reader.LocalName == (object)this.id11_UnitDefinition && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                a_0.Add(Read29_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id12_ModuleType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // A second ModuleType element goes to UnknownNode, so the first
                                // value is kept.
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one unit definition: Type and PropertyName strings, at most one BaseUnit,
                /// and any number of ConversionUnits entries. Both BaseUnit and the entries are
                /// parsed by Read28.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read29_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id13_UnitDefinitionType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    // The ConversionUnits list is created first. A definition with only a BaseUnit
                    // therefore still carries an empty, non-null conversion list.
                    if (o.@ConversionUnits == null) o.@ConversionUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a_3 = o.@ConversionUnits;
                    // Slots 0 to 2 guard Type, PropertyName and BaseUnit. Slot 3 belongs to the
                    // ConversionUnits list and is never set.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id14_Type && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id15_PropertyName && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id16_BaseUnit && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // BaseUnit and ConversionUnits share one reader and so accept
                                // identical content. For example,
                                // <BaseUnit><Unit>Pressure_bar</Unit></BaseUnit><ConversionUnits><Unit>Pressure_psi</Unit></ConversionUnits>
                                // gives BaseUnit.Unit = Pressure_bar and one conversion entry with
                                // Unit = Pressure_psi.
                                o.@BaseUnit = Read28_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if ((object)Reader.LocalName == (object)this.id17_ConversionUnits && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // Conversion entries keep document order, so an index into
                                // ConversionUnits reflects the order in which they appeared in the
                                // XML.
                                a_3.Add(Read28_UnitDescriptionType(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one unit description: a unit value plus three format strings, each taken
                /// at most once. Unit has no Specified flag, so an absent Unit element leaves the
                /// enum's default value, which cannot be told apart from that value written
                /// explicitly.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read28_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id18_UnitDescriptionType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id19_Unit && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // The Unit text goes through Read3_UnitEnum, which matches exactly
                                // and is case-sensitive. "Pressure_bar" is accepted, while
                                // "pressure_bar" or "Pressure_bar " throws and aborts the read.
                                o.@Unit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id20_FormatString && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // FormatString, MaskString and FirmwareFormatString are stored
                                // verbatim. Nothing here checks that they are valid format or mask
                                // patterns.
                                o.@FormatString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id21_MaskString && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@MaskString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)this.id22_FirmwareFormatString && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@FirmwareFormatString = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a pump capability. It takes the eight members inherited from
                /// DeviceCapabilityBaseType, then FirmwarePlatform,
                /// MinimumRequiredFirmwareRevision, DeviceSeries and SupportedPumpCapabilities, all
                /// in any order. It is reached either from Read9's xsi:type dispatch, with
                /// checkType false, or directly with checkType true.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType Read27_PumpDeviceCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Only an absent xsi:type, or one naming PumpDeviceCapabilityType, is
                    // accepted. Nothing further derived is dispatched from here.
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id26_PumpDeviceCapabilityType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType o = new global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType();
                    // The inherited members are reached through a cast to
                    // DeviceCapabilityBaseType. The four trace lists are created up front, just as
                    // in Read9, so an empty pump element still has four empty lists.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ChromTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ChromTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@AuxTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@AuxTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@MonitorTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@MonitorTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ExpectedTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ExpectedTraces;
                    // Slots 0 to 7 follow Read9's layout, with slots 2 to 5 belonging to lists and
                    // never set. Slots 8 to 11 cover the pump members, so each of
                    // FirmwarePlatform, MinimumRequiredFirmwareRevision, DeviceSeries and
                    // SupportedPumpCapabilities is taken at most once.
                    bool[] paramsRead = new bool[12];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id12_ModuleType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id27_XMLResources && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)this.id28_ChromTraces && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // Each trace entry goes through Read6, so any of the three signal
                                // lists may hold SpectrumProperties objects when the entry carries
                                // that xsi:type.
                                a_2.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)this.id29_AuxTraces && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                a_3.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)this.id30_MonitorTraces && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                a_4.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)this.id31_ExpectedTraces && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                a_5.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)this.id32_ModuleShortName && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)this.id33_MaxTimeTableEntries && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)this.id66_FirmwarePlatform && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // FirmwarePlatform text is converted by
                                // Read10_FirmwarePlatformEnum, and DeviceSeries text below by
                                // Read11_DeviceSeriesEnum.
                                o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)this.id67_Item && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // The minimum firmware revision is kept as raw text, with no
                                // parsing or comparison.
                                o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)this.id68_DeviceSeries && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && (object)Reader.LocalName == (object)this.id69_SupportedPumpCapabilities && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // SupportedPumpCapabilities is read by
                                // Read26_SupportedPumpCapabilitiesType with checkType true, and
                                // only its first occurrence is stored.
                                o.@SupportedPumpCapabilities = Read26_SupportedPumpCapabilitiesType(false, true);
                                paramsRead[11] = true;
                            }
                            else {
                                // The expected-names list given to UnknownNode covers both the
                                // inherited members and the pump members, in slot order.
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedPumpCapabilities");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedPumpCapabilities");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a device capability and also acts as the dispatcher for its derived types.
                /// With no xsi:type, or one naming DeviceCapabilityBaseType, it builds a plain base
                /// object. The LC and pump type names hand off to their own readers, and any other
                /// type name throws.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // On dispatch, checkType is passed as false because the type has just been
                    // verified. The chosen reader builds its own object, so the base lists below
                    // are never created for derived types. For example,
                    // xsi:type="PumpDeviceCapabilityType" returns the object from Read27, which
                    // Read34 then stores in its List<DeviceCapabilityBaseType>.
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id24_DeviceCapabilityBaseType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else if ((object)xsiType.Name == (object)this.id25_LCDeviceCapabilityBaseType && (object)xsiType.Namespace == (object)this.id2_Item)
                        return Read12_LCDeviceCapabilityBaseType(isNullable, false);
                    else if ((object)xsiType.Name == (object)this.id26_PumpDeviceCapabilityType && (object)xsiType.Namespace == (object)this.id2_Item)
                        return Read27_PumpDeviceCapabilityType(isNullable, false);
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    // The isNullable flag is passed on to the derived readers unchanged. Read34
                    // always calls this reader with false, so a nil check never happens here in
                    // that path.
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    if (o.@ChromTraces == null) o.@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = o.@ChromTraces;
                    if (o.@AuxTraces == null) o.@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = o.@AuxTraces;
                    if (o.@MonitorTraces == null) o.@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = o.@MonitorTraces;
                    if (o.@ExpectedTraces == null) o.@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5 = o.@ExpectedTraces;
                    // The eight slots follow member order. Only slots 0, 1, 6 and 7 are ever set,
                    // for ModuleType, XMLResources, ModuleShortName and MaxTimeTableEntries. Slots
                    // 2 to 5 belong to the trace lists.
                    bool[] paramsRead = new bool[8];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id12_ModuleType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id27_XMLResources && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // XMLResources is read once. A repeated element is skipped, and
                                // the first resource set stays in place.
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)this.id28_ChromTraces && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // ChromTraces, AuxTraces and MonitorTraces entries all go through
                                // Read6. Each element name selects its target list, while its
                                // xsi:type decides between a signal and a spectrum object.
                                a_2.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)this.id29_AuxTraces && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                a_3.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)this.id30_MonitorTraces && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                a_4.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)this.id31_ExpectedTraces && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // ExpectedTraces entries are read by Read8 and appended in
                                // document order.
                                a_5.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)this.id32_ModuleShortName && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)this.id33_MaxTimeTableEntries && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // MaxTimeTableEntries follows the same integer rule as in Read27:
                                // non-numeric text throws.
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one expected-trace description. It has seven single-valued members, each
                /// guarded by its own slot, so a repeated member element is skipped rather than
                /// overwriting the first one.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id34_ExpectedTracesProperties && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id35_TTEntryType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // The timetable entry type and property texts are stored verbatim.
                                o.@TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id36_TTEntryProperty && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id37_MethodProperty_Home && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)this.id38_TraceRampType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // TraceRampType text must be exactly "RampUp" or "StepUp".
                                // Read7_Item throws on anything else.
                                o.@TraceRampType = Read7_Item(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)this.id39_TraceName && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)this.id40_YAxisUnit && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // YAxisUnit follows the same exact, case-sensitive unit rule as
                                // Read28.
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)this.id41_YAxisMultiplier && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode((object)o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps ramp-type text to its enum value by exact, case-sensitive match. Any other
                /// text, including leading or trailing spaces, throws an unknown-constant exception
                /// that names the enum type.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp;
                        case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                    }
                }

                /// <summary>
                /// Reads one signal description, or hands off to Read5 when the xsi:type names
                /// SpectrumProperties. It has nine single-valued members. Only TraceType,
                /// CollectTrace, SampleInterval and SignalIndex record whether they were present.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id42_SignalProperties && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else if ((object)xsiType.Name == (object)this.id43_SpectrumProperties && (object)xsiType.Namespace == (object)this.id2_Item)
                        return Read5_SpectrumProperties(isNullable, false);
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    // There are nine slots, one per member, all single-valued, so each member
                    // element counts only once per signal.
                    bool[] paramsRead = new bool[9];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id44_RawdataChannel && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // RawdataChannel has no Specified flag. An absent element leaves
                                // 0, which cannot be told apart from an explicit
                                // <RawdataChannel>0</RawdataChannel>.
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id45_TraceType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // TraceTypeSpecified marks that the element was present, so an
                                // explicit 0 stays distinguishable from a missing value.
                                o.@TraceTypeSpecified = true;
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id46_DetectorName && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)this.id39_TraceName && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)this.id40_YAxisUnit && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)this.id41_YAxisMultiplier && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // YAxisMultiplier is parsed like the one in Read8 and has no
                                // Specified flag, so a missing element leaves 0.
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)this.id47_CollectTrace && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // ToBoolean accepts only "true", "false", "1" and "0", with
                                // surrounding whitespace trimmed. Text such as "True" or "yes"
                                // throws.
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                o.@CollectTraceSpecified = true;
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)this.id48_SampleInterval && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // SampleInterval must be numeric text in the XML number format,
                                // and SampleIntervalSpecified is set only when the element is
                                // present.
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                o.@SampleIntervalSpecified = true;
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)this.id49_SignalIndex && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // SignalIndex must be integer text, and SignalIndexSpecified
                                // records that it was supplied.
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                o.@SignalIndexSpecified = true;
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a spectrum description. It repeats the nine signal members at the same
                /// slots 0 to 8, then five spectrum members at slots 9 to 13. It does not call
                /// Read6, so a change to the signal members must be made in both readers to keep
                /// them in step.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id43_SpectrumProperties && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    // Fourteen slots cover all members, and none of them is a list, so every
                    // member element is accepted at most once.
                    bool[] paramsRead = new bool[14];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id44_RawdataChannel && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id45_TraceType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                o.@TraceTypeSpecified = true;
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id46_DetectorName && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)this.id39_TraceName && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)this.id40_YAxisUnit && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)this.id41_YAxisMultiplier && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)this.id47_CollectTrace && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                o.@CollectTraceSpecified = true;
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)this.id48_SampleInterval && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                o.@SampleIntervalSpecified = true;
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)this.id49_SignalIndex && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                o.@SignalIndexSpecified = true;
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)this.id50_XAxisUnit && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // XAxisUnit and XAxisMultiplier have no Specified flag, whereas
                                // X2AxisUnit and X2AxisMultiplier below set one. Only the second
                                // axis can be told apart from default values.
                                o.@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)this.id51_XAxisMultiplier && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && (object)Reader.LocalName == (object)this.id52_X2AxisUnit && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                o.@X2AxisUnitSpecified = true;
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && (object)Reader.LocalName == (object)this.id53_X2AxisMultiplier && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                o.@X2AxisMultiplierSpecified = true;
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && (object)Reader.LocalName == (object)this.id54_SpectrumType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // SpectrumType text goes through Read4_SpectrumTypeEnum, and
                                // SpectrumTypeSpecified records its presence.
                                o.@SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
                                o.@SpectrumTypeSpecified = true;
                                paramsRead[13] = true;
                            }
                            else {
                                UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps spectrum-type text to its enum value. "2DSpectrum" becomes Item2DSpectrum
                /// and "3DSpectrum" becomes Item3DSpectrum, since C# member names cannot start with
                /// a digit. Any other text throws.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item2DSpectrum;
                        case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item3DSpectrum;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                    }
                }

                /// <summary>
                /// Maps unit text to the UnitEnum member of the same name for all 44 accepted
                /// spellings. The match is exact and case-sensitive with no trimming, so "Time_s"
                /// is accepted and "time_s" throws. Read28, Read8, Read6 and Read5 all share this
                /// map, so a UnitEnum member without a case here is rejected wherever a unit is
                /// read.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
                    switch (s) {
                        case @"Undefined": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Undefined;
                        case @"NoUnit": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@NoUnit;
                        case @"Time_h": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_h;
                        case @"Time_m": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_m;
                        case @"Time_s": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_s;
                        case @"Time_ms": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_ms;
                        case @"Time_mus": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_mus;
                        case @"Pressure_mbar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_mbar;
                        case @"Pressure_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_bar;
                        case @"Pressure_psi": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_psi;
                        case @"Volume_l": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_l;
                        case @"Volume_ml": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_ml;
                        case @"Volume_mul": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_mul;
                        case @"Flow_ml_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_ml_min;
                        case @"Flow_mul_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_mul_min;
                        case @"FlowRamp_ml_min2": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@FlowRamp_ml_min2;
                        case @"Percent": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Percent;
                        case @"Compress_1_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Compress_1_bar;
                        case @"Temperature_C": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Temperature_C;
                        case @"Wavelength_nm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Wavelength_nm;
                        case @"Absorbance_mAU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_mAU;
                        case @"Absorbance_AU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_AU;
                        case @"Luminescence_LU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Luminescence_LU;
                        case @"RefractiveIndex_nRIU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@RefractiveIndex_nRIU;
                        case @"Counts": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Counts;
                        case @"Length_cm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_cm;
                        case @"Length_mm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mm;
                        case @"Length_mum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mum;
                        case @"Pressure_kPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_kPa;
                        case @"Voltage_V": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_V;
                        case @"Voltage_mV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_mV;
                        case @"Current_A": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_A;
                        case @"Current_mA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_mA;
                        case @"Current_muA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_muA;
                        case @"Voltage_KV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_KV;
                        case @"Power_W": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_W;
                        case @"Power_mW": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_mW;
                        case @"Pressure_MPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_MPa;
                        case @"Viscosity_cP": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Viscosity_cP;
                        case @"Molarity_mM": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Molarity_mM;
                        case @"Volume_nl": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_nl;
                        case @"Flow_nl_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_nl_min;
                        case @"Angstrom": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Angstrom;
                        case @"Compress_1_GPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Compress_1_GPa;
                        // Unknown unit text throws an exception naming UnitEnum, and that aborts
                        // the whole deserialization rather than falling back to Undefined.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }

                /// <summary>
                /// Reads the resource set: ten string members, such as the method default, limits
                /// and driver item lists, each taken at most once and stored as text. Its xsi:type
                /// must be absent or name XMLResourcesType.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id55_XMLResourcesType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    // Ten slots cover the ten string members in member order, so a repeated
                    // element is skipped and the first value is kept.
                    bool[] paramsRead = new bool[10];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id56_MethodDefault && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // Each value is stored as the element's raw text. Nothing here
                                // checks that the named resources exist.
                                o.@MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id57_MethodLower && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id58_MethodUpper && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)this.id59_ConfigDefault && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)this.id60_StatusDefault && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)this.id61_ConfigDriverItems && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)this.id62_DeviceCapabilityDriverItems && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)this.id63_StatusDriverItems && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)this.id64_DiagDriverItems && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)this.id65_MethodDriverItems && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@MethodDriverItems = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else {
                                UnknownNode((object)o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }
            }

            public partial class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {

                /// <summary>
                /// Writes an LC device capability that is not a pump capability: the driver base
                /// members followed by the firmware platform, revision and device series.
                /// </summary>
                void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    // A null object produces a nil element only when isNullable is true. Otherwise
                    // nothing is written at all, and the element is simply absent from the output.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When needType is false, only the exact LCDeviceCapabilityBaseType is
                    // accepted. An instance of any derived type throws here instead of being
                    // written without the xsi:type that a reader would need to restore it.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // The element is opened under the caller's name n and namespace ns. The
                    // members below are written in the same order that Read9's expected-names list
                    // and slots follow.
                    WriteStartElement(n, ns, o, false, null);
                    // The xsi:type is written only when the caller asks for it. This lets Read9
                    // dispatch the element back to the LC reader when it is read in.
                    if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    // XMLResources is written with isNullable false, so a null resource set
                    // produces no element.
                    Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
                    // A null list is skipped. Otherwise each entry becomes its own element named
                    // after the list, in list order, and reading the output back appends the
                    // entries in that same order.
                    if (o.@ChromTraces != null) {
                        for (int i = 0; i < o.@ChromTraces.Count; i++) Write6_SignalProperties(@"ChromTraces", @"", o.@ChromTraces[i], false, false);
                    }
                    if (o.@AuxTraces != null) {
                        for (int i = 0; i < o.@AuxTraces.Count; i++) Write6_SignalProperties(@"AuxTraces", @"", o.@AuxTraces[i], false, false);
                    }
                    if (o.@MonitorTraces != null) {
                        for (int i = 0; i < o.@MonitorTraces.Count; i++) Write6_SignalProperties(@"MonitorTraces", @"", o.@MonitorTraces[i], false, false);
                    }
                    if (o.@ExpectedTraces != null) {
                        for (int i = 0; i < o.@ExpectedTraces.Count; i++) Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", o.@ExpectedTraces[i], false, false);
                    }
                    WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
                    // MaxTimeTableEntries is always written, even when it is 0, as digit text that
                    // needs no escaping.
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(o.@MaxTimeTableEntries));
                    // FirmwarePlatform and DeviceSeries go through Write10_FirmwarePlatformEnum
                    // and Write11_DeviceSeriesEnum, which turn the enum values into their text
                    // form.
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(o.@FirmwarePlatform));
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", o.@MinimumRequiredFirmwareRevision);
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(o.@DeviceSeries));
                    // WriteEndElement closes the element that was opened for o, completing this
                    // capability before the caller writes its next sibling.
                    WriteEndElement(o);
                }
            }
        }
    }
}
