/*
 * Turns the XML for the timetable, stop-time, post-time and external-contact parts of a pump
 * method into objects, with one reader method per element type, all working on the shared Reader.
 * Read10 collects each TimetableEntry child into a list by calling Read2. Read2 reads the entry's
 * xsi:type and hands off to the matching reader for a solvent composition, flow, pressure,
 * Read6_Item or external-contact change, because the base entry type cannot be built itself. Every
 * object reader takes the same steps: check xsi:type and nil, read attributes, return early on an
 * empty element, loop over child elements in any order until the end tag, then consume that end
 * tag. Text values are parsed with XmlConvert or with small string-to-enum switches that throw on
 * any name they do not list.
 */
namespace GeneratedSerializers {
    public static partial class PumpMethodSerializer {
        private static partial class Content {
            /// <summary>
            /// Readers of the LC method base parts: the timetable with its entry types, stop time,
            /// post time and external contacts.
            /// </summary>
            public partial class XmlSerializationReaderPumpMethod : System.Xml.Serialization.XmlSerializationReader {

                /// <summary>
                /// Overrides the base hook with an empty body, so this reader registers no read
                /// callbacks of its own.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Reads a timetable element into a MethodBaseTypeTimetable. Its TimetableEntry
                /// list gathers every TimetableEntry child in document order, and an element with
                /// no children yields an empty list rather than null.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read10_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    // xsi:type is looked up only when the caller asks for type checking. With
                    // checkType false the value stays null and no type rule is applied.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull is consulted only for nullable callers and reports whether the
                    // element carries xsi:nil. The null result is returned only after the type
                    // check below.
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // No xsi:type value is accepted here, not even one naming this type. When
                    // checkType is true, the element must appear without xsi:type or the call
                    // throws.
                    if (xsiType == null) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    // The nil check comes after the type check, so a nil element with a rejected
                    // xsi:type still throws instead of returning null.
                    if (isNull) return null;
                    // The object is created before attributes are read so that UnknownNode can be
                    // given it as the owner of any unexpected node.
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    // Makes sure the list exists before entries are added, so the result never has
                    // a null TimetableEntry even when the constructor leaves it unset.
                    if (o.@TimetableEntry == null) o.@TimetableEntry = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    // a_0 refers to the same list instance, so adding to it fills o.TimetableEntry
                    // directly.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_0 = o.@TimetableEntry;
                    bool[] paramsRead = new bool[1];
                    // Every attribute other than an xmlns declaration is passed to UnknownNode,
                    // since the timetable defines no attributes of its own.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    // Returns from the attribute list to the element node, because IsEmptyElement
                    // below must be tested on the element and not on the last attribute visited.
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        // For a self-closing element, Skip consumes it whole. ReadStartElement and
                        // ReadEndElement are then not called, and the caller resumes at the next
                        // sibling.
                        Reader.Skip();
                        return o;
                    }
                    // Steps past the start tag. MoveToContent then skips whitespace, comments and
                    // processing instructions, so the loop starts on the first element or on the
                    // end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    // whileIterations and readerCount feed CheckReaderCount, which detects a pass
                    // of the loop that left the reader where it was. This keeps a node that
                    // nothing consumes from spinning the loop forever.
                    int readerCount = ReaderCount;
                    // The loop ends on the closing tag or, for truncated input, when the reader
                    // runs out of nodes and reports None.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Names are compared by object reference, not by string contents. A
                            // match happens only when both sides are the same atomized string
                            // instance from the reader's name table.
                            if ((object)Reader.LocalName == (object)this.id174_TimetableEntry && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // TimetableEntry may repeat any number of times, so there is no
                                // paramsRead guard as there is for the single-valued members
                                // elsewhere. Read2 gets checkType true because an entry's concrete
                                // type comes only from its xsi:type, and isNullable false, so a
                                // nil entry is not turned into null.
                                a_0.Add(Read2_TimeTableEntryBaseType(false, true));
                            }
                            else {
                                // An element with another name or namespace goes to UnknownNode,
                                // which also receives the expected-element list for its report.
                                UnknownNode((object)o, @":TimetableEntry");
                            }
                        }
                        else {
                            // Text, CDATA and other non-element content between entries is treated
                            // as unknown as well.
                            UnknownNode((object)o, @":TimetableEntry");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    // Consumes the timetable's end tag, so the caller continues at the node after
                    // it.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Resolves a timetable entry to its concrete type from xsi:type and returns that
                /// reader's result. The base type is never instantiated, so an entry with no
                /// xsi:type, or one naming TimeTableEntryBaseType itself, ends in an exception
                /// unless it is xsi:nil on a nullable call.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // A null xsi:type, or the base type name, falls through the empty branch to
                    // the null and abstract checks. Each subtype branch forwards isNullable and
                    // passes checkType false, since the type is already settled. For example,
                    // xsi:type ChangeFlowType in the expected namespace goes to
                    // Read8_ChangeFlowType.
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id175_TimeTableEntryBaseType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else if ((object)xsiType.Name == (object)this.id176_ChangeSolventCompositionType && (object)xsiType.Namespace == (object)this.id2_Item)
                        return Read9_ChangeSolventCompositionType(isNullable, false);
                    else if ((object)xsiType.Name == (object)this.id177_ChangeFlowType && (object)xsiType.Namespace == (object)this.id2_Item)
                        return Read8_ChangeFlowType(isNullable, false);
                    else if ((object)xsiType.Name == (object)this.id178_ChangePressureType && (object)xsiType.Namespace == (object)this.id2_Item)
                        return Read7_ChangePressureType(isNullable, false);
                    else if ((object)xsiType.Name == (object)this.id179_Item && (object)xsiType.Namespace == (object)this.id2_Item)
                        return Read6_Item(isNullable, false);
                    else if ((object)xsiType.Name == (object)this.id180_ChangeExternalContacts && (object)xsiType.Namespace == (object)this.id2_Item)
                        return Read5_ChangeExternalContacts(isNullable, false);
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    // Reached only when no subtype was chosen; a nil element on a nullable call
                    // returns null here.
                    if (isNull) return null;
                    // Otherwise the abstract base type cannot be built, so deserialization stops.
                    // With checkType false this is always the outcome for input that is not nil.
                    throw CreateAbstractTypeException(@"TimeTableEntryBaseType", @"");
                }

                /// <summary>
                /// Reads an external-contacts change entry: an ObjectID attribute plus Time,
                /// Contact and ContactState child elements in any order.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Accepts no xsi:type or exactly ChangeExternalContacts in the expected
                    // namespace. Any other type name throws, including the name of a different
                    // timetable entry type.
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id180_ChangeExternalContacts && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    // Returning before the object is built means a nil entry never reaches the
                    // attribute or child reading below.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    // One flag per member, so each member takes a value at most once. Slots 0 to 2
                    // are the child elements and slot 3 is the ObjectID attribute.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        // ObjectID is the only attribute read, and its value is stored as raw text
                        // with no parsing.
                        if (!paramsRead[3] && (object)Reader.LocalName == (object)this.id181_ObjectID && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing entry keeps Time, Contact and ContactState at their
                    // constructor defaults, with only ObjectID possibly set.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // From here the reader is inside the entry, and a normal return must go
                    // through ReadEndElement to leave the caller's position correct.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Because paramsRead[0] is checked first, a repeated Time element
                            // fails this branch and falls to UnknownNode, so the first Time in the
                            // element wins.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id182_Time && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // ReadElementString consumes the whole element, and XmlConvert
                                // parses with invariant rules: the text 2.5 gives 2.5, while 2,5
                                // throws a FormatException.
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id183_Contact && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // Contact is parsed through Read3_ExtContactsEnum, so only the
                                // four listed contact names are accepted.
                                o.@Contact = Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id184_ContactState && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // ContactState is parsed through Read4_ExtContactsModeEnum, and
                                // any name that enum reader does not list throws.
                                o.@ContactState = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                // The string lists the elements this type expects and is used in
                                // the unknown-node report.
                                UnknownNode((object)o, @":Time, :Contact, :ContactState");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :Contact, :ContactState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    // Ends on the entry's close tag, leaving the reader on the next timetable
                    // child for Read10's loop.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the Read6_Item entry: an ObjectID attribute plus Time and PercentSolvent1
                /// to PercentSolvent4 elements, each optional and read at most once.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType Read6_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Passes only with no xsi:type or with the id179_Item name in the expected
                    // namespace; anything else throws.
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id179_Item && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType o = new global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType();
                    // Six flags: slots 0 to 4 follow the child elements in branch order, and slot
                    // 5 is ObjectID.
                    bool[] paramsRead = new bool[6];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[5] && (object)Reader.LocalName == (object)this.id181_ObjectID && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing entry leaves every percentage at its default.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    // Children may come in any order, because on every pass each branch tests its
                    // own flag and name.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id182_Time && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id185_PercentSolvent1 && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // Percent values are stored as parsed. Nothing here checks a range
                                // or that the four add up to 100, so 60, 30, 20 and 0 are accepted
                                // as written.
                                o.@PercentSolvent1 = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id186_PercentSolvent2 && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@PercentSolvent2 = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)this.id187_PercentSolvent3 && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@PercentSolvent3 = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)this.id188_PercentSolvent4 && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@PercentSolvent4 = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                // A second PercentSolvent1, or any element not in this list, is
                                // reported here and does not replace the first value.
                                UnknownNode((object)o, @":Time, :PercentSolvent1, :PercentSolvent2, :PercentSolvent3, :PercentSolvent4");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :PercentSolvent1, :PercentSolvent2, :PercentSolvent3, :PercentSolvent4");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a pressure change entry: an ObjectID attribute plus Time and
                /// HighPressureLimit elements.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.ChangePressureType Read7_ChangePressureType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id178_ChangePressureType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.ChangePressureType o = new global::Agilent.LCDrivers.Pump.Serializer.ChangePressureType();
                    // Slot 0 is Time, slot 1 is HighPressureLimit and slot 2 is the ObjectID
                    // attribute.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id181_ObjectID && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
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
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id182_Time && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id23_HighPressureLimit && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // HighPressureLimit is parsed as a double with no bound applied
                                // here, and a missing element leaves the default.
                                o.@HighPressureLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Time, :HighPressureLimit");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :HighPressureLimit");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a flow change entry with the same layout as the pressure entry, with Flow
                /// in place of HighPressureLimit.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.ChangeFlowType Read8_ChangeFlowType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id177_ChangeFlowType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.ChangeFlowType o = new global::Agilent.LCDrivers.Pump.Serializer.ChangeFlowType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id181_ObjectID && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing flow entry yields Time and Flow at their defaults.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id182_Time && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id13_Flow && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // No Specified flag is set for Flow, unlike CurveType below, so an
                                // absent element shows only as the default value.
                                o.@Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Time, :Flow");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :Flow");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a solvent composition change: an ObjectID attribute plus Time, PercentA to
                /// PercentD and CurveType elements.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType Read9_ChangeSolventCompositionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id176_ChangeSolventCompositionType && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType o = new global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType();
                    // Seven flags: slot 0 is Time, slots 1 to 4 are PercentA to PercentD, slot 5
                    // is CurveType and slot 6 is ObjectID.
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[6] && (object)Reader.LocalName == (object)this.id181_ObjectID && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[6] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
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
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id182_Time && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id189_PercentA && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // As with the QuickMix percentages, the four values are taken as
                                // given with no sum or range check.
                                o.@PercentA = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id190_PercentB && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@PercentB = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)this.id191_PercentC && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@PercentC = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)this.id192_PercentD && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@PercentD = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)this.id193_CurveType && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // CurveType is an integer, so XmlConvert.ToInt32 throws on
                                // fractional text such as 1.5.
                                o.@CurveType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // CurveTypeSpecified records that the element was present. Without
                                // the element, the member keeps its default and the flag stays
                                // false, which under the XmlSerializer Specified convention lets
                                // CurveType be left out when writing.
                                o.@CurveTypeSpecified = true;
                                paramsRead[5] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Time, :PercentA, :PercentB, :PercentC, :PercentD, :CurveType");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :PercentA, :PercentB, :PercentC, :PercentD, :CurveType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps the exact text of a Contact element to ExtContactsEnum. The match is
                /// ordinal and case-sensitive, so ExtContact_a, or text with surrounding spaces,
                /// throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    switch (s) {
                        case @"ExtContact_A": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.@ExtContact_A;
                        case @"ExtContact_B": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.@ExtContact_B;
                        case @"ExtContact_C": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.@ExtContact_C;
                        case @"ExtContact_D": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.@ExtContact_D;
                        // CreateUnknownConstantException builds an exception naming the rejected
                        // text and the enum type, and the switch throws it.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                    }
                }

                /// <summary>
                /// Maps contact-state text to ExtContactsModeEnum. It is used both for timetable
                /// entries and for the four method-level contacts in Read16.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case @"ExtCont_Open": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_Open;
                        case @"ExtCont_Closed": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_Closed;
                        case @"ExtCont_NotSet": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_NotSet;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }

                /// <summary>
                /// Maps StopTimeMode text; only the two listed names are accepted and anything else
                /// throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read12_StopTimeModeEnum(string s) {
                    switch (s) {
                        case @"StopTime_NoLimit": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.@StopTime_NoLimit;
                        case @"StopTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.@StopTime_Set;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                    }
                }

                /// <summary>
                /// Maps PostTimeMode text the same way, accepting only the two listed names.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read14_PostTimeMode(string s) {
                    switch (s) {
                        case @"PostTime_Off": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.@PostTime_Off;
                        case @"PostTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.@PostTime_Set;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                    }
                }

                /// <summary>
                /// Reads stop-time settings: a mode and an optional value, with no attributes of
                /// its own.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read13_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Accepts no xsi:type or StopTimeParams in the expected namespace; other names
                    // throw.
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id171_StopTimeParams && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        // The stop-time element defines no attributes, so every attribute that is
                        // not an xmlns declaration is unknown.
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
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id172_StopTimeMode && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // The mode is parsed separately from the value. Nothing here
                                // requires StopTimeValue to be present for StopTime_Set or absent
                                // for StopTime_NoLimit.
                                o.@StopTimeMode = Read12_StopTimeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id173_StopTimeValue && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // The value must be a double in invariant form, and INF, -INF and
                                // NaN are the spellings XmlConvert accepts for special values.
                                o.@StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                // StopTimeValueSpecified becomes true only when the element is
                                // read. For example, <StopTimeValue>10</StopTimeValue> gives 10
                                // with the flag set, while an absent element leaves the flag
                                // false.
                                o.@StopTimeValueSpecified = true;
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":StopTimeMode, :StopTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads post-time settings with the same shape as Read13_StopTimeParams: a
                /// PostTimeMode and an optional PostTimeValue with its Specified flag.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read15_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Accepts no xsi:type or PostTimeParams in the expected namespace.
                    if (xsiType == null || ((object)xsiType.Name == (object)this.id168_PostTimeParams && (object)xsiType.Namespace == (object)this.id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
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
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id169_PostTimeMode && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // A mode name not listed in Read14_PostTimeMode, such as
                                // PostTime_on, throws there.
                                o.@PostTimeMode = Read14_PostTimeMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id170_PostTimeValue && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                // As with the stop time, the flag records only that the value
                                // element was present.
                                o.@PostTimeValueSpecified = true;
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":PostTimeMode, :PostTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the method-level external contacts element: up to four state values,
                /// Contact1 to Contact4.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read16_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Like the timetable, this element accepts no xsi:type at all when type
                    // checking is on.
                    if (xsiType == null) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    // One flag per contact element; all four contacts use the same state enum.
                    bool[] paramsRead = new bool[4];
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
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)this.id164_Contact1 && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                // Each contact is optional, and an omitted one keeps whatever
                                // state the constructor gives it.
                                o.@Contact1 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)this.id165_Contact2 && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@Contact2 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)this.id166_Contact3 && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@Contact3 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)this.id167_Contact4 && (object)Reader.NamespaceURI == (object)this.id2_Item) {
                                o.@Contact4 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                // A repeated ContactN element, or any other name, is reported here
                                // and does not overwrite the first value.
                                UnknownNode((object)o, @":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    // Consumes the contacts element's end tag before returning.
                    ReadEndElement();
                    return o;
                }
            }
        }
    }
}
