/*
 * Converts PrepPumpClusterConfig objects to and from XML through XmlSerializer. Create returns the
 * sealed PrepPumpClusterConfigSerializer, whose Serialize and Deserialize cast the writer or
 * reader that XmlSerializer1 supplies and then call Write12_PrepPumpClusterConfig or
 * Read12_PrepPumpClusterConfig. The writer walks the object tree from the top in a fixed element
 * order: root config, connection info, the pump sub-config wrapper and its items, and diagnostic
 * trace properties, with enums written as their member names. The reader walks the same tree but
 * accepts child elements in any order. It matches names by reference against strings that InitIDs
 * puts in the reader's name table, so InitIDs must run before any Read method.
 * XmlSerializerContract exposes the same reader, writer and serializer through lookup tables keyed
 * by the config type.
 */
namespace GeneratedSerializers {
    using System;

    /// <summary>
    ///A serializer.
    ///</summary>
    public static class PrepPumpClusterConfigSerializer {
        
        /// <summary>
        ///Creates an instance of the Content.PrepPumpClusterConfigSerializer serializer.
        ///</summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            // Returns a new instance on every call, typed as the base XmlSerializer. Content is
            // private, so its classes cannot be named outside this class.
            return new PrepPumpClusterConfigSerializer.Content.PrepPumpClusterConfigSerializer();
        }

        /// <summary>
        /// Holds the writer, reader, serializer and contract classes. Because it is private,
        /// outside code reaches them only through Create.
        /// </summary>
        private static class Content {

            /// <summary>
            /// Turns a config tree into XML. Each WriteN method handles one type and calls the
            /// method for the next type down, so one call to Write12 emits the whole document.
            /// </summary>
            public class XmlSerializationWriterPrepPumpClusterConfig : System.Xml.Serialization.XmlSerializationWriter {

                /// <summary>
                /// Entry point from Serialize. A null root still produces a document, an empty
                /// PrepPumpClusterConfig element. The reader turns that element back into a default
                /// config object rather than null, so null does not round-trip.
                /// </summary>
                public void Write12_PrepPumpClusterConfig(object o) {
                    this.WriteStartDocument();
                    if ((object)(o) == null) {
                        this.WriteEmptyTag(@"PrepPumpClusterConfig", @"");
                        return;
                    }
                    // Marks the next element as the document root before the real content is
                    // written.
                    this.TopLevelElement();
                    // isNullable and needType are both false, so the root gets no xsi:nil or
                    // xsi:type, and its runtime type must match PrepPumpClusterConfig exactly.
                    this.Write11_PrepPumpClusterConfig(@"PrepPumpClusterConfig", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig)(o)), false, false);
                }

                /// <summary>
                /// Follows the pattern shared by every WriteN method. A null object returns early
                /// and writes a nil element only when isNullable is true. With needType false the
                /// exact class is required. Then come the start tag, the attributes, the child
                /// elements in fixed order, and the end tag.
                /// </summary>
                private void Write11_PrepPumpClusterConfig(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // A subclass of PrepPumpClusterConfig that reaches this point with needType
                    // false is rejected by CreateUnknownTypeException, because no derived types
                    // are mapped here.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig))) throw this.CreateUnknownTypeException(o);
                    }
                
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(null, "");
                                                // The attribute has to be written right after the
                                                // start tag, before any child element, or the XML
                                                // writer would fail. ConfigBaseType members are
                                                // reached through a cast of the config object.
                                                this.WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaVersion);
                    // WriteElementString writes nothing for a null value. An unset DisplayName or
                    // other string therefore leaves no element, and on reading the property keeps
                    // whatever the constructor gave it.
                    this.WriteElementString(@"DisplayName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DisplayName);
                    this.WriteElementString(@"SerialNumber", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).SerialNumber);
                    this.WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleType);
                    this.WriteElementString(@"ModuleDisplayType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleDisplayType);
                    {
                        // Each list item becomes its own DiagTraceProperties element with no
                        // wrapper around them, so two items give two adjacent DiagTraceProperties
                        // siblings. A null list writes nothing. A null item is skipped silently
                        // because isNullable is false.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> items = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties;
                        if (items != null) {
                            for (int index = 0; index < ((global::System.Collections.ICollection)items).Count; index++) {
                                this.Write2_DiagTraceProperty(@"DiagTraceProperties", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)items[index]), false, false);
                            }
                        }
                    }
                    // A null ConnectionInfo writes no element, because Write5 returns early when
                    // isNullable is false.
                    this.Write5_ConnectionInfoType(@"ConnectionInfo", @"", o.ConnectionInfo, false, false);
                    this.WriteElementString(@"FirmwareRevision", @"", o.FirmwareRevision);
                    this.WriteElementString(@"FirmwareRevisionOfHostedModule", @"", o.FirmwareRevisionOfHostedModule);
                    // Unlike the trace properties, pump sub-configs sit inside one PumpSubConfigs
                    // wrapper element, which Write9_Item fills with repeated PumpSubConfig
                    // children.
                    this.Write9_Item(@"PumpSubConfigs", @"", o.PumpSubConfigs, false, false);
                    // PressureUnit is a value type, so it is always written, as the member name
                    // that Write10_PressureUnitEnum returns.
                    this.WriteElementString(@"PressureUnit", @"", this.Write10_PressureUnitEnum(o.PressureUnit));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Maps each defined member to its name. An undefined numeric value, such as a
                /// value cast from 5, throws through CreateInvalidEnumValueException with the text
                /// 5, which stops the whole serialization.
                /// </summary>
                private string Write10_PressureUnitEnum(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum.Unit_Bar: s = @"Unit_Bar"; break;
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum.Unit_Psi: s = @"Unit_Psi"; break;
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum.Unit_MPa: s = @"Unit_MPa"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the wrapper element that holds the pump sub-configs. A null wrapper
                /// writes nothing. A wrapper whose list is null or empty becomes an empty
                /// PumpSubConfigs element, which Read9_Item reads back as a wrapper with an empty
                /// list.
                /// </summary>
                private void Write9_Item(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfigPumpSubConfigs o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfigPumpSubConfigs))) throw this.CreateUnknownTypeException(o);
                    }
                
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(null, "");
                    {
                        // Each entry becomes one PumpSubConfig child in list order. For example,
                        // three entries give three children, which the reader appends back at
                        // indexes 0, 1 and 2.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubConfigType> items = o.PumpSubConfig;
                        if (items != null) {
                            for (int index = 0; index < ((global::System.Collections.ICollection)items).Count; index++) {
                                this.Write8_PumpSubConfigType(@"PumpSubConfig", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubConfigType)items[index]), false, false);
                            }
                        }
                    }
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes one pump sub-config. It has its own fields rather than the ConfigBaseType
                /// members, so there is no schemaVersion attribute at this level.
                /// </summary>
                private void Write8_PumpSubConfigType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubConfigType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubConfigType))) throw this.CreateUnknownTypeException(o);
                    }
                
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"PumpSubConfigType", @"");
                                                // The order here is SerialNumber, ModuleDisplayType,
                                                // ModuleType, FirmwareRevision, which differs from
                                                // the root's order. Read8 accepts any order, so
                                                // either layout reads back.
                                                this.WriteElementString(@"SerialNumber", @"", o.SerialNumber);
                    this.WriteElementString(@"ModuleDisplayType", @"", o.ModuleDisplayType);
                    this.WriteElementString(@"ModuleType", @"", o.ModuleType);
                    this.WriteElementString(@"FirmwareRevision", @"", o.FirmwareRevision);
                    {
                        // Trace properties repeat directly inside PumpSubConfig, between
                        // FirmwareRevision and FirmwareRevisionOfHostedModule, with no wrapper
                        // element.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> items = o.DiagTraceProperties;
                        if (items != null) {
                            for (int index = 0; index < ((global::System.Collections.ICollection)items).Count; index++) {
                                this.Write2_DiagTraceProperty(@"DiagTraceProperties", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)items[index]), false, false);
                            }
                        }
                    }
                    this.WriteElementString(@"FirmwareRevisionOfHostedModule", @"", o.FirmwareRevisionOfHostedModule);
                    // Value-type fields are always written. XmlConvert gives culture-independent
                    // text (true becomes true, PumpChannel 3 becomes 3), which needs no escaping,
                    // so the raw write is enough.
                    this.WriteElementStringRaw(@"IsExternalContactsBoardInstalled", @"", System.Xml.XmlConvert.ToString(((bool)o.IsExternalContactsBoardInstalled)));
                    this.WriteElementStringRaw(@"IsSealWashInstalled", @"", System.Xml.XmlConvert.ToString(((bool)o.IsSealWashInstalled)));
                    this.WriteElementStringRaw(@"PumpChannel", @"", System.Xml.XmlConvert.ToString(((int)o.PumpChannel)));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes one diagnostic trace entry. It is used both under the root config and
                /// under each pump sub-config, so both places produce the same element shape.
                /// </summary>
                private void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty))) throw this.CreateUnknownTypeException(o);
                    }
                
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"DiagTraceProperty", @"");
                    // RawdataChannel, YAxisMultiplier and SampleInterval are value types, so they
                    // are written even when zero.
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((int)o.RawdataChannel)));
                    this.WriteElementString(@"TraceName", @"", o.TraceName);
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)o.YAxisMultiplier)));
                    this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)o.SampleInterval)));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes the connection settings. It follows the same null and exact-type rules as
                /// the other WriteN methods.
                /// </summary>
                private void Write5_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType))) throw this.CreateUnknownTypeException(o);
                    }
                
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ConnectionInfoType", @"");
                    // ConnectionType is always written. Hostname and IPAddress are each written
                    // whenever they are non-null, whichever connection type is set.
                    this.WriteElementString(@"ConnectionType", @"", this.Write4_ConnectionTypeEnum(o.ConnectionType));
                    this.WriteElementString(@"Hostname", @"", o.Hostname);
                    this.WriteElementString(@"IPAddress", @"", o.IPAddress);
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Maps each of the two members to its name. Any other numeric value throws with
                /// that number as text, stopping serialization just as Write10 does.
                /// </summary>
                private string Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname: s = @"ConnectionType_Hostname"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress: s = @"ConnectionType_IPAddress"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }

                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Builds a config tree from XML. Each ReadN method starts with the reader on its
            /// element's start tag and returns with the reader just past that element's end tag, so
            /// the calling loop can continue with the next sibling.
            /// </summary>
            public class XmlSerializationReaderPrepPumpClusterConfig : System.Xml.Serialization.XmlSerializationReader {

                /// <summary>
                /// Entry point from Deserialize. It returns null only when no root element is
                /// found. A root with any other name or namespace throws.
                /// </summary>
                public object Read12_PrepPumpClusterConfig() {
                    object o = null;
                        // Moves past the XML declaration, whitespace and comments to the first
                        // content node.
                        Reader.MoveToContent();
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Names are compared by reference. The reader's name table returns the
                            // same string instance for equal names, and InitIDs stored those
                            // instances, so equal text gives equal references.
                            if (((object) Reader.LocalName == (object)id1_PrepPumpClusterConfig) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // checkType true lets Read11 check an xsi:type on the root.
                                // isNullable false means a nil marker on the root is not honoured.
                                o = Read11_PrepPumpClusterConfig(false, true);
                            }
                            else throw CreateUnknownNodeException();
                        }
                        else {
                            // Reached when no element follows, for example at the end of an empty
                            // stream. The node is reported and o stays null.
                            UnknownNode(null, @":PrepPumpClusterConfig");
                        }
                    return (object)o;
                }

                /// <summary>
                /// Reads the root config. The order of steps is: xsi:type check, nil check, new
                /// object, trace list ready, attributes, the empty-element shortcut, then the child
                /// loop.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig Read11_PrepPumpClusterConfig(bool isNullable, bool checkType) {
                    // The xsi:type is fetched while the reader still sits on the element itself,
                    // before the attribute walk below moves the reader onto attributes.
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                
                    if (checkType) 
                    {
                    if (xsiType == null || ((object) ((global::System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((global::System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(((global::System.Xml.XmlQualifiedName)xsiType));
                    }
                    // isNull can only be true when isNullable is true. Read12 passes false, so the
                    // root always yields an object here.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig();
                    // The trace list is taken from the new object and created if it is null, so
                    // parsed items go into the object's own list. A config with no
                    // DiagTraceProperties elements ends up with an empty list, not null.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_8 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties == null) a_8 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                
                    // Slots 0 to 3 cover DisplayName, SerialNumber, ModuleType and
                    // ModuleDisplayType. Slot 5 covers schemaVersion, and slots 6 to 10 cover
                    // ConnectionInfo through PressureUnit. Slot 4 is never set, because
                    // DiagTraceProperties may repeat.
                    bool[] paramsRead = new bool[11];
                    // Walks every attribute. schemaVersion is stored, namespace declarations are
                    // ignored, and any other attribute goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[5] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                
                    // Returns from the attributes to the element so that IsEmptyElement and
                    // ReadStartElement see the element again.
                    Reader.MoveToElement();
                    // A self-closing root that carries only a schemaVersion attribute yields an
                    // object with just that attribute set and an empty trace list. Skip moves past
                    // it because there is no end tag to consume.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                
                    // Consumes the start tag. MoveToContent then passes whitespace and comments to
                    // reach the first child.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                
                    // CheckReaderCount compares the reader's progress against these saved values
                    // and stops a loop in which the reader no longer advances.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Runs until the config's own end tag, or until None at the end of input.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Each single-valued child is taken once. A second DisplayName finds
                            // paramsRead[0] already true, fails every later test and goes to
                            // UnknownNode, so the first value wins.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id4_DisplayName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DisplayName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_SerialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id6_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id7_ModuleDisplayType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id8_DiagTraceProperties) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_8 == null) Reader.Skip();
                                else a_8.Add(Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_ConnectionInfo) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Read5 consumes the whole ConnectionInfo element. A second
                                // ConnectionInfo element is reported as unknown rather than
                                // replacing the first.
                                o.ConnectionInfo = Read5_ConnectionInfoType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_FirmwareRevision) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareRevision = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_FirmwareRevisionOfHostedModule) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_PumpSubConfigs) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PumpSubConfigs = Read9_Item(false, true);
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_PressureUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The element text must be exactly a member name. Text such as
                                // unit_bar, or an empty element (which gives an empty string),
                                // throws in Read10_PressureUnitEnum.
                                o.PressureUnit = Read10_PressureUnitEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else {
                                // An unexpected element is handed to UnknownNode together with the
                                // expected names for its report. UnknownNode also moves the reader
                                // past the element.
                                UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :PumpSubConfigs, :PressureUnit");
                            }
                        }
                        else {
                            // Text or any other non-element node directly inside the config is
                            // handled the same way.
                            UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :PumpSubConfigs, :PressureUnit");
                        }
                        // Every branch leaves the reader after the node it handled. MoveToContent
                        // skips whitespace before the loop tests the next node.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                
                    // Consumes the config's end tag, which leaves the reader where Read12 expects
                    // it.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Exact, case-sensitive match against the names that Write10 emits, so writing and
                /// reading round-trip. Any other text throws, including a name with surrounding
                /// spaces.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum Read10_PressureUnitEnum(string s) {
                    switch (s) {
                        case @"Unit_Bar": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum.Unit_Bar;
                        case @"Unit_Psi": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum.Unit_Psi;
                        case @"Unit_MPa": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum.Unit_MPa;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PressureUnitEnum));
                    }
                }

                /// <summary>
                /// Reads the PumpSubConfigs wrapper. The wrapper has no attributes of its own, so
                /// any attribute that is not a namespace declaration is reported as unknown.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfigPumpSubConfigs Read9_Item(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                
                    if (checkType) 
                    {
                    if (xsiType == null || ((object) ((global::System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((global::System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(((global::System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfigPumpSubConfigs o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfigPumpSubConfigs();
                    // Uses the same create-if-null step as the trace list. The wrapper always ends
                    // with a non-null list, which stays empty for a self-closing PumpSubConfigs
                    // element.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubConfigType> a_1 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubConfigType>)(o.PumpSubConfig);
                    if ((object)(o.PumpSubConfig) == null) a_1 = (o.PumpSubConfig = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubConfigType>());
                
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
                
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Every PumpSubConfig child appends one entry. Children with any other
                            // name are reported and skipped without ending the loop.
                            if (((object) Reader.LocalName == (object)id14_PumpSubConfig) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_1 == null) Reader.Skip();
                                else a_1.Add(Read8_PumpSubConfigType(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":PumpSubConfig");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":PumpSubConfig");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one pump sub-config. It mirrors Read11 but has no attributes to keep and
                /// its own set of field names.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubConfigType Read8_PumpSubConfigType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                
                    if (checkType) 
                    {
                    if (xsiType == null || ((object) ((global::System.Xml.XmlQualifiedName)xsiType).Name == (object)id15_PumpSubConfigType && (object) ((global::System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(((global::System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubConfigType o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubConfigType();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_3 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)(o.DiagTraceProperties);
                    if ((object)(o.DiagTraceProperties) == null) a_3 = (o.DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>());
                
                    // Nine slots, one for each name in the expected-name list. Slot 4 belongs to
                    // the repeating DiagTraceProperties and is never set.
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
                
                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // As at the root, a repeated single-valued child after the first is
                            // reported as unknown, so the first occurrence wins.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id5_SerialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id7_ModuleDisplayType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id6_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id10_FirmwareRevision) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareRevision = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id8_DiagTraceProperties) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_3 == null) Reader.Skip();
                                else a_3.Add(Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id11_FirmwareRevisionOfHostedModule) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id16_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsExternalContactsBoardInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id17_IsSealWashInstalled) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsSealWashInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id18_PumpChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ToInt32 throws on non-numeric text and on values outside the int
                                // range, such as 3000000000. That exception stops the whole
                                // deserialization.
                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode((object)o, @":SerialNumber, :ModuleDisplayType, :ModuleType, :FirmwareRevision, :DiagTraceProperties, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :IsSealWashInstalled, :PumpChannel");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":SerialNumber, :ModuleDisplayType, :ModuleType, :FirmwareRevision, :DiagTraceProperties, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :IsSealWashInstalled, :PumpChannel");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one trace entry. It is used for the repeated DiagTraceProperties elements
                /// under both the root config and the pump sub-configs.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                
                    if (checkType) 
                    {
                    if (xsiType == null || ((object) ((global::System.Xml.XmlQualifiedName)xsiType).Name == (object)id19_DiagTraceProperty && (object) ((global::System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(((global::System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    // No list needs preparing here. A self-closing DiagTraceProperties element
                    // yields an entry with every field left at its constructor value.
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
                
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
                
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id20_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id21_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id22_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id23_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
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
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the connection settings. It follows the same steps as the other ReadN
                /// methods, with three single-valued children.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                
                    if (checkType) 
                    {
                    if (xsiType == null || ((object) ((global::System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_ConnectionInfoType && (object) ((global::System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(((global::System.Xml.XmlQualifiedName)xsiType));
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
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                
                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id25_ConnectionType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ConnectionType must be one of the two member names. Hostname and
                                // IPAddress are each stored whenever they are present, and nothing
                                // here checks them against the chosen type.
                                o.ConnectionType = Read4_ConnectionTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_Hostname) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Hostname = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id27_IPAddress) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IPAddress = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Exact, case-sensitive inverse of Write4_ConnectionTypeEnum. Any other text
                /// throws CreateUnknownConstantException naming ConnectionTypeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case @"ConnectionType_Hostname": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }

                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Name-table strings filled by InitIDs. The ReadN methods compare reader names
                /// against them by reference, so they must come from the same name table that the
                /// reader uses.
                /// </summary>
                string id21_TraceName;
                string id9_ConnectionInfo;
                string id20_RawdataChannel;
                string id26_Hostname;
                string id17_IsSealWashInstalled;
                string id6_ModuleType;
                string id8_DiagTraceProperties;
                string id13_PressureUnit;
                string id3_schemaVersion;
                string id25_ConnectionType;
                string id4_DisplayName;
                string id16_Item;
                string id1_PrepPumpClusterConfig;
                string id27_IPAddress;
                string id15_PumpSubConfigType;
                string id12_PumpSubConfigs;
                string id24_ConnectionInfoType;
                string id5_SerialNumber;
                string id18_PumpChannel;
                string id7_ModuleDisplayType;
                string id2_Item;
                string id10_FirmwareRevision;
                string id11_FirmwareRevisionOfHostedModule;
                string id14_PumpSubConfig;
                string id19_DiagTraceProperty;
                string id22_YAxisMultiplier;
                string id23_SampleInterval;

                /// <summary>
                /// Adds each expected name to the reader's NameTable and keeps the instance it
                /// returns. The base reader calls this during setup, before any ReadN method runs.
                /// </summary>
                protected override void InitIDs() {
                    id21_TraceName = Reader.NameTable.Add(@"TraceName");
                    id9_ConnectionInfo = Reader.NameTable.Add(@"ConnectionInfo");
                    id20_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id26_Hostname = Reader.NameTable.Add(@"Hostname");
                    id17_IsSealWashInstalled = Reader.NameTable.Add(@"IsSealWashInstalled");
                    id6_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id8_DiagTraceProperties = Reader.NameTable.Add(@"DiagTraceProperties");
                    id13_PressureUnit = Reader.NameTable.Add(@"PressureUnit");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id25_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    id4_DisplayName = Reader.NameTable.Add(@"DisplayName");
                    id16_Item = Reader.NameTable.Add(@"IsExternalContactsBoardInstalled");
                    id1_PrepPumpClusterConfig = Reader.NameTable.Add(@"PrepPumpClusterConfig");
                    id27_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    id15_PumpSubConfigType = Reader.NameTable.Add(@"PumpSubConfigType");
                    id12_PumpSubConfigs = Reader.NameTable.Add(@"PumpSubConfigs");
                    id24_ConnectionInfoType = Reader.NameTable.Add(@"ConnectionInfoType");
                    id5_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id18_PumpChannel = Reader.NameTable.Add(@"PumpChannel");
                    id7_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    // Every NamespaceURI test compares against id2_Item, so each element and the
                    // schemaVersion attribute must carry this same namespace to be recognised.
                    id2_Item = Reader.NameTable.Add(@"");
                    id10_FirmwareRevision = Reader.NameTable.Add(@"FirmwareRevision");
                    id11_FirmwareRevisionOfHostedModule = Reader.NameTable.Add(@"FirmwareRevisionOfHostedModule");
                    id14_PumpSubConfig = Reader.NameTable.Add(@"PumpSubConfig");
                    id19_DiagTraceProperty = Reader.NameTable.Add(@"DiagTraceProperty");
                    id22_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id23_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                }
            }

            /// <summary>
            ///Abstract Content.PrepPumpClusterConfigSerializer base class.
            ///</summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                /// <summary>
                /// Gives each deserialization its own reader instance, so the id fields are filled
                /// against that run's name table.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.PrepPumpClusterConfigSerializer.Content.XmlSerializationReaderPrepPumpClusterConfig();
                }
                /// <summary>
                /// Supplies the writer that Serialize casts. Any other writer type would fail that
                /// cast.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.PrepPumpClusterConfigSerializer.Content.XmlSerializationWriterPrepPumpClusterConfig();
                }
            }

            /// <summary>
            ///Content.PrepPumpClusterConfigSerializer class.
            ///</summary>
            public sealed class PrepPumpClusterConfigSerializer : GeneratedSerializers.PrepPumpClusterConfigSerializer.Content.XmlSerializer1 {

                /// <summary>
                /// True only when IsStartElement finds a PrepPumpClusterConfig start tag in the
                /// namespace the writer uses. IsStartElement first moves past whitespace and
                /// comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"PrepPumpClusterConfig", @"");
                }

                /// <summary>
                /// The cast relies on CreateWriter having produced the writer. Any other writer
                /// type throws InvalidCastException.
                /// </summary>
                protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterPrepPumpClusterConfig)writer).Write12_PrepPumpClusterConfig(objectToSerialize);
                }

                /// <summary>
                /// Returns the object from Read12, which is null only when the input has no root
                /// element.
                /// </summary>
                protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderPrepPumpClusterConfig)reader).Read12_PrepPumpClusterConfig();
                }
            }

            /// <summary>
            /// Offers the same reader, writer and serializer through XmlSerializerImplementation.
            /// Every table is keyed by one type-key string for PrepPumpClusterConfig.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                private global::System.Collections.Hashtable readMethods;
                private global::System.Collections.Hashtable writeMethods;
                private global::System.Collections.Hashtable typedSerializers;

                /// <summary>
                /// Each access builds a new reader, so no reader instance is shared between
                /// callers.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderPrepPumpClusterConfig(); } }

                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterPrepPumpClusterConfig(); } }

                /// <summary>
                /// Built on first access and cached in readMethods. Its single entry maps the type
                /// key to the name of the Read12 entry method.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods { get {
                    if (readMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig:::False:"] = @"Read12_PrepPumpClusterConfig";
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return readMethods;
                } }

                /// <summary>
                /// Same lazy pattern as ReadMethods. The single entry names
                /// Write12_PrepPumpClusterConfig for the same type key.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods { get {
                    if (writeMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig:::False:"] = @"Write12_PrepPumpClusterConfig";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return writeMethods;
                } }

                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The serializer stored here is one cached instance handed to every
                            // user of the table, while GetSerializer creates a new one on each
                            // call.
                            _tmp.Add(@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig:::False:", new GeneratedSerializers.PrepPumpClusterConfigSerializer.Content.PrepPumpClusterConfigSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Matches the exact type only. A subclass of PrepPumpClusterConfig gets false,
                /// which agrees with the writer's rejection of subclasses.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for the config type and null for any other type,
                /// including subclasses.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterConfig)) return new GeneratedSerializers.PrepPumpClusterConfigSerializer.Content.PrepPumpClusterConfigSerializer();
                    return null;
                }
            }
        }
    }
}
