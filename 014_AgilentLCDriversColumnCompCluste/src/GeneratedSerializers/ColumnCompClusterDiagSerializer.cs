/*
 * Converts ColumnCompClusterDiag objects to and from XML by hand-coded reads and writes, with no
 * reflection over the object model. Create hands out a ColumnCompClusterDiagSerializer, whose base
 * XmlSerializer1 supplies the paired writer and reader. On serialize, Write6 emits a root
 * ColumnCompClusterDiag element in the empty namespace, carrying a schemaVersion attribute and
 * MethodChangeExpected, RunStart and RunStop children; each RunStartStopType may hold a
 * Temperature. On deserialize, Read6 matches names by reference against strings that InitIDs adds
 * to the reader's NameTable, so InitIDs must run first. XmlSerializerContract exposes the same
 * reader, writer and serializer under one shared type key.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    
    
    /// <summary>
    /// Factory class to create serializer for <see cref="Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag"/>.
    /// </summary>
    public static class ColumnCompClusterDiagSerializer {
        
        /// <summary>
        /// Create instance of serializer for <see cref="Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag"/>
        /// </summary>
        /// <returns>
        /// A new instance of the serializer for <see cref="Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag"/>.
        /// </returns>
        public static System.Xml.Serialization.XmlSerializer Create() {
            // Each call builds a new serializer; the XmlSerializer base class routes its public
            // Serialize and Deserialize calls into the protected overrides of the nested
            // ColumnCompClusterDiagSerializer.
            return new Content.ColumnCompClusterDiagSerializer();
        }

        /// <summary>
        /// Internal class to isolate the specific serializers
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes a ColumnCompClusterDiag tree element by element; it keeps no state between
            /// calls other than what the XmlSerializationWriter base holds.
            /// </summary>
            public class XmlSerializationWriterColumnCompClusterDiag : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Entry point for writing the document root, reached only through
                /// ColumnCompClusterDiagSerializer.Serialize with the object passed by the caller.
                /// </summary>
                public void Write6_ColumnCompClusterDiag(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        // A null root becomes an empty ColumnCompClusterDiag tag, not an xsi:nil
                        // marker. Reading it back gives a new object with default fields rather
                        // than null, because Read5 returns a fresh instance for an empty element.
                        this.WriteEmptyTag("ColumnCompClusterDiag", "");
                        return;
                    }
                    this.TopLevelElement();
                    // Passing isNullable and needType as false means no xsi:type is written and
                    // the runtime type must match exactly.
                    this.Write5_ColumnCompClusterDiag("ColumnCompClusterDiag", "", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one ColumnCompClusterDiag element named n in namespace ns; the flags
                /// control null handling and whether an xsi:type attribute is added.
                /// </summary>
                private void Write5_ColumnCompClusterDiag(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        // With isNullable false, a null value writes nothing at all, so the
                        // element is simply absent from the output.
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // An exact type check applies when no xsi:type is written: an instance of a
                    // subclass throws from CreateUnknownTypeException instead of being written as
                    // the base type.
                    if ((needType == false)) {
                        System.Type t0 = o.GetType();
                        if ((t0 != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ColumnCompClusterDiag", "");
                    }
                    // schemaVersion and MethodChangeExpected live on the DiagBaseType base, so the
                    // object is cast to reach them. A null schemaVersion produces no attribute.
                    this.WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).@schemaVersion);
                    // MethodChangeExpected is always written, as "true" or "false", even when it
                    // holds its default value.
                    this.WriteElementStringRaw("MethodChangeExpected", "", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).MethodChangeExpected));
                    // RunStart is written before RunStop. A null child is skipped because
                    // isNullable is false, and the reader then leaves that property null.
                    this.Write4_RunStartStopType("RunStart", "", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType)(o.RunStart)), false, false);
                    this.Write4_RunStartStopType("RunStop", "", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType)(o.RunStop)), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one RunStartStopType element; its only possible content is the optional
                /// Temperature child.
                /// </summary>
                private void Write4_RunStartStopType(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t1 = o.GetType();
                        if ((t1 != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("RunStartStopType", "");
                    }
                    // Temperature is written only when TemperatureSpecified is set. For example,
                    // Temperature 40.5 with TemperatureSpecified false gives an empty RunStart
                    // element, and reading it back yields Temperature 0 with TemperatureSpecified
                    // false.
                    if (((bool)(o.TemperatureSpecified) != false)) {
                        // XmlConvert writes the double in invariant culture with no locale
                        // separators, for example 40.5 as "40.5" and positive infinity as "INF".
                        this.WriteElementStringRaw("Temperature", "", System.Xml.XmlConvert.ToString(((double)(o.Temperature))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Nothing is registered here because this writer handles only literal XML, with no
                /// encoded type callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads a ColumnCompClusterDiag tree from the base class's Reader, using the name
            /// atoms set in InitIDs for every element and attribute match.
            /// </summary>
            public class XmlSerializationReaderColumnCompClusterDiag : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// The id fields hold atomized name strings. Names that the reader returns through
                /// the same NameTable are the same instances, so the matches below compare
                /// references instead of characters.
                /// </summary>
                private string id1_ColumnCompClusterDiag;
                
                private string id7_RunStartStopType;
                
                private string id4_MethodChangeExpected;
                
                private string id3_schemaVersion;
                
                private string id8_Temperature;
                
                /// <summary>
                /// Holds the atom for the empty namespace, which every matched element and
                /// attribute must carry.
                /// </summary>
                private string id2_Item;
                
                private string id6_RunStop;
                
                private string id5_RunStart;
                
                /// <summary>
                /// Skips to the first content node, requires it to be ColumnCompClusterDiag in the
                /// empty namespace, and throws on any other root element.
                /// </summary>
                public object Read6_ColumnCompClusterDiag() {
                    object o = default(object);
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(Reader.LocalName) == (object)(this.id1_ColumnCompClusterDiag) && (object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // With isNullable false, xsi:nil on the root is not honored. With
                            // checkType true, any xsi:type present must name
                            // ColumnCompClusterDiag.
                            o = this.Read5_ColumnCompClusterDiag(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When no element is found, the node goes to UnknownNode and the method
                        // returns null.
                        UnknownNode(null, ":ColumnCompClusterDiag");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds one ColumnCompClusterDiag from the current element: first its attributes,
                /// then its child elements in any order.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag Read5_ColumnCompClusterDiag(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // The xsi:type check throws only when a type attribute is present and names
                    // something else; an absent xsi:type passes.
                    if ((checkType && !(((object)(xsiType) == (object)(null))) 
                                && ((object)(xsiType.Name) != (object)(this.id1_ColumnCompClusterDiag) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag();
                    // The slots are 0 for MethodChangeExpected, 1 for schemaVersion, 2 for
                    // RunStart and 3 for RunStop. A repeated item is not overwritten; with two
                    // RunStart children, the first is kept and the second goes to UnknownNode.
                    bool[] paramsRead = new bool[4];
                    // Namespace declaration attributes are skipped silently; any attribute other
                    // than schemaVersion is passed to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if ((((paramsRead[1] == false) 
                                    && ((object)(Reader.LocalName) == (object)(this.id3_schemaVersion))) 
                                    && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).@schemaVersion = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(Reader.Name) == false)) {
                                UnknownNode(((object)(o)), ":schemaVersion");
                            }
                        }
                    }
                    // The reader must return from the attributes to the element before
                    // IsEmptyElement can be tested.
                    Reader.MoveToElement();
                    // An empty element gives an object with defaults: MethodChangeExpected false,
                    // schemaVersion null unless set as an attribute, and RunStart and RunStop
                    // null.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // CheckReaderCount uses these counters to detect a loop pass that does not
                    // move the reader forward.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // The loop stops at the closing tag, or at None when the input ends early.
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // ToBoolean accepts "true", "false", "1" or "0"; any other text throws
                            // a FormatException.
                            if (((paramsRead[0] == false) 
                                        && ((object)(Reader.LocalName) == (object)(this.id4_MethodChangeExpected) 
                                            && (object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).MethodChangeExpected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object)(Reader.LocalName) == (object)(this.id5_RunStart) 
                                                && (object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    // RunStart and RunStop are each read with their own xsi:type
                                    // check against RunStartStopType.
                                    o.@RunStart = this.Read4_RunStartStopType(false, true);
                                    paramsRead[2] = true;
                                }
                                else {
                                    if (((paramsRead[3] == false) 
                                                && ((object)(Reader.LocalName) == (object)(this.id6_RunStop) 
                                                    && (object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        o.@RunStop = this.Read4_RunStartStopType(false, true);
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        // An unexpected child element is handed to UnknownNode;
                                        // the string lists the names that would have been
                                        // accepted.
                                        UnknownNode(((object)(o)), ":MethodChangeExpected, :RunStart, :RunStop");
                                    }
                                }
                            }
                        }
                        else {
                            // Text and other non-element content reaches this branch, since
                            // MoveToContent has already skipped whitespace and comments.
                            UnknownNode(((object)(o)), ":MethodChangeExpected, :RunStart, :RunStop");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing ColumnCompClusterDiag tag, so the reader is left just
                    // after this element for the caller.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one RunStartStopType element, following the same steps as Read5 but with a
                /// single Temperature slot.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType Read4_RunStartStopType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && !(((object)(xsiType) == (object)(null))) 
                                && ((object)(xsiType.Name) != (object)(this.id7_RunStartStopType) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType();
                    bool[] paramsRead = new bool[1];
                    // This type has no attributes, so every attribute other than a namespace
                    // declaration is unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(Reader.Name) == false)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    // An empty RunStart or RunStop element yields an object with
                    // TemperatureSpecified false and Temperature 0.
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
                            if (((paramsRead[0] == false) 
                                        && ((object)(Reader.LocalName) == (object)(this.id8_Temperature) 
                                            && (object)(Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Setting TemperatureSpecified here keeps round trips symmetric: a
                                // value that is read will be written again by Write4.
                                o.@TemperatureSpecified = true;
                                o.@Temperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), ":Temperature");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":Temperature");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds each name to the reader's NameTable and keeps the returned atom. This must
                /// happen before any Read method compares names, or every match would fail.
                /// </summary>
                protected override void InitIDs() {
                    this.id1_ColumnCompClusterDiag = Reader.NameTable.Add("ColumnCompClusterDiag");
                    this.id7_RunStartStopType = Reader.NameTable.Add("RunStartStopType");
                    this.id4_MethodChangeExpected = Reader.NameTable.Add("MethodChangeExpected");
                    this.id3_schemaVersion = Reader.NameTable.Add("schemaVersion");
                    this.id8_Temperature = Reader.NameTable.Add("Temperature");
                    this.id2_Item = Reader.NameTable.Add("");
                    this.id6_RunStop = Reader.NameTable.Add("RunStop");
                    this.id5_RunStart = Reader.NameTable.Add("RunStart");
                }
            }
            
            /// <summary>
            /// Pairs the reader and writer classes. Each call creates a new instance, so no parsing
            /// state carries over between operations.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderColumnCompClusterDiag();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterColumnCompClusterDiag();
                }
            }
            
            public sealed class ColumnCompClusterDiagSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Only the root's local name and empty namespace are checked; IsStartElement moves
                /// past leading whitespace first.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ColumnCompClusterDiag", @"");
                }
                
                /// <summary>
                /// The cast holds because the writer passed in comes from CreateWriter in
                /// XmlSerializer1.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterColumnCompClusterDiag)(writer)).Write6_ColumnCompClusterDiag(objectToSerialize);
                }
                
                /// <summary>
                /// Returns the object built by Read6, or null when no root element was found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderColumnCompClusterDiag)(reader)).Read6_ColumnCompClusterDiag();
                }
            }
            
            /// <summary>
            /// Lets XmlSerializer find this implementation by type: the key string shared by the
            /// three tables maps to the read method name, the write method name and a serializer
            /// instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                private global::System.Collections.Hashtable readMethods;
                
                private global::System.Collections.Hashtable writeMethods;
                
                private global::System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// A new reader is returned on every access, as is a new writer below; neither is
                /// cached.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderColumnCompClusterDiag();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterColumnCompClusterDiag();
                    }
                }
                
                /// <summary>
                /// The table is built lazily on first access. The second null check keeps an
                /// already stored table if one was assigned in the meantime.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag:::False:"] = @"Read6_ColumnCompClusterDiag";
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
                            _tmp[@"Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag:::False:"] = @"Write6_ColumnCompClusterDiag";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Unlike Reader and Writer, the serializer stored here is created once and reused
                /// for every later lookup.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag:::False:", new ColumnCompClusterDiagSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// The match is by exact type, so a subclass of ColumnCompClusterDiag returns
                /// false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the one supported type and null for every other
                /// type.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag))) {
                        return new ColumnCompClusterDiagSerializer();
                    }
                    return null;
                }
            }
        }
    }
}

#pragma warning restore 1591
