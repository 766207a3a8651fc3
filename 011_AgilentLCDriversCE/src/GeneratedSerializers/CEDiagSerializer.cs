/*
 * Turns a CEDiag object into XML and back: a CEDiag root carrying an optional schemaVersion
 * attribute and one MethodChangeExpected boolean child, both reached through a cast to
 * DiagBaseType. Create returns the sealed serializer, whose Serialize and Deserialize overrides
 * cast the writer and reader supplied by XmlSerializer1 and call Write5_CEDiag or Read5_CEDiag.
 * The reader matches names by reference against strings atomized in InitIDs. XmlSerializerContract
 * exposes the same type, method names and serializer for lookup.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    public static class CEDiagSerializer {
        
        public static  System.Xml.Serialization.XmlSerializer Create() {
            return new CEDiagSerializer.Content.CEDiagSerializer();
        }
        
        /// <summary>
        ///   Provides hard-coded support for XmlSerializer functionality.</summary>
        private static class Content {
            
            public class XmlSerializationWriterCEDiag : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level write entry. A null object becomes an empty CEDiag element, which
                /// reads back as a new CEDiag with constructor values, not null.
                /// </summary>
                public void Write5_CEDiag(object o) {
                    this.WriteStartDocument();
                    if ((object)(o) == null) {
                        this.WriteEmptyTag(@"CEDiag", @"");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write4_CEDiag(@"CEDiag", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEDiag)o), false, false);
                }
                
                /// <summary>
                /// Requires the exact type when no type hint is asked for, so a subclass instance
                /// throws. A null object with isNullable false writes nothing.
                /// </summary>
                private void Write4_CEDiag(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CEDiag o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.CE.Serializer.CEDiag))) {
                            throw this.CreateUnknownTypeException(((System.Object)(o)));
                        }
                    }
                    this.WriteStartElement(n, ns, ((System.Object)(o)), false, null);
                    if (needType) {
                        this.WriteXsiType(@"CEDiag", @"");
                    }
                    // WriteAttribute leaves the attribute out when schemaVersion is null, so an
                    // unset version produces no schemaVersion attribute, and reading such XML
                    // leaves the property as constructed.
                    this.WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@schemaVersion);
                    // Always written because it is a bool; false gives
                    // <MethodChangeExpected>false</MethodChangeExpected>.
                    this.WriteElementStringRaw(@"MethodChangeExpected", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@MethodChangeExpected));
                    this.WriteEndElement(((System.Object)(o)));
                }
                
                /// <summary>
                /// Nothing to register; both members are written inline above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Supplies a fresh reader and writer for each serializer call; the casts in
            /// CEDiagSerializer depend on these exact classes.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.CEDiagSerializer.Content.XmlSerializationReaderCEDiag();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.CEDiagSerializer.Content.XmlSerializationWriterCEDiag();
                }
            }
            
            public sealed class CEDiagSerializer : GeneratedSerializers.CEDiagSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// Only the root name is checked; IsStartElement may move the reader past leading
                /// whitespace or comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"CEDiag", @"");
                }
                
                protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.CEDiagSerializer.Content.XmlSerializationWriterCEDiag)writer).Write5_CEDiag(objectToSerialize);
                }
                
                protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.CEDiagSerializer.Content.XmlSerializationReaderCEDiag)reader).Read5_CEDiag();
                }
            }
            
            /// <summary>
            /// The id fields are filled by InitIDs from the reader's name table, and every name
            /// test below compares references, which works only against those atomized strings.
            /// </summary>
            public class XmlSerializationReaderCEDiag : System.Xml.Serialization.XmlSerializationReader {
                
                private string id3_schemaVersion;
                
                private string id1_CEDiag;
                
                private string id2_Item;
                
                private string id4_MethodChangeExpected;
                
                /// <summary>
                /// Top-level read entry. A root with another name throws, and no element at all
                /// yields null after an unknown-node report.
                /// </summary>
                public object Read5_CEDiag() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object)Reader.LocalName == (object)id1_CEDiag) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read4_CEDiag(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(((object)null), @":CEDiag");
                    }
                    return ((object)(o));
                }
                
                private global::Agilent.LCDrivers.CE.Serializer.CEDiag Read4_CEDiag(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    // xsi:type is optional; if present it must name CEDiag in the elements'
                    // namespace, or the read throws.
                    if (checkType) {
                        if (((object)(xsiType)) == null) {
                        }
                        else if ((((object)(xsiType.Name)) != ((object)(id1_CEDiag))) || (((object)(xsiType.Namespace)) != ((object)(id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CEDiag o;
                    o = new global::Agilent.LCDrivers.CE.Serializer.CEDiag();
                    // Slot 1 tracks the schemaVersion attribute and slot 0 the
                    // MethodChangeExpected element, so each is taken at most once.
                    bool[] paramsRead = new bool[2];
                    // The attribute is read before the element body; other attributes that are not
                    // namespace declarations are reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id3_schemaVersion) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@schemaVersion = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)o), @":schemaVersion");
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing CEDiag has no body; the object is returned with schemaVersion
                    // already set if the attribute was present.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Any child other than the first MethodChangeExpected, including a second one
                    // or stray text, goes to UnknownNode, which consumes it so the loop advances.
                    while (((System.Xml.XmlNodeType)Reader.NodeType != System.Xml.XmlNodeType.EndElement) && ((System.Xml.XmlNodeType)Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // ToBoolean accepts true, false, 1 or 0; any other text throws and
                            // fails the read.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_MethodChangeExpected) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@MethodChangeExpected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode(((object)o), @":MethodChangeExpected");
                            }
                        }
                        else {
                            UnknownNode(((object)o), @":MethodChangeExpected");
                        }
                        Reader.MoveToContent();
                        // Guards against a loop that no longer advances the reader.
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing CEDiag tag so the caller continues after it.
                    ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Runs before reading and must add every name that the Read methods compare
                /// against; a name missing here would never match.
                /// </summary>
                protected override void InitIDs() {
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id1_CEDiag = Reader.NameTable.Add(@"CEDiag");
                    id2_Item = Reader.NameTable.Add(@"");
                    id4_MethodChangeExpected = Reader.NameTable.Add(@"MethodChangeExpected");
                }
            }
            
            /// <summary>
            /// Registers CEDiag under one key in all three tables, so the key must stay identical
            /// across them.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                private global::System.Collections.Hashtable readMethods = null;
                
                private global::System.Collections.Hashtable writeMethods = null;
                
                private global::System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader on every access.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new GeneratedSerializers.CEDiagSerializer.Content.XmlSerializationReaderCEDiag();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new GeneratedSerializers.CEDiagSerializer.Content.XmlSerializationWriterCEDiag();
                    }
                }
                
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        // Builds the table in a local and assigns the field only if it is still
                        // null after building.
                        if (this.readMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.CE.Serializer.CEDiag:::False:"] = @"Read5_CEDiag";
                            
                            if (this.readMethods == null) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if (this.writeMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.CE.Serializer.CEDiag:::False:"] = @"Write5_CEDiag";
                            
                            if (this.writeMethods == null) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if (this.typedSerializers == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.CE.Serializer.CEDiag:::False:", new GeneratedSerializers.CEDiagSerializer.Content.CEDiagSerializer());
                            
                            if (this.typedSerializers == null) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type match only, so subclasses of CEDiag are refused.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.CE.Serializer.CEDiag)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for CEDiag and null for any other type.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.CE.Serializer.CEDiag)) return new GeneratedSerializers.CEDiagSerializer.Content.CEDiagSerializer();
                    return null;
                }
            }
        }
    }
}
