/*
 * Serializes ColumnCompClusterSettings objects to and from XML using hand-built XmlSerializer
 * subclasses instead of reflection. The writer emits a root element, ColumnCompClusterSettings, in
 * the empty namespace. Its children are an AutomaticTurnOn element (holding TurnOn and DateTime),
 * then AtPowerOn_TurnOnTemperatureControl, then LeakSensorEventMode, in that order. The reader
 * parses the same shape but accepts the children in any order. It compares element names by
 * reference against strings that InitIDs has interned in the reader's NameTable. The inner
 * ColumnCompClusterSettings serializer connects the reader and writer to XmlSerializer through
 * CreateReader/CreateWriter, and XmlSerializerContract exposes the same entry points by type key.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Public entry point; callers use Create() rather than constructing the nested serializer
    /// types directly.
    /// </summary>
    public static class ColumnCompClusterSettingsSerializer {
        /// <summary>
        /// Each call returns a new serializer instance, so nothing is shared between callers.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new  Content.ColumnCompClusterSettingsSerializer();
        }
        
        private static class Content {
            
            /// <summary>
            /// Writes a ColumnCompClusterSettings graph as XML through the XmlSerializationWriter
            /// base, which owns the underlying XmlWriter.
            /// </summary>
            public class XmlSerializationWriterColumnCompClusterSettings : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level write. A null object produces an empty
                /// &lt;ColumnCompClusterSettings/&gt; tag rather than an xsi:nil element, so
                /// reading it back yields a settings object with default values, not null.
                /// </summary>
                public void Write6_ColumnCompClusterSettings(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("ColumnCompClusterSettings", "");
                        return;
                    }
                    this.TopLevelElement();
                    // Passes isNullable false and needType false, so the nested method enforces an
                    // exact type match and writes no xsi:type attribute.
                    this.Write5_ColumnCompClusterSettings("ColumnCompClusterSettings", "", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings)o), false, false);
                }
                
                /// <summary>
                /// Writes one settings element named n in namespace ns; with isNullable false a
                /// null object writes nothing at all.
                /// </summary>
                private void Write5_ColumnCompClusterSettings(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false only the exact class is accepted: an instance of a
                    // subclass of ColumnCompClusterSettings makes this throw instead of being
                    // written as the base shape.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // AutomaticTurnOn is not declared on ColumnCompClusterSettings itself but
                    // inherited from DeviceSettingsBaseType. Because isNullable is false, a null
                    // value omits the element entirely.
                    this.Write2_AutomaticTurnOnType("AutomaticTurnOn", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)o.@AutomaticTurnOn), false, false);
                    // XmlConvert writes the lowercase XML Schema forms "true" or "false", which
                    // the reader's XmlConvert.ToBoolean parses back.
                    this.WriteElementStringRaw("AtPowerOn_TurnOnTemperatureControl", "", System.Xml.XmlConvert.ToString(((bool)o.@AtPowerOn_TurnOnTemperatureControl)));
                    // The enum goes through Write4 so only its named members reach the output; the
                    // element order set here is the order every written document has.
                    this.WriteElementString("LeakSensorEventMode", "", this.Write4_LeakSensorEventModeEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LeakSensorEventModeEnum)o.@LeakSensorEventMode)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each enum member to its member name as element text. Any other numeric
                /// value throws; for example (LeakSensorEventModeEnum)5 reports "5", formatted with
                /// the invariant culture so the message does not vary by locale.
                /// </summary>
                private string Write4_LeakSensorEventModeEnum(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LeakSensorEventModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LeakSensorEventModeEnum.LeakErrorEvent:
                            s = "LeakErrorEvent";
                            break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LeakSensorEventModeEnum.CondensationInfoEvent:
                            s = "CondensationInfoEvent";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.ColumnCompCluster.Serializer.LeakSensorEventModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the nested AutomaticTurnOn element with the same null and exact-type
                /// rules as Write5; when needType is true it tags the element with xsi:type
                /// AutomaticTurnOnType.
                /// </summary>
                private void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("AutomaticTurnOnType", "");
                    }
                    this.WriteElementStringRaw("TurnOn", "", System.Xml.XmlConvert.ToString(((bool)o.@TurnOn)));
                    // FromDateTime is the XmlSerializationWriter helper that formats the value as
                    // an XML dateTime string; the reader's ToDateTime reverses it.
                    this.WriteElementStringRaw("DateTime", "", FromDateTime(((System.DateTime)o.@DateTime)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Empty because no type in this graph needs a registered write callback.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            

            /// <summary>
            /// Reads ColumnCompClusterSettings XML back into objects; the base class supplies
            /// Reader, and InitIDs must run before any Read method so the id fields are set.
            /// </summary>
            public class XmlSerializationReaderColumnCompClusterSettings : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// The id fields hold names interned in Reader.NameTable by InitIDs. The reader
                /// hands back atomized names, so the (object) reference comparisons below match
                /// equal strings without character-by-character comparison.
                /// </summary>
                private string id5_LeakSensorEventMode;
                
                private string id7_TurnOn;
                
                private string id4_Item;
                
                private string id6_AutomaticTurnOnType;
                
                private string id3_AutomaticTurnOn;
                
                /// <summary>
                /// The interned empty string, used as the expected namespace for every element and
                /// as both parts of the root's anonymous type name.
                /// </summary>
                private string id2_Item;
                
                private string id1_ColumnCompClusterSettings;
                
                private string id8_DateTime;
                
                /// <summary>
                /// Top-level read. MoveToContent skips the XML declaration, whitespace and
                /// comments. A root element with any other name or namespace throws. A non-element
                /// node, such as end of input, is passed to UnknownNode, and the method returns
                /// null.
                /// </summary>
                public object Read6_ColumnCompClusterSettings() {
                    object o = null;
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(Reader.LocalName) == (object)(id1_ColumnCompClusterSettings) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            // Called with isNullable false, so an xsi:nil attribute on the root is
                            // not honoured, and checkType true, so any xsi:type present is
                            // validated.
                            o = this.Read5_ColumnCompClusterSettings(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(null, @":ColumnCompClusterSettings");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Builds one settings object from the current element; the caller must have
                /// positioned Reader on its start tag.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings Read5_ColumnCompClusterSettings(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // The root type is anonymous, so its only acceptable xsi:type name is empty in
                    // the empty namespace; a root carrying xsi:type="Foo" throws here.
                    if (((object)(xsiType) != null) && !(((object)(xsiType.Name) == (object)(id2_Item)) && ((object)(xsiType.Namespace) == (object)(id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    }
                    // Only an isNullable call with xsi:nil="true" reaches this return, and the
                    // sole caller passes isNullable false.
                    if (((object)(isNull) != null) && (isNull == true)) {
                        return null; 
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings o;
                    o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings();
                    // One flag per expected child, indexed 0 AutomaticTurnOn, 1
                    // AtPowerOn_TurnOnTemperatureControl, 2 LeakSensorEventMode. A second element
                    // with an already-read name goes to UnknownNode, so the first value wins.
                    bool[] paramsRead = new bool[3];
                    // Attributes other than xmlns declarations, including xsi ones already
                    // consumed above, are reported to UnknownNode rather than failing the read.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o); 
                        }
                    }
                    // Returns from the attribute list to the element so IsEmptyElement and
                    // ReadStartElement see the element node.
                    Reader.MoveToElement();
                    // <ColumnCompClusterSettings/> yields a new object with all properties at
                    // their defaults, and Skip moves past it so the caller's position stays
                    // consistent.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations0 = 0;
                    // CheckReaderCount compares this starting count with the reader's progress on
                    // each pass, guarding against a loop that stops advancing the reader.
                    int readerCount0 = ReaderCount;
                    // Loops until the parent's end tag or end of input; children may appear in any
                    // order because each branch tests its flag and name independently.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id3_AutomaticTurnOn) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // The nested element is read with checkType true, so an xsi:type
                                // on it must name AutomaticTurnOnType.
                                o.@AutomaticTurnOn = this.Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id4_Item) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with
                                // surrounding whitespace trimmed; any other text throws a
                                // FormatException.
                                o.@AtPowerOn_TurnOnTemperatureControl = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id5_LeakSensorEventMode) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.@LeakSensorEventMode = this.Read4_LeakSensorEventModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                // Unexpected child elements go to UnknownNode with the list of
                                // expected names; the XmlSerializer's events decide whether they
                                // are merely reported.
                                UnknownNode((object)o, @":AutomaticTurnOn, :AtPowerOn_TurnOnTemperatureControl, :LeakSensorEventMode");
                            }
                        }
                        else {
                            // Text or other non-element content between children is handled the
                            // same way as an unknown element.
                            UnknownNode((object)o, @":AutomaticTurnOn, :AtPowerOn_TurnOnTemperatureControl, :LeakSensorEventMode");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    
                    // Consumes the parent's end tag so the caller's reader sits just after this
                    // element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Case-sensitive match on the member names written by Write4; "leakerrorevent" or
                /// a numeric string such as "0" throws an unknown-constant exception.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LeakSensorEventModeEnum Read4_LeakSensorEventModeEnum(string s) {
                    switch (s) {
                        case @"LeakErrorEvent":
                            return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LeakSensorEventModeEnum.LeakErrorEvent;
                        case @"CondensationInfoEvent":
                            return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LeakSensorEventModeEnum.CondensationInfoEvent;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LeakSensorEventModeEnum));
                    }
                }
                
                /// <summary>
                /// Builds an AutomaticTurnOnType from the current element with the same attribute,
                /// empty-element, duplicate and unknown-node rules as Read5, using two flags for
                /// TurnOn and DateTime.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Unlike the root, this type is named: an xsi:type is accepted only as
                    // AutomaticTurnOnType in the empty namespace.
                    if (((object)(xsiType) != null) && !(((object)(xsiType.Name) == (object)(id6_AutomaticTurnOnType)) && ((object)(xsiType.Namespace) == (object)(id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    }
                    if (((object)(isNull) != null) && (isNull == true)) {
                        return null; 
                    }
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
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id7_TurnOn) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.@TurnOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id8_DateTime) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // ToDateTime parses the XML dateTime text produced by
                                // FromDateTime; malformed text throws.
                                o.@DateTime = ToDateTime(Reader.ReadElementString());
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
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Empty because no type in this graph needs a registered read callback.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Interns every element and type name the Read methods compare against. Adding to
                /// the reader's NameTable returns the same string instance the reader later
                /// reports, which is what makes the reference equality checks valid.
                /// </summary>
                protected override void InitIDs() {
                    id5_LeakSensorEventMode = Reader.NameTable.Add(@"LeakSensorEventMode");
                    id7_TurnOn = Reader.NameTable.Add(@"TurnOn");
                    id4_Item = Reader.NameTable.Add(@"AtPowerOn_TurnOnTemperatureControl");
                    id6_AutomaticTurnOnType = Reader.NameTable.Add(@"AutomaticTurnOnType");
                    id3_AutomaticTurnOn = Reader.NameTable.Add(@"AutomaticTurnOn");
                    id2_Item = Reader.NameTable.Add(@"");
                    id1_ColumnCompClusterSettings = Reader.NameTable.Add(@"ColumnCompClusterSettings");
                    id8_DateTime = Reader.NameTable.Add(@"DateTime");
                }
            }
            
            /// <summary>
            /// Shared base that gives the XmlSerializer machinery a new reader or writer of this
            /// document's types for each operation.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.ColumnCompClusterSettingsSerializer.Content.XmlSerializationReaderColumnCompClusterSettings();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.ColumnCompClusterSettingsSerializer.Content.XmlSerializationWriterColumnCompClusterSettings();
                }
            }
            
            /// <summary>
            /// The concrete serializer returned by Create, by the contract's GetSerializer and by
            /// its TypedSerializers table.
            /// </summary>
            public sealed class ColumnCompClusterSettingsSerializer : GeneratedSerializers.ColumnCompClusterSettingsSerializer.Content.XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // IsStartElement first moves to content, then reports whether the current
                    // element is ColumnCompClusterSettings in the empty namespace; no data is
                    // consumed.
                    return xmlReader.IsStartElement("ColumnCompClusterSettings", "");
                }
                
                /// <summary>
                /// The cast holds because XmlSerializer supplies the writer from CreateWriter in
                /// XmlSerializer1.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.ColumnCompClusterSettingsSerializer.Content.XmlSerializationWriterColumnCompClusterSettings)writer).Write6_ColumnCompClusterSettings(objectToSerialize);
                }
                
                /// <summary>
                /// Likewise, the reader comes from CreateReader, so the cast to this document's
                /// reader type holds.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.ColumnCompClusterSettingsSerializer.Content.XmlSerializationReaderColumnCompClusterSettings)reader).Read6_ColumnCompClusterSettings();
                }
            }

            /// <summary>
            /// Describes this serializer set to XmlSerializer through XmlSerializerImplementation:
            /// type support, fresh reader and writer instances, and tables keyed by the same type
            /// string.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// The three tables start null and are filled on first access by their getters.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new GeneratedSerializers.ColumnCompClusterSettingsSerializer.Content.XmlSerializationReaderColumnCompClusterSettings();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new GeneratedSerializers.ColumnCompClusterSettingsSerializer.Content.XmlSerializationWriterColumnCompClusterSettings();
                    }
                }
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is built in a local and stored only if the field is still
                        // null, so the field is never seen half-filled; later calls return the
                        // stored table.
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key string is identical in all three tables and maps to the name
                            // of the top-level read method.
                            _tmp["Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings:::False:"] = "Read6_ColumnCompClusterSettings";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings:::False:"] = "Write6_ColumnCompClusterSettings";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add is used on a fresh table, so the single key cannot collide; the
                            // value is a new serializer instance held for the table's lifetime.
                            _tmp.Add("Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings:::False:", new GeneratedSerializers.ColumnCompClusterSettingsSerializer.Content.ColumnCompClusterSettingsSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type comparison: subclasses of ColumnCompClusterSettings, or any other
                /// type, return false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the one supported type and null for every other
                /// type, including subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterSettings))) {
                        return new GeneratedSerializers.ColumnCompClusterSettingsSerializer.Content.ColumnCompClusterSettingsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}

#pragma warning restore 1591
