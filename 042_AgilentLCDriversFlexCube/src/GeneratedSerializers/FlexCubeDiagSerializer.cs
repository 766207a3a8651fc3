/*
 * Converts a FlexCubeDiag object graph to and from XML through the XmlSerializer framework. The
 * XML has a FlexCubeDiag root with a schemaVersion attribute, a MethodChangeExpected flag and
 * RunStart/RunStop snapshots, and each snapshot holds Pump, SSV, ValveLeft and ValveRight parts
 * that share one lock-state record type. Create hands out the nested FlexCubeDiagSerializer, whose
 * base class builds a new writer or reader per call; Serialize enters at Write11_FlexCubeDiag and
 * Deserialize at Read11_FlexCubeDiag. Each WriteN method emits one element and calls the writer
 * for the next level down, and each ReadN method mirrors it, matching names by reference against
 * strings that InitIDs atomizes in the reader's name table. XmlSerializerContract exposes the same
 * reader, writer and serializer, keyed by a type string, for lookup by the framework.
 */
namespace GeneratedSerializers {
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Serialization;
    using Agilent.LCDrivers.FlexCube.Serializer;
    
    /// <remarks/>
    public static class FlexCubeDiagSerializer {
        
        /// <remarks/>
        public static XmlSerializer Create() {
            // Returns a new instance on every call, typed as the framework XmlSerializer, so its
            // Serialize and Deserialize calls dispatch to the overrides in the nested
            // FlexCubeDiagSerializer below.
            return new FlexCubeDiagSerializer.Content.FlexCubeDiagSerializer();
        }

        /// <summary>
        /// Holds the writer, reader and serializer classes; being private, they are reached from
        /// outside only through Create.
        /// </summary>
        private static class Content {

            /// <remarks/>
            public class XmlSerializationWriterFlexCubeDiag : XmlSerializationWriter {

                /// <summary>
                /// Writes a complete document for the root object. A null root still produces a
                /// document made of an empty FlexCubeDiag element, so the output is never empty.
                /// Otherwise the cast throws InvalidCastException for an unrelated type, and
                /// Write10 rejects a subclass of FlexCubeDiag, so only the exact type gets through.
                /// </summary>
                public void Write11_FlexCubeDiag(object o) {
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag("FlexCubeDiag", "");
                        return;
                    }
                    TopLevelElement();
                    Write10_FlexCubeDiag("FlexCubeDiag", "", (FlexCubeDiag)o, false, false);
                }

                /// <summary>
                /// Writes one FlexCubeDiag element named n. Every caller here passes isNullable and
                /// needType as false, so a null object writes nothing at all and no xsi:type
                /// attribute is ever emitted.
                /// </summary>
                private void Write10_FlexCubeDiag(string n, string ns, FlexCubeDiag o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false only the exact declared type is accepted. A derived
                    // instance would need an xsi:type, which this path never writes, so it throws
                    // rather than drop the subclass's extra data.
                    if (!needType) {
                        Type type = o.GetType();
                        if (type != typeof(FlexCubeDiag)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        WriteXsiType("FlexCubeDiag", "");
                    }
                    // schemaVersion goes out as an attribute, not a child element; Read10 picks it
                    // up while scanning attributes, before any child content.
                    WriteAttribute("schemaVersion", "", o.schemaVersion);
                    // Raw writing skips escaping, which is enough here because XmlConvert renders
                    // a bool only as true or false.
                    WriteElementStringRaw("MethodChangeExpected", "", XmlConvert.ToString(o.MethodChangeExpected));
                    // RunStart and RunStop share one writer and differ only in element name. A
                    // null snapshot writes no element, and on reading the property is then simply
                    // never assigned. The order written is MethodChangeExpected, RunStart,
                    // RunStop, although the reader accepts these three in any order.
                    Write9_RunStartStopType("RunStart", "", o.RunStart, false, false);
                    Write9_RunStartStopType("RunStop", "", o.RunStop, false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one run snapshot as Pump, SSV, ValveLeft and ValveRight, in that fixed
                /// order, leaving out any part that is null. Both valves go through the same valve
                /// writer, with only the element name telling them apart.
                /// </summary>
                private void Write9_RunStartStopType(string n, string ns, RunStartStopType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        Type type = o.GetType();
                        if (type != typeof(RunStartStopType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        WriteXsiType("RunStartStopType", "");
                    }
                    Write6_FlexCubeDiagPumpType("Pump", "", o.Pump, false, false);
                    Write7_FlexCubeDiagSSValvesType("SSV", "", o.SSV, false, false);
                    Write8_FlexCubeDiagValveType("ValveLeft", "", o.ValveLeft, false, false);
                    Write8_FlexCubeDiagValveType("ValveRight", "", o.ValveRight, false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a valve as its lock record, then its integer Position, then its free-text
                /// PositionName.
                /// </summary>
                private void Write8_FlexCubeDiagValveType(string n, string ns, FlexCubeDiagValveType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        Type type = o.GetType();
                        if (type != typeof(FlexCubeDiagValveType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        WriteXsiType("FlexCubeDiagValveType", "");
                    }
                    Write5_FlexCubeDiagLockStateType("LockState", "", o.LockState, false, false);
                    // Position is an int, so XmlConvert yields only digits and an optional minus
                    // sign (for example -3 gives "-3"), which needs no escaping and can be written
                    // raw.
                    WriteElementStringRaw("Position", "", XmlConvert.ToString(o.Position));
                    // PositionName is arbitrary text, so it goes through the escaping
                    // WriteElementString rather than the raw variant used for numbers.
                    WriteElementString("PositionName", "", o.PositionName);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the lock record shared by pump, SSV and valves. Its inner LockState
                /// element carries the enum text, so the name LockState appears at two nesting
                /// levels: the outer element is this record, and the inner one holds only the
                /// Unlocked or Locked value.
                /// </summary>
                private void Write5_FlexCubeDiagLockStateType(string n, string ns, FlexCubeDiagLockStateType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        Type type = o.GetType();
                        if (type != typeof(FlexCubeDiagLockStateType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        WriteXsiType("FlexCubeDiagLockStateType", "");
                    }
                    WriteElementString("LockingDeviceName", "", o.LockingDeviceName);
                    // The enum is converted to text before the element is started, so an undefined
                    // enum value throws and leaves no partial LockState element behind.
                    WriteElementString("LockState", "", Write4_FlexCubeDiagLockStateEnum(o.LockState));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the two named enum members to their exact spelling. Any other value, such
                /// as (FlexCubeDiagLockStateEnum)5 obtained by a cast, throws with its number
                /// formatted in the invariant culture, here "5", so the message reads the same on
                /// every locale.
                /// </summary>
                private string Write4_FlexCubeDiagLockStateEnum(FlexCubeDiagLockStateEnum v) {
                    string text;
                    switch (v) {
                        case FlexCubeDiagLockStateEnum.Unlocked:
                            text = "Unlocked";
                            break;
                        case FlexCubeDiagLockStateEnum.Locked:
                            text = "Locked";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagLockStateEnum");
                    }
                    return text;
                }

                /// <summary>
                /// Writes the SSV part: the lock record, then the two integer positions, A before
                /// B, both raw since they are plain integers.
                /// </summary>
                private void Write7_FlexCubeDiagSSValvesType(string n, string ns, FlexCubeDiagSSValvesType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        Type type = o.GetType();
                        if (type != typeof(FlexCubeDiagSSValvesType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        WriteXsiType("FlexCubeDiagSSValvesType", "");
                    }
                    Write5_FlexCubeDiagLockStateType("LockState", "", o.LockState, false, false);
                    WriteElementStringRaw("SSVAPosition", "", XmlConvert.ToString(o.SSVAPosition));
                    WriteElementStringRaw("SSVBPosition", "", XmlConvert.ToString(o.SSVBPosition));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the pump part: the lock record, then Flow.
                /// </summary>
                private void Write6_FlexCubeDiagPumpType(string n, string ns, FlexCubeDiagPumpType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        Type type = o.GetType();
                        if (type != typeof(FlexCubeDiagPumpType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        WriteXsiType("FlexCubeDiagPumpType", "");
                    }
                    Write5_FlexCubeDiagLockStateType("LockState", "", o.LockState, false, false);
                    WriteElementStringRaw("Flow", "", XmlConvert.ToString(o.Flow));
                    WriteEndElement(o);
                }

                /// <summary>
                /// No type in this graph needs a write callback, so there is nothing to register.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <remarks/>
            public class XmlSerializationReaderFlexCubeDiag : XmlSerializationReader {
                /// <summary>
                /// Name atoms filled by InitIDs. Each holds the instance that the reader's name
                /// table returns for that name, which lets the Read methods compare names by
                /// reference instead of by content. id2_Item is the atom for the empty string and
                /// serves as the namespace of every element and attribute, matching the "" the
                /// writer passes everywhere.
                /// </summary>
                private string id10_ValveLeft;
                private string id20_SSVBPosition;
                private string id8_Pump;
                private string id13_LockState;
                private string id21_FlexCubeDiagPumpType;
                private string id11_ValveRight;
                private string id3_schemaVersion;
                private string id19_SSVAPosition;
                private string id6_RunStop;
                private string id14_Position;
                private string id18_FlexCubeDiagSSValvesType;
                private string id16_FlexCubeDiagLockStateType;
                private string id9_SSV;
                private string id5_RunStart;
                private string id12_FlexCubeDiagValveType;
                private string id7_RunStartStopType;
                private string id17_LockingDeviceName;
                private string id15_PositionName;
                private string id2_Item;
                private string id22_Flow;
                private string id4_MethodChangeExpected;
                private string id1_FlexCubeDiag;

                /// <summary>
                /// Entry point for Deserialize. It skips to the first content node. A root element
                /// with any other name or namespace throws, while a root that is not an element at
                /// all is passed to UnknownNode, and the method then returns null.
                /// </summary>
                public object Read11_FlexCubeDiag() {
                    object result = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == XmlNodeType.Element) {
                        // The object casts force a reference comparison. That works only because
                        // the reader hands back names taken from the same name table that InitIDs
                        // filled.
                        if ((object)Reader.LocalName == (object)id1_FlexCubeDiag && (object)Reader.NamespaceURI == (object)id2_Item) {
                            result = Read10_FlexCubeDiag(false, true);
                        } else {
                            throw CreateUnknownNodeException();
                        }
                    } else {
                        UnknownNode(null, ":FlexCubeDiag");
                    }
                    return result;
                }

                /// <summary>
                /// Reads one FlexCubeDiag element, starting with the reader on its start tag.
                /// Callers pass isNullable false and checkType true, so xsi:nil is never examined,
                /// but an xsi:type, when present, must name FlexCubeDiag in the empty namespace or
                /// the read throws.
                /// </summary>
                private FlexCubeDiag Read10_FlexCubeDiag(bool isNullable, bool checkType) {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null) {
                        if ((object)xsiType.Name != (object)id1_FlexCubeDiag || (object)xsiType.Namespace != (object)id2_Item) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    FlexCubeDiag result = new FlexCubeDiag();
                    // One flag per member, indexed 0 MethodChangeExpected, 1 schemaVersion, 2
                    // RunStart and 3 RunStop. Once the first occurrence sets a flag, any repeat
                    // fails its branch and goes to UnknownNode, so the first value wins.
                    bool[] paramsRead = new bool[4];
                    // Attributes are scanned before the content. schemaVersion is taken once,
                    // namespace declarations are ignored, and any other attribute is reported to
                    // UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && (object)Reader.LocalName == (object)id3_schemaVersion && (object)Reader.NamespaceURI == (object)id2_Item) {
                            result.schemaVersion = Reader.Value;
                            paramsRead[1] = true;
                        } else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(result, ":schemaVersion");
                        }
                    }
                    // Moves back from the attribute axis to the element itself, so that
                    // IsEmptyElement and ReadStartElement act on the element.
                    Reader.MoveToElement();
                    // A self-closing <FlexCubeDiag/> has no end tag to consume, so it is skipped
                    // whole, and the object keeps only what its attributes set.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return result;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations and readerCount let CheckReaderCount notice when loop passes
                    // stop advancing the reader, a case that would otherwise spin forever.
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    // Children may arrive in any order. The loop ends at the closing tag, or at
                    // the end of input for a truncated document.
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None) {
                        if (Reader.NodeType == XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id4_MethodChangeExpected && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // XmlConvert.ToBoolean takes true, false, 1 or 0; any other text
                                // throws FormatException.
                                result.MethodChangeExpected = XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[2] && (object)Reader.LocalName == (object)id5_RunStart && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.RunStart = Read9_RunStartStopType(false, true);
                                paramsRead[2] = true;
                            } else if (!paramsRead[3] && (object)Reader.LocalName == (object)id6_RunStop && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.RunStop = Read9_RunStartStopType(false, true);
                                paramsRead[3] = true;
                            } else {
                                // An unexpected or repeated element is handed to UnknownNode
                                // together with the list of names this level expects, which is
                                // used for its report.
                                UnknownNode(result, ":MethodChangeExpected, :RunStart, :RunStop");
                            }
                        } else {
                            // Text between children lands here, since MoveToContent stops at text
                            // nodes but skips comments and whitespace.
                            UnknownNode(result, ":MethodChangeExpected, :RunStart, :RunStop");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    // Consumes the closing tag, so the caller's loop resumes on the next sibling.
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Reads a run snapshot in the same way as Read10. No attributes are defined, so
                /// every attribute that is not a namespace declaration is unknown. The four
                /// children may come in any order, each taken once, with flags 0 Pump, 1 SSV, 2
                /// ValveLeft and 3 ValveRight.
                /// </summary>
                private RunStartStopType Read9_RunStartStopType(bool isNullable, bool checkType) {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null) {
                        if ((object)xsiType.Name != (object)id7_RunStartStopType || (object)xsiType.Namespace != (object)id2_Item) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    RunStartStopType result = new RunStartStopType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(result);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing snapshot element yields an object whose four parts are never
                    // assigned by this method.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return result;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None) {
                        if (Reader.NodeType == XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id8_Pump && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.Pump = Read6_FlexCubeDiagPumpType(false, true);
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && (object)Reader.LocalName == (object)id9_SSV && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.SSV = Read7_FlexCubeDiagSSValvesType(false, true);
                                paramsRead[1] = true;
                            } else if (!paramsRead[2] && (object)Reader.LocalName == (object)id10_ValveLeft && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // Both valve elements are read by the same method; only the
                                // matched name decides whether ValveLeft or ValveRight receives
                                // the result.
                                result.ValveLeft = Read8_FlexCubeDiagValveType(false, true);
                                paramsRead[2] = true;
                            } else if (!paramsRead[3] && (object)Reader.LocalName == (object)id11_ValveRight && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.ValveRight = Read8_FlexCubeDiagValveType(false, true);
                                paramsRead[3] = true;
                            } else {
                                UnknownNode(result, ":Pump, :SSV, :ValveLeft, :ValveRight");
                            }
                        } else {
                            UnknownNode(result, ":Pump, :SSV, :ValveLeft, :ValveRight");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Reads a valve, with flags 0 LockState, 1 Position and 2 PositionName, following
                /// the same attribute, empty-element and loop rules as the other readers.
                /// </summary>
                private FlexCubeDiagValveType Read8_FlexCubeDiagValveType(bool isNullable, bool checkType) {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null) {
                        if ((object)xsiType.Name != (object)id12_FlexCubeDiagValveType || (object)xsiType.Namespace != (object)id2_Item) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    FlexCubeDiagValveType result = new FlexCubeDiagValveType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(result);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return result;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None) {
                        if (Reader.NodeType == XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id13_LockState && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.LockState = Read5_FlexCubeDiagLockStateType(false, true);
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && (object)Reader.LocalName == (object)id14_Position && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // ToInt32 throws FormatException for non-integer text and
                                // OverflowException for values outside the int range, for example
                                // 2147483648.
                                result.Position = XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            } else if (!paramsRead[2] && (object)Reader.LocalName == (object)id15_PositionName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // ReadElementString returns the element's text, so an empty
                                // <PositionName/> gives an empty string, not null.
                                result.PositionName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            } else {
                                UnknownNode(result, ":LockState, :Position, :PositionName");
                            }
                        } else {
                            UnknownNode(result, ":LockState, :Position, :PositionName");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Reads the lock record, with flags 0 LockingDeviceName and 1 LockState. Its child
                /// LockState is matched with the same atom, id13_LockState, as the outer element in
                /// the parent readers, but at this level it holds enum text rather than a nested
                /// record.
                /// </summary>
                private FlexCubeDiagLockStateType Read5_FlexCubeDiagLockStateType(bool isNullable, bool checkType) {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null) {
                        if ((object)xsiType.Name != (object)id16_FlexCubeDiagLockStateType || (object)xsiType.Namespace != (object)id2_Item) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    FlexCubeDiagLockStateType result = new FlexCubeDiagLockStateType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(result);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return result;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None) {
                        if (Reader.NodeType == XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id17_LockingDeviceName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.LockingDeviceName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && (object)Reader.LocalName == (object)id13_LockState && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // The enum text is matched exactly and case-sensitively by Read4,
                                // so "locked" or an empty element throws.
                                result.LockState = Read4_FlexCubeDiagLockStateEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            } else {
                                UnknownNode(result, ":LockingDeviceName, :LockState");
                            }
                        } else {
                            UnknownNode(result, ":LockingDeviceName, :LockState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Inverse of Write4: only the two exact spellings are accepted, with no trimming,
                /// so " Locked" with a leading space throws CreateUnknownConstantException naming
                /// the enum type.
                /// </summary>
                private FlexCubeDiagLockStateEnum Read4_FlexCubeDiagLockStateEnum(string s) {
                    switch (s) {
                        case "Unlocked":
                            return FlexCubeDiagLockStateEnum.Unlocked;
                        case "Locked":
                            return FlexCubeDiagLockStateEnum.Locked;
                    }
                    throw CreateUnknownConstantException(s, typeof(FlexCubeDiagLockStateEnum));
                }

                /// <summary>
                /// Reads the SSV part, with flags 0 LockState, 1 SSVAPosition and 2 SSVBPosition.
                /// Both positions parse as int and throw the same exceptions as Position.
                /// </summary>
                private FlexCubeDiagSSValvesType Read7_FlexCubeDiagSSValvesType(bool isNullable, bool checkType) {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null) {
                        if ((object)xsiType.Name != (object)id18_FlexCubeDiagSSValvesType || (object)xsiType.Namespace != (object)id2_Item) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    FlexCubeDiagSSValvesType result = new FlexCubeDiagSSValvesType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(result);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return result;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None) {
                        if (Reader.NodeType == XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id13_LockState && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.LockState = Read5_FlexCubeDiagLockStateType(false, true);
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && (object)Reader.LocalName == (object)id19_SSVAPosition && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.SSVAPosition = XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            } else if (!paramsRead[2] && (object)Reader.LocalName == (object)id20_SSVBPosition && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.SSVBPosition = XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            } else {
                                UnknownNode(result, ":LockState, :SSVAPosition, :SSVBPosition");
                            }
                        } else {
                            UnknownNode(result, ":LockState, :SSVAPosition, :SSVBPosition");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Reads the pump part, with flags 0 LockState and 1 Flow.
                /// </summary>
                private FlexCubeDiagPumpType Read6_FlexCubeDiagPumpType(bool isNullable, bool checkType) {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null) {
                        if ((object)xsiType.Name != (object)id21_FlexCubeDiagPumpType || (object)xsiType.Namespace != (object)id2_Item) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    FlexCubeDiagPumpType result = new FlexCubeDiagPumpType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(result);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return result;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None) {
                        if (Reader.NodeType == XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id13_LockState && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.LockState = Read5_FlexCubeDiagLockStateType(false, true);
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && (object)Reader.LocalName == (object)id22_Flow && (object)Reader.NamespaceURI == (object)id2_Item) {
                                result.Flow = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            } else {
                                UnknownNode(result, ":LockState, :Flow");
                            }
                        } else {
                            UnknownNode(result, ":LockState, :Flow");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// No type here needs a read callback.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Fills the atoms by adding each name to the reader's name table, which returns
                /// the stored instance, so that later comparisons by reference succeed. This must
                /// run before any Read method: with an unset field no name would ever match, and
                /// Read11 would throw on the root element.
                /// </summary>
                protected override void InitIDs() {
                    id10_ValveLeft = Reader.NameTable.Add("ValveLeft");
                    id20_SSVBPosition = Reader.NameTable.Add("SSVBPosition");
                    id8_Pump = Reader.NameTable.Add("Pump");
                    id13_LockState = Reader.NameTable.Add("LockState");
                    id21_FlexCubeDiagPumpType = Reader.NameTable.Add("FlexCubeDiagPumpType");
                    id11_ValveRight = Reader.NameTable.Add("ValveRight");
                    id3_schemaVersion = Reader.NameTable.Add("schemaVersion");
                    id19_SSVAPosition = Reader.NameTable.Add("SSVAPosition");
                    id6_RunStop = Reader.NameTable.Add("RunStop");
                    id14_Position = Reader.NameTable.Add("Position");
                    id18_FlexCubeDiagSSValvesType = Reader.NameTable.Add("FlexCubeDiagSSValvesType");
                    id16_FlexCubeDiagLockStateType = Reader.NameTable.Add("FlexCubeDiagLockStateType");
                    id9_SSV = Reader.NameTable.Add("SSV");
                    id5_RunStart = Reader.NameTable.Add("RunStart");
                    id12_FlexCubeDiagValveType = Reader.NameTable.Add("FlexCubeDiagValveType");
                    id7_RunStartStopType = Reader.NameTable.Add("RunStartStopType");
                    id17_LockingDeviceName = Reader.NameTable.Add("LockingDeviceName");
                    id15_PositionName = Reader.NameTable.Add("PositionName");
                    // The atom for the empty namespace, compared in every name check above.
                    id2_Item = Reader.NameTable.Add("");
                    id22_Flow = Reader.NameTable.Add("Flow");
                    id4_MethodChangeExpected = Reader.NameTable.Add("MethodChangeExpected");
                    id1_FlexCubeDiag = Reader.NameTable.Add("FlexCubeDiag");
                }
            }

            /// <remarks/>
            public abstract class XmlSerializer1 : XmlSerializer {

                /// <summary>
                /// Each call gives a new reader, so no parse state carries over from one
                /// Deserialize call to the next.
                /// </summary>
                protected override XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderFlexCubeDiag();
                }

                /// <summary>
                /// Likewise, each call gives a new writer, one per Serialize call.
                /// </summary>
                protected override XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterFlexCubeDiag();
                }
            }

            /// <remarks/>
            public sealed class FlexCubeDiagSerializer : XmlSerializer1 {

                /// <summary>
                /// True only when the reader, after moving past leading whitespace and comments to
                /// content, is on a FlexCubeDiag start tag in the empty namespace.
                /// </summary>
                public override bool CanDeserialize(XmlReader xmlReader) {
                    return xmlReader.IsStartElement("FlexCubeDiag", "");
                }

                /// <summary>
                /// The cast holds because CreateWriter in the base class is what supplies this
                /// writer.
                /// </summary>
                protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer) {
                    ((XmlSerializationWriterFlexCubeDiag)writer).Write11_FlexCubeDiag(objectToSerialize);
                }

                /// <summary>
                /// The cast holds for the same reason, via CreateReader. The result is null when
                /// Read11 meets a root that is not an element.
                /// </summary>
                protected override object Deserialize(XmlSerializationReader reader) {
                    return ((XmlSerializationReaderFlexCubeDiag)reader).Read11_FlexCubeDiag();
                }
            }

            /// <remarks/>
            public class XmlSerializerContract : XmlSerializerImplementation {
                /// <summary>
                /// Lookup tables built on first access by the properties below and kept for later
                /// calls.
                /// </summary>
                private Hashtable readMethods;
                private Hashtable writeMethods;
                private Hashtable typedSerializers;

                /// <summary>
                /// Returns a new reader on each access; nothing is cached.
                /// </summary>
                public override XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderFlexCubeDiag();
                    }
                }

                /// <summary>
                /// Returns a new writer on each access, as Reader does.
                /// </summary>
                public override XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterFlexCubeDiag();
                    }
                }

                /// <summary>
                /// Maps the type key of FlexCubeDiag to the name of its top-level read method. The
                /// table is built in a local and stored only if the field is still null, so callers
                /// never see a half-filled table; two threads racing here may each build one, with
                /// the same contents.
                /// </summary>
                public override Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            Hashtable methods = new Hashtable();
                            // This key string appears again in WriteMethods and TypedSerializers,
                            // and all three must stay identical for lookups to agree.
                            methods["Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiag:::False:"] = "Read11_FlexCubeDiag";
                            if (readMethods == null) {
                                readMethods = methods;
                            }
                        }
                        return readMethods;
                    }
                }

                /// <summary>
                /// Same lazy pattern as ReadMethods, naming the write entry point instead.
                /// </summary>
                public override Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            Hashtable methods = new Hashtable();
                            methods["Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiag:::False:"] = "Write11_FlexCubeDiag";
                            if (writeMethods == null) {
                                writeMethods = methods;
                            }
                        }
                        return writeMethods;
                    }
                }

                /// <summary>
                /// Same lazy pattern, holding one FlexCubeDiagSerializer instance that is shared by
                /// every lookup of the key.
                /// </summary>
                public override Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            Hashtable serializers = new Hashtable();
                            serializers.Add("Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiag:::False:", new FlexCubeDiagSerializer());
                            if (typedSerializers == null) {
                                typedSerializers = serializers;
                            }
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Accepts only the exact FlexCubeDiag type and refuses derived types, in line with
                /// the writer's exact type check.
                /// </summary>
                public override bool CanSerialize(Type type) {
                    return type == typeof(FlexCubeDiag);
                }

                /// <summary>
                /// Returns a new serializer for FlexCubeDiag and null for any other type, so
                /// callers must check for null.
                /// </summary>
                public override XmlSerializer GetSerializer(Type type) {
                    if (type == typeof(FlexCubeDiag)) {
                        return new FlexCubeDiagSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
