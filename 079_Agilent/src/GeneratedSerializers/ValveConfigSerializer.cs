/*
 * Turns a ValveConfig object into XML and reads it back, using the XmlSerializer base classes of
 * System.Xml.Serialization with the whole element layout written out in code. Create returns the
 * sealed serializer, whose Serialize and Deserialize forward to a writer class and a reader class;
 * XmlSerializerContract exposes the same pieces through lookup tables keyed by the ValveConfig
 * type. The writer walks the object depth first: the root ValveConfig element with a schemaVersion
 * attribute, base-type strings, repeated DiagTraceProperties elements, a nested ConnectionInfo
 * element, then firmware strings and four optional values gated by their Specified flags. The
 * reader mirrors that walk and matches element names by reference against atoms that InitIDs adds
 * to the reader's name table, so InitIDs must run before any Read method. Enum members travel as
 * fixed strings, and both directions must use the same text for a member or a round trip fails.
 */
namespace GeneratedSerializers {
    
    
    /// <summary>
    /// Public entry point. The working classes sit in the private Content class, so outside code
    /// reaches them only through the XmlSerializer that Create returns.
    /// </summary>
    public static class ValveConfigSerializer {
        
        /// <summary>
        /// Returns a new instance of the nested sealed ValveConfigSerializer, not this static
        /// class, which has the same name. It is typed as the base XmlSerializer, so callers use
        /// the standard Serialize and Deserialize API.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new ValveConfigSerializer.Content.ValveConfigSerializer();
        }
        
        private static class Content {
            
            /// <summary>
            /// Writes a ValveConfig tree. Write9_ValveConfig is the only public entry; each private
            /// WriteN method handles one type and calls the next one for nested values.
            /// </summary>
            public class XmlSerializationWriterValveConfig : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level write. After opening the document, a null object produces an empty
                /// ValveConfig element instead of no output. Reading that back gives a non-null
                /// ValveConfig with constructor values, because Read8_ValveConfig treats the empty
                /// element as an object, not as null.
                /// </summary>
                public void Write9_ValveConfig(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag(@"ValveConfig", @"");
                        return;
                    }
                    this.TopLevelElement();
                    // The root is written with isNullable and needType both false. A subclass of
                    // ValveConfig is therefore rejected in Write8_ValveConfig rather than written
                    // with an xsi:type.
                    this.Write8_ValveConfig(@"ValveConfig", @"", ((global::Agilent.LCDrivers.Valve.Serializer.ValveConfig)o), false, false);
                }
                
                /// <summary>
                /// Writes one ValveConfig element named n. The child order here is the order the
                /// reader sees in sequence, but Read8_ValveConfig accepts the children in any
                /// order, each single-valued one at most once.
                /// </summary>
                private void Write8_ValveConfig(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.ValveConfig o, bool isNullable, bool needType) {
                    // Every call in this class passes isNullable false, so a null object writes
                    // nothing at all.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // needType false means the runtime type must match exactly. A derived class
                    // makes t differ, and CreateUnknownTypeException is thrown before any output
                    // for this element.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveConfig))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType(null, @"");
                    }
                    // schemaVersion is an attribute, so it must be written right after the start
                    // tag and before any child element; an XmlWriter refuses an attribute once
                    // element content has begun. A null schemaVersion writes no attribute.
                    this.WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).schemaVersion);
                    // The four base-type strings are read through a cast to ConfigBaseType. A null
                    // string writes no element, because the base WriteElementString returns early
                    // on null, and the reader then leaves that property at its constructed value.
                    this.WriteElementString(@"DisplayName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DisplayName);
                    this.WriteElementString(@"SerialNumber", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).SerialNumber);
                    this.WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).ModuleType);
                    this.WriteElementString(@"ModuleDisplayType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).ModuleDisplayType);
                    // DiagTraceProperties has no wrapper element: each list entry becomes its own
                    // DiagTraceProperties element directly under ValveConfig, so a list of three
                    // entries gives three sibling elements. A null list writes nothing. A null
                    // entry also writes nothing, because Write2_DiagTraceProperty is called with
                    // isNullable false, so null entries are dropped on a round trip.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a1 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties;
                    if ((a1 != null)) {
                        for (int i = 0; (i < a1.Count); i = (i + 1)) {
                            this.Write2_DiagTraceProperty(@"DiagTraceProperties", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)(a1[i])), false, false);
                        }
                    }
                    // ConnectionInfo is passed with isNullable false, so a null ConnectionInfo
                    // produces no element and no nil marker.
                    this.Write5_ConnectionInfoType(@"ConnectionInfo", @"", o.ConnectionInfo, false, false);
                    this.WriteElementString(@"FirmwareRevision", @"", o.FirmwareRevision);
                    this.WriteElementString(@"FirmwareRevisionOfHostedModule", @"", o.FirmwareRevisionOfHostedModule);
                    // The four optional values below are written only when their Specified flag is
                    // true; otherwise the element is left out. For example,
                    // GenericValve_NumPositionsSpecified true with a value of 8 writes
                    // <GenericValve_NumPositions>8</GenericValve_NumPositions>.
                    if ((o.ColumnValveVersionSpecified == true)) {
                        // A ColumnValveVersion value outside the listed members throws in
                        // Write7_ValveVersionEnum and aborts the write partway through the
                        // element.
                        this.WriteElementString(@"ColumnValveVersion", @"", this.Write7_ValveVersionEnum(o.ColumnValveVersion));
                    }
                    if ((o.GenericValve_NumPositionsSpecified == true)) {
                        // WriteElementStringRaw skips escaping, which is acceptable because
                        // XmlConvert output for a number holds no markup characters. The text is
                        // culture-invariant, so 8 is written as "8" in any locale.
                        this.WriteElementStringRaw(@"GenericValve_NumPositions", @"", System.Xml.XmlConvert.ToString(((int)(o.GenericValve_NumPositions))));
                    }
                    if ((o.GenericValve_NumPortsSpecified == true)) {
                        this.WriteElementStringRaw(@"GenericValve_NumPorts", @"", System.Xml.XmlConvert.ToString(((int)(o.GenericValve_NumPorts))));
                    }
                    if ((o.GenericValve_MaxPressureSpecified == true)) {
                        this.WriteElementStringRaw(@"GenericValve_MaxPressure", @"", System.Xml.XmlConvert.ToString(((double)(o.GenericValve_MaxPressure))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each ValveVersionEnum member to its XML text. Most members drop the Item
                /// prefix of their C# name: Item6Port2Positions is written as 6Port2Positions. The
                /// last four cases keep the prefix: Item8Port2Positions600Bar is written unchanged.
                /// Read7_ValveVersionEnum holds the same texts, so any change here must be made
                /// there too.
                /// </summary>
                private string Write7_ValveVersionEnum(global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item6Port2Positions:
                        s = @"6Port2Positions";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item6Port2Positions1200Bar:
                        s = @"6Port2Positions1200Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                        s = @"6Port2PositionsBioInert600Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port2Positions:
                        s = @"10Port2Positions";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                        s = @"10Port2PositionsBioInert600Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port2Positions1200Bar:
                        s = @"10Port2Positions1200Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                        s = @"10Port2PositionsMicro1200Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item9Port8Positions:
                        s = @"9Port8Positions";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item9Port8Positions400Bar:
                        s = @"9Port8Positions400Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item9Port8Positions1200Bar:
                        s = @"9Port8Positions1200Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item14Port6Positions600Bar:
                        s = @"14Port6Positions600Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item14Port6Positions1200Bar:
                        s = @"14Port6Positions1200Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                        s = @"14Port6PositionsBioInert600Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.GenericValve:
                        s = @"GenericValve";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                        s = @"6Port2PositionsMicro600Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port2Positions600Bar:
                        s = @"10Port2Positions600Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                        s = @"9Port8PositionsBioInert600Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item13Port12Positions200Bar:
                        s = @"13Port12Positions200Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                        s = @"Item13Port12PositionsBioInert200Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                        s = @"Item10Port4PositionsBioInert600Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item8Port2Positions600Bar:
                        s = @"Item8Port2Positions600Bar";
                        break;
                        case global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item8Port2Positions1200Bar:
                        s = @"Item8Port2Positions1200Bar";
                        break;
                        // A value with no case, such as a number cast to the enum, throws. Its
                        // numeric value goes into the message as invariant text; for example,
                        // (ValveVersionEnum)99 reports "99".
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the nested ConnectionInfo element. Unlike the root, it writes xsi:type
                /// ConnectionInfoType when needType is true; the only call in this class passes
                /// false, so no xsi:type is emitted.
                /// </summary>
                private void Write5_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType(@"ConnectionInfoType", @"");
                    }
                    // ConnectionType is an enum value and is always written. Hostname and
                    // IPAddress are written only when they are non-null.
                    this.WriteElementString(@"ConnectionType", @"", this.Write4_ConnectionTypeEnum(o.ConnectionType));
                    this.WriteElementString(@"Hostname", @"", o.Hostname);
                    this.WriteElementString(@"IPAddress", @"", o.IPAddress);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Only two members are known. Any other numeric value throws
                /// CreateInvalidEnumValueException with that number as text.
                /// </summary>
                private string Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname:
                        s = @"ConnectionType_Hostname";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress:
                        s = @"ConnectionType_IPAddress";
                        break;
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one trace entry with its four children in a fixed order. The numeric
                /// members have no Specified flag, so RawdataChannel, YAxisMultiplier and
                /// SampleInterval are always written, even when they hold zero.
                /// </summary>
                private void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType(@"DiagTraceProperty", @"");
                    }
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(o.RawdataChannel));
                    this.WriteElementString(@"TraceName", @"", o.TraceName);
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(o.YAxisMultiplier));
                    this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(o.SampleInterval));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Left empty: this writer registers no per-type callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads the XML produced by the writer class back into a ValveConfig.
            /// Read9_ValveConfig is the public entry; Read8, Read5 and Read2 each parse one element
            /// into a new object, and Read7 and Read4 turn element text into enum members.
            /// </summary>
            public class XmlSerializationReaderValveConfig : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// These fields are name atoms filled by InitIDs from the reader's NameTable. A
                /// name table returns one shared string instance per distinct name, so the Read
                /// methods compare LocalName and NamespaceURI with these fields by reference. Until
                /// InitIDs has run the fields are null, and no element can match.
                /// </summary>
                private string id17_ConnectionType;
                
                private string id9_ConnectionInfo;
                
                private string id18_Hostname;
                
                private string id21_RawdataChannel;
                
                private string id16_ConnectionInfoType;
                
                private string id6_ModuleType;
                
                private string id8_DiagTraceProperties;
                
                private string id10_FirmwareRevision;
                
                private string id4_DisplayName;
                
                private string id11_FirmwareRevisionOfHostedModule;
                
                private string id19_IPAddress;
                
                private string id3_schemaVersion;
                
                private string id13_GenericValve_NumPositions;
                
                private string id5_SerialNumber;
                
                private string id1_ValveConfig;
                
                private string id15_GenericValve_MaxPressure;
                
                private string id7_ModuleDisplayType;
                
                /// <summary>
                /// Atom for the namespace URI that every element and attribute read here must
                /// carry. It is also the only type name Read8_ValveConfig accepts in an xsi:type.
                /// </summary>
                private string id2_Item;
                
                private string id12_ColumnValveVersion;
                
                private string id20_DiagTraceProperty;
                
                private string id23_YAxisMultiplier;
                
                private string id14_GenericValve_NumPorts;
                
                private string id22_TraceName;
                
                private string id24_SampleInterval;
                
                /// <summary>
                /// Moves past whitespace, comments and declarations to the first content node. A
                /// root element other than ValveConfig in id2_Item's namespace throws. If no
                /// element is found, for instance because the input is empty, UnknownNode is
                /// reported and null is returned.
                /// </summary>
                public object Read9_ValveConfig() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_ValveConfig)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                            // isNullable false means an xsi:nil on the root is not treated as
                            // null. checkType true means an xsi:type attribute, if present, is
                            // validated.
                            o = this.Read8_ValveConfig(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, @":ValveConfig");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds a ValveConfig from the current element. The steps run in a fixed order:
                /// the type and nil checks, object creation, the attributes, then the child
                /// elements up to the matching end tag.
                /// </summary>
                private global::Agilent.LCDrivers.Valve.Serializer.ValveConfig Read8_ValveConfig(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // Only a missing xsi:type, or one whose name and namespace both equal
                    // id2_Item, passes. Any other type throws before the object is created.
                    if ((checkType 
                                && (!((xsiType == null) || (((xsiType.Name == this.id2_Item) 
                                && (xsiType.Namespace == this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    // isNull can be true only when isNullable is true, and every call in this
                    // class passes false.
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Valve.Serializer.ValveConfig o = new global::Agilent.LCDrivers.Valve.Serializer.ValveConfig();
                    // The list is created up front, so a ValveConfig read from XML has a non-null
                    // DiagTraceProperties even when there are no such elements or the ValveConfig
                    // element is empty. a_8 then refers to that same list, so each parsed entry is
                    // appended to it.
                    if ((((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties == null)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_8 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties;
                    // One flag per single-valued member, so each is taken at most once: indexes 0
                    // to 3 cover the four base strings, 5 covers the schemaVersion attribute, and
                    // 6 to 12 cover ConnectionInfo through GenericValve_MaxPressure. Index 4 is
                    // never set because DiagTraceProperties may repeat. A second DisplayName
                    // element finds paramsRead[0] true, fails its branch and goes to UnknownNode
                    // instead of overwriting the first value.
                    bool[] paramsRead = new bool[13];
                    // Attributes are scanned before the content. schemaVersion is kept, xmlns
                    // declarations are ignored, and any other attribute is reported through
                    // UnknownNode with schemaVersion named as the expected one.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!paramsRead[5] && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).schemaVersion = this.Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if (!base.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)), @":schemaVersion");
                        }
                    }
                    // Moves back from the last attribute to the element itself. IsEmptyElement and
                    // ReadStartElement both need the reader positioned on the element.
                    this.Reader.MoveToElement();
                    // A self-closing <ValveConfig/> has no children and no end tag. Skip consumes
                    // it, and the object is returned with only its attribute and constructor
                    // values set.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then skips whitespace and comments, so
                    // the loop starts on the first child element or on the end tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // whileIterations1 and readerCount1 feed CheckReaderCount at the bottom of the
                    // loop. That lets the base class detect a pass that did not move the reader
                    // forward and stop it instead of looping forever.
                    int whileIterations1 = 0;
                    int readerCount1 = this.ReaderCount;
                    // Children are matched in any order. The loop ends at the ValveConfig end tag,
                    // or at None when the input runs out.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each branch tests its paramsRead flag first, then the name and
                            // namespace by reference. ReadElementString reads the text and moves
                            // past the end tag, which is what advances the loop; an element
                            // holding child elements makes it throw.
                            if (!paramsRead[0] && (((object)(this.Reader.LocalName) == (object)(this.id4_DisplayName)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DisplayName = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (((object)(this.Reader.LocalName) == (object)(this.id5_SerialNumber)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).SerialNumber = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (((object)(this.Reader.LocalName) == (object)(this.id6_ModuleType)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).ModuleType = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (((object)(this.Reader.LocalName) == (object)(this.id7_ModuleDisplayType)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).ModuleDisplayType = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id8_DiagTraceProperties)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_8 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_8.Add(this.Read2_DiagTraceProperty(false, true));
                                }
                            }
                            else if (!paramsRead[6] && (((object)(this.Reader.LocalName) == (object)(this.id9_ConnectionInfo)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Parsed with isNullable false, so ConnectionInfo is never set to
                                // null from XML.
                                o.ConnectionInfo = this.Read5_ConnectionInfoType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (((object)(this.Reader.LocalName) == (object)(this.id10_FirmwareRevision)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.FirmwareRevision = this.Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (((object)(this.Reader.LocalName) == (object)(this.id11_FirmwareRevisionOfHostedModule)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.FirmwareRevisionOfHostedModule = this.Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (((object)(this.Reader.LocalName) == (object)(this.id12_ColumnValveVersion)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The Specified flag is set before the text is converted. If
                                // Read7_ValveVersionEnum throws on unknown text, the exception
                                // ends the whole read and the caller never receives this object.
                                o.ColumnValveVersionSpecified = true;
                                o.ColumnValveVersion = this.Read7_ValveVersionEnum(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (((object)(this.Reader.LocalName) == (object)(this.id13_GenericValve_NumPositions)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // XmlConvert.ToInt32 throws on text that is not an invariant
                                // integer, such as "8.0", or on a value outside the int range, and
                                // that ends the read.
                                o.GenericValve_NumPositionsSpecified = true;
                                o.GenericValve_NumPositions = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && (((object)(this.Reader.LocalName) == (object)(this.id14_GenericValve_NumPorts)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.GenericValve_NumPortsSpecified = true;
                                o.GenericValve_NumPorts = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && (((object)(this.Reader.LocalName) == (object)(this.id15_GenericValve_MaxPressure)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.GenericValve_MaxPressureSpecified = true;
                                o.GenericValve_MaxPressure = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else {
                                // An unknown element, an element in another namespace, or a repeat
                                // of a single-valued member goes to UnknownNode with the list of
                                // expected names. UnknownNode consumes the node, so the loop can
                                // continue with the next sibling.
                                this.UnknownNode(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)), @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :ColumnValveVersion, :GenericValve_NumPositions, :GenericValve_NumPorts, :GenericValve_MaxPressure");
                            }
                        }
                        else {
                            // Non-element content between the children, such as stray text, is
                            // handled the same way.
                            this.UnknownNode(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)), @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :ColumnValveVersion, :GenericValve_NumPositions, :GenericValve_NumPorts, :GenericValve_MaxPressure");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the ValveConfig end tag, which leaves the caller's reader on the
                    // node after it.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write7_ValveVersionEnum. Matching is exact and case-sensitive with no
                /// trimming, so " GenericValve" with a leading space throws. The last four texts
                /// include the Item prefix, exactly as the writer emits them.
                /// </summary>
                private global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum Read7_ValveVersionEnum(string s) {
                    switch (s) {
                        case @"6Port2Positions":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item6Port2Positions;
                        case @"6Port2Positions1200Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item6Port2Positions1200Bar;
                        case @"6Port2PositionsBioInert600Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                        case @"10Port2Positions":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port2Positions;
                        case @"10Port2PositionsBioInert600Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                        case @"10Port2Positions1200Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port2Positions1200Bar;
                        case @"10Port2PositionsMicro1200Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                        case @"9Port8Positions":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item9Port8Positions;
                        case @"9Port8Positions400Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item9Port8Positions400Bar;
                        case @"9Port8Positions1200Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item9Port8Positions1200Bar;
                        case @"14Port6Positions600Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item14Port6Positions600Bar;
                        case @"14Port6Positions1200Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item14Port6Positions1200Bar;
                        case @"14Port6PositionsBioInert600Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                        case @"GenericValve":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.GenericValve;
                        case @"6Port2PositionsMicro600Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                        case @"10Port2Positions600Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port2Positions600Bar;
                        case @"9Port8PositionsBioInert600Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                        case @"13Port12Positions200Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item13Port12Positions200Bar;
                        case @"Item13Port12PositionsBioInert200Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                        case @"Item10Port4PositionsBioInert600Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                        case @"Item8Port2Positions600Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item8Port2Positions600Bar;
                        case @"Item8Port2Positions1200Bar":
                        return global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum.Item8Port2Positions1200Bar;
                        // Unknown text throws CreateUnknownConstantException naming the text and
                        // the enum type.
                        default:
                        throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveVersionEnum));
                    }
                }
                
                /// <summary>
                /// Same shape as Read8_ValveConfig, applied to the ConnectionInfo element. It
                /// accepts a missing xsi:type or ConnectionInfoType in id2_Item's namespace, allows
                /// no attributes other than xmlns, and reads ConnectionType, Hostname and IPAddress
                /// once each, in any order.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType 
                                && (!((xsiType == null) || (((xsiType.Name == this.id16_ConnectionInfoType) 
                                && (xsiType.Namespace == this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
                    // Flags 0 to 2 guard ConnectionType, Hostname and IPAddress against repeats.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(o);
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty ConnectionInfo element still yields a new ConnectionInfoType
                    // holding its constructor values, not null.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && (((object)(this.Reader.LocalName) == (object)(this.id17_ConnectionType)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Text that matches neither connection type throws in
                                // Read4_ConnectionTypeEnum and ends the read.
                                o.ConnectionType = this.Read4_ConnectionTypeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (((object)(this.Reader.LocalName) == (object)(this.id18_Hostname)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Hostname = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (((object)(this.Reader.LocalName) == (object)(this.id19_IPAddress)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IPAddress = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(o, @":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                        else {
                            this.UnknownNode(o, @":ConnectionType, :Hostname, :IPAddress");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts only the two exact texts that Write4_ConnectionTypeEnum produces.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case @"ConnectionType_Hostname":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                        default:
                        throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }
                
                /// <summary>
                /// Parses one DiagTraceProperty and is called once per DiagTraceProperties element
                /// under ValveConfig. A missing child element leaves its member at the constructed
                /// value.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType 
                                && (!((xsiType == null) || (((xsiType.Name == this.id20_DiagTraceProperty) 
                                && (xsiType.Namespace == this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
                    // Flags 0 to 3 cover RawdataChannel, TraceName, YAxisMultiplier and
                    // SampleInterval, in that order.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(o);
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations12 = 0;
                    int readerCount12 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && (((object)(this.Reader.LocalName) == (object)(this.id21_RawdataChannel)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // RawdataChannel must be invariant integer text: "3" reads as 3,
                                // while "3.0" throws.
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (((object)(this.Reader.LocalName) == (object)(this.id22_TraceName)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TraceName = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (((object)(this.Reader.LocalName) == (object)(this.id23_YAxisMultiplier)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (((object)(this.Reader.LocalName) == (object)(this.id24_SampleInterval)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                            }
                        }
                        else {
                            this.UnknownNode(o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Left empty: this reader registers no per-type callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element, attribute and type name used by the Read methods to the
                /// reader's NameTable and keeps the returned instances, which are what the
                /// reference comparisons test against. A new element added to a Read method needs
                /// its own field set here, or its comparison never matches.
                /// </summary>
                protected override void InitIDs() {
                    this.id17_ConnectionType = this.Reader.NameTable.Add(@"ConnectionType");
                    this.id9_ConnectionInfo = this.Reader.NameTable.Add(@"ConnectionInfo");
                    this.id18_Hostname = this.Reader.NameTable.Add(@"Hostname");
                    this.id21_RawdataChannel = this.Reader.NameTable.Add(@"RawdataChannel");
                    this.id16_ConnectionInfoType = this.Reader.NameTable.Add(@"ConnectionInfoType");
                    this.id6_ModuleType = this.Reader.NameTable.Add(@"ModuleType");
                    this.id8_DiagTraceProperties = this.Reader.NameTable.Add(@"DiagTraceProperties");
                    this.id10_FirmwareRevision = this.Reader.NameTable.Add(@"FirmwareRevision");
                    this.id4_DisplayName = this.Reader.NameTable.Add(@"DisplayName");
                    this.id11_FirmwareRevisionOfHostedModule = this.Reader.NameTable.Add(@"FirmwareRevisionOfHostedModule");
                    this.id19_IPAddress = this.Reader.NameTable.Add(@"IPAddress");
                    this.id3_schemaVersion = this.Reader.NameTable.Add(@"schemaVersion");
                    this.id13_GenericValve_NumPositions = this.Reader.NameTable.Add(@"GenericValve_NumPositions");
                    this.id5_SerialNumber = this.Reader.NameTable.Add(@"SerialNumber");
                    this.id1_ValveConfig = this.Reader.NameTable.Add(@"ValveConfig");
                    this.id15_GenericValve_MaxPressure = this.Reader.NameTable.Add(@"GenericValve_MaxPressure");
                    this.id7_ModuleDisplayType = this.Reader.NameTable.Add(@"ModuleDisplayType");
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id12_ColumnValveVersion = this.Reader.NameTable.Add(@"ColumnValveVersion");
                    this.id20_DiagTraceProperty = this.Reader.NameTable.Add(@"DiagTraceProperty");
                    this.id23_YAxisMultiplier = this.Reader.NameTable.Add(@"YAxisMultiplier");
                    this.id14_GenericValve_NumPorts = this.Reader.NameTable.Add(@"GenericValve_NumPorts");
                    this.id22_TraceName = this.Reader.NameTable.Add(@"TraceName");
                    this.id24_SampleInterval = this.Reader.NameTable.Add(@"SampleInterval");
                }
            }
            
            /// <summary>
            /// Abstract base that ties the XmlSerializer API to this reader and writer. The base
            /// class calls CreateReader and CreateWriter whenever it needs one, and each call
            /// returns a fresh instance.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.ValveConfigSerializer.Content.XmlSerializationReaderValveConfig();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.ValveConfigSerializer.Content.XmlSerializationWriterValveConfig();
                }
            }
            
            /// <summary>
            /// The serializer that callers get from Create and from the contract. Its only members
            /// route the XmlSerializer calls to the reader and writer above.
            /// </summary>
            public sealed class ValveConfigSerializer : GeneratedSerializers.ValveConfigSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// Checks only that the current node is a start element named ValveConfig in the
                /// namespace the reader expects; it does not look at the content.
                /// </summary>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ValveConfig", @"");
                }
                
                /// <summary>
                /// The cast assumes the writer came from CreateWriter; any other writer type throws
                /// InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterValveConfig)(writer)).Write9_ValveConfig(objectToSerialize);
                }
                
                /// <summary>
                /// The cast assumes the reader came from CreateReader. The result is null when
                /// Read9_ValveConfig finds no element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderValveConfig)(reader)).Read9_ValveConfig();
                }
            }
            
            /// <summary>
            /// Describes this serializer set to the XmlSerializer machinery: the type it handles,
            /// the names of the methods that read and write it, and a ready serializer for it. All
            /// three are keyed by the same type key string.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Lookup tables built lazily by the matching properties and then cached for the
                /// life of this contract.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader on every access, so callers share no parse state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderValveConfig();
                    }
                }
                
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterValveConfig();
                    }
                }
                
                /// <summary>
                /// On first access, builds a one-entry table mapping the ValveConfig key to the
                /// name of the top-level read method, then caches it. The inner null check keeps a
                /// table that was stored after the outer check; in that case the table built by
                /// this call is dropped.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // This key string must be identical in ReadMethods, WriteMethods and
                            // TypedSerializers so that all three lookups agree.
                            _tmp[@"Agilent.LCDrivers.Valve.Serializer.ValveConfig:::False:"] = @"Read9_ValveConfig";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Same lazy build as ReadMethods, with the key pointing at Write9_ValveConfig.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Valve.Serializer.ValveConfig:::False:"] = @"Write9_ValveConfig";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Caches one serializer instance under the same key. Unlike GetSerializer,
                /// repeated lookups here return that same object.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.Valve.Serializer.ValveConfig:::False:", new GeneratedSerializers.ValveConfigSerializer.Content.ValveConfigSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Requires an exact type match, so a class derived from ValveConfig returns false.
                /// </summary>
                public override bool CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveConfig))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for ValveConfig on each call and null for any other
                /// type, including derived ones.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveConfig))) {
                        return new GeneratedSerializers.ValveConfigSerializer.Content.ValveConfigSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
