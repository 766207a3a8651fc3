/*
 * Converts ValveDiag objects to and from XML through a specialized XmlSerializer whose reader and
 * writer are written out member by member. Create hands back a ValveDiagSerializer, and its
 * Serialize and Deserialize pass the writer and reader built by XmlSerializer1 to Write6_ValveDiag
 * and Read6_ValveDiag. The XML shape is a ValveDiag element carrying a schemaVersion attribute, a
 * MethodChangeExpected element, and RunStart and RunStop children that each hold Position and
 * PositionName. The reader matches names by reference against strings that InitIDs interns in the
 * reader's NameTable. XmlSerializerContract offers the same reader, writer and serializer through
 * lookup tables keyed by one type string.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;


namespace GeneratedSerializers {

    /// <summary>
    /// Entry point for callers; the concrete serializer types stay hidden inside the private
    /// Content class.
    /// </summary>
    public static class ValveDiagSerializer {

        /// <summary>
        /// Gets a method to create the specific type of XmlSerializer required by this assembly.
        /// </summary>
        public static XmlSerializer Create() {
            // Each call builds a new serializer instance; nothing is cached here.
            return new Content.ValveDiagSerializer();
        }

        private static class Content {

            /// <summary>
            /// Represents a class that serializes objects of type Agilent.LCDrivers.Valve.Serializer.ValveDiag to XML documents using the methods on XmlSerializationWriter.
            /// </summary>    
            public class XmlSerializationWriterValveDiag : System.Xml.Serialization.XmlSerializationWriter {
    
                /// <summary>
                /// Writes objects and their children, to XML documents based on the metadata in the source code. This documentation refers to the output of the XML Serializer, not the actual C# class.
                /// </summary>
                public void Write6_ValveDiag(object o) {
                    // The document is started before the null check, so a null object still
                    // produces output: a document whose only content is an empty ValveDiag
                    // element.
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag(@"ValveDiag", @"");
                        return;
                    }
                    TopLevelElement();
                    // needType is false, so Write5_ValveDiag requires the runtime type to be
                    // exactly ValveDiag.
                    Write5_ValveDiag(@"ValveDiag", @"", ((global::Agilent.LCDrivers.Valve.Serializer.ValveDiag)o), false, false);
                }
    
                /// <summary>
                /// Writes members to XML documents.
                /// </summary>
                private void Write5_ValveDiag(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.ValveDiag o, bool isNullable, bool needType) {
                    // The object cast makes this a reference check that ignores any == overload.
                    // Both callers pass isNullable false, so a null object produces no element at
                    // all and no xsi:nil marker.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When no xsi:type is written, only the exact ValveDiag type is accepted. A
                    // derived instance throws instead of being written with a type it could not be
                    // read back as.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveDiag)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ValveDiag", @"");
                    // The attribute has to be written before any child element. schemaVersion and
                    // MethodChangeExpected are accessed through the DiagBaseType cast, while
                    // RunStart and RunStop are read from ValveDiag directly.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@schemaVersion);
                    // XmlConvert writes a bool as "true" or "false". The raw write skips escaping,
                    // because those are the only possible values.
                    WriteElementStringRaw(@"MethodChangeExpected", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@MethodChangeExpected));
                    // The elements are written in the order MethodChangeExpected, RunStart,
                    // RunStop. A null RunStart or RunStop writes nothing, because isNullable is
                    // false.
                    Write4_RunStartStopType(@"RunStart", @"", ((global::Agilent.LCDrivers.Valve.Serializer.RunStartStopType)o.@RunStart), false, false);
                    Write4_RunStartStopType(@"RunStop", @"", ((global::Agilent.LCDrivers.Valve.Serializer.RunStartStopType)o.@RunStop), false, false);
                    WriteEndElement(o);
                }
    
                /// <summary>
                /// Writes members to XML documents.
                /// </summary>
                private void Write4_RunStartStopType(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.RunStartStopType o, bool isNullable, bool needType) {
                    // With isNullable false from both calls in Write5_ValveDiag, a null run start
                    // or stop object is dropped silently.
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Valve.Serializer.RunStartStopType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"RunStartStopType", @"");
                    // The numeric value is written in invariant form. For example, Position 3
                    // becomes <Position>3</Position>, which Read4_RunStartStopType parses back
                    // with XmlConvert.ToInt32.
                    WriteElementStringRaw(@"Position", @"", System.Xml.XmlConvert.ToString((System.Int32)o.@Position));
                    WriteElementString(@"PositionName", @"", o.@PositionName);
                    WriteEndElement(o);
                }
    
                /// <summary>
                /// No callbacks are registered; this writer handles only the literal element shapes
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Represents a class that processes an XML document into objects of type Agilent.LCDrivers.Valve.Serializer.ValveDiag using the methods on XmlSerializationReader.
            /// </summary>    
            public class XmlSerializationReaderValveDiag : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// These fields hold name strings atomized in the reader's NameTable. They let
                /// every name check below compare object references instead of string contents, and
                /// each is valid only after InitIDs has run.
                /// </summary>
                System.String id9_PositionName;
                System.String id1_ValveDiag;
                System.String id7_RunStartStopType;
                System.String id8_Position;
                System.String id4_MethodChangeExpected;
                System.String id3_schemaVersion;
                System.String id2_Item;
                System.String id6_RunStop;
                System.String id5_RunStart;
                
                /// <summary>
                /// Deserializes an XML document into objects of type Agilent.LCDrivers.Valve.Serializer.ValveDiag. This documentation refers to the output of the XML Serializer, not the actual C# class.
                /// </summary>
                public object Read6_ValveDiag() {
                    object o = null;
                    // MoveToContent skips the XML declaration, whitespace and comments, so the
                    // root element is tested and not whatever leading node comes first.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // A reference comparison is enough here, because the reader returns names
                        // from the same NameTable that InitIDs filled.
                        if (((object) Reader.LocalName == (object)id1_ValveDiag) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable false means xsi:nil on the root is not honoured, while
                            // checkType true still validates any xsi:type.
                            o = Read5_ValveDiag(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // A document whose first content node is not an element goes to
                        // UnknownNode, and null is returned.
                        UnknownNode(null, @":ValveDiag");
                    }
                    return (object)o;
                }
    
                /// <summary>
                /// Initializes members from attributes and elements, representing the XML document.
                /// </summary>
                private global::Agilent.LCDrivers.Valve.Serializer.ValveDiag Read5_ValveDiag(bool isNullable, bool checkType) {
                    // The xsi:type is read before the attribute loop, while the reader is still
                    // positioned on the element.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        // A missing xsi:type, or exactly ValveDiag in the empty namespace, is
                        // accepted. Any other xsi:type throws, so derived types cannot be read
                        // through this method.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id1_ValveDiag && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item
))
                            ;
                        else {
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                        }
                    }
                    
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Valve.Serializer.ValveDiag o;
                    o = new global::Agilent.LCDrivers.Valve.Serializer.ValveDiag();
                    // Slots: 0 is MethodChangeExpected, 1 is schemaVersion, 2 is RunStart, 3 is
                    // RunStop. Once a slot is set, a repeated name no longer matches. With two
                    // RunStart elements, for example, the first is assigned and the second is
                    // handed to UnknownNode.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id3_schemaVersion && (object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@schemaVersion = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }

                    // This step returns from the attributes to the element itself, so that
                    // IsEmptyElement refers to the element.
                    Reader.MoveToElement();
                    // A self-closing element such as <ValveDiag schemaVersion="1"/> yields an
                    // object with only the attribute set. Every other member keeps its constructor
                    // default.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    // These counters let CheckReaderCount detect a loop pass in which the reader
                    // did not move forward.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Child elements may come in any order. A missing element simply leaves the
                    // matching member at its constructor default.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id4_MethodChangeExpected && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@MethodChangeExpected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_RunStart && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // checkType is true, so an xsi:type on RunStart must name
                                // RunStartStopType or the read throws.
                                o.@RunStart = Read4_RunStartStopType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_RunStop && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RunStop = Read4_RunStartStopType(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop");
                            }
                        }
                        else {
                            // Non-element content between the children, such as text, is reported
                            // through UnknownNode.
                            UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }

                    // This consumes the closing tag and leaves the reader after the whole
                    // ValveDiag element.
                    ReadEndElement();
                    return o;
                }
    
                /// <summary>
                /// Initializes members from attributes and elements, representing the XML document.
                /// </summary>
                private global::Agilent.LCDrivers.Valve.Serializer.RunStartStopType Read4_RunStartStopType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        // Same rule as in Read5_ValveDiag: no xsi:type, or RunStartStopType in the
                        // empty namespace; anything else throws.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id7_RunStartStopType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item
))
                            ;
                        else {
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                        }
                    }
                    
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Valve.Serializer.RunStartStopType o;
                    o = new global::Agilent.LCDrivers.Valve.Serializer.RunStartStopType();
                    // Slot 0 is Position and slot 1 is PositionName. This type maps no attributes,
                    // so every attribute other than xmlns goes to UnknownNode.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    // A self-closing <RunStart/> returns an object with Position and PositionName
                    // at their defaults.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_Position && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ToInt32 throws on text that is not an integer or is out of
                                // range, for example "2147483648".
                                o.@Position = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id9_PositionName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // An empty <PositionName/> reads as an empty string, not null.
                                o.@PositionName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Position, :PositionName");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Position, :PositionName");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }

                    ReadEndElement();
                    return o;
                }
    
                /// <summary>
                /// Like the writer, the reader registers no callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
    
                /// <summary>
                /// The base reader calls this when it is initialized. NameTable.Add returns the
                /// existing atom when a name is already present, which makes the reference
                /// comparisons in the read methods valid.
                /// </summary>
                protected override void InitIDs() {
                    id9_PositionName = Reader.NameTable.Add(@"PositionName");
                    id1_ValveDiag = Reader.NameTable.Add(@"ValveDiag");
                    id7_RunStartStopType = Reader.NameTable.Add(@"RunStartStopType");
                    id8_Position = Reader.NameTable.Add(@"Position");
                    id4_MethodChangeExpected = Reader.NameTable.Add(@"MethodChangeExpected");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    // Every element and attribute in this format lives in the empty namespace, and
                    // all of them share this one atom.
                    id2_Item = Reader.NameTable.Add(@"");
                    id6_RunStop = Reader.NameTable.Add(@"RunStop");
                    id5_RunStart = Reader.NameTable.Add(@"RunStart");
                }
            }

            /// <summary>
            /// Provides an abstract base class for derived classes that implement a strongly typed XmlSerializer.
            /// </summary>
            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// A fresh reader and writer are created for each operation, so no per-call state
                /// carries over between them.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderValveDiag();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterValveDiag();
                }
            }

            /// <summary>
            /// Represents a strongly typed XmlSerializer.
            /// </summary>
            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class ValveDiagSerializer : XmlSerializer1 {
    
                /// <summary>
                /// Only the root element's name and empty namespace are checked; nothing deeper in
                /// the content is examined. IsStartElement first moves past non-content nodes.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ValveDiag", @"");
                }
    
                /// <summary>
                /// The cast holds because the writer passed in comes from CreateWriter in
                /// XmlSerializer1.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterValveDiag)writer).Write6_ValveDiag(objectToSerialize);
                }
    
                /// <summary>
                /// Returns null when the root node is not an element; see Read6_ValveDiag.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderValveDiag)reader).Read6_ValveDiag();
                }
            }

            /// <summary>
            /// Exposes the same reader, writer and serializer through lookup tables that share one
            /// key, the ValveDiag type name followed by ":::False:".
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                global::System.Collections.Hashtable readMethods = null;
                global::System.Collections.Hashtable writeMethods = null;
                global::System.Collections.Hashtable typedSerializers = null;

                /// <summary>
                /// Each access creates a new reader; the Writer property below does the same for
                /// writers.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderValveDiag(); } }
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterValveDiag(); } }
                
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is built on first access and kept afterwards. It is filled in
                        // a local variable and only then stored in the field.
                        if (readMethods == null) {
                            global::System.Collections.Hashtable _tmh = new global::System.Collections.Hashtable();
                            // The value is the name of the public entry method, not a delegate.
                            _tmh[@"Agilent.LCDrivers.Valve.Serializer.ValveDiag:::False:"] = @"Read6_ValveDiag";
                            if (readMethods == null) readMethods = _tmh;
                        }
                        return readMethods;
                    }
                }

                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            global::System.Collections.Hashtable _tmh = new global::System.Collections.Hashtable();
                            // The key matches the one in ReadMethods, pairing Write6_ValveDiag
                            // with Read6_ValveDiag.
                            _tmh[@"Agilent.LCDrivers.Valve.Serializer.ValveDiag:::False:"] = @"Write6_ValveDiag";
                            if (writeMethods == null) writeMethods = _tmh;
                        }
                        return writeMethods;
                    }
                }

                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            global::System.Collections.Hashtable _tmh = new global::System.Collections.Hashtable();
                            // Every lookup through this table gets the one ValveDiagSerializer
                            // stored here, whereas GetSerializer creates a new one on each call.
                            _tmh.Add(@"Agilent.LCDrivers.Valve.Serializer.ValveDiag:::False:", new ValveDiagSerializer());
                            if (typedSerializers == null) typedSerializers = _tmh;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// The comparison is on exact type, so subclasses of ValveDiag report false.
                /// </summary>
                public override bool CanSerialize(global::System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveDiag)) return true;
                    return false;
                }

                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    // Any type other than ValveDiag yields null, not an exception.
                    if (type == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveDiag)) return new ValveDiagSerializer();
                    return null;
                }
            }
        }
    }
}
