/*
 * Reads pump capability settings from XML into typed objects, on top of the XmlSerializationReader
 * base class from System.Xml.Serialization. Each reader for a complex element checks an optional
 * xsi:type and xsi:nil, creates the object, reports stray attributes, then loops over the child
 * elements, matching each by local name and namespace and storing its value. The small
 * string-switch readers turn element text into enum values for the complex readers. Read12 passes
 * control to Read27 when xsi:type names the pump capability type. All readers share the base
 * class's Reader cursor and must leave it just past the element they consumed, so the caller's
 * loop can go on.
 */
namespace GeneratedSerializers {
    #pragma warning disable 1591
    #region XML Serializer v4.0.30319.17929
    #pragma warning restore 1591
    using System.Xml;
    using System.Xml.Serialization;
    
    public static partial class PumpDeviceCapabilitiesSerializer {
        private static partial class Content {
            public partial class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Builds a PredefinedVolumeType from the element under the cursor. isNullable
                /// allows xsi:nil to yield null, and checkType enforces xsi:type. Children may come
                /// in any order, and each may appear at most once. Any child that is missing keeps
                /// the value set by the constructor.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType Read20_PredefinedVolumeType(bool isNullable, bool checkType) {
                    // The xsi:type attribute is read only when the caller asks for type checking.
                    // Otherwise xsiType stays null and the type test below is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        // ReadNull reports whether the element carries xsi:nil="true". The null
                        // return is held back until after the type check, so a nil element with a
                        // foreign xsi:type still throws.
                        isNull = ReadNull();
                    }
                    // No xsi:type at all is accepted as this type. A present xsi:type must match
                    // both the expected name and the namespace, or reading stops with an
                    // exception.
                    if ((checkType && (!(xsiType == null)))) {
                        // The strings are compared as object references, not by text, so a match
                        // depends on both sides being the same atomized instance from the reader's
                        // name table.
                        if (((object)(xsiType.Name) != (object)(this.id126_PredefinedVolumeType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))
                            {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType();
                    // There is one flag per single-valued child, in the order of the branches
                    // below: 0 identifier, 1 resource string, 2 volume, 3 unit. A set flag sends a
                    // repeated element to UnknownNode instead of overwriting the first value.
                    bool[] paramsRead = new bool[4];
                    // Namespace declarations are accepted silently. Every other attribute is
                    // passed to the base class's unknown-node handling, because this type has no
                    // attribute members.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    // The cursor is moved back from the last attribute to the element, because
                    // IsEmptyElement and ReadStartElement need the element node.
                    Reader.MoveToElement();
                    // A self-closing element has no children. Skip steps past it, and the freshly
                    // constructed object is returned with its default values.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // This consumes the start tag. MoveToContent then skips whitespace, comments
                    // and processing instructions, so the loop begins on the first child or on the
                    // end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations0 = 0;
                    // These counters are snapshots that CheckReaderCount compares on each pass, so
                    // the base class can detect a pass that consumed no input.
                    int readerCount0 = ReaderCount;
                    // The loop ends at this element's end tag. It also ends at NodeType None,
                    // which marks the end of input, so a truncated document cannot loop forever.
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // A child matches only if its flag is unset, its local name matches,
                            // and its namespace is the shared namespace string. The same local
                            // name in another namespace falls through to UnknownNode.
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id127_PredefinedVolumeIdentifier))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@PredefinedVolumeIdentifier = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id128_Item))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@PredefinedVolumeIdentifierResourceString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id129_PredefinedVolume))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The Specified flag is set only when the element is present. This
                                // lets consumers tell an absent volume from a value that is really
                                // 0.
                                o.@PredefinedVolumeSpecified = true;
                                // XmlConvert parses with the XML Schema rules, not the current
                                // culture. For example, "2.5" yields 2.5 on any machine. It also
                                // accepts "INF" and "NaN", and it throws FormatException on text
                                // such as "2,5".
                                o.@PredefinedVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id130_DisplayUnit))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The unit text must exactly match one of the names that
                                // Read3_UnitEnum knows, or that reader throws.
                                o.@DisplayUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                // Reached for an unexpected element name or for a second copy of
                                // an element already read. The list of expected names is given to
                                // the unknown-node handling for reporting.
                                UnknownNode(((object)(o)), @":PredefinedVolumeIdentifier, :PredefinedVolumeIdentifierResourceString, :PredefinedVolume, :DisplayUnit");
                            }
                        }
                        else {
                            // Reached for non-element content, such as text or CDATA, that
                            // MoveToContent does not skip.
                            UnknownNode(((object)(o)), @":PredefinedVolumeIdentifier, :PredefinedVolumeIdentifierResourceString, :PredefinedVolume, :DisplayUnit");
                        }
                        // After a child has been read, the cursor is advanced to the next content
                        // node, so the loop condition sees the next child or the end tag.
                        Reader.MoveToContent();
                        // The base class compares ReaderCount with the snapshot, to catch an
                        // iteration that left the reader where it was.
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // This consumes the closing tag, so the caller's cursor sits after this
                    // element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a SupportedFlowSensorType by the same steps as Read20, with five
                /// single-valued children. Unlike the volume in Read20, MaxColumnFlowRate has no
                /// Specified flag, so an absent element and its constructor default cannot be told
                /// apart.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType Read19_SupportedFlowSensorType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id131_SupportedFlowSensorType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))
                            {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType();
                    // The flag indices are 0 sensor type, 1 firmware string, 2 resource string, 3
                    // max column flow rate, and 4 display unit.
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id132_FlowSensorType))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The sensor type text goes through Read18, which throws on any
                                // spelling it does not list.
                                o.@FlowSensorType = Read18_FlowSensorTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id133_FlowSensorTypeFwString))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@FlowSensorTypeFwString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id134_FlowSensorTypeResourceString))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@FlowSensorTypeResourceString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id135_MaxColumnFlowRate))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The value is parsed culture-invariantly by XmlConvert. Text that
                                // is missing or malformed throws rather than defaulting to 0.
                                o.@MaxColumnFlowRate = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] && ((object)(Reader.LocalName) == (object)(this.id130_DisplayUnit))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The DisplayUnit element shares its name string with Read20, and
                                // both readers use the same unit converter.
                                o.@DisplayUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                // This is the fallback for elements that are unexpected or
                                // repeated.
                                UnknownNode(((object)(o)), @":FlowSensorType, :FlowSensorTypeFwString, :FlowSensorTypeResourceString, :MaxColumnFlowRate, :DisplayUnit");
                            }
                        }
                        else {
                            // This is the fallback for non-element content inside the sensor
                            // element.
                            UnknownNode(((object)(o)), @":FlowSensorType, :FlowSensorTypeFwString, :FlowSensorTypeResourceString, :MaxColumnFlowRate, :DisplayUnit");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps element text to a FlowSensorTypeEnum member by exact, case-sensitive
                /// comparison. For example, "FS2_100microl" matches, but "fs2_100microl" or text
                /// with surrounding spaces reaches the default case.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum Read18_FlowSensorTypeEnum(string s) {
                    switch (s) {
                        case @"FS1_20microl": return global::Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum.FS1_20microl;
                        case @"FS2_100microl": return global::Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum.FS2_100microl;
                        case @"FS3_4microl": return global::Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum.FS3_4microl;
                        // CreateUnknownConstantException only builds the exception, so the throw
                        // here is what ends the read. The exception names both the bad text and
                        // the enum type.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum));
                    }
                }
                
                /// <summary>
                /// Builds a SupportedMixerType, which has two single-valued children: the mixer
                /// type enum and its firmware string. The attribute, empty-element and loop
                /// handling are the same as in the other complex readers.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SupportedMixerType Read17_SupportedMixerType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id136_SupportedMixerType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))
                            {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.SupportedMixerType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.SupportedMixerType();
                    // Flag 0 guards MixerType, and flag 1 guards MixerFwString.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id137_MixerType))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The mixer text is mapped by Read16. An unlisted value aborts the
                                // whole read with an exception.
                                o.@MixerType = Read16_MixerTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id138_MixerFwString))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The firmware string is stored as raw element text. It is not
                                // checked or trimmed.
                                o.@MixerFwString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":MixerType, :MixerFwString");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":MixerType, :MixerFwString");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Each of the eight listed names maps to the member with the same spelling.
                /// Matching is ordinal and case-sensitive, so "none" fails while "None" succeeds.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum Read16_MixerTypeEnum(string s) {
                    switch (s) {
                        case @"None": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.None;
                        case @"StdJetWeaver": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.StdJetWeaver;
                        case @"TFAJetWeaver": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.TFAJetWeaver;
                        case @"CustomMixer": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.CustomMixer;
                        case @"NoMixerInstalled": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.NoMixerInstalled;
                        case @"V380JetWeaver": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.V380JetWeaver;
                        case @"AnyMixer": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.AnyMixer;
                        case @"UseNoMixer": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.UseNoMixer;
                        // Unknown text fails here instead of falling back to a default member.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum));
                    }
                }
                
                /// <summary>
                /// Only the two listed spellings are accepted. Any other bottle naming text throws.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.FWBottleNaming Read15_FWBottleNaming(string s) {
                    switch (s) {
                        case @"ABCD": return global::Agilent.LCDrivers.Pump.Serializer.FWBottleNaming.ABCD;
                        case @"AA1A2": return global::Agilent.LCDrivers.Pump.Serializer.FWBottleNaming.AA1A2;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.FWBottleNaming));
                    }
                }
                
                /// <summary>
                /// Maps the solvent support level text. The four accepted strings must match
                /// exactly.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport Read14_SolventTypeSupport(string s) {
                    switch (s) {
                        case @"None": return global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport.None;
                        case @"Standard": return global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport.Standard;
                        case @"Extended": return global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport.Extended;
                        case @"ExtendedWithoutGeneric": return global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport.ExtendedWithoutGeneric;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.SolventTypeSupport));
                    }
                }
                
                /// <summary>
                /// Maps the device type text to one of six members. For example, "QuatPump" yields
                /// QuatPump, and "Quatpump" throws because of the lowercase p.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum Read13_DeviceTypeEnum(string s) {
                    switch (s) {
                        case @"IsoPump": return global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.IsoPump;
                        case @"GradPump": return global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.GradPump;
                        case @"BinPump": return global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.BinPump;
                        case @"QuatPump": return global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.QuatPump;
                        case @"CapPump": return global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.CapPump;
                        case @"PrepPump": return global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum.PrepPump;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.DeviceTypeEnum));
                    }
                }
                
                /// <summary>
                /// Maps the device series text. Only the two listed strings are valid.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                    switch (s) {
                        case @"LC11001200": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                        case @"LC1120": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                    }
                }
                
                /// <summary>
                /// Maps the firmware platform text. "Unknown" is an accepted, explicit value here,
                /// distinct from text that is not recognized, which throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                    switch (s) {
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
                        case @"Leonardo": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
                        case @"Nucleus": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                    }
                }
                
                /// <summary>
                /// Builds an LCDeviceCapabilityBaseType. Its fields come from both this type and
                /// the DeviceCapabilityBaseType it is cast to. Single-valued children are flagged,
                /// while trace elements may repeat and are appended to lists.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        // When xsi:type names some other type, only the pump capability type in
                        // the same namespace is accepted. Every other name throws.
                        if (((object)(xsiType.Name) != (object)(this.id25_LCDeviceCapabilityBaseType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))
                            {
                            if (((object)(xsiType.Name) == (object)(this.id26_PumpDeviceCapabilityType)) 
                                        && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                // For the derived type, the whole element is read by Read27
                                // instead. checkType is false because the type has already been
                                // verified here.
                                return Read27_PumpDeviceCapabilityType(isNullable, false);
                            }
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    // Each trace list is created only if the constructor left it null. A list that
                    // the constructor already filled keeps its items, and elements read from XML
                    // are appended after them.
                    if ((((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ChromTraces == null)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    // Local aliases to the lists let the loop append without casting o again for
                    // every trace element.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> chromTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ChromTraces;
                    if ((((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@AuxTraces == null)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> auxTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@AuxTraces;
                    if ((((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@MonitorTraces == null)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> monitorTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@MonitorTraces;
                    if ((((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ExpectedTraces == null)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> expectedTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ExpectedTraces;
                    // There are eleven slots, one per child name, in the order of the
                    // expected-names list. Slots 2 to 5 belong to the trace lists. No branch
                    // checks or sets those slots, because trace elements may repeat.
                    bool[] paramsRead = new bool[11];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // The ModuleType and later scalar members live on the base
                            // DeviceCapabilityBaseType, so o is cast to reach them.
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id12_ModuleType))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id27_XMLResources))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(Reader.LocalName) == (object)(this.id28_ChromTraces)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((chromTraces == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Read6 consumes the whole trace element. Its result is
                                    // appended in document order.
                                    chromTraces.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(Reader.LocalName) == (object)(this.id29_AuxTraces)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((auxTraces == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    auxTraces.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(Reader.LocalName) == (object)(this.id30_MonitorTraces)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((monitorTraces == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    monitorTraces.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(Reader.LocalName) == (object)(this.id31_ExpectedTraces)) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((expectedTraces == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Expected traces use their own reader and item type, but they
                                    // follow the same append-per-element rule as the other trace
                                    // lists.
                                    expectedTraces.Add(Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (((!paramsRead[6] && ((object)(Reader.LocalName) == (object)(this.id32_ModuleShortName))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (((!paramsRead[7] && ((object)(Reader.LocalName) == (object)(this.id33_MaxTimeTableEntries))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((!paramsRead[8] && ((object)(Reader.LocalName) == (object)(this.id66_FirmwarePlatform))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // These fields belong to the LC type itself, so no cast is needed.
                                // The value is converted by the firmware platform enum reader.
                                o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((!paramsRead[9] && ((object)(Reader.LocalName) == (object)(this.id67_Item))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (((!paramsRead[10] && ((object)(Reader.LocalName) == (object)(this.id68_DeviceSeries))) 
                                        && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The device series must be one of the two names in Read11, or
                                // reading aborts.
                                o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else {
                                // Reached by unknown names, and by a repeat of any scalar child
                                // whose flag is already set. Trace elements never come here,
                                // because their branches have no flag.
                                UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                        }
                        Reader.MoveToContent();
                        // This guards the longer loop the same way as in the other readers, so a
                        // child reader that fails to advance cannot spin forever.
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    // This consumes the end tag of the capability element, leaving the cursor for
                    // the caller.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// The base class requires this override. It is left empty, so this reader
                /// registers no type-read callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
        }
    }
}
    #endregion
    #pragma warning restore 1591
