/*
 * Converts a UIDDeviceSettings object to and from XML. The root element is UIDDeviceSettings in
 * the empty namespace, and its children are AutomaticTurnOn (holding TurnOn and DateTime),
 * AnalogOutTestSignalEnabled and VoltageOutPortsSettings (holding VoltageOut5VEnabled and
 * VoltageOut24VEnabled). Create hands out a serializer whose CreateReader and CreateWriter supply
 * the nested reader and writer, and its Serialize and Deserialize call the Write6 and Read6 entry
 * points, which descend through one method per nested type. The reader matches element names by
 * reference against strings added to the reader's name table in InitIDs, so InitIDs has to run
 * before any Read method. XmlSerializerContract exposes the same reader, writer and serializer
 * through lookup tables that share one type key.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml.Serialization;
    
    
    public static class UIDDeviceSettingsSerializer {
        
        /// <summary>
        /// Each call builds a new serializer, and each one handles only the UIDDeviceSettings root
        /// element.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.UIDDeviceSettingsSerializer();
        }
        
        private static class Content {
            
            public class XmlSerializationWriterUIDDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Entry point used by Serialize. A null object still produces an empty
                /// UIDDeviceSettings element, not an absent document. When that element is read
                /// back through Read5, it yields a new default object, not null. The root is
                /// written with isNullable and needType both false, so the object's runtime type
                /// must be exactly UIDDeviceSettings.
                /// </summary>
                public void Write6_UIDDeviceSettings(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag(@"UIDDeviceSettings", @"");
                        return;
                    }
                    TopLevelElement();
                    this.Write5_UIDDeviceSettings(@"UIDDeviceSettings", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings)o), false, false);
                }
                
                /// <summary>
                /// With isNullable false, a null object writes nothing at all. With needType false,
                /// the exact-type comparison rejects any subclass through
                /// CreateUnknownTypeException, even though it would be assignable. Children are
                /// always written in the order AutomaticTurnOn, AnalogOutTestSignalEnabled,
                /// VoltageOutPortsSettings. AutomaticTurnOn is not declared on UIDDeviceSettings
                /// itself; it comes through its base type DeviceSettingsBaseType.
                /// </summary>
                private void Write5_UIDDeviceSettings(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // Child objects are written with isNullable false. So a null AutomaticTurnOn
                    // or VoltageOutPortsSettings drops its element entirely, and on reading back
                    // the property keeps whatever the new object started with.
                    this.Write2_AutomaticTurnOnType(@"AutomaticTurnOn", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)o.AutomaticTurnOn), false, false);
                    // XmlConvert writes a bool as "true" or "false". The reader's
                    // XmlConvert.ToBoolean also accepts "1" and "0", so hand-edited files may use
                    // either form.
                    this.WriteElementStringRaw(@"AnalogOutTestSignalEnabled", @"", System.Xml.XmlConvert.ToString(((bool)o.AnalogOutTestSignalEnabled)));
                    this.Write4_VoltageOutPortsSettingsType(@"VoltageOutPortsSettings", @"", ((global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsSettingsType)o.VoltageOutPortsSettings), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Follows the same null and exact-type rules as Write5, then writes the two flags
                /// with 5V before 24V.
                /// </summary>
                private void Write4_VoltageOutPortsSettingsType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsSettingsType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"VoltageOutPortsSettingsType", @"");
                    this.WriteElementStringRaw(@"VoltageOut5VEnabled", @"", System.Xml.XmlConvert.ToString(((bool)o.VoltageOut5VEnabled)));
                    this.WriteElementStringRaw(@"VoltageOut24VEnabled", @"", System.Xml.XmlConvert.ToString(((bool)o.VoltageOut24VEnabled)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Same null and exact-type rules as Write5. TurnOn is written before DateTime, and
                /// DateTime goes out in xsd:dateTime text form, which Read2 parses back with
                /// ToDateTime.
                /// </summary>
                private void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"AutomaticTurnOnType", @"");
                    this.WriteElementStringRaw(@"TurnOn", @"", System.Xml.XmlConvert.ToString(((bool)o.TurnOn)));
                    this.WriteElementStringRaw(@"DateTime", @"", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((System.DateTime)o.DateTime)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Nothing is registered here, because every type is written directly by the
                /// methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Mirrors the writer. There is one Read method per type, each consuming exactly the
            /// element the reader is positioned on and leaving the reader just past its end tag.
            /// </summary>
            public class XmlSerializationReaderUIDDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// The id fields hold the name-table instances of each element and type name,
                /// filled by InitIDs. Because the XmlReader hands back names from that same table,
                /// the Read methods can compare with reference equality (the object casts) instead
                /// of string comparison. id2_Item is the empty string, used as the namespace
                /// everywhere and as the expected xsi:type name in Read5.
                /// </summary>
                private string id7_VoltageOut5VEnabled;
                
                private string id10_TurnOn;
                
                private string id8_VoltageOut24VEnabled;
                
                private string id9_AutomaticTurnOnType;
                
                private string id3_AutomaticTurnOn;
                
                private string id1_UIDDeviceSettings;
                
                private string id6_VoltageOutPortsSettingsType;
                
                private string id4_AnalogOutTestSignalEnabled;
                
                private string id2_Item;
                
                private string id5_VoltageOutPortsSettings;
                
                private string id11_DateTime;
                
                /// <summary>
                /// MoveToContent skips the XML declaration, whitespace and comments first. A root
                /// element with any other name or namespace throws. If there is no element at all,
                /// UnknownNode is called and null is returned. Read5 gets isNullable false, so an
                /// xsi:nil on the root is not honoured.
                /// </summary>
                public object Read6_UIDDeviceSettings() {
                    object o = null;
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element))  {
                        if (((object)(Reader.LocalName) == (object)(id1_UIDDeviceSettings) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))  {
                            o = Read5_UIDDeviceSettings(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(null, @":UIDDeviceSettings");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// The xsi:type check passes when the attribute is absent. When present, it must
                /// name the empty type in the empty namespace, because the root type is anonymous;
                /// any other value, including xsi:type="UIDDeviceSettings", throws.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings Read5_UIDDeviceSettings(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) 
                    {
                    System.Xml.XmlQualifiedName t = xsiType;
                    if (!((object)(t) == null) && ((object)(t.Name) != (object)(id2_Item) || (object)(t.Namespace) != (object)(id2_Item)))
                        throw CreateUnknownTypeException(t);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings o;
                    o = new global::Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings();
                    // Holds one flag per child element, so each child is accepted once and in any
                    // order. For example, a second AnalogOutTestSignalEnabled element fails the
                    // flag test and falls through to UnknownNode, so the first value stays.
                    bool[] paramsRead = new bool[3];
                    // Attributes other than namespace declarations go to UnknownNode and do not
                    // change the object.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty UIDDeviceSettings element returns the new object untouched, for
                    // example with AnalogOutTestSignalEnabled false and VoltageOutPortsSettings
                    // null.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These counters feed CheckReaderCount, which stops the loop with an exception
                    // if the reader stops advancing, rather than spinning forever.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // The loop ends at this element's end tag, or at None if the input ends early.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((!paramsRead[0]) && ((object)(Reader.LocalName) == (object)(id3_AutomaticTurnOn) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                                o.AutomaticTurnOn = Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1]) && ((object)(Reader.LocalName) == (object)(id4_AnalogOutTestSignalEnabled) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                                // ReadElementString requires simple text content. ToBoolean throws
                                // FormatException for text other than true, false, 1 or 0, so a
                                // bad value aborts the whole read.
                                o.AnalogOutTestSignalEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2]) && ((object)(Reader.LocalName) == (object)(id5_VoltageOutPortsSettings) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                                o.VoltageOutPortsSettings = Read4_VoltageOutPortsSettingsType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                // Unknown or repeated child elements are handed to UnknownNode
                                // along with the list of expected names, and the read continues.
                                UnknownNode((object)o, @":AutomaticTurnOn, :AnalogOutTestSignalEnabled, :VoltageOutPortsSettings");
                            }
                        }
                        else {
                            // Text, CDATA and other non-element content between the children is
                            // also routed to UnknownNode.
                            UnknownNode((object)o, @":AutomaticTurnOn, :AnalogOutTestSignalEnabled, :VoltageOutPortsSettings");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the end tag of UIDDeviceSettings, so the caller sees the reader on
                    // whatever follows the element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Uses the same pattern as Read5, except that a present xsi:type must be
                /// VoltageOutPortsSettingsType in the empty namespace. Flags whose elements are
                /// missing stay false.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsSettingsType Read4_VoltageOutPortsSettingsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) 
                        {
                        System.Xml.XmlQualifiedName t = xsiType;
                        if (!((object)(t) == null) && ((object)(t.Name) != (object)(id6_VoltageOutPortsSettingsType) || (object)(t.Namespace) != (object)(id2_Item)))
                            throw CreateUnknownTypeException(t);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsSettingsType o;
                    o = new global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsSettingsType();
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
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Index 0 tracks VoltageOut5VEnabled and index 1 tracks
                            // VoltageOut24VEnabled. The indices are independent of the order in
                            // which the elements appear.
                            if (((!paramsRead[0]) && ((object)(Reader.LocalName) == (object)(id7_VoltageOut5VEnabled) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                                o.VoltageOut5VEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1]) && ((object)(Reader.LocalName) == (object)(id8_VoltageOut24VEnabled) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                                o.VoltageOut24VEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":VoltageOut5VEnabled, :VoltageOut24VEnabled");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":VoltageOut5VEnabled, :VoltageOut24VEnabled");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Uses the same pattern as Read5, except that a present xsi:type must be
                /// AutomaticTurnOnType in the empty namespace. A missing TurnOn leaves it false.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) 
                        {
                        System.Xml.XmlQualifiedName t = xsiType;
                        if (!((object)(t) == null) && ((object)(t.Name) != (object)(id9_AutomaticTurnOnType) || (object)(t.Namespace) != (object)(id2_Item)))
                            throw CreateUnknownTypeException(t);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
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
                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((!paramsRead[0]) && ((object)(Reader.LocalName) == (object)(id10_TurnOn) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                                o.TurnOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1]) && ((object)(Reader.LocalName) == (object)(id11_DateTime) && (object)(Reader.NamespaceURI) == (object)(id2_Item)))) {
                                // ToDateTime parses xsd:dateTime text; malformed text throws and
                                // aborts the read.
                                o.DateTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":TurnOn, :DateTime");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TurnOn, :DateTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Every name the Read methods compare against must be added here with the exact
                /// spelling the writer's literals use. Renaming an element means changing the
                /// writer literal, this entry and the UnknownNode hint strings together, or reading
                /// silently treats the element as unknown.
                /// </summary>
                protected override void InitIDs() {
                    id7_VoltageOut5VEnabled = Reader.NameTable.Add(@"VoltageOut5VEnabled");
                    id10_TurnOn = Reader.NameTable.Add(@"TurnOn");
                    id8_VoltageOut24VEnabled = Reader.NameTable.Add(@"VoltageOut24VEnabled");
                    id9_AutomaticTurnOnType = Reader.NameTable.Add(@"AutomaticTurnOnType");
                    id3_AutomaticTurnOn = Reader.NameTable.Add(@"AutomaticTurnOn");
                    id1_UIDDeviceSettings = Reader.NameTable.Add(@"UIDDeviceSettings");
                    id6_VoltageOutPortsSettingsType = Reader.NameTable.Add(@"VoltageOutPortsSettingsType");
                    id4_AnalogOutTestSignalEnabled = Reader.NameTable.Add(@"AnalogOutTestSignalEnabled");
                    id2_Item = Reader.NameTable.Add(@"");
                    id5_VoltageOutPortsSettings = Reader.NameTable.Add(@"VoltageOutPortsSettings");
                    id11_DateTime = Reader.NameTable.Add(@"DateTime");
                }
            }
            
            /// <summary>
            /// CreateReader and CreateWriter return a new instance on every call, so no parse or
            /// write state carries over between Serialize or Deserialize calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new global::GeneratedSerializers.UIDDeviceSettingsSerializer.Content.XmlSerializationReaderUIDDeviceSettings();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new global::GeneratedSerializers.UIDDeviceSettingsSerializer.Content.XmlSerializationWriterUIDDeviceSettings();
                }
            }
            
            /// <summary>
            /// This is the serializer handed out by Create, GetSerializer and TypedSerializers.
            /// </summary>
            public sealed class UIDDeviceSettingsSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Returns true only when the next content is a UIDDeviceSettings start tag in the
                /// empty namespace. IsStartElement calls MoveToContent, so the reader may move past
                /// whitespace and comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"UIDDeviceSettings", @"");
                }
                
                /// <summary>
                /// The cast assumes the writer came from CreateWriter above; any other writer
                /// causes an InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterUIDDeviceSettings)writer).Write6_UIDDeviceSettings(objectToSerialize);
                }
                
                /// <summary>
                /// Also relies on the reader coming from CreateReader, and returns whatever Read6
                /// produces, which can be null when no element is found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderUIDDeviceSettings)reader).Read6_UIDDeviceSettings();
                }
            }
            
            /// <summary>
            /// Publishes the same reader, writer and serializer through lookup tables. ReadMethods,
            /// WriteMethods and TypedSerializers all use one identical key string, so changing the
            /// key in one place means changing it in all three.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                public override XmlSerializationReader Reader {
                    get {
                        return new global::GeneratedSerializers.UIDDeviceSettingsSerializer.Content.XmlSerializationReaderUIDDeviceSettings();
                    }
                }
                
                public override XmlSerializationWriter Writer {
                    get {
                        return new global::GeneratedSerializers.UIDDeviceSettingsSerializer.Content.XmlSerializationWriterUIDDeviceSettings();
                    }
                }
                
                private System.Collections.Hashtable readMethods = null;
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is filled in a local before it is stored. A caller never sees
                        // a partly filled table, and if two callers race, both build identical
                        // contents.
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings:::False:"] = @"Read6_UIDDeviceSettings";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                private System.Collections.Hashtable writeMethods = null;
                
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings:::False:"] = @"Write6_UIDDeviceSettings";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                private System.Collections.Hashtable typedSerializers = null;
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add would throw on a duplicate key, but the table is freshly created
                            // and gets only this one entry.
                            _tmp.Add(@"Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings:::False:", new global::GeneratedSerializers.UIDDeviceSettingsSerializer.Content.UIDDeviceSettingsSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Matches the exact type only, so subclasses of UIDDeviceSettings report false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// For any other type this returns null, so callers must check the result before
                /// use.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDeviceSettings))) {
                        return new global::GeneratedSerializers.UIDDeviceSettingsSerializer.Content.UIDDeviceSettingsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
