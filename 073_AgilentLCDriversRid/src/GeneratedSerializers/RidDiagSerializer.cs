/*
 * Converts RidDiag objects to and from XML for XmlSerializer. Create returns a RidDiagSerializer
 * whose Serialize and Deserialize calls go to a writer class and a reader class. These handle the
 * RidDiag root, a schemaVersion attribute, a MethodChangeExpected flag reached through a
 * DiagBaseType cast, and two RunStartStopType children, RunStart and RunStop, which share one
 * write method and one read method. The reader matches names by reference against strings atomized
 * in InitIDs and accepts children in any order, each at most once. XmlSerializerContract offers
 * the same serializer through type-keyed lookup tables.
 */
namespace GeneratedSerializers {
    using System.Xml;
    using System.Xml.Schema;
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    

    public static class RidDiagSerializer {
        /// <summary>
        /// Each call returns a new serializer for a RidDiag root element in the empty namespace.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.RidDiagSerializer();
        }

        private static class Content {
            public class XmlSerializationWriterRidDiag : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Entry point for Serialize. A null object produces an empty RidDiag element.
                /// Anything else is written without xsi attributes, because isNullable and needType
                /// are false.
                /// </summary>
                public void Write6_RidDiag(object o) {
                    this.WriteStartDocument();
                    if ((object)(o) == null) {
                        this.WriteEmptyTag("RidDiag", "");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write5_RidDiag("RidDiag", "", ((global::Agilent.LCDrivers.Rid.Serializer.RidDiag)o), false, false);
                }
                
                /// <summary>
                /// Writes one RidDiag as element n. When needType is false, the runtime type must
                /// equal RidDiag exactly, so an instance of a subclass throws.
                /// </summary>
                private void Write5_RidDiag(string n, string ns, global::Agilent.LCDrivers.Rid.Serializer.RidDiag o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((Type)(t) == typeof(global::Agilent.LCDrivers.Rid.Serializer.RidDiag))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    
                    this.WriteStartElement(n, ns, o, false, null);
                    // Unlike the settings writer, this xsi:type is the named type RidDiag, which
                    // Read5_RidDiag accepts.
                    if (needType) this.WriteXsiType("RidDiag", "");
                    // schemaVersion and MethodChangeExpected are reached through a DiagBaseType
                    // cast. The attribute has to be written before any child element, because
                    // attributes belong to the start tag that WriteStartElement has just opened.
                    this.WriteAttribute("schemaVersion", "", (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).schemaVersion));
                    this.WriteElementStringRaw("MethodChangeExpected", "", System.Xml.XmlConvert.ToString(((bool)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).MethodChangeExpected)));
                    // RunStart and RunStop share one writer. A null member is left out entirely
                    // because isNullable is false.
                    this.Write4_RunStartStopType("RunStart", "", ((global::Agilent.LCDrivers.Rid.Serializer.RunStartStopType)o.RunStart), false, false);
                    this.Write4_RunStartStopType("RunStop", "", ((global::Agilent.LCDrivers.Rid.Serializer.RunStartStopType)o.RunStop), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one RunStartStopType with its single RISignal child, rejecting subclasses
                /// in the same way as Write5_RidDiag.
                /// </summary>
                private void Write4_RunStartStopType(string n, string ns, global::Agilent.LCDrivers.Rid.Serializer.RunStartStopType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((Type)(t) == typeof(global::Agilent.LCDrivers.Rid.Serializer.RunStartStopType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("RunStartStopType", "");
                    this.WriteElementStringRaw("RISignal", "", System.Xml.XmlConvert.ToString(((double)o.RISignal)));
                    this.WriteEndElement(o);
                }
                protected override void InitCallbacks() {
                }
            }

            public class XmlSerializationReaderRidDiag : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Entry point for Deserialize. A RidDiag element in the empty namespace is read,
                /// and any other element throws. If no element is found, the node goes to
                /// UnknownNode and the method returns null.
                /// </summary>
                public object Read6_RidDiag() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object) Reader.LocalName == (object)id1_RidDiag) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = this.Read5_RidDiag(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, @":RidDiag");
                    }
                    return (object)o;
                }
                
                private global::Agilent.LCDrivers.Rid.Serializer.RidDiag Read5_RidDiag(bool isNullable, bool checkType) {
                    // If an xsi:type is present it must be RidDiag in the empty namespace. The
                    // only caller passes isNullable false, so ReadNull is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    if (((object)xsiType == null) || ((xsiType.Name == id1_RidDiag) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Rid.Serializer.RidDiag o;
                    o = new global::Agilent.LCDrivers.Rid.Serializer.RidDiag();
                    // Flags by slot: 0 for MethodChangeExpected, 1 for the schemaVersion
                    // attribute, 2 for RunStart and 3 for RunStop. Once a flag is set, a repeat
                    // goes to UnknownNode and the first value is kept.
                    bool[] paramsRead = new bool[4];
                    // Attributes are read first, while the reader still sits on the start tag.
                    // schemaVersion is taken as raw text with no conversion, namespace
                    // declarations are ignored, and any other attribute is reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Returns from the attributes to the element itself, so that IsEmptyElement
                    // and ReadStartElement act on it. A self-closing RidDiag yields an object on
                    // which only schemaVersion may have been set.
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations3 = 0;
                    // CheckReaderCount at the end of the loop uses this snapshot to catch a pass
                    // that read nothing, so the loop cannot spin on a reader that has stopped
                    // advancing.
                    int readerCount3 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id4_MethodChangeExpected) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).MethodChangeExpected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_RunStart) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Both children go through Read4_RunStartStopType, which leaves
                                // the reader after the child's end tag.
                                o.RunStart = this.Read4_RunStartStopType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_RunStop) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.RunStop = this.Read4_RunStartStopType(false, true);
                                paramsRead[3] = true;
                            }
                            else
                                UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop");
                        }
                        else
                            UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop");
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    // Consumes the RidDiag end tag, so the caller's reader sits after this
                    // element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one RunStartStopType; if an xsi:type is present it must be
                /// RunStartStopType in the empty namespace. A self-closing element returns an
                /// object whose RISignal keeps its default of 0.
                /// </summary>
                private global::Agilent.LCDrivers.Rid.Serializer.RunStartStopType Read4_RunStartStopType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    if (((object)xsiType == null) || ((xsiType.Name == id7_RunStartStopType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Rid.Serializer.RunStartStopType o;
                    o = new global::Agilent.LCDrivers.Rid.Serializer.RunStartStopType();
                    // A single flag tracks RISignal. A second RISignal goes to UnknownNode, and
                    // the first value is kept.
                    bool[] paramsRead = new bool[1];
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
                    int readerCount4 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_RISignal) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.RISignal = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else
                                UnknownNode((object)o, @":RISignal");
                        }
                        else
                            UnknownNode((object)o, @":RISignal");
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// These atomized names are filled by InitIDs and compared by reference against the
                /// reader's LocalName and NamespaceURI.
                /// </summary>
                private string id1_RidDiag;
                
                private string id8_RISignal;
                
                private string id7_RunStartStopType;
                
                private string id4_MethodChangeExpected;
                
                private string id3_schemaVersion;
                
                private string id2_Item;
                
                private string id6_RunStop;
                
                private string id5_RunStart;
                
                /// <summary>
                /// The base reader calls this before reading begins. The names must come from the
                /// reader's own NameTable for the identity checks to match. id2_Item holds the
                /// empty string, used for the empty namespace.
                /// </summary>
                protected override void InitIDs() {
                    id1_RidDiag = Reader.NameTable.Add(@"RidDiag");
                    id8_RISignal = Reader.NameTable.Add(@"RISignal");
                    id7_RunStartStopType = Reader.NameTable.Add(@"RunStartStopType");
                    id4_MethodChangeExpected = Reader.NameTable.Add(@"MethodChangeExpected");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id2_Item = Reader.NameTable.Add(@"");
                    id6_RunStop = Reader.NameTable.Add(@"RunStop");
                    id5_RunStart = Reader.NameTable.Add(@"RunStart");
                }
            }

            /// <summary>
            /// Links this file's reader and writer classes to XmlSerializer through the two factory
            /// overrides.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderRidDiag();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterRidDiag();
                }
            }

            public sealed class RidDiagSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Returns true only for a RidDiag start element in the empty namespace, after any
                /// leading whitespace or comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"RidDiag", @"");
                }
                
                /// <summary>
                /// The cast holds because CreateWriter in XmlSerializer1 supplies this writer type.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterRidDiag)writer).Write6_RidDiag(objectToSerialize);
                }
                
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderRidDiag)reader).Read6_RidDiag();
                }
            }

            /// <summary>
            /// Exposes RidDiag serialization through XmlSerializerImplementation. Reader and Writer
            /// create a fresh instance on each access, while the three tables are built on first
            /// access and then reused.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                private System.Collections.Hashtable readMethods;
                
                private System.Collections.Hashtable writeMethods;
                
                private System.Collections.Hashtable typedSerializers;
                
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderRidDiag(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterRidDiag(); } }
                
                public override System.Collections.Hashtable ReadMethods { get {
                    if (readMethods == null) {
                        // The table is filled in a local variable before it is stored, so the
                        // field is never seen half built. A racing caller may build a second table
                        // that holds the same single entry.
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable(1);
                        _tmp[@"Agilent.LCDrivers.Rid.Serializer.RidDiag:::False:"] = @"Read6_RidDiag";
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return readMethods;
                }
                }
                
                public override System.Collections.Hashtable WriteMethods { get {
                    if (writeMethods == null) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable(1);
                        _tmp[@"Agilent.LCDrivers.Rid.Serializer.RidDiag:::False:"] = @"Write6_RidDiag";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return writeMethods;
                }
                }
                
                public override System.Collections.Hashtable TypedSerializers { get {
                    if (typedSerializers == null) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable(1);
                        // The serializer stored here is shared by every lookup of this key,
                        // whereas GetSerializer creates a new one on each call.
                        _tmp.Add(@"Agilent.LCDrivers.Rid.Serializer.RidDiag:::False:", new RidDiagSerializer());
                        if (typedSerializers == null) typedSerializers = _tmp;
                    }
                    return typedSerializers;
                }
                }
                
                /// <summary>
                /// Only the exact RidDiag type is accepted; a subclass returns false, which matches
                /// the writer's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Rid.Serializer.RidDiag)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns null, rather than throwing, for any other type.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Rid.Serializer.RidDiag)) return new RidDiagSerializer();
                    return null;
                }
            }
        }
    }
}
