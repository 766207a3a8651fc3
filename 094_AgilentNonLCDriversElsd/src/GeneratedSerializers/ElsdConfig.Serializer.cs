/*
 * Converts ElsdConfig objects, with their list of DiagTraceProperty entries and their PressureUnit
 * enum, to and from XML through the System.Xml.Serialization.XmlSerializer framework. Create hands
 * out an XmlSerializer subclass whose CreateWriter and CreateReader supply the writer and reader
 * classes below. Serialize then enters at Write6_ElsdConfig and Deserialize at Read6_ElsdConfig,
 * and each descends into per-type helpers for DiagTraceProperty and the pressure unit.
 * XmlSerializerContract exposes the same entry points keyed by type. The reader matches names by
 * reference against strings that InitIDs adds to the reader's name table, so those ids must be set
 * before any Read method runs.
 */
namespace GeneratedSerializers {
    
    #pragma warning disable 1591
    
    /// <summary>
    /// Public access point; the serializer classes it builds sit in the private nested Content
    /// class.
    /// </summary>
    public static class ElsdConfigSerializer {
        
        /// <summary>
        /// Each call builds a new ElsdConfigSerializer; the reader and writer it works with come
        /// from the CreateReader and CreateWriter overrides of its base class.
        /// </summary>
        public static global::System.Xml.Serialization.XmlSerializer Create() {
            return new Content.ElsdConfigSerializer();
        }
        
        private static class Content {
            
            /// <summary>
            /// Shared base that ties the framework's serialize and deserialize calls to the
            /// ElsdConfig-specific writer and reader classes.
            /// </summary>
            abstract public class XmlSerializer1 : global::System.Xml.Serialization.XmlSerializer {
                protected override global::System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new global::GeneratedSerializers.ElsdConfigSerializer.Content.XmlSerializationReaderElsdConfig();
                }
                protected override global::System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new global::GeneratedSerializers.ElsdConfigSerializer.Content.XmlSerializationWriterElsdConfig();
                }
            }
            
            /// <summary>
            /// Serializer for the ElsdConfig root element; it only forwards to the writer and
            /// reader entry methods.
            /// </summary>
            sealed public class ElsdConfigSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement moves past whitespace and comments first, then is true only for
                /// an ElsdConfig start element in the empty namespace; any other root name or a
                /// namespaced ElsdConfig gives false.
                /// </summary>
                public override global::System.Boolean CanDeserialize(global::System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ElsdConfig", @"");
                }
                
                /// <summary>
                /// The cast holds because the framework passes in the writer made by CreateWriter,
                /// which is always an XmlSerializationWriterElsdConfig.
                /// </summary>
                protected override void Serialize(global::System.Object objectToSerialize, global::System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterElsdConfig)writer).Write6_ElsdConfig(objectToSerialize);
                }
                
                /// <summary>
                /// As with Serialize, the reader here is the one CreateReader made, so the cast to
                /// XmlSerializationReaderElsdConfig holds.
                /// </summary>
                protected override global::System.Object Deserialize(global::System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderElsdConfig)reader).Read6_ElsdConfig();
                }
            }
            
            /// <summary>
            /// Lookup tables and type checks that let the framework find the read method, write
            /// method and serializer for ElsdConfig by key or by type.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderElsdConfig(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterElsdConfig(); } }
                
                /// <summary>
                /// Built on first access to ReadMethods and kept for later calls.
                /// </summary>
                private global::System.Collections.Hashtable readMethods = null;
                
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is filled in a local first and stored only if the field is
                        // still null, so the field never holds a half-filled table.
                        if (readMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // This key string also appears in WriteMethods and TypedSerializers;
                            // the three must stay identical or lookups by key will miss.
                            _tmp[@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig:::False:"] = @"Read6_ElsdConfig";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                /// <summary>
                /// Built on first access to WriteMethods, in the same way as readMethods.
                /// </summary>
                private global::System.Collections.Hashtable writeMethods = null;
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig:::False:"] = @"Write6_ElsdConfig";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                /// <summary>
                /// Built on first access to TypedSerializers; it keeps one ElsdConfigSerializer
                /// instance for all lookups through this table.
                /// </summary>
                private global::System.Collections.Hashtable typedSerializers = null;
                
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Add would throw on a duplicate key, but the table is fresh and gets
                            // a single entry, so it cannot collide.
                            _tmp.Add(@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig:::False:", new ElsdConfigSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type comparison: a class derived from ElsdConfig is reported as not
                /// serializable here.
                /// </summary>
                public override global::System.Boolean CanSerialize(global::System.Type type) {
                    if (type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer per call for the exact ElsdConfig type and null for
                /// every other type, derived types included.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if (type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig)) return new ElsdConfigSerializer();
                    return null;
                }
            }
            
            /// <summary>
            /// Writes an ElsdConfig tree element by element; the public entry is Write6_ElsdConfig
            /// and the other methods are its helpers.
            /// </summary>
            public class XmlSerializationWriterElsdConfig : global::System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level write: a null object becomes an empty ElsdConfig element, which the
                /// reader later turns back into a default ElsdConfig rather than null.
                /// </summary>
                public void Write6_ElsdConfig(object o) {
                    WriteStartDocument();
                    
                    if (o == null) {
                        WriteEmptyTag(@"ElsdConfig", @"");
                        return;
                    }
                    
                    TopLevelElement();
                    // isNullable false and needType false: no xsi:nil is written for null, and the
                    // object must be exactly ElsdConfig.
                    Write5_ElsdConfig(@"ElsdConfig", @"", ((global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig)o), false, false);
                }
                
                /// <summary>
                /// Writes one ElsdConfig as element n: the schemaVersion attribute first, then the
                /// child elements in a fixed order that the reader accepts in any order.
                /// </summary>
                void Write5_ElsdConfig(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    
                    // Without an xsi:type the reader could not tell a subclass apart, so any
                    // runtime type other than ElsdConfig throws instead of being written.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig)) throw CreateUnknownTypeException(o);
                    }
                    
                    // The start element must be open before WriteAttribute, and the attribute must
                    // be written before the first child element.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    WriteAttribute(@"schemaVersion", @"", ((global::System.String)o.@schemaVersion));
                    WriteElementString(@"DisplayName", @"", ((global::System.String)o.@DisplayName));
                    WriteElementString(@"SerialNumber", @"", ((global::System.String)o.@SerialNumber));
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    WriteElementString(@"ModuleDisplayType", @"", ((global::System.String)o.@ModuleDisplayType));
                    {
                        // Each list item becomes its own DiagTraceProperties element directly
                        // inside ElsdConfig, with no wrapper; a null or empty list writes nothing,
                        // and either one reads back as an empty list.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)o.@DiagTraceProperties;
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                {
                                    // isNullable is false, so a null entry in the list is skipped
                                    // and the list reads back one item shorter.
                                    Write2_DiagTraceProperty(@"DiagTraceProperties", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)a[ia]), false, false);
                                }
                            }
                        }
                    }
                    {
                        // PressureUnit is a value type, so this element is always written; Write4
                        // turns the value into its member name or throws.
                        global::System.String s4 = Write4_ElsdConfigPressureUnit(((global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit)o.@PressureUnit));
                        WriteElementString(@"PressureUnit", @"", s4);
                    }
                    WriteElementString(@"ComPort", @"", ((global::System.String)o.@ComPort));
                    // When FirmwareVersion equals the string "13" the element is left out, so on
                    // reading the property is not assigned and keeps whatever value a new
                    // ElsdConfig holds.
                    if (o.@FirmwareVersion != @"13") {
                        WriteElementString(@"FirmwareVersion", @"", ((global::System.String)o.@FirmwareVersion));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each PressureUnit member to its name; the reader's
                /// Read4_ElsdConfigPressureUnit holds the reverse map and both must list the same
                /// names.
                /// </summary>
                string Write4_ElsdConfigPressureUnit(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_Bar: s = @"Unit_Bar"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_Psi: s = @"Unit_Psi"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_KPa: s = @"Unit_KPa"; break;
                        // A value outside the three members, such as a cast from the number 7,
                        // throws, and the message carries "7" formatted with the invariant
                        // culture.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one DiagTraceProperty as element n with its four children in fixed order;
                /// here the element name is DiagTraceProperties, not the type name.
                /// </summary>
                void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    
                    // As for ElsdConfig, a subclass of DiagTraceProperty throws here, because
                    // needType is false and no xsi:type is written.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DiagTraceProperty", @"");
                    {
                        // XmlConvert formats with the invariant culture, and the digits and sign
                        // need no escaping, so the raw write is enough.
                        global::System.String s1 = ((global::System.String)System.Xml.XmlConvert.ToString(((global::System.Int32)o.@RawdataChannel)));
                        WriteElementStringRaw(@"RawdataChannel", @"", s1);
                    }
                    WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    {
                        // Doubles also go through XmlConvert, so 0.5 is written as "0.5" whatever
                        // the thread culture, and infinity as "INF".
                        global::System.String s3 = ((global::System.String)System.Xml.XmlConvert.ToString(((global::System.Double)o.@YAxisMultiplier)));
                        WriteElementStringRaw(@"YAxisMultiplier", @"", s3);
                    }
                    {
                        global::System.String s5 = ((global::System.String)System.Xml.XmlConvert.ToString(((global::System.Double)o.@SampleInterval)));
                        WriteElementStringRaw(@"SampleInterval", @"", s5);
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Nothing here needs callbacks registered for the writer.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads ElsdConfig XML back into objects; names are compared by reference against the
            /// atomized ids set in InitIDs.
            /// </summary>
            public class XmlSerializationReaderElsdConfig : global::System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Top-level read: moves to the first content node and accepts only an ElsdConfig
                /// element in the empty namespace.
                /// </summary>
                public object Read6_ElsdConfig() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                        // Reference comparison works because the reader's LocalName and
                        // NamespaceURI come from the same name table that InitIDs filled.
                        if (((object) Reader.LocalName == (object)id1_ElsdConfig) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable false means xsi:nil is not checked at the root; checkType
                            // true means an xsi:type attribute is validated.
                            o = Read5_ElsdConfig(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // If no element is found, for example at the end of input, the node goes
                        // to UnknownNode and the method returns null.
                        UnknownNode(null, @":ElsdConfig");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Builds one ElsdConfig from the current element: validates xsi:type, reads the
                /// schemaVersion attribute, then reads children in any order until the end tag.
                /// </summary>
                global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig Read5_ElsdConfig(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    // An xsi:type is accepted only if it is absent or names the empty name in the
                    // empty namespace; any other value, such as a named type, throws.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    // isNull can be true only when isNullable was passed as true, which the
                    // callers here never do.
                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig o = new global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig();
                    // The list is made before any child is read so that DiagTraceProperties
                    // elements can be appended as they appear.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_3 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)o.@DiagTraceProperties;
                    if (a_3 == null) {
                        o.@DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                        a_3 = o.@DiagTraceProperties;
                    }
                    // One flag per member, each set once read: 0 to 3 for DisplayName through
                    // ModuleDisplayType, 5 for schemaVersion, 6 for PressureUnit, 7 for ComPort, 8
                    // for FirmwareVersion; slot 4 is never set because DiagTraceProperties may
                    // repeat.
                    bool[] paramsRead = new bool[9];
                    // Only schemaVersion is expected; xmlns declarations are passed over and every
                    // other attribute goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[5] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Returns from the attributes to the element so that IsEmptyElement and
                    // ReadStartElement act on the element itself.
                    Reader.MoveToElement();
                    // A self-closing ElsdConfig, as written for a null object, yields a new
                    // ElsdConfig with an empty list and only the schemaVersion attribute, if any,
                    // filled in.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // Counters for CheckReaderCount, which guards this loop against an iteration
                    // that does not move the reader forward.
                    int whileIterations6 = 0;
                    int readerCount6 = ReaderCount;
                    // Children may come in any order; the loop ends at the parent's end tag or at
                    // the end of input.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Once the flag is set, a second DisplayName no longer matches here
                            // and falls through to UnknownNode, so the first value wins.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id4_DisplayName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DisplayName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_SerialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id6_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id7_ModuleDisplayType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id8_DiagTraceProperties) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a_3) == null) Reader.Skip();
                                else a_3.Add(Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_PressureUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The text must be exactly Unit_Bar, Unit_Psi or Unit_KPa, matched
                                // case-sensitively; anything else throws from Read4.
                                o.@PressureUnit = Read4_ElsdConfigPressureUnit(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_ComPort) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ComPort = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_FirmwareVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // If FirmwareVersion is absent, as the writer does for "13", the
                                // property is never assigned here.
                                o.@FirmwareVersion = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else {
                                // Elements not listed, or repeats of single-valued ones, are
                                // reported to UnknownNode with the list of expected names.
                                UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :PressureUnit, :ComPort, :FirmwareVersion");
                            }
                        }
                        else {
                            // Text and other non-element nodes inside ElsdConfig are also reported
                            // to UnknownNode.
                            UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :PressureUnit, :ComPort, :FirmwareVersion");
                        }
                        Reader.MoveToContent();
                        // Run after each iteration so that a loop stuck on one node is stopped.
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    
                    // Consumes the ElsdConfig end tag so the caller's reader sits just past this
                    // element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write4: maps a member name to its PressureUnit value and throws on
                /// any other string, including an empty one.
                /// </summary>
                global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit Read4_ElsdConfigPressureUnit(string s) {
                    switch (s) {
                        case @"Unit_Bar": return global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_Bar;
                        case @"Unit_Psi": return global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_Psi;
                        case @"Unit_KPa": return global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_KPa;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit));
                    }
                }
                
                /// <summary>
                /// Builds one DiagTraceProperty from the current element, in the same way as
                /// Read5_ElsdConfig but with no attributes expected.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    // Here an xsi:type is accepted only if absent or naming DiagTraceProperty in
                    // the empty namespace; any other value throws.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id12_DiagTraceProperty && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
                    bool[] paramsRead = new bool[4];
                    // DiagTraceProperty defines no attributes, so each attribute other than an
                    // xmlns declaration goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing element gives a DiagTraceProperty with no fields assigned.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations10 = 0;
                    int readerCount10 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id13_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToInt32 throws on text that is not an integer or is
                                // out of range, for example "2147483648".
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id14_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id15_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id16_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                        }
                        Reader.MoveToContent();
                        // Same loop guard as in Read5_ElsdConfig, with its own counters.
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Nothing here needs callbacks registered for the reader.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Atomized name strings; the Read methods compare Reader.LocalName and
                /// NamespaceURI against these by reference, not by value.
                /// </summary>
                string id1_ElsdConfig;
                string id11_FirmwareVersion;
                string id7_ModuleDisplayType;
                string id6_ModuleType;
                string id8_DiagTraceProperties;
                string id5_SerialNumber;
                string id14_TraceName;
                string id12_DiagTraceProperty;
                string id9_PressureUnit;
                string id13_RawdataChannel;
                string id15_YAxisMultiplier;
                string id3_schemaVersion;
                string id2_Item;
                string id16_SampleInterval;
                string id10_ComPort;
                string id4_DisplayName;
                
                /// <summary>
                /// Adds each expected name to the reader's name table and keeps the returned
                /// instance, which is what makes the reference comparisons in the Read methods
                /// valid.
                /// </summary>
                protected override void InitIDs() {
                    id1_ElsdConfig = Reader.NameTable.Add(@"ElsdConfig");
                    id11_FirmwareVersion = Reader.NameTable.Add(@"FirmwareVersion");
                    id7_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    id6_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id8_DiagTraceProperties = Reader.NameTable.Add(@"DiagTraceProperties");
                    id5_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id14_TraceName = Reader.NameTable.Add(@"TraceName");
                    id12_DiagTraceProperty = Reader.NameTable.Add(@"DiagTraceProperty");
                    id9_PressureUnit = Reader.NameTable.Add(@"PressureUnit");
                    id13_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id15_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    // The empty namespace used in every name check above.
                    id2_Item = Reader.NameTable.Add(@"");
                    id16_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id10_ComPort = Reader.NameTable.Add(@"ComPort");
                    id4_DisplayName = Reader.NameTable.Add(@"DisplayName");
                }
            }
        }
    }
}
