/*
 * Writes and reads AutoConfigSettingsType as a root <AutoConfigSettings> element in the empty
 * namespace, with the child elements ConnectionType, Hostname, IPAddress and
 * DoDetectedCombinedSystems, through explicit calls on the XmlSerializationWriter and
 * XmlSerializationReader bases. Create hands out the sealed serializer. Its Serialize and
 * Deserialize overrides cast the writer and reader that the shared XmlSerializer1 base creates,
 * then call Write5 and Read5. The reader checks element names by reference against strings that
 * InitIDs adds to the reader's name table, so InitIDs must run before any Read method.
 * XmlSerializerContract offers the same reader, writer and serializer through the
 * XmlSerializerImplementation lookup tables.
 */
namespace GeneratedSerializers {
    /// <summary>
    ///This class is responsible for providing an XmlSerializer instance that can be used to 
    ///serialize instances of AutoConfigSettingsType.
    /// </summary>
    public static class AutoConfigSettingsTypeSerializer {
        /// <summary>
        /// Returns a new serializer on each call, bound to AutoConfigSettingsType only.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.AutoConfigSettingsTypeSerializer();
        }
        private static class Content {
            /// <summary>
            ///This class provides serialization support for AutoConfigSettingsType.
            /// </summary>
            public class XmlSerializationWriterAutoConfigSettingsType : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Top-level entry point called by Serialize. A null object still produces a
                /// document: an empty &lt;AutoConfigSettings/&gt; element without xsi:nil. Read5
                /// turns that element into a new object with constructor defaults, so null does not
                /// survive a round trip.
                /// </summary>
                public void Write5_AutoConfigSettings(object o) {
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag(@"AutoConfigSettings", @"");
                        return;
                    }
                    TopLevelElement();
                    // With isNullable false, a null here would write nothing. With needType false,
                    // Write4 demands the exact class, so a subclass instance throws instead of
                    // being written with xsi:type.
                    Write4_AutoConfigSettingsType(@"AutoConfigSettings", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType)o), false, false);
                }

                /// <summary>
                /// Writes one element named n in ns, with the children in the fixed order
                /// ConnectionType, Hostname, IPAddress, DoDetectedCombinedSystems. The reader
                /// accepts them in any order.
                /// </summary>
                void Write4_AutoConfigSettingsType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Without an xsi:type attribute only the exact class is allowed, and any
                    // derived runtime type throws from CreateUnknownTypeException.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                        WriteXsiType(@"AutoConfigSettingsType", @"");
                    // The enum is written as member-name text, e.g. ConnectionType_IPAddress, by
                    // Write1, which throws for any value other than the two named members.
                    WriteElementString(@"ConnectionType", @"", Write1_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)o.@ConnectionType)));
                    // When Hostname or IPAddress is null, WriteElementString writes no element,
                    // and on reading that property is then left unset.
                    WriteElementString(@"Hostname", @"", ((global::System.String)o.@Hostname));
                    WriteElementString(@"IPAddress", @"", ((global::System.String)o.@IPAddress));
                    // XmlConvert gives lowercase true or false, and the raw variant skips escaping
                    // because those strings need none.
                    WriteElementStringRaw(@"DoDetectedCombinedSystems", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@DoDetectedCombinedSystems)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the enum to its XML text by member name. Any value that is neither named
                /// member, for example one cast from an arbitrary integer, throws an invalid-enum
                /// exception quoting that number formatted with the invariant culture.
                /// </summary>
                string Write1_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_Hostname: s = @"ConnectionType_Hostname"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_IPAddress: s = @"ConnectionType_IPAddress"; break;
                        default:
                            {
                                throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                            }
                    }
                    return s;
                }
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            ///This class provides deserialization support for AutoConfigSettingsType.
            /// </summary>
            public class XmlSerializationReaderAutoConfigSettingsType : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// These fields are atoms filled in by InitIDs. Comparing Reader.LocalName to them
                /// by object reference only works because both strings come from the same name
                /// table.
                /// </summary>
                string id5_Hostname;
                string id3_AutoConfigSettingsType;
                string id4_ConnectionType;
                string id7_DoDetectedCombinedSystems;
                /// <summary>
                /// Atom for the empty namespace, used in every name check of this reader.
                /// </summary>
                string id2_Item;
                string id6_IPAddress;
                string id1_AutoConfigSettings;

                /// <summary>
                /// Top-level entry point called by Deserialize. After skipping to content, the root
                /// must be AutoConfigSettings in the empty namespace, or the method throws. If no
                /// element is found, the node goes to UnknownNode and null is returned.
                /// </summary>
                public object Read5_AutoConfigSettings() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object)Reader.LocalName == (object)id1_AutoConfigSettings) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            // With isNullable false, xsi:nil on the root is not honored. With
                            // checkType true, any xsi:type is still validated.
                            o = Read4_AutoConfigSettingsType(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(null, @":AutoConfigSettings");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Builds a new object from the current element. Attributes other than xmlns
                /// declarations go to UnknownNode. Children may come in any order, each is taken at
                /// most once, and anything else goes to UnknownNode.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType Read4_AutoConfigSettingsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // An xsi:type, when present, must name AutoConfigSettingsType in the empty
                    // namespace, or the method throws.
                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id3_AutoConfigSettingsType) || ((object)xsiType.Namespace != (object)id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType();
                    // One flag per child: ConnectionType 0, Hostname 1, IPAddress 2,
                    // DoDetectedCombinedSystems 3. Once a flag is set, a repeat of that child
                    // falls through to UnknownNode, so the first value wins.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    // Returns from the attributes to the element node, so the empty check and
                    // ReadStartElement see the element.
                    Reader.MoveToElement();
                    // <AutoConfigSettings/> yields an object holding only constructor values, e.g.
                    // DoDetectedCombinedSystems false.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    // Loops until the closing tag or the end of input. MoveToContent has already
                    // skipped whitespace and comments, so any text node here goes to UnknownNode.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_ConnectionType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConnectionType = Read1_ConnectionTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id5_Hostname) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Hostname = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id6_IPAddress) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IPAddress = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id7_DoDetectedCombinedSystems) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert accepts true, false, 1 or 0 here, and any other text
                                // throws a FormatException.
                                o.@DoDetectedCombinedSystems = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress, :DoDetectedCombinedSystems");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress, :DoDetectedCombinedSystems");
                        }
                        Reader.MoveToContent();
                        // Lets the base class detect a loop in which the reader stops advancing.
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    // Consumes </AutoConfigSettings>, so the caller's reader moves past this
                    // element.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Matching is exact and case-sensitive, so text such as connectiontype_hostname,
                /// or a name with surrounding spaces, throws an unknown-constant exception.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read1_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case @"ConnectionType_Hostname": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_IPAddress;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }
                protected override void InitCallbacks() {
                }
                /// <summary>
                /// Called by the base class before reading. Adding a string already in the table
                /// returns its single stored instance, which the reference comparisons rely on.
                /// </summary>
                protected override void InitIDs() {
                    id5_Hostname = Reader.NameTable.Add(@"Hostname");
                    id3_AutoConfigSettingsType = Reader.NameTable.Add(@"AutoConfigSettingsType");
                    id4_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    id7_DoDetectedCombinedSystems = Reader.NameTable.Add(@"DoDetectedCombinedSystems");
                    id2_Item = Reader.NameTable.Add(@"");
                    id6_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    id1_AutoConfigSettings = Reader.NameTable.Add(@"AutoConfigSettings");
                }
            }

            /// <summary>
            ///This class implements the <see cref="System.Xml.Serialization.XmlSerializer"/> for AutoConfigSettingsType.  This is the class
            ///that will be supplied to the <see cref="System.Xml.Serialization.XmlSerializer.System.Xml.Serialization.IXmlSerializerFactory.CreateSerializer(System.Type, System.String)"/>
            ///method returned from the factory.
            /// </summary>
            public sealed class AutoConfigSettingsTypeSerializer : XmlSerializer1 {

                /// <summary>
                /// True only when the next content node is a start tag AutoConfigSettings in the
                /// empty namespace. IsStartElement first moves the reader past whitespace and
                /// comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"AutoConfigSettings", @"");
                }

                /// <summary>
                /// The cast relies on XmlSerializer1.CreateWriter having built the matching writer
                /// class.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterAutoConfigSettingsType)writer).Write5_AutoConfigSettings(objectToSerialize);
                }

                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderAutoConfigSettingsType)reader).Read5_AutoConfigSettings();
                }
            }

            /// <summary>
            /// Reader and Writer build a fresh instance on every get. The three tables are built
            /// once per contract instance and then reused.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderAutoConfigSettingsType(); } }

                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterAutoConfigSettingsType(); } }

                System.Collections.Hashtable readMethods = null;
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The key joins the type name, the root name and the nullability
                            // False, and it maps to the name of the top-level read method.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType::AutoConfigSettings:False:"] = @"Read5_AutoConfigSettings";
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
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType::AutoConfigSettings:False:"] = @"Write5_AutoConfigSettings";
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
                            // Unlike the two string tables, this one stores a serializer instance
                            // created once and returned to every lookup through this contract.
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType::AutoConfigSettings:False:", new AutoConfigSettingsTypeSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Exact type match only, so derived classes get false here and null from
                /// GetSerializer.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType)) return true;
                    return false;
                }

                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigSettingsType)) return new AutoConfigSettingsTypeSerializer();
                    return null;
                }
            }

            /// <summary>
            /// Shared base that pairs the serializer with the reader and writer classes above,
            /// which the casts in Serialize and Deserialize depend on.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderAutoConfigSettingsType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterAutoConfigSettingsType();
                }
            }
        }
    }
}
