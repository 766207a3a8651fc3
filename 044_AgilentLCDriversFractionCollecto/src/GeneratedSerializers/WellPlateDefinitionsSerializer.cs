/*
 * Converts a WellPlateDefinitions object to and from XML: a root element with a schemaVersion
 * attribute and one WellPlateDefinitionArray element per tray well-plate definition, each holding
 * 21 child elements. Writing runs Write7 to Write6, which calls Write5 once per list item; Write1
 * and Write2 turn the two enum fields into fixed strings. Reading mirrors this path (Read7 to
 * Read6 to Read5) and compares names by reference against strings that InitIDs interns in the
 * reader's NameTable. WellPlateDefinitionsSerializer joins one reader and one writer, and
 * XmlSerializerContract maps the WellPlateDefinitions type to those entry points and to that
 * serializer.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    using global::System;
    using global::System.Xml.Serialization;
    
    
    /// <summary>
    /// Public entry point; callers get a ready serializer for WellPlateDefinitions without building
    /// the reflection-based mapping at run time.
    /// </summary>
    public static class WellPlateDefinitionsSerializer {
        
        /// <summary>
        /// Returns a new serializer instance on each call; nothing is cached here, so holding on to
        /// the result is up to the caller.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.WellPlateDefinitionsSerializer();
        }
        
        /// <summary>
        /// Holds the reader, writer and serializer classes; they are reachable from outside only
        /// through Create or the contract's properties.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes a WellPlateDefinitions tree as XML. Elements come out in a fixed order, and
            /// no element carries a namespace because every call passes the same empty namespace
            /// argument.
            /// </summary>
            public class XmlSerializationWriterWellPlateDefinitions : global::System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Root entry that Serialize calls. A null object still yields a well-formed
                /// document holding one empty WellPlateDefinitions element.
                /// </summary>
                public void Write7_WellPlateDefinitions(object o) {
                    WriteStartDocument();
                    // Null produces <WellPlateDefinitions/>. Reading that back through Read6 gives
                    // a new object with an empty list, not null, so null does not survive a round
                    // trip.
                    if ((object)(o) == null) {
                        WriteEmptyTag(@"WellPlateDefinitions", @"");
                        return;
                    }
                    // Marks the next element as the document's top-level element for the base
                    // writer, then writes the root non-nullable and without an xsi:type.
                    TopLevelElement();
                    Write6_WellPlateDefinitions(@"WellPlateDefinitions", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions)o), false, false);
                }
                
                /// <summary>
                /// Maps each UnitCategoryEnum member to the literal that Read2_UnitCategoryEnum
                /// expects; the two switches must stay in step or a written file will not read
                /// back.
                /// </summary>
                string Write2_UnitCategoryEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.Fixed: s = @"Fixed"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAll: s = @"RemovableAll"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableMicroOnly: s = @"RemovableMicroOnly"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAfcOnly: s = @"RemovableAfcOnly"; break;
                        // Any value that is not a named member throws, and the message carries the
                        // number; for example (UnitCategoryEnum)99 fails with "99" instead of
                        // writing a number into the XML.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps each Origin11Enum member to its text form; it must match Read1_Origin11Enum
                /// case by case, because reading is case-sensitive.
                /// </summary>
                string Write1_Origin11Enum(global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftFrontEdge: s = @"LeftFrontEdge"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightFrontEdge: s = @"RightFrontEdge"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftBackEdge: s = @"LeftBackEdge"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightBackEdge: s = @"RightBackEdge"; break;
                        // An undefined numeric value such as (Origin11Enum)7 throws here, so a bad
                        // enum value stops the whole write.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one WellPlateDefinitions element. Callers pass isNullable false, so a
                /// null object writes nothing at all rather than an xsi:nil element.
                /// </summary>
                void Write6_WellPlateDefinitions(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Only the exact type is accepted; a subclass of WellPlateDefinitions throws,
                    // because no branch here writes derived types.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    // Only runs when needType is true, which no call in this class does, since
                    // Write7 passes false.
                    if (needType) WriteXsiType(null, @"");
                    // schemaVersion is written as an attribute; the base writer leaves out an
                    // attribute whose value is null.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions)o).@schemaVersion);
                    {
                        // Each list item becomes a sibling WellPlateDefinitionArray element
                        // directly under the root, with no wrapping element around the list.
                        global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType> a = ((global::Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions)o).@WellPlateDefinitionArray;
                        // A null list and an empty list both produce a root with no children, and
                        // both read back as an empty list.
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                Write5_TrayWellPlateDefinitionType(@"WellPlateDefinitionArray", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one tray definition as a WellPlateDefinitionArray element, whose children
                /// appear in the same order that Read5 lists them in its unknown-node message.
                /// </summary>
                void Write5_TrayWellPlateDefinitionType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Requires the exact TrayWellPlateDefinitionType; any subclass throws instead
                    // of being written partly.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"TrayWellPlateDefinitionType", @"");
                    // WriteElementString leaves the element out when Identifier is null, so a null
                    // Identifier reads back as the field's default rather than as an empty string.
                    WriteElementString(@"Identifier", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@Identifier);
                    // XmlConvert writes doubles culture-invariantly (12.5 becomes "12.5" under any
                    // locale, infinity becomes "INF"), so files stay portable across machine
                    // settings; the same holds for every double below.
                    WriteElementStringRaw(@"XWidth", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@XWidth)));
                    WriteElementStringRaw(@"YWidth", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@YWidth)));
                    WriteElementStringRaw(@"RowOffset", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@RowOffset)));
                    WriteElementStringRaw(@"ColumnOffset", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@ColumnOffset)));
                    WriteElementStringRaw(@"RowDistance", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@RowDistance)));
                    WriteElementStringRaw(@"ColumnDistance", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@ColumnDistance)));
                    WriteElementStringRaw(@"ColumnShift", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@ColumnShift)));
                    // Integers are written with invariant formatting; NumRows 8 becomes "8", never
                    // "8" with culture-specific digit grouping.
                    WriteElementStringRaw(@"NumRows", @"", System.Xml.XmlConvert.ToString(((int)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@NumRows)));
                    WriteElementStringRaw(@"NumCols", @"", System.Xml.XmlConvert.ToString(((int)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@NumCols)));
                    // Enum fields go through the switch helpers above, so an undefined value stops
                    // the write with an exception.
                    WriteElementString(@"Origin11", @"", Write1_Origin11Enum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@Origin11));
                    WriteElementStringRaw(@"XSize", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@XSize)));
                    WriteElementStringRaw(@"YSize", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@YSize)));
                    WriteElementStringRaw(@"BottomSizeFactor", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@BottomSizeFactor)));
                    // XmlConvert writes booleans in lowercase, "true" or "false", which is the
                    // form XmlConvert.ToBoolean reads back.
                    WriteElementStringRaw(@"IsSquare", @"", System.Xml.XmlConvert.ToString(((bool)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@IsSquare)));
                    WriteElementStringRaw(@"Height", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@Height)));
                    WriteElementStringRaw(@"Depth", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@Depth)));
                    WriteElementStringRaw(@"Volume", @"", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@Volume)));
                    WriteElementStringRaw(@"IsSealedUnit", @"", System.Xml.XmlConvert.ToString(((bool)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@IsSealedUnit)));
                    // UnitCategory is the last enum field, written after IsSealedUnit and before
                    // IsUserDefinied, to match the reader's order.
                    WriteElementString(@"UnitCategory", @"", Write2_UnitCategoryEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@UnitCategory));
                    WriteElementStringRaw(@"IsUserDefinied", @"", System.Xml.XmlConvert.ToString(((bool)((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o).@IsUserDefinied)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// No object references or callbacks are needed, because this format has no
                /// multi-referenced objects.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads the XML that the writer above produces. Names are compared by reference, which
            /// works only because InitIDs added them to the same NameTable that the XmlReader uses
            /// to atomize its names.
            /// </summary>
            public class XmlSerializationReaderWellPlateDefinitions : global::System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Root entry that Deserialize calls. It accepts only a WellPlateDefinitions
                /// element with no namespace and returns null when content is not an element.
                /// </summary>
                public object Read7_WellPlateDefinitions() {
                    object o = null;
                    Reader.MoveToContent();
                    // MoveToContent skips the XML declaration, whitespace and comments, so the
                    // first real node is either the root element or the end of input.
                    if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                        if (((object) Reader.LocalName == (object)id1_WellPlateDefinitions) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read6_WellPlateDefinitions(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // A document with no root element (for example empty input after
                        // MoveToContent) goes to UnknownNode, and the method returns null.
                        UnknownNode(null, @":WellPlateDefinitions");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Inverse of Write2_UnitCategoryEnum; matching is exact and case-sensitive, so
                /// "fixed" or " Fixed" throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum Read2_UnitCategoryEnum(string s) {
                    switch (s) {
                        case @"Fixed": return global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.Fixed;
                        case @"RemovableAll": return global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAll;
                        case @"RemovableMicroOnly": return global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableMicroOnly;
                        case @"RemovableAfcOnly": return global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAfcOnly;
                        // Any unknown text throws instead of falling back to a default, so a
                        // misspelt category aborts the whole read.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write1_Origin11Enum; for example "LeftBackEdge" maps to LeftBackEdge,
                /// while "leftbackedge" throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum Read1_Origin11Enum(string s) {
                    switch (s) {
                        case @"LeftFrontEdge": return global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftFrontEdge;
                        case @"RightFrontEdge": return global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightFrontEdge;
                        case @"LeftBackEdge": return global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftBackEdge;
                        case @"RightBackEdge": return global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightBackEdge;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum));
                    }
                }
                
                /// <summary>
                /// Builds the root object from the current element: the attribute first, then the
                /// child elements, in the same order the writer uses.
                /// </summary>
                global::Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions Read6_WellPlateDefinitions(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // With checkType true an xsi:type is accepted only if it matches the expected
                    // name pair; any other declared type throws.
                    if (checkType) {
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id2_Item) && ((object) xsiType.Namespace == (object)id2_Item)))) {}
                        else {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    // isNull can only be true when isNullable is set and the element has xsi:nil;
                    // Read7 passes false, so this never returns null from there.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions o;
                    o = new global::Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions();
                    // Makes sure the list exists before any child is read, so items can be added
                    // directly; a root with no children therefore yields an empty list, never
                    // null.
                    if ((object)(o.@WellPlateDefinitionArray) == null) o.@WellPlateDefinitionArray = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType>();
                    global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType> a_2 = (global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType>)o.@WellPlateDefinitionArray;
                    // Tracks which attributes were already taken; only index 1 is used, so a
                    // repeated schemaVersion attribute is passed to UnknownNode instead of
                    // overwriting the first one.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        // Matches schemaVersion with no namespace; its raw text is stored as is,
                        // with no parsing or checking.
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // Namespace declarations are ignored silently; any other attribute
                            // goes to UnknownNode, which by default skips it and raises the
                            // serializer's UnknownAttribute event.
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Returns from the attributes to the element itself so IsEmptyElement and
                    // ReadStartElement act on the root.
                    Reader.MoveToElement();
                    // <WellPlateDefinitions/> has no end tag, so it is consumed with Skip and the
                    // object comes back with an empty list.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Moves past the start tag; from here the loop must consume exactly the
                    // children and stop at the matching end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These counters feed CheckReaderCount, which lets the base reader notice an
                    // iteration that did not move the reader forward instead of looping forever.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Ends at the root's end tag, or at None if the input stops early; in the
                    // second case ReadEndElement below throws.
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            if (((object) Reader.LocalName == (object)id4_WellPlateDefinitionArray) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each matching child becomes one list item, in document order;
                                // since the list was created above, the Skip branch is not reached
                                // from this code.
                                if ((object)(a_2) == null) Reader.Skip(); else a_2.Add(((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)Read5_TrayWellPlateDefinitionType(false, true)));
                            }
                            else {
                                // Child elements with other names are handed to UnknownNode, which
                                // skips them by default, so unexpected elements do not stop the
                                // read.
                                UnknownNode((object)o, @":WellPlateDefinitionArray");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":WellPlateDefinitionArray");
                        }
                        Reader.MoveToContent();
                        // Called once per loop pass after MoveToContent, so a stuck position can
                        // be noticed.
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    
                    // Consumes the root's end tag; a truncated document throws here instead of
                    // returning a partly read object.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one tray definition. Children may come in any order, each one is accepted
                /// at most once, and missing ones keep the defaults of a new object.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType Read5_TrayWellPlateDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) xsiType == null) || (((object) xsiType.Name == (object)id5_TrayWellPlateDefinitionType) && ((object) xsiType.Namespace == (object)id2_Item))) {}
                        else {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType();
                    // One flag per child element, 21 in all, indexed in the writer's order; for
                    // example a second <XWidth> finds paramsRead[1] set and goes to UnknownNode
                    // instead of replacing the first value.
                    bool[] paramsRead = new bool[21];
                    // This type has no attributes, so every attribute other than a namespace
                    // declaration is reported to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, null);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty <WellPlateDefinitionArray/> gives an object whose fields all keep
                    // their defaults.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    // Same loop pattern as in Read6: one child per pass, stopping at this
                    // element's end tag.
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            // ReadElementString returns the text and moves past the element;
                            // <Identifier/> yields an empty string, not null.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id6_Identifier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Identifier = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id7_XWidth) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XWidth = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id8_YWidth) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YWidth = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id9_RowOffset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RowOffset = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id10_ColumnOffset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ColumnOffset = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id11_RowDistance) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RowDistance = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id12_ColumnDistance) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ColumnDistance = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id13_ColumnShift) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ColumnShift = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id14_NumRows) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // NumRows must be a plain integer in Int32 range; "8.0" or an
                                // empty element throws.
                                o.@NumRows = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id15_NumCols) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@NumCols = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id16_Origin11) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Origin11 text goes through the enum switch above, so an unknown
                                // edge name aborts the read.
                                o.@Origin11 = Read1_Origin11Enum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id17_XSize) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XSize = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id18_YSize) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YSize = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id19_BottomSizeFactor) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@BottomSizeFactor = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id20_IsSquare) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0";
                                // "True" or "yes" throws.
                                o.@IsSquare = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object) Reader.LocalName == (object)id21_Height) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Height = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object) Reader.LocalName == (object)id22_Depth) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Depth = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object) Reader.LocalName == (object)id23_Volume) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Volume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object) Reader.LocalName == (object)id24_IsSealedUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsSealedUnit = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object) Reader.LocalName == (object)id25_UnitCategory) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // UnitCategory text goes through Read2_UnitCategoryEnum, with the
                                // same exact-match rule.
                                o.@UnitCategory = Read2_UnitCategoryEnum(Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object) Reader.LocalName == (object)id26_IsUserDefinied) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsUserDefinied = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else {
                                // Reached for an unknown name, a name in another namespace, or a
                                // repeat of an element already read; the list of expected names
                                // goes into the report.
                                UnknownNode((object)o, @":Identifier, :XWidth, :YWidth, :RowOffset, :ColumnOffset, :RowDistance, :ColumnDistance, :ColumnShift, :NumRows, :NumCols, :Origin11, :XSize, :YSize, :BottomSizeFactor, :IsSquare, :Height, :Depth, :Volume, :IsSealedUnit, :UnitCategory, :IsUserDefinied");
                            }
                        }
                        else {
                            // Non-element content inside a definition, such as loose text, is
                            // reported to UnknownNode, which consumes it so the loop moves on.
                            UnknownNode((object)o, @":Identifier, :XWidth, :YWidth, :RowOffset, :ColumnOffset, :RowDistance, :ColumnDistance, :ColumnShift, :NumRows, :NumCols, :Origin11, :XSize, :YSize, :BottomSizeFactor, :IsSquare, :Height, :Depth, :Volume, :IsSealedUnit, :UnitCategory, :IsUserDefinied");
                        }
                        Reader.MoveToContent();
                        // Counts this pass for the reader's progress check.
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    
                    // Consumes this definition's end tag and leaves the reader on the next sibling
                    // for Read6's loop.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Nothing to set up; no callbacks are used for these types.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element and attribute name to the reader's NameTable and keeps the
                /// returned instances; the reference comparisons above rely on this having run on
                /// the same reader before any Read method.
                /// </summary>
                protected override void InitIDs() {
                    id12_ColumnDistance = Reader.NameTable.Add(@"ColumnDistance");
                    id10_ColumnOffset = Reader.NameTable.Add(@"ColumnOffset");
                    id20_IsSquare = Reader.NameTable.Add(@"IsSquare");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id18_YSize = Reader.NameTable.Add(@"YSize");
                    id8_YWidth = Reader.NameTable.Add(@"YWidth");
                    id5_TrayWellPlateDefinitionType = Reader.NameTable.Add(@"TrayWellPlateDefinitionType");
                    id11_RowDistance = Reader.NameTable.Add(@"RowDistance");
                    id16_Origin11 = Reader.NameTable.Add(@"Origin11");
                    id7_XWidth = Reader.NameTable.Add(@"XWidth");
                    id17_XSize = Reader.NameTable.Add(@"XSize");
                    id19_BottomSizeFactor = Reader.NameTable.Add(@"BottomSizeFactor");
                    id6_Identifier = Reader.NameTable.Add(@"Identifier");
                    id4_WellPlateDefinitionArray = Reader.NameTable.Add(@"WellPlateDefinitionArray");
                    id14_NumRows = Reader.NameTable.Add(@"NumRows");
                    // Added like the other names, it is compared by reference against both
                    // NamespaceURI and xsi:type parts in every match above.
                    id2_Item = Reader.NameTable.Add(@"");
                    id21_Height = Reader.NameTable.Add(@"Height");
                    id24_IsSealedUnit = Reader.NameTable.Add(@"IsSealedUnit");
                    id22_Depth = Reader.NameTable.Add(@"Depth");
                    id26_IsUserDefinied = Reader.NameTable.Add(@"IsUserDefinied");
                    id25_UnitCategory = Reader.NameTable.Add(@"UnitCategory");
                    id23_Volume = Reader.NameTable.Add(@"Volume");
                    id15_NumCols = Reader.NameTable.Add(@"NumCols");
                    id9_RowOffset = Reader.NameTable.Add(@"RowOffset");
                    id13_ColumnShift = Reader.NameTable.Add(@"ColumnShift");
                    id1_WellPlateDefinitions = Reader.NameTable.Add(@"WellPlateDefinitions");
                }
                
                /// <summary>
                /// Each field below holds the atomized instance of one name from InitIDs; they stay
                /// null until InitIDs runs, and then a match with any of them fails.
                /// </summary>
                string id12_ColumnDistance;
                
                string id10_ColumnOffset;
                
                string id20_IsSquare;
                
                string id3_schemaVersion;
                
                string id18_YSize;
                
                string id8_YWidth;
                
                string id5_TrayWellPlateDefinitionType;
                
                string id11_RowDistance;
                
                string id16_Origin11;
                
                string id7_XWidth;
                
                string id17_XSize;
                
                string id19_BottomSizeFactor;
                
                string id6_Identifier;
                
                string id4_WellPlateDefinitionArray;
                
                string id14_NumRows;
                
                /// <summary>
                /// Used as the namespace value in every name check, so elements or attributes that
                /// carry any other namespace do not match.
                /// </summary>
                string id2_Item;
                
                string id21_Height;
                
                string id24_IsSealedUnit;
                
                string id22_Depth;
                
                string id26_IsUserDefinied;
                
                string id25_UnitCategory;
                
                string id23_Volume;
                
                string id15_NumCols;
                
                string id9_RowOffset;
                
                string id13_ColumnShift;
                
                string id1_WellPlateDefinitions;
            }
            
            /// <summary>
            /// Common base that pairs this file's reader and writer with the base XmlSerializer's
            /// Serialize and Deserialize calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderWellPlateDefinitions();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterWellPlateDefinitions();
                }
            }
            
            /// <summary>
            /// The serializer that Create and the contract hand out, bound to the
            /// WellPlateDefinitions root element.
            /// </summary>
            public sealed class WellPlateDefinitionsSerializer : XmlSerializer1 {
                
                /// <summary>
                /// True only when the reader is on a WellPlateDefinitions start element with no
                /// namespace; it checks the name and does not validate the content.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"WellPlateDefinitions", @"");
                }
                
                /// <summary>
                /// The base class passes the writer from CreateWriter, so the cast holds for
                /// writers made here.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterWellPlateDefinitions)writer).Write7_WellPlateDefinitions(objectToSerialize);
                }
                
                /// <summary>
                /// Returns the root object, or null when the input has no root element, as Read7
                /// describes.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderWellPlateDefinitions)reader).Read7_WellPlateDefinitions();
                }
            }
            
            /// <summary>
            /// Lets the XmlSerializer infrastructure find the entry points for WellPlateDefinitions
            /// by type, through name-keyed tables.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Each get returns a fresh reader, so reader state is never shared between uses.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderWellPlateDefinitions(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterWellPlateDefinitions(); } }
                
                /// <summary>
                /// Builds the table on first use; the key names the WellPlateDefinitions mapping
                /// and the value is the name of the reader method to call.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods { get { 
                    if (readMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions:::False:"] = @"Read7_WellPlateDefinitions";
                        // The field is set only after the table is filled, so another caller never
                        // sees a half-built table; at worst two threads each build one.
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return readMethods;
                } }
                
                public override global::System.Collections.Hashtable WriteMethods { get { 
                    if (writeMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions:::False:"] = @"Write7_WellPlateDefinitions";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return writeMethods;
                } }
                
                /// <summary>
                /// Same lazy pattern; it holds one serializer instance that is shared by everyone
                /// who reads this table.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers { get {
                    if (typedSerializers == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp.Add(@"Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions:::False:", new WellPlateDefinitionsSerializer());
                        if (typedSerializers == null) typedSerializers = _tmp;
                    }
                    return typedSerializers;
                } }
                
                /// <summary>
                /// Only the exact WellPlateDefinitions type is supported; derived types and the
                /// nested TrayWellPlateDefinitionType return false.
                /// </summary>
                public override System.Boolean CanSerialize(global::System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for WellPlateDefinitions and null for any other type,
                /// so callers must handle null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.WellPlateDefinitions)) return new WellPlateDefinitionsSerializer();
                    return null;
                }
                
                /// <summary>
                /// These three caches start null and are filled by the property getters above.
                /// </summary>
                private global::System.Collections.Hashtable readMethods;
                
                private global::System.Collections.Hashtable writeMethods;
                
                private global::System.Collections.Hashtable typedSerializers;
            }
        }
    }
}

#pragma warning restore 1591
