/*
 * Converts a FlexCube configuration object to and from XML through the standard XmlSerializer base
 * classes. Serialize runs Write9_FlexCubeConfig, which writes the root element, then the shared
 * ConfigBaseType fields, then the FlexCube fields, calling one Write method per nested type:
 * connection info, valve heads and trace properties. Deserialize runs Read9_FlexCubeConfig, which
 * descends through the matching Read methods. Each Read method reads its element's children in any
 * order, keeps a flag per single-valued field so duplicates go to UnknownNode, and moves the
 * shared XmlReader forward past its element. The reader compares names by reference against
 * strings that InitIDs stores from the reader's NameTable, so InitIDs must have run before any
 * Read method. Create and XmlSerializerContract hand out the serializer for the FlexCubeConfig
 * type.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Static entry point. Callers use Create rather than constructing the nested serializer type,
    /// which sits inside the private Content class and cannot be named from outside.
    /// </summary>
    public static class FlexCubeConfigSerializer {

        /// <summary>
        /// Returns a new serializer on every call and caches nothing, so each caller owns the
        /// instance it receives.
        /// </summary>
        public static XmlSerializer Create() {
            return new FlexCubeConfigSerializer.Content.FlexCubeConfigSerializer();
        }

        /// <summary>
        /// Holds the writer, reader, serializer and contract classes. Because it is private, code
        /// outside this class reaches them only through Create.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Turns a FlexCubeConfig object graph into XML by walking it top-down. Each Write
            /// method writes one element and calls the Write method of each nested type in a fixed
            /// order, and that order becomes the element order in the output.
            /// </summary>
            public class XmlSerializationWriterFlexCubeConfig : System.Xml.Serialization.XmlSerializationWriter {

                /// <summary>
                /// Root writer, reached from Serialize with an untyped object. A null object
                /// produces an empty FlexCubeConfig element instead of an exception. Any other
                /// value is cast, so an argument of another type fails at the cast.
                /// </summary>
                public void Write9_FlexCubeConfig(object o) {
                    this.WriteStartDocument();
                    if ((object)(o) == null) {
                        this.WriteEmptyTag("FlexCubeConfig", "");
                        return;
                    }
                    this.TopLevelElement();
                    // isNullable and needType are both false, so the root never carries xsi:nil or
                    // xsi:type, and Write8 rejects subclass instances.
                    this.Write8_FlexCubeConfig("FlexCubeConfig", "", ((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig)(o)), false, false);
                }
                
                /// <summary>
                /// Writes the FlexCubeConfig element in this order: the schemaVersion attribute,
                /// the inherited ConfigBaseType fields, then the FlexCube fields. The reader
                /// accepts the children in any order, but this order is what every written document
                /// contains.
                /// </summary>
                private void Write8_FlexCubeConfig(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig o, bool isNullable, bool needType) {
                    // With isNullable false, as every caller in this class passes, a null object
                    // writes nothing at all. A missing member is therefore omitted rather than
                    // written as an xsi:nil element.
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When no xsi:type will be written, only the exact declared type is accepted.
                    // A subclass instance throws from CreateUnknownTypeException instead of being
                    // written silently as the base type.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(null, "");
                    // The attribute must be written directly after the start element and before
                    // any child. If it were moved below a WriteElementString call, the XmlWriter
                    // would already be in content state and would reject it.
                    this.WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).schemaVersion);
                    // The inherited fields are reached through a cast to ConfigBaseType, the type
                    // that declares them.
                    this.WriteElementString("DisplayName", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DisplayName);
                    this.WriteElementString("SerialNumber", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).SerialNumber);
                    this.WriteElementString("ModuleType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).ModuleType);
                    this.WriteElementString("ModuleDisplayType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).ModuleDisplayType);
                    {
                        // The list has no wrapper element. Each entry becomes its own
                        // DiagTraceProperties element directly under the root, so three entries
                        // give three sibling DiagTraceProperties elements. A null list writes
                        // nothing, and Read8 reads that back as an empty list.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties;
                        if ((a != null)) {
                            for (int i = 0; (i < a.Count); i++) {
                                this.Write2_DiagTraceProperty("DiagTraceProperties", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)(a[i])), false, false);
                            }
                        }
                    }
                    // Passed with isNullable false, so a null ConnectionInfo writes no element and
                    // Read8 leaves the property as the constructor set it.
                    this.Write5_ConnectionInfoType("ConnectionInfo", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)(o.@ConnectionInfo)), false, false);
                    this.WriteElementString("FirmwareRevision", "", ((global::System.String)(o.@FirmwareRevision)));
                    this.WriteElementString("FirmwareRevisionOfHostedModule", "", ((global::System.String)(o.@FirmwareRevisionOfHostedModule)));
                    // Booleans go through XmlConvert, which gives the XML Schema forms true and
                    // false regardless of the current culture. WriteElementStringRaw then writes
                    // that text without escaping.
                    this.WriteElementStringRaw("IsPumpInstalled", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.@IsPumpInstalled))));
                    this.WriteElementStringRaw("IsSolventSelectionValveInstalled", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.@IsSolventSelectionValveInstalled))));
                    this.WriteElementStringRaw("IsLeftValveInstalled", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.@IsLeftValveInstalled))));
                    this.WriteElementStringRaw("IsRightValveInstalled", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.@IsRightValveInstalled))));
                    this.WriteElementStringRaw("IsLeftValvePodInstalled", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.@IsLeftValvePodInstalled))));
                    this.WriteElementStringRaw("IsRightValvePodInstalled", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.@IsRightValvePodInstalled))));
                    // Both valve heads share one writer method. A null head writes no element, and
                    // on reading that property keeps its constructed default.
                    this.Write7_FlexCubeValveInstalledType("ValveHeadLeft", "", ((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveInstalledType)(o.@ValveHeadLeft)), false, false);
                    this.Write7_FlexCubeValveInstalledType("ValveHeadRight", "", ((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveInstalledType)(o.@ValveHeadRight)), false, false);
                    // Closes the FlexCubeConfig element opened by WriteStartElement above, using
                    // the same object.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one valve head. The three Generic values are optional and each is written
                /// only when its Specified flag is true. For example, a head with
                /// GenericValveNumPorts set to 10 and only that flag on yields a
                /// GenericValveNumPorts element holding 10 plus a HeadID, and the other two Generic
                /// elements are left out.
                /// </summary>
                private void Write7_FlexCubeValveInstalledType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveInstalledType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveInstalledType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    // With needType true the element would carry xsi:type
                    // FlexCubeValveInstalledType. Both callers in Write8 pass false, so this
                    // branch is not reached from there.
                    if (needType) this.WriteXsiType("FlexCubeValveInstalledType", "");
                    if (((global::System.Boolean)(o.@GenericValveNumPositionsSpecified))) {
                        this.WriteElementStringRaw("GenericValveNumPositions", "", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)(o.@GenericValveNumPositions))));
                    }
                    if (((global::System.Boolean)(o.@GenericValveNumPortsSpecified))) {
                        this.WriteElementStringRaw("GenericValveNumPorts", "", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)(o.@GenericValveNumPorts))));
                    }
                    if (((global::System.Boolean)(o.@GenericValveMaxPressureSpecified))) {
                        this.WriteElementStringRaw("GenericValveMaxPressure", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.@GenericValveMaxPressure))));
                    }
                    this.WriteElementString("HeadID", "", ((global::System.String)(o.@HeadID)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the connection settings. The enum goes through Write4, so the element
                /// text is the member name rather than its number.
                /// </summary>
                private void Write5_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("ConnectionInfoType", "");
                    // Write4 runs before the ConnectionType element is written. An undefined enum
                    // value therefore throws while the ConnectionInfo element is still open on the
                    // writer.
                    this.WriteElementString("ConnectionType", "", this.Write4_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)(o.@ConnectionType))));
                    this.WriteElementString("Hostname", "", ((global::System.String)(o.@Hostname)));
                    this.WriteElementString("IPAddress", "", ((global::System.String)(o.@IPAddress)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the two known ConnectionTypeEnum members to its XML text. Any other
                /// value, such as one cast from the integer 7, throws
                /// CreateInvalidEnumValueException carrying the number formatted with the invariant
                /// culture, here 7.
                /// </summary>
                private string Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_Hostname: s = "ConnectionType_Hostname"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_IPAddress: s = "ConnectionType_IPAddress"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one trace entry. All four children are always written, because none of
                /// them has a Specified flag.
                /// </summary>
                private void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("DiagTraceProperty", "");
                    // Integers and doubles are formatted by XmlConvert in invariant form. The text
                    // therefore does not change with the machine's culture and parses back through
                    // the matching XmlConvert calls in Read2.
                    this.WriteElementStringRaw("RawdataChannel", "", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)(o.@RawdataChannel))));
                    this.WriteElementString("TraceName", "", ((global::System.String)(o.@TraceName)));
                    this.WriteElementStringRaw("YAxisMultiplier", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.@YAxisMultiplier))));
                    this.WriteElementStringRaw("SampleInterval", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.@SampleInterval))));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// No callbacks are registered, because the methods above write every type this
                /// writer handles.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds a FlexCubeConfig object graph from XML. Each Read method consumes exactly
            /// one element from the shared Reader, leaves the reader on the node after that
            /// element, and returns the filled object to its caller.
            /// </summary>
            public class XmlSerializationReaderFlexCubeConfig : System.Xml.Serialization.XmlSerializationReader {

                /// <summary>
                /// Name atoms that InitIDs stores from the reader's NameTable. The reader returns
                /// atomized names from that same table, so the Read methods compare LocalName and
                /// NamespaceURI by reference instead of by content. Until InitIDs has run these
                /// fields are null and no comparison matches.
                /// </summary>
                string id19_ValveHeadRight;
                string id9_ConnectionInfo;
                string id27_Hostname;
                string id20_FlexCubeValveInstalledType;
                string id23_GenericValveMaxPressure;
                string id30_RawdataChannel;
                string id25_ConnectionInfoType;
                string id15_IsRightValveInstalled;
                string id8_DiagTraceProperties;
                string id6_ModuleType;
                string id5_SerialNumber;
                string id10_FirmwareRevision;
                string id26_ConnectionType;
                string id4_DisplayName;
                string id14_IsLeftValveInstalled;
                string id16_IsLeftValvePodInstalled;
                string id1_FlexCubeConfig;
                string id28_IPAddress;
                string id18_ValveHeadLeft;
                string id22_GenericValveNumPorts;
                string id3_schemaVersion;
                string id17_IsRightValvePodInstalled;
                string id12_IsPumpInstalled;
                string id13_Item;
                string id21_GenericValveNumPositions;
                string id7_ModuleDisplayType;
                string id2_Item;
                string id11_FirmwareRevisionOfHostedModule;
                string id29_DiagTraceProperty;
                string id32_YAxisMultiplier;
                string id33_SampleInterval;
                string id31_TraceName;
                string id24_HeadID;

                /// <summary>
                /// Root entry, reached from Deserialize. MoveToContent skips the declaration,
                /// comments and whitespace. A FlexCubeConfig element is read, any other element
                /// throws, and a node that is not an element goes to UnknownNode.
                /// </summary>
                public object Read9_FlexCubeConfig() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_FlexCubeConfig)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o = this.Read8_FlexCubeConfig(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // o stays null in this branch, so the caller receives null rather than an
                        // exception.
                        this.UnknownNode(null, ":FlexCubeConfig");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Reads the FlexCubeConfig element into a new object. It is called with checkType
                /// true, so any xsi:type attribute is read and checked. isNullable is false, so
                /// xsi:nil is never examined and this path never returns null.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig Read8_FlexCubeConfig(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || ((((object)(xsiType.Name) == (object)(id2_Item))
                                && ((object)(xsiType.Namespace) == (object)(id2_Item))))) {
                    }
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    // isNull can only be true when isNullable was passed, which Read9 does not do.
                    if (isNull) return null;

                // The object is created before any content is read, so attributes and children can
                // be assigned as they appear. Members with no matching input keep their
                // constructor defaults.
                global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig();
                // Ensures DiagTraceProperties holds a list that each DiagTraceProperties child can
                // be appended to. A list the constructor already created is reused, so any entries
                // it holds stay ahead of the ones read.
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_8 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties;
                if ((((object)(a_8) == null) || !(a_8 is global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)))
                    ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties = a_8 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                // One flag per single-valued member, set once it is read: indices 0 to 3 for the
                // ConfigBaseType strings, 5 for schemaVersion, and 6 to 16 for the FlexCube
                // members. Index 4 is never set because DiagTraceProperties may repeat. A second
                // DisplayName element finds paramsRead[0] already true, misses every branch and
                // goes to UnknownNode, so the first value stays.
                bool[] paramsRead = new bool[17];
                // Attributes are scanned before the content. xmlns declarations are skipped
                // without notice, and any attribute other than the first schemaVersion goes to
                // UnknownNode.
                while (this.Reader.MoveToNextAttribute()) {
                    if (!paramsRead[5] && ((object)(this.Reader.LocalName) == (object)(id3_schemaVersion)) && ((object)(this.Reader.NamespaceURI) == (object)(id2_Item))) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).@schemaVersion = Reader.Value;
                        paramsRead[5] = true;
                    }
                    else if (!IsXmlnsAttribute(Reader.Name)) {
                        UnknownNode((object)o, ":schemaVersion");
                    }
                }
                // Returns from the attribute nodes to the element itself, which IsEmptyElement and
                // ReadStartElement need.
                Reader.MoveToElement();
                // A self-closing FlexCubeConfig element has no end tag to read. It is skipped, and
                // the object is returned with only schemaVersion applied, if present.
                if (Reader.IsEmptyElement) {
                    Reader.Skip();
                    return o;
                }
                // Steps into the element content; MoveToContent then passes over whitespace and
                // comments to the first child or to the end tag.
                Reader.ReadStartElement();
                Reader.MoveToContent();
                // CheckReaderCount gets the loop counter and the starting ReaderCount so the base
                // class can detect a pass that did not move the reader forward.
                int readerCount_9 = 0;
                int whileIterations_9 = ReaderCount;
                // Loops until the parent's end tag, or None at the end of input. Children may
                // arrive in any order because each pass tests every expected name.
                while ((((System.Xml.XmlNodeType)(Reader.NodeType) != System.Xml.XmlNodeType.EndElement) 
                            && ((System.Xml.XmlNodeType)(Reader.NodeType) != System.Xml.XmlNodeType.None))) {
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id4_DisplayName)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).@DisplayName = Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id5_SerialNumber)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).@SerialNumber = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id6_ModuleType)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).@ModuleType = Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id7_ModuleDisplayType)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).@ModuleDisplayType = Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else if ((object)(Reader.LocalName) == (object)(id8_DiagTraceProperties) && (object)Reader.NamespaceURI == (object)(id2_Item)) {
                            if(a_8 == null) {
                                Reader.Skip();
                            }
                            else a_8.Add(Read2_DiagTraceProperty(false, true));
                        }
                        else if (!paramsRead[6] && ((object)(Reader.LocalName) == (object)(id9_ConnectionInfo)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            // Nested types are read by their own Read method, which consumes the
                            // whole child element including its end tag.
                            o.@ConnectionInfo = Read5_ConnectionInfoType(false, true);
                            paramsRead[6] = true;
                        }
                        else if (!paramsRead[7] && ((object)(Reader.LocalName) == (object)(id10_FirmwareRevision)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            // ReadElementString returns the element's text and moves past its end
                            // tag. It expects a text-only element, so a string field that contains
                            // child elements makes it throw.
                            o.@FirmwareRevision = Reader.ReadElementString();
                            paramsRead[7] = true;
                        }
                        else if (!paramsRead[8] && ((object)(Reader.LocalName) == (object)(id11_FirmwareRevisionOfHostedModule)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                            paramsRead[8] = true;
                        }
                        else if (!paramsRead[9] && ((object)(Reader.LocalName) == (object)(id12_IsPumpInstalled)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            // XmlConvert.ToBoolean accepts true, false, 1 and 0, ignoring
                            // surrounding whitespace. Other text, such as yes, throws a
                            // FormatException and ends deserialization.
                            o.@IsPumpInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[9] = true;
                        }
                        else if (!paramsRead[10] && ((object)(Reader.LocalName) == (object)(id13_Item)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            // id13_Item is the atom that InitIDs stores for
                            // IsSolventSelectionValveInstalled.
                            o.@IsSolventSelectionValveInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[10] = true;
                        }
                        else if (!paramsRead[11] && ((object)(Reader.LocalName) == (object)(id14_IsLeftValveInstalled)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@IsLeftValveInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[11] = true;
                        }
                        else if (!paramsRead[12] && ((object)(Reader.LocalName) == (object)(id15_IsRightValveInstalled)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@IsRightValveInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[12] = true;
                        }
                        else if (!paramsRead[13] && ((object)(Reader.LocalName) == (object)(id16_IsLeftValvePodInstalled)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@IsLeftValvePodInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[13] = true;
                        }
                        else if (!paramsRead[14] && ((object)(Reader.LocalName) == (object)(id17_IsRightValvePodInstalled)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@IsRightValvePodInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[14] = true;
                        }
                        else if (!paramsRead[15] && ((object)(Reader.LocalName) == (object)(id18_ValveHeadLeft)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            // Both valve heads use Read7. paramsRead indices 15 and 16 keep a
                            // repeated ValveHeadLeft or ValveHeadRight from replacing the first
                            // one read.
                            o.@ValveHeadLeft = Read7_FlexCubeValveInstalledType(false, true);
                            paramsRead[15] = true;
                        }
                        else if (!paramsRead[16] && ((object)(Reader.LocalName) == (object)(id19_ValveHeadRight)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@ValveHeadRight = Read7_FlexCubeValveInstalledType(false, true);
                            paramsRead[16] = true;
                        }
                        else {
                            // Unmatched or repeated elements go to UnknownNode together with the
                            // list of expected names. UnknownNode consumes the node, so the loop
                            // still moves forward.
                            UnknownNode((object)o, ":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsPumpInstalled, :IsSolventSelectionValveInstalled, :IsLeftValveInstalled, :IsRightValveInstalled, :IsLeftValvePodInstalled, :IsRightValvePodInstalled, :ValveHeadLeft, :ValveHeadRight");
                        }
                    }
                    else {
                        // Text and other content that is not an element, found between children,
                        // also goes to UnknownNode.
                        UnknownNode((object)o, ":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsPumpInstalled, :IsSolventSelectionValveInstalled, :IsLeftValveInstalled, :IsRightValveInstalled, :IsLeftValvePodInstalled, :IsRightValvePodInstalled, :ValveHeadLeft, :ValveHeadRight");
                    }
                    // Moves past whitespace and comments so the loop condition sees the next child
                    // or the end tag.
                    Reader.MoveToContent();
                    CheckReaderCount(ref readerCount_9, ref whileIterations_9);
                }
                // Consumes the FlexCubeConfig end tag, so the caller's reader ends up after the
                // element.
                ReadEndElement();
                return o;
                }
                
                /// <summary>
                /// Reads one valve head element. Each Generic child sets its Specified flag along
                /// with the value, so a round trip through Write7 keeps absent Generic values
                /// absent and present ones present.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveInstalledType Read7_FlexCubeValveInstalledType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || ((((object)(xsiType.Name) == (object)(id20_FlexCubeValveInstalledType))
                                && ((object)(xsiType.Namespace) == (object)(id2_Item))))) {
                    }
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;

                global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveInstalledType o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveInstalledType();
                bool[] paramsRead = new bool[4];
                // This element has no attributes of its own; any attribute other than an xmlns
                // declaration goes to UnknownNode.
                while (Reader.MoveToNextAttribute()) {
                    if (!IsXmlnsAttribute(Reader.Name)) {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                // A self-closing ValveHeadLeft or ValveHeadRight yields an object with every
                // member at its default and every Specified flag false.
                if (Reader.IsEmptyElement) {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int readerCount_10 = 0;
                int whileIterations_10 = ReaderCount;
                while ((((System.Xml.XmlNodeType)(Reader.NodeType) != System.Xml.XmlNodeType.EndElement) 
                            && ((System.Xml.XmlNodeType)(Reader.NodeType) != System.Xml.XmlNodeType.None))) {
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id21_GenericValveNumPositions)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            // Setting the Specified flag makes Write7 emit this value again. A
                            // GenericValveNumPositions of 0 read from XML therefore survives a
                            // round trip, unlike one that was never present.
                            o.@GenericValveNumPositionsSpecified = true;
                            o.@GenericValveNumPositions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id22_GenericValveNumPorts)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@GenericValveNumPortsSpecified = true;
                            o.@GenericValveNumPorts = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id23_GenericValveMaxPressure)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@GenericValveMaxPressureSpecified = true;
                            o.@GenericValveMaxPressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id24_HeadID)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@HeadID = Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else {
                            UnknownNode((object)o, ":GenericValveNumPositions, :GenericValveNumPorts, :GenericValveMaxPressure, :HeadID");
                        }
                    }
                    else {
                        UnknownNode((object)o, ":GenericValveNumPositions, :GenericValveNumPorts, :GenericValveMaxPressure, :HeadID");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref readerCount_10, ref whileIterations_10);
                }
                // Consumes the valve head's end tag before returning to Read8.
                ReadEndElement();
                return o;
                }
                
                /// <summary>
                /// Reads the connection settings with the same pattern as Read7: attributes are
                /// rejected, and children may come in any order, each accepted at most once.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || ((((object)(xsiType.Name) == (object)(id25_ConnectionInfoType))
                                && ((object)(xsiType.Namespace) == (object)(id2_Item))))) {
                    }
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;

                global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
                bool[] paramsRead = new bool[3];
                while (Reader.MoveToNextAttribute()) {
                    if (!IsXmlnsAttribute(Reader.Name)) {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                // A self-closing ConnectionInfo returns an object whose ConnectionType is the
                // enum's default value and whose strings are whatever the constructor left.
                if (Reader.IsEmptyElement) {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int readerCount_11 = 0;
                int whileIterations_11 = ReaderCount;
                while ((((System.Xml.XmlNodeType)(Reader.NodeType) != System.Xml.XmlNodeType.EndElement) 
                            && ((System.Xml.XmlNodeType)(Reader.NodeType) != System.Xml.XmlNodeType.None))) {
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id26_ConnectionType)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            // Read4 maps the element text, and text that names no member throws
                            // and ends deserialization.
                            o.@ConnectionType = Read4_ConnectionTypeEnum(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id27_Hostname)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@Hostname = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id28_IPAddress)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@IPAddress = Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else {
                            UnknownNode((object)o, ":ConnectionType, :Hostname, :IPAddress");
                        }
                    }
                    else {
                        UnknownNode((object)o, ":ConnectionType, :Hostname, :IPAddress");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref readerCount_11, ref whileIterations_11);
                }
                ReadEndElement();
                return o;
                }
                
                /// <summary>
                /// Matches the text case-sensitively against the two member names that Write4
                /// produces. ConnectionType_IPAddress returns that member, while
                /// connectiontype_ipaddress or a number such as 1 throws
                /// CreateUnknownConstantException.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case @"ConnectionType_Hostname": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_IPAddress;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }
                
                /// <summary>
                /// Reads one trace entry. Read8 calls it once for each repeated DiagTraceProperties
                /// element, and each call returns a new object.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || ((((object)(xsiType.Name) == (object)(id29_DiagTraceProperty))
                                && ((object)(xsiType.Namespace) == (object)(id2_Item))))) {
                    }
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;

                global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
                // Four flags for the four children; a repeated TraceName goes to UnknownNode and
                // the first value stays.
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
                int readerCount_12 = 0;
                int whileIterations_12 = ReaderCount;
                while ((((System.Xml.XmlNodeType)(Reader.NodeType) != System.Xml.XmlNodeType.EndElement) 
                            && ((System.Xml.XmlNodeType)(Reader.NodeType) != System.Xml.XmlNodeType.None))) {
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id30_RawdataChannel)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            // XmlConvert.ToInt32 throws on text outside the Int32 range, such as
                            // 3000000000, rather than wrapping around.
                            o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id31_TraceName)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@TraceName = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id32_YAxisMultiplier)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id33_SampleInterval)) && ((object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[3] = true;
                        }
                        else {
                            UnknownNode((object)o, ":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                        }
                    }
                    else {
                        UnknownNode((object)o, ":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref readerCount_12, ref whileIterations_12);
                }
                // Consumes the trace entry's end tag, so Read8's loop resumes at the next sibling.
                ReadEndElement();
                return o;
                }
                
                /// <summary>
                /// No callbacks are registered, because the methods above read every type this
                /// reader handles.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds each expected name to the reader's NameTable and keeps the returned
                /// instance in its field. Later reads of the same name from the document return
                /// these same instances, which the reference comparisons in the Read methods depend
                /// on.
                /// </summary>
                protected override void InitIDs() {
                    id19_ValveHeadRight = Reader.NameTable.Add(@"ValveHeadRight");
                    id9_ConnectionInfo = Reader.NameTable.Add(@"ConnectionInfo");
                    id27_Hostname = Reader.NameTable.Add(@"Hostname");
                    id20_FlexCubeValveInstalledType = Reader.NameTable.Add(@"FlexCubeValveInstalledType");
                    id23_GenericValveMaxPressure = Reader.NameTable.Add(@"GenericValveMaxPressure");
                    id30_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id25_ConnectionInfoType = Reader.NameTable.Add(@"ConnectionInfoType");
                    id15_IsRightValveInstalled = Reader.NameTable.Add(@"IsRightValveInstalled");
                    id8_DiagTraceProperties = Reader.NameTable.Add(@"DiagTraceProperties");
                    id6_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id5_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id10_FirmwareRevision = Reader.NameTable.Add(@"FirmwareRevision");
                    id26_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    id4_DisplayName = Reader.NameTable.Add(@"DisplayName");
                    id14_IsLeftValveInstalled = Reader.NameTable.Add(@"IsLeftValveInstalled");
                    id16_IsLeftValvePodInstalled = Reader.NameTable.Add(@"IsLeftValvePodInstalled");
                    id1_FlexCubeConfig = Reader.NameTable.Add(@"FlexCubeConfig");
                    id28_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    id18_ValveHeadLeft = Reader.NameTable.Add(@"ValveHeadLeft");
                    id22_GenericValveNumPorts = Reader.NameTable.Add(@"GenericValveNumPorts");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id17_IsRightValvePodInstalled = Reader.NameTable.Add(@"IsRightValvePodInstalled");
                    id12_IsPumpInstalled = Reader.NameTable.Add(@"IsPumpInstalled");
                    id13_Item = Reader.NameTable.Add(@"IsSolventSelectionValveInstalled");
                    id21_GenericValveNumPositions = Reader.NameTable.Add(@"GenericValveNumPositions");
                    id7_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    id2_Item = Reader.NameTable.Add(@"");
                    id11_FirmwareRevisionOfHostedModule = Reader.NameTable.Add(@"FirmwareRevisionOfHostedModule");
                    id29_DiagTraceProperty = Reader.NameTable.Add(@"DiagTraceProperty");
                    id32_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id33_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id31_TraceName = Reader.NameTable.Add(@"TraceName");
                    id24_HeadID = Reader.NameTable.Add(@"HeadID");
                }
            }

            /// <summary>
            /// Supplies the reader and writer classes that the XmlSerializer base uses when
            /// Deserialize or Serialize runs.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderFlexCubeConfig();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterFlexCubeConfig();
                }
            }
            
            /// <summary>
            /// The concrete serializer returned by Create, GetSerializer and TypedSerializers. It
            /// only claims input whose current start element is FlexCubeConfig.
            /// </summary>
            public sealed class FlexCubeConfigSerializer : XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // IsStartElement moves to content first, so leading whitespace or an XML
                    // declaration does not prevent a match.
                    return xmlReader.IsStartElement(@"FlexCubeConfig", @"");
                }

                /// <summary>
                /// The cast holds because the base XmlSerializer passes in the writer created by
                /// CreateWriter.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterFlexCubeConfig)writer).Write9_FlexCubeConfig(objectToSerialize);
                }
                
                /// <summary>
                /// Likewise, the reader here comes from CreateReader, so the cast to the FlexCube
                /// reader holds.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderFlexCubeConfig)reader).Read9_FlexCubeConfig();
                }
            }
            
            /// <summary>
            /// Maps the FlexCubeConfig type to the reader, writer, root method names and serializer
            /// defined here, for callers that look serializers up by type.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Every read of Reader or Writer returns a new instance, so the two never share
                /// reader or writer state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderFlexCubeConfig(); } }
                public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterFlexCubeConfig(); } }
                
                System.Collections.Hashtable readMethods = null;
                /// <summary>
                /// Built on first access and then reused. The table maps a single type key to the
                /// name of the root read method.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods { get {
                        if (this.readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig:::False:"] = @"Read9_FlexCubeConfig";
                            // The second null check keeps a table that another call has already
                            // stored. A concurrent first call may still build its own table, which
                            // holds the same entry.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods { get {
                        if (this.writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Same key as ReadMethods, pointing at the root write method instead.
                            _tmp[@"Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig:::False:"] = @"Write9_FlexCubeConfig";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers { get {
                        if (this.typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The table holds its own FlexCubeConfigSerializer instance, created
                            // when the table is first built and reused on later reads.
                            _tmp.Add(@"Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig:::False:", new global::GeneratedSerializers.FlexCubeConfigSerializer.Content.FlexCubeConfigSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact FlexCubeConfig type is accepted. A subclass returns false, which
                /// matches the exact-type check in Write8.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig)) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for FlexCubeConfig and null for any other type, so
                /// callers must check the result before use.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeConfig)) {
                        return new global::GeneratedSerializers.FlexCubeConfigSerializer.Content.FlexCubeConfigSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
