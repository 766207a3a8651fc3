/*
 * Reads and writes DadConfig objects as XML through the System.Xml.Serialization base classes,
 * without building a serializer through reflection at run time. Create hands out a
 * DadConfigSerializer whose CreateReader and CreateWriter supply the paired reader and writer
 * classes, and whose Serialize and Deserialize call Write8_DadConfig and Read8_DadConfig. The
 * writer walks a DadConfig in a fixed order: the schemaVersion attribute, the base ConfigBaseType
 * fields, the DiagTraceProperty list, ConnectionInfo, then the DadConfig fields. The reader
 * accepts those child elements in any order, using per-object flag arrays so each single-valued
 * field is taken once. Element names are compared against strings that InitIDs atomizes into the
 * reader's name table.
 */
namespace GeneratedSerializers {
    
    
    public static class DadConfigSerializer {
        
        /// <summary>
        /// Builds a new serializer on every call, so callers who serialize often may want to keep
        /// the result and reuse it.
        /// </summary>
        public static global::System.Xml.Serialization.XmlSerializer Create() {
            return new Content.DadConfigSerializer();
        }
        
        /// <summary>
        /// Nests the writer, the reader, the serializer classes and the contract so that only
        /// Create is visible outside.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Turns a DadConfig object graph into XML; each WriteN method handles one type and
            /// calls the next method down for nested values.
            /// </summary>
            public class XmlSerializationWriterDadConfig : global::System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Entry point used by Serialize. A null root still produces a document holding an
                /// empty DadConfig element, so the output is never blank.
                /// </summary>
                public void Write8_DadConfig(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("DadConfig", "");
                        return;
                    }
                    this.TopLevelElement();
                    // isNullable false and needType false: the root is written without xsi:type,
                    // and its runtime type must be exactly DadConfig.
                    this.Write7_DadConfig("DadConfig", "", ((global::Agilent.LCDrivers.Dad.Serializer.DadConfig)o), false, false);
                }
                
                /// <summary>
                /// Writes one DadConfig element; the order of the calls below fixes the order of
                /// the child elements in the output.
                /// </summary>
                private void Write7_DadConfig(string n, string ns, global::Agilent.LCDrivers.Dad.Serializer.DadConfig o, bool isNullable, bool needType) {
                    // With isNullable false, as every caller in this class passes, a null object
                    // writes nothing at all rather than an xsi:nil element.
                    if ((object)o == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // When no xsi:type is written, only the exact DadConfig type is accepted; an
                    // object of a derived type throws here instead of being written partly.
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if ((t == typeof(global::Agilent.LCDrivers.Dad.Serializer.DadConfig))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(null, "");
                    }
                    // The attribute has to come straight after WriteStartElement, because
                    // attributes belong to the open start tag and cannot be added once child
                    // content starts.
                    this.WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@schemaVersion);
                    // These inherited members are read through a cast to ConfigBaseType, the base
                    // type of DadConfig.
                    this.WriteElementString("DisplayName", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DisplayName);
                    this.WriteElementString("SerialNumber", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@SerialNumber);
                    this.WriteElementString("ModuleType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@ModuleType);
                    this.WriteElementString("ModuleDisplayType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@ModuleDisplayType);
                    // Each list item becomes its own DiagTraceProperties element with no wrapper
                    // element around them. A null list writes nothing, and so does an empty one;
                    // for example, three items give three sibling DiagTraceProperties elements.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_2_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DiagTraceProperties;
                    if ((a_2_0 != null)) {
                        for (int ia = 0; (ia < a_2_0.Count); ia++) {
                            this.Write2_DiagTraceProperty("DiagTraceProperties", "", a_2_0[ia], false, false);
                        }
                    }
                    // ConnectionInfo is nested as a ConnectionInfo element through
                    // Write5_ConnectionInfoType; a null value writes nothing, because isNullable
                    // is false.
                    this.Write5_ConnectionInfoType("ConnectionInfo", "", o.@ConnectionInfo, false, false);
                    this.WriteElementString("FirmwareRevision", "", o.@FirmwareRevision);
                    this.WriteElementString("FirmwareRevisionOfHostedModule", "", o.@FirmwareRevisionOfHostedModule);
                    // The Specified flag decides whether the optional boolean is written at all.
                    // When it is false the element is left out, and the reader then leaves the
                    // flag false.
                    if (o.@IsNormalizeSignalsEnabledSpecified) {
                        this.WriteElementStringRaw("IsNormalizeSignalsEnabled", "", global::System.Xml.XmlConvert.ToString(((bool)o.@IsNormalizeSignalsEnabled)));
                    }
                    // Always written, even when false, because this boolean has no Specified
                    // companion.
                    this.WriteElementStringRaw("IsExternalContactsBoardInstalled", "", global::System.Xml.XmlConvert.ToString(((bool)o.@IsExternalContactsBoardInstalled)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ConnectionInfoType element with its three children, using the same null
                /// and exact-type rules as Write7_DadConfig.
                /// </summary>
                private void Write5_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        // Not reached from this file, since the only caller passes needType false.
                        this.WriteXsiType("ConnectionInfoType", "");
                    }
                    // The enum goes out as its member name, not its number, through
                    // Write4_ConnectionTypeEnum.
                    this.WriteElementString("ConnectionType", "", this.Write4_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)o.@ConnectionType)));
                    this.WriteElementString("Hostname", "", o.@Hostname);
                    this.WriteElementString("IPAddress", "", o.@IPAddress);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the two known ConnectionTypeEnum members to the text the reader
                /// expects back in Read4_ConnectionTypeEnum.
                /// </summary>
                private string Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_Hostname:
                            s = "ConnectionType_Hostname";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_IPAddress:
                            s = "ConnectionType_IPAddress";
                            break;
                        // Any other value, for example an integer cast to the enum, is reported
                        // with its number in invariant culture and stops serialization with an
                        // exception.
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one DiagTraceProperty under the element name supplied by the caller,
                /// which for list items is DiagTraceProperties.
                /// </summary>
                private void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("DiagTraceProperty", "");
                    }
                    // Numbers are written with XmlConvert, which uses the culture-independent XML
                    // formats; for example 0.5 becomes "0.5" on every machine, whatever its
                    // locale's decimal separator.
                    this.WriteElementStringRaw("RawdataChannel", "", global::System.Xml.XmlConvert.ToString(((int)o.@RawdataChannel)));
                    this.WriteElementString("TraceName", "", o.@TraceName);
                    this.WriteElementStringRaw("YAxisMultiplier", "", global::System.Xml.XmlConvert.ToString(((double)o.@YAxisMultiplier)));
                    this.WriteElementStringRaw("SampleInterval", "", global::System.Xml.XmlConvert.ToString(((double)o.@SampleInterval)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// This writer registers no callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Builds a DadConfig object graph from XML; each ReadN method creates one object and
            /// fills it from the child elements it finds.
            /// </summary>
            public class XmlSerializationReaderDadConfig : global::System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each id field holds a name string atomized in the reader's NameTable by InitIDs.
                /// Because the reader returns the same string instances from that table, names are
                /// compared by reference with (object) casts rather than by string contents.
                /// </summary>
                private string id20_TraceName;
                
                private string id9_ConnectionInfo;
                
                private string id19_RawdataChannel;
                
                private string id8_DiagTraceProperties;
                
                private string id6_ModuleType;
                
                private string id16_Hostname;
                
                private string id7_ModuleDisplayType;
                
                private string id10_FirmwareRevision;
                
                private string id4_DisplayName;
                
                /// <summary>
                /// Despite its name, this holds the atomized IsExternalContactsBoardInstalled name;
                /// InitIDs shows the mapping.
                /// </summary>
                private string id13_Item;
                
                private string id11_FirmwareRevisionOfHostedModule;
                
                private string id17_IPAddress;
                
                private string id3_schemaVersion;
                
                private string id14_ConnectionInfoType;
                
                private string id5_SerialNumber;
                
                private string id1_DadConfig;
                
                private string id15_ConnectionType;
                
                /// <summary>
                /// Used as the namespace that every element and attribute in this reader must
                /// carry.
                /// </summary>
                private string id2_Item;
                
                private string id18_DiagTraceProperty;
                
                private string id12_IsNormalizeSignalsEnabled;

                private string id21_YAxisMultiplier;

                private string id22_SampleInterval;
                
                /// <summary>
                /// Entry point used by Deserialize. It skips leading whitespace and declarations,
                /// then requires the root to be a DadConfig element. Any other element name throws,
                /// and when no element is found UnknownNode is called and null is returned.
                /// </summary>
                public object Read8_DadConfig() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_DadConfig) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // checkType true means a root carrying an xsi:type is checked against
                            // the expected type before anything is read.
                            o = this.Read7_DadConfig(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":DadConfig");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Reads one DadConfig element, its attribute and its children. Fields whose
                /// elements are missing keep whatever values the DadConfig constructor gives them.
                /// </summary>
                private global::Agilent.LCDrivers.Dad.Serializer.DadConfig Read7_DadConfig(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        // Only when nullable is an xsi:nil attribute looked for; Read8_DadConfig
                        // passes false, so nil is not honoured for the root.
                        isNull = this.ReadNull();
                    }
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Dad.Serializer.DadConfig o = new global::Agilent.LCDrivers.Dad.Serializer.DadConfig();
                    // Makes sure there is a list to append DiagTraceProperties items to before any
                    // child element is read.
                    if ((o.@DiagTraceProperties == null)) {
                        o.@DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_8_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)o.@DiagTraceProperties;
                    // One flag per member: 0 to 3 and 6 to 10 are the child elements, 5 is
                    // schemaVersion, and 4, the repeatable list, is never set. A second occurrence
                    // of a flagged element is passed to UnknownNode instead of overwriting the
                    // first value.
                    bool[] paramsRead = new bool[11];
                    // Every attribute except schemaVersion and xmlns declarations is reported
                    // through UnknownNode; a repeated schemaVersion is reported in the same way.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!paramsRead[5] && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o.@schemaVersion = this.Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)), ":schemaVersion");
                        }
                    }
                    // The reader has to go back to the element node from the last attribute before
                    // IsEmptyElement and ReadStartElement can be used.
                    this.Reader.MoveToElement();
                    // A self-closing <DadConfig/> has no children and no end tag, so it is skipped
                    // and returned with only the attribute values applied.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // These counters feed CheckReaderCount, which guards against a loop that stops
                    // moving the reader forward.
                    int whileIterations1 = 0;
                    int readerCount1 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id4_DisplayName) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@DisplayName = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id5_SerialNumber) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@SerialNumber = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id6_ModuleType) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@ModuleType = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id7_ModuleDisplayType) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@ModuleDisplayType = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id8_DiagTraceProperties) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a_8_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // checkType true lets an item carry an xsi:type, which
                                    // Read2_DiagTraceProperty checks against the DiagTraceProperty
                                    // name.
                                    a_8_0.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)this.Read2_DiagTraceProperty(false, true)));
                                }
                            }
                            else if (!paramsRead[6] && ((object)(this.Reader.LocalName) == (object)(this.id9_ConnectionInfo) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@ConnectionInfo = this.Read5_ConnectionInfoType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)(this.Reader.LocalName) == (object)(this.id10_FirmwareRevision) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@FirmwareRevision = this.Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)(this.Reader.LocalName) == (object)(this.id11_FirmwareRevisionOfHostedModule) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@FirmwareRevisionOfHostedModule = this.Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)(this.Reader.LocalName) == (object)(this.id12_IsNormalizeSignalsEnabled) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // Reading the element sets the Specified flag, so a value read
                                // here is written back out by Write7_DadConfig.
                                o.@IsNormalizeSignalsEnabledSpecified = true;
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" after
                                // trimming whitespace; any other text throws a FormatException.
                                o.@IsNormalizeSignalsEnabled = global::System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object)(this.Reader.LocalName) == (object)(this.id13_Item) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@IsExternalContactsBoardInstalled = global::System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else {
                                // Unexpected elements, such as a second DisplayName, go to
                                // UnknownNode with the list of expected names; UnknownNode raises
                                // the serializer's unknown-node events and skips the node.
                                this.UnknownNode(((object)(o)), ":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo" +
                                        ", :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsNormalizeSignalsEnabled, :IsExternalContactsBoardInstalled");
                            }
                        }
                        else {
                            // Text, comments and other non-element content between children are
                            // also handed to UnknownNode.
                            this.UnknownNode(((object)(o)), ":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo" +
                                    ", :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsNormalizeSignalsEnabled, :IsExternalContactsBoardInstalled");
                        }
                        this.Reader.MoveToContent();
                        // Called after every pass so that the loop ends with an error if the
                        // reader position does not change.
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the closing DadConfig tag, leaving the reader on the node after it.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ConnectionInfoType element. It follows the same steps as Read7_DadConfig
                /// but accepts no attributes of its own and has three single-use children.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id14_ConnectionInfoType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
                    bool[] paramsRead = new bool[3];
                    // This type declares no XML attributes, so every attribute except namespace
                    // declarations is reported as unknown.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id15_ConnectionType) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // The element text must exactly match one of the two names written
                                // by Write4_ConnectionTypeEnum; anything else throws.
                                o.@ConnectionType = this.Read4_ConnectionTypeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id16_Hostname) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@Hostname = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id17_IPAddress) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@IPAddress = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ConnectionType, :Hostname, :IPAddress");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Converts text to ConnectionTypeEnum by exact, case-sensitive comparison; for
                /// example "ConnectionType_IPAddress" maps to that member, while
                /// "connectiontype_ipaddress" throws CreateUnknownConstantException.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case "ConnectionType_Hostname":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_Hostname;
                        case "ConnectionType_IPAddress":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_IPAddress;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }
                
                /// <summary>
                /// Reads one DiagTraceProperty, called once for each DiagTraceProperties element
                /// found in a DadConfig.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id18_DiagTraceProperty) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
                    // Flags 0 to 3 stand for RawdataChannel, TraceName, YAxisMultiplier and
                    // SampleInterval, in that order.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id19_RawdataChannel) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // XmlConvert.ToInt32 throws on text that is not an integer or is
                                // outside the Int32 range, for example "2.5" or "3000000000".
                                o.@RawdataChannel = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id20_TraceName) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@TraceName = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id21_YAxisMultiplier) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@YAxisMultiplier = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id22_SampleInterval) & (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@SampleInterval = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// This reader registers no callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Atomizes every element, attribute and type name this reader compares against;
                /// the reference comparisons in the ReadN methods only work after this has run
                /// against the same Reader.NameTable.
                /// </summary>
                protected override void InitIDs() {
                    this.id20_TraceName = this.Reader.NameTable.Add("TraceName");
                    this.id9_ConnectionInfo = this.Reader.NameTable.Add("ConnectionInfo");
                    this.id19_RawdataChannel = this.Reader.NameTable.Add("RawdataChannel");
                    this.id8_DiagTraceProperties = this.Reader.NameTable.Add("DiagTraceProperties");
                    this.id6_ModuleType = this.Reader.NameTable.Add("ModuleType");
                    this.id16_Hostname = this.Reader.NameTable.Add("Hostname");
                    this.id7_ModuleDisplayType = this.Reader.NameTable.Add("ModuleDisplayType");
                    this.id10_FirmwareRevision = this.Reader.NameTable.Add("FirmwareRevision");
                    this.id4_DisplayName = this.Reader.NameTable.Add("DisplayName");
                    this.id13_Item = this.Reader.NameTable.Add("IsExternalContactsBoardInstalled");
                    this.id11_FirmwareRevisionOfHostedModule = this.Reader.NameTable.Add("FirmwareRevisionOfHostedModule");
                    this.id17_IPAddress = this.Reader.NameTable.Add("IPAddress");
                    this.id3_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id14_ConnectionInfoType = this.Reader.NameTable.Add("ConnectionInfoType");
                    this.id5_SerialNumber = this.Reader.NameTable.Add("SerialNumber");
                    this.id1_DadConfig = this.Reader.NameTable.Add("DadConfig");
                    this.id15_ConnectionType = this.Reader.NameTable.Add("ConnectionType");
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id18_DiagTraceProperty = this.Reader.NameTable.Add("DiagTraceProperty");
                    this.id12_IsNormalizeSignalsEnabled = this.Reader.NameTable.Add("IsNormalizeSignalsEnabled");
                    this.id21_YAxisMultiplier = this.Reader.NameTable.Add("YAxisMultiplier");
                    this.id22_SampleInterval = this.Reader.NameTable.Add("SampleInterval");
                }
            }
            
            /// <summary>
            /// Pairs the reader and writer classes with XmlSerializer; a new reader or writer is
            /// created for each operation, so no parsing state is carried between calls.
            /// </summary>
            public abstract class XmlSerializer1 : global::System.Xml.Serialization.XmlSerializer {
                
                protected override global::System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderDadConfig();
                }
                
                protected override global::System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterDadConfig();
                }
            }
            
            /// <summary>
            /// The serializer that Create and the contract hand out, bound only to DadConfig.
            /// </summary>
            public sealed class DadConfigSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement moves past whitespace and other non-content nodes and then tests
                /// for a DadConfig start tag in the given namespace; other root elements return
                /// false.
                /// </summary>
                public override bool CanDeserialize(global::System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("DadConfig", "");
                }
                
                /// <summary>
                /// The cast holds because CreateWriter in XmlSerializer1 always returns an
                /// XmlSerializationWriterDadConfig.
                /// </summary>
                protected override void Serialize(object objectToSerialize, global::System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterDadConfig)writer).Write8_DadConfig(objectToSerialize);
                }
                
                /// <summary>
                /// The cast holds because CreateReader in XmlSerializer1 always returns an
                /// XmlSerializationReaderDadConfig.
                /// </summary>
                protected override object Deserialize(global::System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderDadConfig)reader).Read8_DadConfig();
                }
            }
            
            /// <summary>
            /// Describes these reader and writer classes to the XmlSerializer machinery: which
            /// types they handle, which method reads or writes each one, and which serializer to
            /// use.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Built on first access by ReadMethods and then reused; WriteMethods and
                /// TypedSerializers cache writeMethods and typedSerializers in the same way.
                /// </summary>
                private global::System.Collections.Hashtable readMethods;
                
                private global::System.Collections.Hashtable writeMethods;
                
                private global::System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Returns a new reader on every access, so callers never share parsing state.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderDadConfig();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterDadConfig();
                    }
                }
                
                /// <summary>
                /// The key joins the type name with the remaining mapping details; the value names
                /// the method that reads that type. Only DadConfig is listed.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Dad.Serializer.DadConfig:::False:"] = "Read8_DadConfig";
                            // The table is filled in a local first and stored only if the field is
                            // still empty, so a reader of the field never sees a half-filled
                            // table; with no lock, two first callers may each build one.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Dad.Serializer.DadConfig:::False:"] = "Write8_DadConfig";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same DadConfig key to a new DadConfigSerializer, keyed like the read
                /// and write method tables.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.Dad.Serializer.DadConfig:::False:", new DadConfigSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact DadConfig type is accepted; derived types and other types return
                /// false.
                /// </summary>
                public override bool CanSerialize(global::System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Dad.Serializer.DadConfig))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for DadConfig and null for any other type, matching
                /// CanSerialize.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Dad.Serializer.DadConfig))) {
                        return new DadConfigSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
