/*
 * Writes and reads LCDiagBaseType as a root <LCDiagBaseType> element in the empty namespace, with
 * an optional schemaVersion attribute and one MethodChangeExpected child. Create returns the
 * sealed serializer. Its Serialize and Deserialize overrides cast the writer and reader built by
 * the XmlSerializer1 base, then call Write4 and Read4. A null object is written as an xsi:nil
 * element and read back as null. Reader name checks compare references to strings atomized by
 * InitIDs, so InitIDs must run before Read4, and the reader always builds a plain LCDiagBaseType
 * rather than a subclass.
 */
namespace GeneratedSerializers {
    /// <summary>
    ///This class is responsible for providing an XmlSerializer instance that can be used to 
    ///serialize instances of LCDiagBaseType.
    /// </summary>
    public static class EmptyDiagSerializer {
        /// <summary>
        /// Returns a new serializer bound to LCDiagBaseType on each call.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.LCDiagBaseTypeSerializer();
        }
        private static class Content {
            /// <summary>
            ///This class provides serialization support for LCDiagBaseType.
            /// </summary>
            public class XmlSerializationWriterLCDiagBaseType : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Top-level entry point called by Serialize. Null produces &lt;LCDiagBaseType
                /// xsi:nil="true"/&gt;, which Read4 turns back into null.
                /// </summary>
                public void Write4_LCDiagBaseType(object o) {
                    WriteStartDocument();
                    if (o == null) {
                        WriteNullTagLiteral(@"LCDiagBaseType", @"");
                        return;
                    }
                    TopLevelElement();
                    // needType is false, so only the exact LCDiagBaseType is written; LCEmptyDiag
                    // hands over that type, and a subclass instance throws here.
                    Write3_LCDiagBaseType(@"LCDiagBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType)o), true, false);
                }

                /// <summary>
                /// Writes the attribute right after the start tag and before the child, because an
                /// XmlWriter rejects an attribute once element content has begun.
                /// </summary>
                void Write3_LCDiagBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType o, bool isNullable, bool needType) {
                    System.Type t;
                    // Casting to object keeps the null check a plain reference comparison that no
                    // overloaded == on the type can change.
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        t = ((object)o).GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType))) {
                            throw CreateUnknownTypeException(((global::System.Object)o));
                        }
                    }
                    WriteStartElement(n, ns, ((global::System.Object)o), false, null);
                    if (needType)
                        WriteXsiType(@"LCDiagBaseType", @"");
                    // When schemaVersion is null, WriteAttribute writes nothing, so the attribute
                    // is optional in output as well as in input.
                    WriteAttribute(@"schemaVersion", @"", ((global::System.String)o.@schemaVersion));
                    // The flag is written as lowercase true or false, without escaping.
                    WriteElementStringRaw(@"MethodChangeExpected", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@MethodChangeExpected)));
                    WriteEndElement(o);
                }
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            ///This class provides deserialization support for LCDiagBaseType.
            /// </summary>
            public class XmlSerializationReaderLCDiagBaseType : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Atoms filled in by InitIDs, with id2_Item holding the empty namespace.
                /// </summary>
                string id3_schemaVersion;
                string id2_Item;
                string id1_LCDiagBaseType;
                string id4_MethodChangeExpected;

                /// <summary>
                /// Entry point for Deserialize. The root must be LCDiagBaseType in the empty
                /// namespace, or the method throws. If no element is found, the node reaches
                /// UnknownNode and null is returned.
                /// </summary>
                public object Read4_LCDiagBaseType() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object)Reader.LocalName == (object)id1_LCDiagBaseType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            // With isNullable true, xsi:nil="true" yields null, matching how
                            // Write4 writes null.
                            o = Read3_LCDiagBaseType(true, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(null, @":LCDiagBaseType");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Builds the object from the current element: first the schemaVersion attribute,
                /// then the MethodChangeExpected child, each taken at most once.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType Read3_LCDiagBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // The xsi:type name is checked against the same atom as the root element,
                    // because type name and element name are both LCDiagBaseType.
                    if (checkType && !((object)(xsiType) == null)) {
                        if (((object)xsiType.Name != (object)id1_LCDiagBaseType) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }
                    // The xsi:type check above runs before this return, so a nil element with a
                    // wrong xsi:type still throws.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType();
                    // Index 0 tracks MethodChangeExpected and index 1 tracks schemaVersion. A
                    // second MethodChangeExpected goes to UnknownNode, and the first value stays.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        // schemaVersion matches only by local name in the empty namespace. Any
                        // other attribute that is not an xmlns declaration goes to UnknownNode.
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id3_schemaVersion) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    Reader.MoveToElement();
                    // An element with no content, such as <LCDiagBaseType schemaVersion="x"/>,
                    // returns with MethodChangeExpected left unset.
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_MethodChangeExpected) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Accepts true, false, 1 or 0, and any other text throws.
                                o.@MethodChangeExpected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode((object)o, @":MethodChangeExpected");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":MethodChangeExpected");
                        }
                        Reader.MoveToContent();
                        // Lets the base class detect a loop in which the reader stops advancing.
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the closing tag, so the caller's reader moves past this element.
                    ReadEndElement();
                    return o;
                }

                protected override void InitCallbacks() {
                }
                /// <summary>
                /// Runs before any read. Add returns the table's single instance of each string,
                /// which the reference comparisons in Read3 and Read4 require.
                /// </summary>
                protected override void InitIDs() {
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id2_Item = Reader.NameTable.Add(@"");
                    id1_LCDiagBaseType = Reader.NameTable.Add(@"LCDiagBaseType");
                    id4_MethodChangeExpected = Reader.NameTable.Add(@"MethodChangeExpected");
                }
            }

            /// <summary>
            ///This class implements the <see cref="System.Xml.Serialization.XmlSerializer"/> for LCDiagBaseType.  This is the class
            ///that will be supplied to the <see cref="System.Xml.Serialization.XmlSerializer.System.Xml.Serialization.IXmlSerializerFactory.CreateSerializer(System.Type, System.String)"/>
            ///method returned from the factory.
            /// </summary>
            public sealed class LCDiagBaseTypeSerializer : XmlSerializer1 {

                /// <summary>
                /// True only when the next content node is a start tag LCDiagBaseType in the empty
                /// namespace.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCDiagBaseType", @"");
                }

                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCDiagBaseType)writer).Write4_LCDiagBaseType(objectToSerialize);
                }

                /// <summary>
                /// The cast relies on XmlSerializer1.CreateReader building the reader class above.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCDiagBaseType)reader).Read4_LCDiagBaseType();
                }
            }

            /// <summary>
            /// Reader and Writer create a new instance on every get. The lookup tables are built
            /// once per contract instance and reused.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderLCDiagBaseType(); } }

                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterLCDiagBaseType(); } }

                System.Collections.Hashtable readMethods = null;
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The key is the type name followed by two colons, with no root name,
                            // and it maps to the name of the top-level read method.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType::"] = @"Read4_LCDiagBaseType";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                System.Collections.Hashtable writeMethods = null;
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType::"] = @"Write4_LCDiagBaseType";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                System.Collections.Hashtable typedSerializers = null;
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Stores one serializer instance that every lookup through this
                            // contract receives.
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType::", new LCDiagBaseTypeSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Exact type only, so EmptyDiag or any other subclass gets false here and null
                /// from GetSerializer.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType)) return true;
                    return false;
                }

                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType)) return new LCDiagBaseTypeSerializer();
                    return null;
                }
            }

            /// <summary>
            /// Pairs every serializer derived from it with the LCDiagBaseType reader and writer
            /// classes above.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderLCDiagBaseType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterLCDiagBaseType();
                }
            }
        }
    }
}
