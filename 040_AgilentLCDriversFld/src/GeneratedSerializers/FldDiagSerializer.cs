/*
 * Converts a FldDiag object to and from XML through the XmlSerializer framework, using explicit
 * writer and reader classes. Create returns the sealed serializer; its base class supplies a
 * writer and a reader, and Serialize and Deserialize cast them and call the Write7 and Read7 entry
 * points. The writer emits a FldDiag element with a schemaVersion attribute, a
 * MethodChangeExpected boolean, RunStart and RunStop children holding five doubles each, and an
 * optional CellType enum. The reader accepts those children in any order. XmlSerializerContract
 * exposes the same reader, writer and serializer through tables keyed by one type key.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

namespace GeneratedSerializers {
    using Agilent.LCDrivers.Fld.Serializer;
    
    /// <summary>
    /// Public entry point. Content is private, so callers reach the nested classes only through the
    /// XmlSerializer that Create returns.
    /// </summary>
    public static class FldDiagSerializer {

        public static XmlSerializer Create() {
            // The name here resolves to the nested sealed Content.FldDiagSerializer, not to this
            // static class. Each call builds a new instance.
            return new FldDiagSerializer.Content.FldDiagSerializer();
        }
        
        private static class Content {
            /// <summary>
            /// The writer half. The Serialize override of the sealed serializer hands it the object
            /// through Write7_FldDiag, and the XmlSerializationWriter base supplies the element and
            /// attribute helpers.
            /// </summary>
            public class XmlSerializationWriterFldDiag : System.Xml.Serialization.XmlSerializationWriter {
                public void Write7_FldDiag(object o) {
                    WriteStartDocument();
                    
                    // A null input still produces a root element, an empty FldDiag tag. Reading
                    // that document back gives a new FldDiag with constructor defaults, not null,
                    // because the reader treats an empty element as an object with no members set.
                    if (o == null) {
                        WriteEmptyTag(@"FldDiag", @"");
                        return;
                    }
                    
                    // Marks the next element as the top-level one for the base writer before it is
                    // started.
                    TopLevelElement();
                    // Both flags are false. Null was handled above, and the exact-type check in
                    // Write6 applies.
                    Write6_FldDiag(@"FldDiag", @"", ((Agilent.LCDrivers.Fld.Serializer.FldDiag)o), false, false);
                }

                
                /// <summary>
                /// Writes one FldDiag element named n in namespace ns. The children always come out
                /// in this order: MethodChangeExpected, RunStart, RunStop, then CellType.
                /// </summary>
                void Write6_FldDiag(string n, string ns, Agilent.LCDrivers.Fld.Serializer.FldDiag o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        // The only caller passes isNullable false, so a null here writes nothing
                        // rather than an xsi:nil element.
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    
                    // When no xsi:type is written, only an exact FldDiag is accepted. An instance
                    // of a derived type throws through CreateUnknownTypeException instead of being
                    // written as a plain FldDiag.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t == typeof( Agilent.LCDrivers.Fld.Serializer.FldDiag)) { }
                        else {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"FldDiag", @"");

                    // schemaVersion and MethodChangeExpected belong to the DiagBaseType base, so
                    // they are reached through a cast. The attribute must be written before any
                    // child element, because attributes can only follow a start tag.
                    WriteAttribute(@"schemaVersion", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@schemaVersion);

                    // XmlConvert renders the boolean as "true" or "false", which needs no
                    // escaping, so the raw write is used.
                    WriteElementStringRaw(@"MethodChangeExpected", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).MethodChangeExpected)));
                    // A null RunStart or RunStop is omitted entirely, because isNullable is false.
                    // The reader then leaves that member as the FldDiag constructor set it.
                    Write4_RunStartStopType(@"RunStart", @"", o.@RunStart, false, false);
                    Write4_RunStartStopType(@"RunStop", @"", o.@RunStop, false, false);
                    // CellType is written only when CellTypeSpecified is true. The reader sets
                    // that flag again when the element is present, so absence survives a round
                    // trip.
                    if (o.@CellTypeSpecified) {
                        WriteElementString(@"CellType", @"", Write5_CellTypeEnum(((Agilent.LCDrivers.Fld.Serializer.CellTypeEnum)o.@CellType)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the four named values to its own name. A value matching none of
                /// them, such as an integer cast to the enum, throws, and the message carries its
                /// number formatted in the invariant culture.
                /// </summary>
                string Write5_CellTypeEnum(Agilent.LCDrivers.Fld.Serializer.CellTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.@NoCell: s = @"NoCell"; break;
                        case Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.@StandardCell: s = @"StandardCell"; break;
                        case Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.@Cuvette: s = @"Cuvette"; break;
                        case Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.@FutureUse: s = @"FutureUse"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Fld.Serializer.CellTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a RunStart or RunStop element with its five doubles in fixed order.
                /// XmlConvert uses XML number forms, so infinities become INF or -INF and a missing
                /// number becomes NaN, and the reader parses those back.
                /// </summary>
                void Write4_RunStartStopType(string n, string ns, Agilent.LCDrivers.Fld.Serializer.RunStartStopType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t == typeof( Agilent.LCDrivers.Fld.Serializer.RunStartStopType)) { }
                        else {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"RunStartStopType", @"");

                    WriteElementStringRaw(@"LampOnTime", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.@LampOnTime)));
                    WriteElementStringRaw(@"LampBurnTime", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.@LampBurnTime)));
                    WriteElementStringRaw(@"PMTExposureTime", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.@PMTExposureTime)));
                    WriteElementStringRaw(@"ExcitationMotorRotationTime", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.@ExcitationMotorRotationTime)));
                    WriteElementStringRaw(@"EmissionMotorRotationTime", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.@EmissionMotorRotationTime)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Nothing is registered here. The writer uses only the literal element methods
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// The reader half. Every name check below compares strings by reference against fields
            /// filled by InitIDs, which the base class calls when it is bound to a reader, before
            /// any Read method runs.
            /// </summary>
            public class XmlSerializationReaderFldDiag : System.Xml.Serialization.XmlSerializationReader {
                public object Read7_FldDiag() {
                    object o = null;
                    // Skips the XML declaration, comments and whitespace to reach the first
                    // content node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Reference equality works because the reader atomizes LocalName and
                        // NamespaceURI in its NameTable. InitIDs added the expected names to the
                        // same table, so equal names are the same string object.
                        if (((object) Reader.LocalName == (object)id1_FldDiag) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read6_FldDiag(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When no element is found, for example in a document with no root, the
                        // node is reported and o stays null, so Deserialize returns null.
                        UnknownNode(null, @":FldDiag");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Reads one FldDiag element. An xsi:type is allowed only if it names FldDiag; any
                /// other type throws.
                /// </summary>
                Agilent.LCDrivers.Fld.Serializer.FldDiag Read6_FldDiag(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // The only caller passes isNullable false, so xsi:nil is not looked at here
                    // and never yields null.
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (System.Object)id1_FldDiag && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) { }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;

                    Agilent.LCDrivers.Fld.Serializer.FldDiag o;
                    o = new Agilent.LCDrivers.Fld.Serializer.FldDiag();
                    // One flag per member: index 1 is the schemaVersion attribute, and 0, 2, 3 and
                    // 4 are the child elements. A flag once set stops a repeat, so a second
                    // RunStart child falls through to UnknownNode and the first one is kept.
                    bool[] paramsRead = new bool[5];
                    
                    // Namespace declarations are passed over silently. Any other attribute is
                    // reported with ":schemaVersion" as the expected list.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@schemaVersion = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }

                    // Returns from the attributes to the element itself, so IsEmptyElement and
                    // ReadStartElement see the element node.
                    Reader.MoveToElement();

                    // For <FldDiag/>, only the attributes above have been applied. The element is
                    // skipped and the partly filled object is returned without reading an end tag.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    // These counters let CheckReaderCount, called at the end of each pass, have
                    // the base class verify that the loop keeps advancing the reader.
                    int whileIterations10 = 0;
                    int readerCount10 = ReaderCount;
                    // The loop ends at this element's closing tag, or at the end of the input if
                    // the closing tag is missing.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", so
                            // <MethodChangeExpected>1</MethodChangeExpected> sets true; any other
                            // text throws a FormatException.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id4_MethodChangeExpected) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@MethodChangeExpected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_RunStart) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RunStart = Read4_RunStartStopType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_RunStop) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RunStop = Read4_RunStartStopType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id7_CellType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The flag is set before the text is parsed. If Read5 throws, the
                                // exception leaves this method anyway.
                                o.@CellTypeSpecified = true;
                                o.@CellType = Read5_CellTypeEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                // An element whose name matches no member, or whose member was
                                // already read, is reported with the list of expected names.
                                UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop, :CellType");
                            }
                        }
                        else {
                            // Non-element content between the children, such as text, also goes to
                            // UnknownNode.
                            UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop, :CellType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }

                    // Consumes the closing tag, leaving the reader just past this element for the
                    // caller.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// The match is exact and case sensitive, with no trimming. For example, "Cuvette"
                /// maps to Cuvette, while "cuvette" or " Cuvette" throws through
                /// CreateUnknownConstantException.
                /// </summary>
                Agilent.LCDrivers.Fld.Serializer.CellTypeEnum Read5_CellTypeEnum(string s) {
                    switch (s) {
                        case @"NoCell": return Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.@NoCell;
                        case @"StandardCell": return Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.@StandardCell;
                        case @"Cuvette": return Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.@Cuvette;
                        case @"FutureUse": return Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.@FutureUse;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Fld.Serializer.CellTypeEnum));
                    }
                }

                /// <summary>
                /// Reads a RunStart or RunStop element in the same way as Read6, but this type has
                /// no attributes, so every attribute except a namespace declaration is reported as
                /// unknown.
                /// </summary>
                Agilent.LCDrivers.Fld.Serializer.RunStartStopType Read4_RunStartStopType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (System.Object)id8_RunStartStopType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) { }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;

                    Agilent.LCDrivers.Fld.Serializer.RunStartStopType o;
                    o = new Agilent.LCDrivers.Fld.Serializer.RunStartStopType();
                    // One flag per double, indexed in the writer's order. The elements may still
                    // arrive in any order, and a repeat is reported rather than overwriting the
                    // first value.
                    bool[] paramsRead = new bool[5];
                    
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();

                    // <RunStart/> returns an object whose five doubles are whatever the
                    // RunStartStopType constructor leaves.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations11 = 0;
                    int readerCount11 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id9_LampOnTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@LampOnTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id10_LampBurnTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@LampBurnTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id11_PMTExposureTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PMTExposureTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id12_ExcitationMotorRotationTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ExcitationMotorRotationTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id13_EmissionMotorRotationTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@EmissionMotorRotationTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                UnknownNode((object)o, @":LampOnTime, :LampBurnTime, :PMTExposureTime, :ExcitationMotorRotationTime, :EmissionMotorRotationTime");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":LampOnTime, :LampBurnTime, :PMTExposureTime, :ExcitationMotorRotationTime, :EmissionMotorRotationTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }

                    ReadEndElement();
                    return o;
                }

                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Atomized copies of every element, attribute and type name the reader compares
                /// against. They stay null until InitIDs runs, so the Read methods depend on that
                /// call having happened for the current reader.
                /// </summary>
                string id10_LampBurnTime;
                string id9_LampOnTime;
                string id11_PMTExposureTime;
                string id8_RunStartStopType;
                string id12_ExcitationMotorRotationTime;
                string id4_MethodChangeExpected;
                string id13_EmissionMotorRotationTime;
                string id3_schemaVersion;
                string id1_FldDiag;
                string id2_Item;
                string id6_RunStop;
                string id7_CellType;
                string id5_RunStart;

                /// <summary>
                /// NameTable.Add returns the string already stored for an equal name, so these
                /// fields become the same objects the reader hands back as LocalName and
                /// NamespaceURI.
                /// </summary>
                protected override void InitIDs() {
                    id10_LampBurnTime = Reader.NameTable.Add(@"LampBurnTime");
                    id9_LampOnTime = Reader.NameTable.Add(@"LampOnTime");
                    id11_PMTExposureTime = Reader.NameTable.Add(@"PMTExposureTime");
                    id8_RunStartStopType = Reader.NameTable.Add(@"RunStartStopType");
                    id12_ExcitationMotorRotationTime = Reader.NameTable.Add(@"ExcitationMotorRotationTime");
                    id4_MethodChangeExpected = Reader.NameTable.Add(@"MethodChangeExpected");
                    id13_EmissionMotorRotationTime = Reader.NameTable.Add(@"EmissionMotorRotationTime");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id1_FldDiag = Reader.NameTable.Add(@"FldDiag");
                    id2_Item = Reader.NameTable.Add(@"");
                    id6_RunStop = Reader.NameTable.Add(@"RunStop");
                    id7_CellType = Reader.NameTable.Add(@"CellType");
                    id5_RunStart = Reader.NameTable.Add(@"RunStart");
                }
            }


            /// <summary>
            /// Shared base of the sealed serializer. It gives the XmlSerializer machinery a new
            /// reader or writer each time one is requested.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.FldDiagSerializer.Content.XmlSerializationReaderFldDiag();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.FldDiagSerializer.Content.XmlSerializationWriterFldDiag();
                }
            }

            /// <summary>
            /// Ties the writer and reader to the public XmlSerializer API for the FldDiag type
            /// only.
            /// </summary>
            public sealed class FldDiagSerializer : XmlSerializer1 {
                
                public override Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // Checks only that the reader is positioned at a start tag named FldDiag. The
                    // contents are not examined, so Deserialize can still throw on a matching
                    // document.
                    return xmlReader.IsStartElement(@"FldDiag", @"");
                }
                
                /// <summary>
                /// The cast relies on the writer having come from CreateWriter in XmlSerializer1.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterFldDiag)writer).Write7_FldDiag(objectToSerialize);
                }
                
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    // The cast relies on the reader having come from CreateReader. An unrecognised
                    // root makes Read7 throw, and a document with no element returns null.
                    return ((XmlSerializationReaderFldDiag)reader).Read7_FldDiag();
                }
            }

            /// <summary>
            /// Describes the same serializer through XmlSerializerImplementation: method names and
            /// serializer instances are looked up by one type key, and the Reader and Writer
            /// getters build a new object on every access.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new GeneratedSerializers.FldDiagSerializer.Content.XmlSerializationReaderFldDiag(); } }

                public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new GeneratedSerializers.FldDiagSerializer.Content.XmlSerializationWriterFldDiag(); } }

                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // Each table is built on first access and reused afterwards.
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Fld.Serializer.FldDiag:::False:"] = @"Read7_FldDiag";
                            // The second check keeps a table that was already stored instead of
                            // replacing it with a new one.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Fld.Serializer.FldDiag:::False:"] = @"Write7_FldDiag";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // A single serializer instance is stored here, unlike GetSerializer
                            // below, which builds a new one on each call.
                            _tmp.Add(@"Agilent.LCDrivers.Fld.Serializer.FldDiag:::False:", new GeneratedSerializers.FldDiagSerializer.Content.FldDiagSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact FldDiag type is accepted; a derived type returns false,
                /// consistent with the writer's exact-type check.
                /// </summary>
                public override Boolean CanSerialize(System.Type type) {
                    if (type == typeof(Agilent.LCDrivers.Fld.Serializer.FldDiag)) return true;
                    return false;
                }

                /// <summary>
                /// Returns null for any type other than FldDiag, so callers must handle a missing
                /// serializer.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(Agilent.LCDrivers.Fld.Serializer.FldDiag)) return new GeneratedSerializers.FldDiagSerializer.Content.FldDiagSerializer();
                    return null;
                }
            }
        }
    }
}
