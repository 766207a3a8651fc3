/*
 * Converts ValveMethod objects to and from XML by building on the XmlSerializer framework's reader
 * and writer base classes. Create returns a ValveMethodSerializer, which sends each Serialize call
 * to a fresh XmlSerializationWriterValveMethod and each Deserialize call to a fresh
 * XmlSerializationReaderValveMethod; XmlSerializerContract exposes the same types through lookup
 * tables that share one type key. Reading starts at Read19_ValveMethod and goes down through one
 * ReadN method per nested type, accepting child elements in any order and taking each
 * single-valued member at most once. Writing starts at Write19_ValveMethod and emits members in a
 * fixed order, leaving out optional numbers whose Specified flag is false. Timetable entries are
 * polymorphic: the writer tags each with xsi:type and the reader dispatches on that attribute, so
 * both sides must use the same subtype names.
 */
using System.Collections;
using System.Xml.Serialization;
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace GeneratedSerializers {
    /// <summary>
    /// Callers enter here; the nested Content types are private, so Create is the only way to
    /// obtain the serializer from outside this class.
    /// </summary>
    public static class ValveMethodSerializer {

        /// <summary>
        /// Returns a new Content.ValveMethodSerializer on every call, and this class caches no
        /// instance. The result is typed as the framework XmlSerializer, so the public Serialize
        /// and Deserialize overloads run the protected overrides defined below.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.ValveMethodSerializer();
        }

        /// <summary>
        /// Groups the typed serializer, its contract and the matching reader and writer; because
        /// the class is private, these types are reachable only through Create.
        /// </summary>
        private static class Content {

            /// <summary>
            /// Base of the typed serializer that supplies the matching reader and writer. The
            /// framework calls CreateReader for each Deserialize and CreateWriter for each
            /// Serialize, and the overrides in ValveMethodSerializer cast to exactly these types,
            /// so the pairing must be kept.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                /// <summary>
                /// Each deserialization gets its own reader object, whose name fields InitIDs fills
                /// from that call's XmlReader name table.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderValveMethod();
                }

                /// <summary>
                /// Each serialization gets its own writer object, so no writer state carries over
                /// from one call to the next.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterValveMethod();
                }
            }

            /// <summary>
            /// Serializes Agilent.LCDrivers.Valve.Serializer.ValveMethod instances and deserializes XML documents
            /// into Agilent.LCDrivers.Valve.Serializer.ValveMethod instances.
            /// </summary>
            public sealed class ValveMethodSerializer : XmlSerializer1 {
                /// <summary>
                /// Gets a value that indicates whether this XmlSerializer can deserialize a specified XML document.
                /// </summary>
                /// <param name="xmlReader">The XmlReader that checks for tags to determine whether this object can deserialize the document.</param>
                /// <returns>true if this XmlSerializer can deserialize the object that the XmlReader points to; otherwise, false.</returns>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // IsStartElement skips leading whitespace and comments, then tests the root's
                    // name and namespace without consuming it, so the same XmlReader can still be
                    // passed to Deserialize afterwards. A root with another name, or one in
                    // another namespace, gives false.
                    return xmlReader.IsStartElement(@"ValveMethod", @"");
                }

                /// <summary>
                /// Serializes the specified Object and writes the XML document to a file using the specified XmlSerializationWriter.
                /// </summary>
                /// <param name="objectToSerialize">Object to serialize. </param>
                /// <param name="writer">XmlSerializationWriter used to write the XML document. </param>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterValveMethod)(writer)).Write19_ValveMethod(objectToSerialize);
                }

                /// <summary>
                /// Deserializes the XML document contained by the specified XmlSerializationReader.
                /// </summary>
                /// <param name="reader">The XmlSerializationReader that contains the XML document to deserialize.</param>
                /// <returns>The Agilent.LCDrivers.Valve.Serializer.ValveMethod that is being deserialized.</returns>
                protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    // The cast holds because CreateReader supplies this reader type. The result is
                    // null when no root element is found, as Read19_ValveMethod describes.
                    return ((XmlSerializationReaderValveMethod)(reader)).Read19_ValveMethod();
                }

            }

            /// <summary>
            /// Presents the reader, writer and typed serializer as the framework's
            /// XmlSerializerImplementation and answers only for ValveMethod. The three tables use
            /// one identical key string, so a lookup by that key finds the matching read method
            /// name, write method name and serializer instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {

                /// <summary>
                /// Cached map from type key to the name of the top-level read method; it stays null
                /// until ReadMethods is first read.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;

                /// <summary>
                /// Cached map from type key to the name of the top-level write method; it stays
                /// null until WriteMethods is first read.
                /// </summary>
                private System.Collections.Hashtable writeMethods = null;

                /// <summary>
                /// Cached map from type key to a ready serializer instance; it stays null until
                /// TypedSerializers is first read.
                /// </summary>
                private System.Collections.Hashtable typedSerializers = null;

                /// <summary>
                /// Returns a new reader on every get, so callers never share reader state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderValveMethod();
                    }
                }

                /// <summary>
                /// Returns a new writer on every get, so callers never share writer state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterValveMethod();
                    }
                }

                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is filled in a local and stored only if the field is still
                        // null. The field therefore never holds a half-filled table, and once a
                        // table is stored every later get returns that same instance.
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The single entry names Read19_ValveMethod, the top-level read method
                            // of XmlSerializationReaderValveMethod.
                            _tmp[@"Agilent.LCDrivers.Valve.Serializer.ValveMethod:::False:"] = @"Read19_ValveMethod";
                            if ((this.readMethods == null)) {
                                readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }

                public override System.Collections.Hashtable WriteMethods {
                    get {
                        // Same build-then-store pattern as ReadMethods, so the field holds either
                        // null or a complete table.
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The single entry names Write19_ValveMethod, the top-level write
                            // method; the key must stay identical to the one used in the other two
                            // tables.
                            _tmp[@"Agilent.LCDrivers.Valve.Serializer.ValveMethod:::False:"] = @"Write19_ValveMethod";
                            if ((this.writeMethods == null)) {
                                writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }

                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        // Same build-then-store pattern; a new ValveMethodSerializer is created
                        // each time the table is built, and only the stored table's instance is
                        // kept.
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add is used rather than the indexer, but because the table is new
                            // the key cannot already be present.
                            _tmp.Add(@"Agilent.LCDrivers.Valve.Serializer.ValveMethod:::False:", new ValveMethodSerializer());
                            if ((this.typedSerializers == null)) {
                                typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }

                /// <summary>
                /// Only the exact ValveMethod type gives true; derived types give false, which
                /// matches the writer's rejection of any runtime type other than ValveMethod.
                /// </summary>
                public override bool CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveMethod))) {
                        return true;
                    }
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for ValveMethod and null for every other type,
                /// subclasses included, so callers must check the result for null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveMethod))) {
                        return new ValveMethodSerializer();
                    }
                    return null;
                }
            }

            /// <summary>
            /// Reads XML into ValveMethod object graphs. InitIDs interns the names in the reader's
            /// name table, and each element and attribute test compares LocalName and NamespaceURI
            /// against these fields. Every nested type has its own ReadN method that creates the
            /// object, reads the attributes, and then loops over the child elements.
            /// </summary>
            public class XmlSerializationReaderValveMethod : System.Xml.Serialization.XmlSerializationReader {

                /// <summary>
                /// Name strings that InitIDs sets before any Read method runs; each is used by the
                /// Read methods that test for that element, attribute or xsi:type name, and all of
                /// them are null until InitIDs has run.
                /// </summary>
                string id26_StopTimeParams;
                string id24_PostTimeMode;
                string id9_PostTime;
                string id30_TimeTableEntryBaseType;
                string id12_PositionDescription;
                string id33_ObjectID;
                string id27_StopTimeMode;
                string id17_PositionDecriptionType;
                string id8_StopTime;
                string id11_ExtContacts;
                string id36_ContactState;
                string id21_Contact3;
                string id22_Contact4;
                string id32_ChangeExternalContacts;
                string id4_schemaVersion;
                string id5_ModuleOptions;
                string id6_ConfigurationXml;
                string id20_Contact2;
                string id23_PostTimeParams;
                string id10_Main;
                string id15_PositionSwitchAfterRunMode;
                string id29_TimetableEntry;
                /// <summary>
                /// Used as the namespace in every name test, and also as the expected xsi:type name
                /// in several type checks; its text comes from InitIDs.
                /// </summary>
                string id2_Item;
                string id31_ChangePosition;
                string id19_Contact1;
                string id1_ValveMethod;
                string id18_Name;
                string id7_Timetable;
                string id34_Time;
                string id35_Contact;
                string id14_Position;
                string id3_ModuleType;
                string id28_StopTimeValue;
                string id25_PostTimeValue;
                string id13_PositionSwitchMode;
                string id16_PositionAfterRun;

                /// <summary>
                /// Top-level read. It moves to the first content node and requires it to be the
                /// ValveMethod element in the id2_Item namespace. A root element with another name
                /// throws CreateUnknownNodeException. If no element is found, for example in an
                /// empty document, the node goes to UnknownNode and null is returned.
                /// </summary>
                public object Read19_ValveMethod() {
                    object o = null;
                    // MoveToContent skips the XML declaration, comments, processing instructions
                    // and whitespace, so the root test sees the first element.
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((Reader.LocalName == id1_ValveMethod) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // isNullable false means an xsi:nil on the root is not treated as
                            // null; checkType true means an xsi:type on the root is read and
                            // checked.
                            o = Read18_ValveMethod(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(null, @":ValveMethod");
                    }
                    return ((object)(o));
                }

                /// <summary>
                /// Builds one ValveMethod from the current element. It checks any xsi:type, reads
                /// the three known attributes, and then loops over the children in any order,
                /// sending each to its member reader by name. Unknown children, and repeats of
                /// single-valued children, go to UnknownNode. When it returns, the reader is
                /// positioned after the element's end tag.
                /// </summary>
                global::Agilent.LCDrivers.Valve.Serializer.ValveMethod Read18_ValveMethod(bool isNullable, bool checkType) {
                    // GetXsiType reads the xsi:type attribute and gives null when it is absent;
                    // with checkType false the attribute is not read.
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        // ReadNull checks for xsi:nil, but only when the caller allows a null
                        // result.
                        isNull = ReadNull();
                    }
                    if (((checkType == true) 
                                && (!(xsiType == null)))) {
                        // An xsi:type that is present must match the expected name and namespace,
                        // otherwise CreateUnknownTypeException is thrown; an absent xsi:type
                        // passes this check.
                        if ((((xsiType.Name != id2_Item) 
                                    || (xsiType.Namespace != id2_Item)) 
                                    && ((xsiType.Name != id2_Item) 
                                    || (xsiType.Namespace != id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    // Null is returned only after the type check, so a nil element with a wrong
                    // xsi:type still throws.
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Valve.Serializer.ValveMethod o = new global::Agilent.LCDrivers.Valve.Serializer.ValveMethod();
                    // The list is created only if the constructor left it null, and a_20 then
                    // refers to the object's own list, so PositionDescription children are added
                    // directly to it.
                    if ((o.PositionDescription == null)) {
                        o.PositionDescription = new System.Collections.Generic.List<global::Agilent.LCDrivers.Valve.Serializer.PositionDecriptionType>();
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Valve.Serializer.PositionDecriptionType> a_20 = o.PositionDescription;
                    // One flag per member slot: 0 ConfigurationXml, 1 Timetable, 2 ModuleType, 3
                    // schemaVersion, 4 StopTime, 5 PostTime, 6 Main, 7 ExtContacts, 8
                    // ModuleOptions, 10 PositionSwitchMode, 11 Position, 12
                    // PositionSwitchAfterRunMode, 13 PositionAfterRun. Slot 9 is never set,
                    // because PositionDescription repeats and is gathered into the list instead.
                    bool[] paramsRead = new bool[14];
                    // Attributes are matched by name in any order. Namespace declarations are
                    // passed over silently, and any other unrecognized attribute goes to
                    // UnknownNode together with the list of expected names.
                    while (Reader.MoveToNextAttribute()) {
                        if (((paramsRead[2] == false) 
                                    && ((Reader.LocalName == id3_ModuleType) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ModuleType = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (((paramsRead[3] == false) 
                                    && ((Reader.LocalName == id4_schemaVersion) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.schemaVersion = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (((paramsRead[8] == false) 
                                    && ((Reader.LocalName == id5_ModuleOptions) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ModuleOptions = Reader.Value;
                            paramsRead[8] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)), @":ModuleType, :schemaVersion, :ModuleOptions");
                        }
                    }
                    // MoveToElement returns from the attributes to the element itself, which
                    // IsEmptyElement and ReadStartElement both need.
                    Reader.MoveToElement();
                    // A self-closing ValveMethod element has no children and no end tag, so Skip
                    // consumes it. The object is returned with only its attributes set and an
                    // empty PositionDescription list.
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the start tag, and MoveToContent then lands on the
                    // first child or on the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations15 and readerCount16 feed CheckReaderCount, the base-class
                    // guard that watches whether each pass through the loop moves the reader
                    // forward.
                    int whileIterations15 = 0;
                    int readerCount16 = ReaderCount;
                    // The loop ends at this element's end tag or when the input runs out; every
                    // branch consumes the current node, so each pass moves the reader forward.
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id6_ConfigurationXml) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // ReadElementString requires text-only content and consumes the
                                // end tag; the text is stored unchanged.
                                o.ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((Reader.LocalName == id7_Timetable) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Read8_MethodBaseTypeTimetable reads the timetable, and it needs
                                // an xsi:type on every entry.
                                o.Timetable = Read8_MethodBaseTypeTimetable(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[4] == false) 
                                        && ((Reader.LocalName == id8_StopTime) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // The nested StopTime element becomes a StopTimeParams object; a
                                // second StopTime goes to UnknownNode and the first one is kept.
                                o.StopTime = Read11_StopTimeParams(false, true);
                                paramsRead[4] = true;
                            }
                            else if (((paramsRead[5] == false) 
                                        && ((Reader.LocalName == id9_PostTime) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // The nested PostTime element becomes a PostTimeParams object,
                                // taken once in the same way as StopTime.
                                o.PostTime = Read13_PostTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if (((paramsRead[6] == false) 
                                        && ((Reader.LocalName == id10_Main) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Main is optional, and MainSpecified records that it was present
                                // so that the writer emits it again. XmlConvert.ToInt32 accepts
                                // XML integers: "<Main>3</Main>" gives Main 3, while "3.5" throws
                                // FormatException and "2147483648" throws OverflowException.
                                o.MainSpecified = true;
                                o.Main = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((paramsRead[7] == false) 
                                        && ((Reader.LocalName == id11_ExtContacts) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // ExtContacts is read into its own object by
                                // Read14_LCMethodBaseTypeExtContacts.
                                o.ExtContacts = Read14_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[7] = true;
                            }
                            else if (((Reader.LocalName == id12_PositionDescription) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                if ((a_20 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a_20.Add(Read16_PositionDecriptionType(false, true));
                                }
                            }
                            else if (((paramsRead[10] == false) 
                                        && ((Reader.LocalName == id13_PositionSwitchMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // The element text must exactly match one of the names that
                                // Read6_SwitchPositionEnum accepts.
                                o.PositionSwitchMode = Read6_SwitchPositionEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((paramsRead[11] == false) 
                                        && ((Reader.LocalName == id14_Position) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // PositionSpecified records that Position was present; the integer
                                // rules are the same as for Main.
                                o.PositionSpecified = true;
                                o.Position = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (((paramsRead[12] == false) 
                                        && ((Reader.LocalName == id15_PositionSwitchAfterRunMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Uses the after-run enum reader, whose set of names differs from
                                // the one used for PositionSwitchMode.
                                o.PositionSwitchAfterRunMode = Read17_SwitchPositionAfterRunEnum(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (((paramsRead[13] == false) 
                                        && ((Reader.LocalName == id16_PositionAfterRun) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // PositionAfterRunSpecified records presence for the writer, as
                                // for Main and Position.
                                o.PositionAfterRunSpecified = true;
                                o.PositionAfterRun = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else {
                                // An element with an unknown name, or a second copy of a
                                // single-valued member, goes to UnknownNode with the list of names
                                // this type expects.
                                UnknownNode(((object)(o)), @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :PositionDescription, :PositionSwitchMode, :Position, :PositionSwitchAfterRunMode, :PositionAfterRun");
                            }
                        }
                        else {
                            // Content that is not an element, such as text placed directly inside
                            // ValveMethod, also goes to UnknownNode.
                            UnknownNode(((object)(o)), @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :PositionDescription, :PositionSwitchMode, :Position, :PositionSwitchAfterRunMode, :PositionAfterRun");
                        }
                        // Skips whitespace and comments between children before the next test.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations15, ref readerCount16);
                    }
                    // Consumes the ValveMethod end tag, so the caller resumes after this element.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps element text to SwitchPositionAfterRunEnum by exact, case-sensitive name.
                /// "RestoreHomePos" gives RestoreHomePos, while "restorehomepos", or the name with
                /// surrounding spaces, throws CreateUnknownConstantException. The accepted names
                /// mirror those produced by Write17_SwitchPositionAfterRunEnum.
                /// </summary>
                global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum Read17_SwitchPositionAfterRunEnum(string s) {
                    switch (s) {
                        case @"DoNotSwitch":
                            return global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum.DoNotSwitch;
                        case @"RestoreHomePos":
                            return global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum.RestoreHomePos;
                        case @"IncreasePos":
                            return global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum.IncreasePos;
                        case @"DecreasePos":
                            return global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum.DecreasePos;
                        case @"PositionValueSpecified":
                            return global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum.PositionValueSpecified;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum));
                    }
                }

                /// <summary>
                /// Used for PositionSwitchMode by both ValveMethod and ChangePosition. Unlike the
                /// after-run enum it has UseCurrentPos and lacks DoNotSwitch and RestoreHomePos, so
                /// "DoNotSwitch" here throws CreateUnknownConstantException.
                /// </summary>
                global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum Read6_SwitchPositionEnum(string s) {
                    switch (s) {
                        case @"UseCurrentPos":
                            return global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum.UseCurrentPos;
                        case @"IncreasePos":
                            return global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum.IncreasePos;
                        case @"DecreasePos":
                            return global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum.DecreasePos;
                        case @"PositionValueSpecified":
                            return global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum.PositionValueSpecified;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum));
                    }
                }

                /// <summary>
                /// Reads one PositionDescription element into a new PositionDecriptionType that
                /// carries only Name. The element takes no attributes beyond namespace
                /// declarations, and an empty element gives an object whose Name this method never
                /// sets.
                /// </summary>
                global::Agilent.LCDrivers.Valve.Serializer.PositionDecriptionType Read16_PositionDecriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = ReadNull();
                    }
                    if (((checkType == true) 
                                && (!(xsiType == null)))) {
                        if ((((xsiType.Name != id17_PositionDecriptionType) 
                                    || (xsiType.Namespace != id2_Item)) 
                                    && ((xsiType.Name != id17_PositionDecriptionType) 
                                    || (xsiType.Namespace != id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Valve.Serializer.PositionDecriptionType o = new global::Agilent.LCDrivers.Valve.Serializer.PositionDecriptionType();
                    // A single flag, for Name; a second Name child goes to UnknownNode and the
                    // first value is kept.
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations17 = 0;
                    int readerCount18 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id18_Name) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Name = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":Name");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":Name");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations17, ref readerCount18);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads ExtContacts, which has four optional enum children, Contact1 to Contact4,
                /// each taken at most once. A contact missing from the XML keeps whatever value the
                /// constructor gave it, because nothing assigns it here.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read14_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = ReadNull();
                    }
                    if (((checkType == true) 
                                && (!(xsiType == null)))) {
                        if ((((xsiType.Name != id2_Item) 
                                    || (xsiType.Namespace != id2_Item)) 
                                    && ((xsiType.Name != id2_Item) 
                                    || (xsiType.Namespace != id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    // Flags 0 to 3 belong to Contact1 through Contact4, in that order.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations19 = 0;
                    int readerCount20 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id19_Contact1) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // All four contacts use Read4_ExtContactsModeEnum, so each accepts
                                // the same three names.
                                o.Contact1 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((Reader.LocalName == id20_Contact2) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Contact2 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((Reader.LocalName == id21_Contact3) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Contact3 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((Reader.LocalName == id22_Contact4) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Contact4 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations19, ref readerCount20);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Accepts exactly ExtCont_Open, ExtCont_Closed and ExtCont_NotSet; it serves the
                /// four ExtContacts values and ChangeExternalContacts.ContactState.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case @"ExtCont_Open":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case @"ExtCont_Closed":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case @"ExtCont_NotSet":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }

                /// <summary>
                /// Reads PostTime: PostTimeMode is an enum, and PostTimeValue is an optional double
                /// whose presence sets PostTimeValueSpecified. Either child may come first.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read13_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = ReadNull();
                    }
                    if (((checkType == true) 
                                && (!(xsiType == null)))) {
                        if ((((xsiType.Name != id23_PostTimeParams) 
                                    || (xsiType.Namespace != id2_Item)) 
                                    && ((xsiType.Name != id23_PostTimeParams) 
                                    || (xsiType.Namespace != id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    // Flag 0 is PostTimeMode and flag 1 is PostTimeValue.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations21 = 0;
                    int readerCount22 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id24_PostTimeMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Read12_PostTimeMode turns the text into the enum and throws on
                                // any name it does not know.
                                o.PostTimeMode = Read12_PostTimeMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((Reader.LocalName == id25_PostTimeValue) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PostTimeValueSpecified = true;
                                o.PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":PostTimeMode, :PostTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations21, ref readerCount22);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Exactly two names are accepted, and anything else throws
                /// CreateUnknownConstantException.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read12_PostTimeMode(string s) {
                    switch (s) {
                        case @"PostTime_Off":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                        case @"PostTime_Set":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                    }
                }

                /// <summary>
                /// Reads StopTime, shaped like PostTime: an enum StopTimeMode and an optional
                /// double StopTimeValue, in either order and each taken once.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read11_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = ReadNull();
                    }
                    if (((checkType == true) 
                                && (!(xsiType == null)))) {
                        if ((((xsiType.Name != id26_StopTimeParams) 
                                    || (xsiType.Namespace != id2_Item)) 
                                    && ((xsiType.Name != id26_StopTimeParams) 
                                    || (xsiType.Namespace != id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    // Flag 0 is StopTimeMode and flag 1 is StopTimeValue.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations23 = 0;
                    int readerCount24 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id27_StopTimeMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.StopTimeMode = Read10_StopTimeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((Reader.LocalName == id28_StopTimeValue) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // StopTimeValueSpecified records presence, and the writer leaves
                                // StopTimeValue out when it is false; the double follows the same
                                // rules as PostTimeValue.
                                o.StopTimeValueSpecified = true;
                                o.StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":StopTimeMode, :StopTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations23, ref readerCount24);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Exactly StopTime_NoLimit or StopTime_Set; any other text throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read10_StopTimeModeEnum(string s) {
                    switch (s) {
                        case @"StopTime_NoLimit":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                        case @"StopTime_Set":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                    }
                }

                /// <summary>
                /// Reads the Timetable element as a list of entries. The entry list is created if
                /// it is missing, and every TimetableEntry child is added in document order.
                /// Because entries are polymorphic, each one must carry an xsi:type naming
                /// ChangePosition or ChangeExternalContacts, as Read2_TimeTableEntryBaseType
                /// requires. No once-only flags are kept, since the only child element repeats.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read8_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = ReadNull();
                    }
                    if (((checkType == true) 
                                && (!(xsiType == null)))) {
                        if ((((xsiType.Name != id2_Item) 
                                    || (xsiType.Namespace != id2_Item)) 
                                    && ((xsiType.Name != id2_Item) 
                                    || (xsiType.Namespace != id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    if ((o.TimetableEntry == null)) {
                        o.TimetableEntry = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_10 = o.TimetableEntry;
                    // Timetable takes no attributes; any attribute other than a namespace
                    // declaration goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    // An empty Timetable element gives an object with an empty entry list.
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations25 = 0;
                    int readerCount26 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((Reader.LocalName == id29_TimetableEntry) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                if ((a_10 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Each entry is read with checkType true, which is what lets
                                    // Read2_TimeTableEntryBaseType see the xsi:type and return the
                                    // concrete subtype.
                                    a_10.Add(Read2_TimeTableEntryBaseType(false, true));
                                }
                            }
                            else {
                                UnknownNode(((object)(o)), @":TimetableEntry");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":TimetableEntry");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations25, ref readerCount26);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Dispatches an abstract timetable entry on its xsi:type. "ChangePosition" goes to
                /// Read7_ChangePosition and "ChangeExternalContacts" goes to
                /// Read5_ChangeExternalContacts, both with checkType false because the type is
                /// already settled. Any other xsi:type throws CreateUnknownTypeException.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = ReadNull();
                    }
                    if (((checkType == true) 
                                && (!(xsiType == null)))) {
                        if ((((xsiType.Name != id30_TimeTableEntryBaseType) 
                                    || (xsiType.Namespace != id2_Item)) 
                                    && ((xsiType.Name != id30_TimeTableEntryBaseType) 
                                    || (xsiType.Namespace != id2_Item)))) {
                            if (((xsiType.Name == id31_ChangePosition) 
                                        && (xsiType.Namespace == id2_Item))) {
                                // isNullable is passed on, so a nil check still applies in the
                                // subtype reader.
                                return Read7_ChangePosition(isNullable, false);
                            }
                            else if (((xsiType.Name == id32_ChangeExternalContacts) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return Read5_ChangeExternalContacts(isNullable, false);
                            }
                            else {
                                throw CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    // An entry without an xsi:type, or with one naming the base type itself,
                    // cannot be built and ends in CreateAbstractTypeException. The only other
                    // outcome is null, for a nil entry when nulls are allowed.
                    if ((isNull == true)) {
                        return null;
                    }
                    throw CreateAbstractTypeException(@"TimeTableEntryBaseType", @"");
                }

                /// <summary>
                /// Reads one ChangeExternalContacts entry: the ObjectID attribute, a double Time,
                /// the Contact letter and its ContactState. The children may come in any order, and
                /// each is taken once.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = ReadNull();
                    }
                    if (((checkType == true) 
                                && (!(xsiType == null)))) {
                        if ((((xsiType.Name != id32_ChangeExternalContacts) 
                                    || (xsiType.Namespace != id2_Item)) 
                                    && ((xsiType.Name != id32_ChangeExternalContacts) 
                                    || (xsiType.Namespace != id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    // Slots: 0 Time, 1 the ObjectID attribute, 2 Contact, 3 ContactState.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((Reader.LocalName == id33_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)), @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations27 = 0;
                    int readerCount28 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id34_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Time has no Specified flag, so an entry without a Time child
                                // keeps the constructor's value, and the writer always emits Time.
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((Reader.LocalName == id35_Contact) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Contact uses Read3_ExtContactsEnum, whereas ContactState uses
                                // Read4_ExtContactsModeEnum; the two sets of accepted names
                                // differ.
                                o.Contact = Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((Reader.LocalName == id36_ContactState) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.ContactState = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":Time, :Contact, :ContactState");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":Time, :Contact, :ContactState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations27, ref readerCount28);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Accepts exactly ExtContact_A through ExtContact_D, case-sensitive.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    switch (s) {
                        case @"ExtContact_A":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                        case @"ExtContact_B":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                        case @"ExtContact_C":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                        case @"ExtContact_D":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                    }
                }

                /// <summary>
                /// Reads one ChangePosition entry: the ObjectID attribute, a double Time,
                /// PositionSwitchMode, and an optional integer Position whose presence sets
                /// PositionSpecified. It reuses the name fields and enum reader that ValveMethod
                /// uses for the same members.
                /// </summary>
                global::Agilent.LCDrivers.Valve.Serializer.ChangePosition Read7_ChangePosition(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = ReadNull();
                    }
                    if (((checkType == true) 
                                && (!(xsiType == null)))) {
                        if ((((xsiType.Name != id31_ChangePosition) 
                                    || (xsiType.Namespace != id2_Item)) 
                                    && ((xsiType.Name != id31_ChangePosition) 
                                    || (xsiType.Namespace != id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Valve.Serializer.ChangePosition o = new global::Agilent.LCDrivers.Valve.Serializer.ChangePosition();
                    // Slots: 0 Time, 1 ObjectID, 2 PositionSwitchMode, 3 Position.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((Reader.LocalName == id33_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)), @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations29 = 0;
                    int readerCount30 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id34_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((Reader.LocalName == id13_PositionSwitchMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PositionSwitchMode = Read6_SwitchPositionEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((Reader.LocalName == id14_Position) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // As with ValveMethod.Position, PositionSpecified tells the writer
                                // whether to emit Position.
                                o.PositionSpecified = true;
                                o.Position = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":Time, :PositionSwitchMode, :Position");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":Time, :PositionSwitchMode, :Position");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations29, ref readerCount30);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Registers no read callbacks, so only the ReadN methods run during
                /// deserialization.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Adds every name this reader tests to the XmlReader's name table and keeps the
                /// returned strings in the id fields. The base reader runs this before reading
                /// starts, and the ReadN methods depend on these fields being set, so any new name
                /// test needs both a field and an entry here.
                /// </summary>
                protected override void InitIDs() {
                    id26_StopTimeParams = Reader.NameTable.Add(@"StopTimeParams");
                    id24_PostTimeMode = Reader.NameTable.Add(@"PostTimeMode");
                    id9_PostTime = Reader.NameTable.Add(@"PostTime");
                    id30_TimeTableEntryBaseType = Reader.NameTable.Add(@"TimeTableEntryBaseType");
                    id12_PositionDescription = Reader.NameTable.Add(@"PositionDescription");
                    id33_ObjectID = Reader.NameTable.Add(@"ObjectID");
                    id27_StopTimeMode = Reader.NameTable.Add(@"StopTimeMode");
                    id17_PositionDecriptionType = Reader.NameTable.Add(@"PositionDecriptionType");
                    id8_StopTime = Reader.NameTable.Add(@"StopTime");
                    id11_ExtContacts = Reader.NameTable.Add(@"ExtContacts");
                    id36_ContactState = Reader.NameTable.Add(@"ContactState");
                    id21_Contact3 = Reader.NameTable.Add(@"Contact3");
                    id22_Contact4 = Reader.NameTable.Add(@"Contact4");
                    id32_ChangeExternalContacts = Reader.NameTable.Add(@"ChangeExternalContacts");
                    id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id5_ModuleOptions = Reader.NameTable.Add(@"ModuleOptions");
                    id6_ConfigurationXml = Reader.NameTable.Add(@"ConfigurationXml");
                    id20_Contact2 = Reader.NameTable.Add(@"Contact2");
                    id23_PostTimeParams = Reader.NameTable.Add(@"PostTimeParams");
                    id10_Main = Reader.NameTable.Add(@"Main");
                    id15_PositionSwitchAfterRunMode = Reader.NameTable.Add(@"PositionSwitchAfterRunMode");
                    id29_TimetableEntry = Reader.NameTable.Add(@"TimetableEntry");
                    id2_Item = Reader.NameTable.Add(@"");
                    id31_ChangePosition = Reader.NameTable.Add(@"ChangePosition");
                    id19_Contact1 = Reader.NameTable.Add(@"Contact1");
                    id1_ValveMethod = Reader.NameTable.Add(@"ValveMethod");
                    id18_Name = Reader.NameTable.Add(@"Name");
                    id7_Timetable = Reader.NameTable.Add(@"Timetable");
                    id34_Time = Reader.NameTable.Add(@"Time");
                    id35_Contact = Reader.NameTable.Add(@"Contact");
                    id14_Position = Reader.NameTable.Add(@"Position");
                    id3_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id28_StopTimeValue = Reader.NameTable.Add(@"StopTimeValue");
                    id25_PostTimeValue = Reader.NameTable.Add(@"PostTimeValue");
                    id13_PositionSwitchMode = Reader.NameTable.Add(@"PositionSwitchMode");
                    id16_PositionAfterRun = Reader.NameTable.Add(@"PositionAfterRun");
                }
            }

            /// <summary>
            /// Writes ValveMethod graphs as XML, one WriteN method per type. Each returns on null,
            /// or writes a nil tag when nullable, then checks the exact runtime type and writes
            /// attributes followed by child elements in a fixed order. The element and attribute
            /// names written here must match the strings the reader registers in InitIDs for a
            /// round trip to work.
            /// </summary>
            public class XmlSerializationWriterValveMethod : System.Xml.Serialization.XmlSerializationWriter {

                /// <summary>
                /// Top-level write: starts the document and then writes the root. A null object
                /// gives an empty ValveMethod element, which Read19_ValveMethod reads back as a
                /// ValveMethod with default members, not as null.
                /// </summary>
                public void Write19_ValveMethod(object o) {
                    WriteStartDocument();
                    if ((o == null)) {
                        WriteEmptyTag(@"ValveMethod", @"");
                        return;
                    }
                    // TopLevelElement tells the base writer that the next element is the document
                    // root.
                    TopLevelElement();
                    // isNullable and needType are false, so the object, already known to be
                    // non-null, must be exactly ValveMethod.
                    Write18_ValveMethod(@"ValveMethod", @"", ((global::Agilent.LCDrivers.Valve.Serializer.ValveMethod)(o)), false, false);
                }

                /// <summary>
                /// Writes one ValveMethod. Attributes are written first, because they must come
                /// before any child content, and then the children follow in a fixed order that the
                /// reader does not require but that all output shares.
                /// </summary>
                void Write18_ValveMethod(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.ValveMethod o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false, only the exact ValveMethod type is accepted; an
                    // instance of a subclass throws CreateUnknownTypeException instead of being
                    // written as its base.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveMethod))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        WriteXsiType(null, @"");
                    }
                    // ModuleType, schemaVersion, ConfigurationXml and Timetable are read through
                    // the MethodBaseType cast, where these members are declared.
                    WriteAttribute(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType);
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion);
                    WriteAttribute(@"ModuleOptions", @"", o.ModuleOptions);
                    WriteElementString(@"ConfigurationXml", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml);
                    // Both flags are false, so a null Timetable is left out rather than written as
                    // nil.
                    Write8_MethodBaseTypeTimetable(@"Timetable", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable, false, false);
                    Write11_StopTimeParams(@"StopTime", @"", o.StopTime, false, false);
                    Write13_PostTimeParams(@"PostTime", @"", o.PostTime, false, false);
                    // Main is written only when MainSpecified is true; Main 3 gives the element
                    // text "3". WriteElementStringRaw writes the converted text without escaping
                    // it.
                    if ((o.MainSpecified == true)) {
                        WriteElementStringRaw(@"Main", @"", System.Xml.XmlConvert.ToString(((int)(o.Main))));
                    }
                    Write14_LCMethodBaseTypeExtContacts(@"ExtContacts", @"", o.ExtContacts, false, false);
                    // Each list item becomes its own PositionDescription element directly under
                    // ValveMethod, with no wrapper element; a null or empty list writes nothing.
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Valve.Serializer.PositionDecriptionType> a_20 = o.PositionDescription;
                    if ((a_20 != null)) {
                        for (int ia_20 = 0; (ia_20 < a_20.Count); ia_20 = (ia_20 + 1)) {
                            Write16_PositionDecriptionType(@"PositionDescription", @"", ((global::Agilent.LCDrivers.Valve.Serializer.PositionDecriptionType)(a_20[ia_20])), false, false);
                        }
                    }
                    // PositionSwitchMode has no Specified flag, so it is always written, and a
                    // value outside the enum's named members throws from
                    // Write6_SwitchPositionEnum.
                    WriteElementString(@"PositionSwitchMode", @"", Write6_SwitchPositionEnum(o.PositionSwitchMode));
                    // Position is optional and written only when PositionSpecified is true,
                    // mirroring how the reader sets that flag.
                    if ((o.PositionSpecified == true)) {
                        WriteElementStringRaw(@"Position", @"", System.Xml.XmlConvert.ToString(((int)(o.Position))));
                    }
                    // Always written; the text comes from Write17_SwitchPositionAfterRunEnum.
                    WriteElementString(@"PositionSwitchAfterRunMode", @"", Write17_SwitchPositionAfterRunEnum(o.PositionSwitchAfterRunMode));
                    // PositionAfterRun follows the same Specified rule as Main and Position.
                    if ((o.PositionAfterRunSpecified == true)) {
                        WriteElementStringRaw(@"PositionAfterRun", @"", System.Xml.XmlConvert.ToString(((int)(o.PositionAfterRun))));
                    }
                    // Closes the element opened by WriteStartElement with the same object.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps each defined SwitchPositionAfterRunEnum member to its name, and these
                /// strings must equal the ones Read17_SwitchPositionAfterRunEnum accepts. A value
                /// outside the five members, such as one cast from an integer, throws
                /// CreateInvalidEnumValueException with the numeric value formatted in the
                /// invariant culture, for example "7".
                /// </summary>
                string Write17_SwitchPositionAfterRunEnum(global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum.DoNotSwitch:
                            s = @"DoNotSwitch";
                            break;
                        case global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum.RestoreHomePos:
                            s = @"RestoreHomePos";
                            break;
                        case global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum.IncreasePos:
                            s = @"IncreasePos";
                            break;
                        case global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum.DecreasePos:
                            s = @"DecreasePos";
                            break;
                        case global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum.PositionValueSpecified:
                            s = @"PositionValueSpecified";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Valve.Serializer.SwitchPositionAfterRunEnum");
                    }
                    return s;
                }

                /// <summary>
                /// The same mapping for the four members of SwitchPositionEnum, used by both
                /// ValveMethod and ChangePosition; other values throw with their numeric value.
                /// </summary>
                string Write6_SwitchPositionEnum(global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum.UseCurrentPos:
                            s = @"UseCurrentPos";
                            break;
                        case global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum.IncreasePos:
                            s = @"IncreasePos";
                            break;
                        case global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum.DecreasePos:
                            s = @"DecreasePos";
                            break;
                        case global::Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum.PositionValueSpecified:
                            s = @"PositionValueSpecified";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Valve.Serializer.SwitchPositionEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes one PositionDescription element holding a Name child. needType is false
                /// when called from the list loop, so each item must be exactly
                /// PositionDecriptionType.
                /// </summary>
                void Write16_PositionDecriptionType(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.PositionDecriptionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Valve.Serializer.PositionDecriptionType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        WriteXsiType(@"PositionDecriptionType", @"");
                    }
                    WriteElementString(@"Name", @"", o.Name);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes ExtContacts with all four contact elements, always in the order Contact1
                /// to Contact4, because none of them has a Specified flag.
                /// </summary>
                void Write14_LCMethodBaseTypeExtContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        WriteXsiType(null, @"");
                    }
                    WriteElementString(@"Contact1", @"", Write4_ExtContactsModeEnum(o.Contact1));
                    WriteElementString(@"Contact2", @"", Write4_ExtContactsModeEnum(o.Contact2));
                    WriteElementString(@"Contact3", @"", Write4_ExtContactsModeEnum(o.Contact3));
                    WriteElementString(@"Contact4", @"", Write4_ExtContactsModeEnum(o.Contact4));
                    WriteEndElement(o);
                }

                /// <summary>
                /// The inverse of Read4_ExtContactsModeEnum for its three defined members; any
                /// other value throws CreateInvalidEnumValueException.
                /// </summary>
                string Write4_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open:
                            s = @"ExtCont_Open";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed:
                            s = @"ExtCont_Closed";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet:
                            s = @"ExtCont_NotSet";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes PostTime: the mode always, and the value only when PostTimeValueSpecified
                /// is true.
                /// </summary>
                void Write13_PostTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        WriteXsiType(@"PostTimeParams", @"");
                    }
                    WriteElementString(@"PostTimeMode", @"", Write12_PostTimeMode(o.PostTimeMode));
                    if ((o.PostTimeValueSpecified == true)) {
                        WriteElementStringRaw(@"PostTimeValue", @"", System.Xml.XmlConvert.ToString(((double)(o.PostTimeValue))));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Two names, matching Read12_PostTimeMode; other values throw.
                /// </summary>
                string Write12_PostTimeMode(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off:
                            s = @"PostTime_Off";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set:
                            s = @"PostTime_Set";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }

                /// <summary>
                /// Writes StopTime in the same shape as PostTime: the mode always, and
                /// StopTimeValue only when StopTimeValueSpecified is true.
                /// </summary>
                void Write11_StopTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        WriteXsiType(@"StopTimeParams", @"");
                    }
                    WriteElementString(@"StopTimeMode", @"", Write10_StopTimeModeEnum(o.StopTimeMode));
                    if ((o.StopTimeValueSpecified == true)) {
                        WriteElementStringRaw(@"StopTimeValue", @"", System.Xml.XmlConvert.ToString(((double)(o.StopTimeValue))));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Two names, matching Read10_StopTimeModeEnum; other values throw.
                /// </summary>
                string Write10_StopTimeModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit:
                            s = @"StopTime_NoLimit";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set:
                            s = @"StopTime_Set";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes Timetable and one TimetableEntry element per list item, in list order,
                /// handing each entry to Write2_TimeTableEntryBaseType for subtype dispatch.
                /// </summary>
                void Write8_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        WriteXsiType(null, @"");
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_0 = o.TimetableEntry;
                    if ((a_0 != null)) {
                        for (int ia_0 = 0; (ia_0 < a_0.Count); ia_0 = (ia_0 + 1)) {
                            // needType false makes Write2_TimeTableEntryBaseType choose the writer
                            // from the entry's runtime type.
                            Write2_TimeTableEntryBaseType(@"TimetableEntry", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(a_0[ia_0])), false, false);
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Chooses the writer for a timetable entry from its exact runtime type.
                /// ChangePosition and ChangeExternalContacts are written with needType true, so
                /// their elements carry an xsi:type that the reader can dispatch on; any other
                /// derived type throws CreateUnknownTypeException.
                /// </summary>
                void Write2_TimeTableEntryBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType))) {
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.Valve.Serializer.ChangePosition))) {
                            Write7_ChangePosition(n, ns, ((global::Agilent.LCDrivers.Valve.Serializer.ChangePosition)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            Write5_ChangeExternalContacts(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)(o)), isNullable, true);
                            return;
                        }
                        else {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                }

                /// <summary>
                /// Writes a ChangeExternalContacts entry: the ObjectID attribute, then Time,
                /// Contact and ContactState, all without conditions.
                /// </summary>
                void Write5_ChangeExternalContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        // The xsi:type value must equal the name Read2_TimeTableEntryBaseType
                        // checks for this subtype, or the entry cannot be read back.
                        WriteXsiType(@"ChangeExternalContacts", @"");
                    }
                    // ObjectID and Time are declared on TimeTableEntryBaseType, hence the cast.
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID);
                    // Time has no Specified flag and is always written; 0 gives "0" and 2.5 gives
                    // "2.5".
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((double)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time))));
                    WriteElementString(@"Contact", @"", Write3_ExtContactsEnum(o.Contact));
                    WriteElementString(@"ContactState", @"", Write4_ExtContactsModeEnum(o.ContactState));
                    WriteEndElement(o);
                }

                /// <summary>
                /// The inverse of Read3_ExtContactsEnum for the four contact letters; any other
                /// value throws.
                /// </summary>
                string Write3_ExtContactsEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A:
                            s = @"ExtContact_A";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B:
                            s = @"ExtContact_B";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C:
                            s = @"ExtContact_C";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D:
                            s = @"ExtContact_D";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a ChangePosition entry: ObjectID, Time, PositionSwitchMode, and Position
                /// only when PositionSpecified is true.
                /// </summary>
                void Write7_ChangePosition(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.ChangePosition o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Valve.Serializer.ChangePosition))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        // Marks the element as the ChangePosition subtype so that
                        // Read2_TimeTableEntryBaseType sends it to Read7_ChangePosition.
                        WriteXsiType(@"ChangePosition", @"");
                    }
                    WriteAttribute(@"ObjectID", @"", o.ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    WriteElementString(@"PositionSwitchMode", @"", Write6_SwitchPositionEnum(o.PositionSwitchMode));
                    if ((o.PositionSpecified == true)) {
                        WriteElementStringRaw(@"Position", @"", System.Xml.XmlConvert.ToString(((int)(o.Position))));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Registers no write callbacks, so only the WriteN methods produce output.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
        }
    }
}
