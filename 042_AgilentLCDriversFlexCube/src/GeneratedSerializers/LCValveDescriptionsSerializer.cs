/*
 * Converts an LCValveDescriptions object (a schemaVersion attribute and a list of valve
 * definitions) to and from XML on top of the XmlSerializer base classes. Create returns the sealed
 * serializer. Its CreateReader and CreateWriter overrides supply the reader and writer classes,
 * and its Serialize and Deserialize call their Write5 and Read5 entry points. Writing goes
 * top-down: the root, one ValveDefinitions element per definition, then each definition's
 * children, with the valve enum written by name. Reading mirrors this, matching names against
 * instances atomized in InitIDs and passing anything unexpected to UnknownNode.
 */
namespace GeneratedSerializers {
    
    
    /// <summary xml:lang="en">
    ///Replacement serializer class for the  class.
    ///</summary>
    public static class LCValveDescriptionsSerializer {
        
        /// <summary xml:lang="en">
        ///Creation method for serializer of type LCValveDescriptions.
        ///</summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            // Each call returns a new serializer instance; nothing is cached here.
            return new Content.LCValveDescriptionsSerializer();
        }
        
        /// <summary xml:lang="en">
        ///Containing class for individual serializer classes.
        ///</summary>
        private static class Content {
            
            /// <summary>
            /// Writes the object graph as elements and attributes through the base
            /// XmlSerializationWriter, one method per type plus one for the enum.
            /// </summary>
            public class XmlSerializationWriterLCValveDescriptions : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// A null object still yields a document, holding an empty LCValveDescriptions
                /// element, so the output always has a root.
                /// </summary>
                public void Write5_LCValveDescriptions(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag(@"LCValveDescriptions", @"");
                        return;
                    }
                    this.TopLevelElement();
                    // isNullable and needType are both false here, so the root gets no xsi:nil or
                    // xsi:type and must be exactly an LCValveDescriptions instance.
                    this.Write4_LCValveDescriptions(@"LCValveDescriptions", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions)o), false, false);
                }
                
                /// <summary>
                /// With isNullable false, a null object writes nothing at all rather than an
                /// xsi:nil element.
                /// </summary>
                private void Write4_LCValveDescriptions(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // When no xsi:type is written, only the exact declared type is accepted; an
                    // instance of a derived class throws CreateUnknownTypeException.
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // schemaVersion is written as an attribute of the root, not as a child
                    // element.
                    this.WriteAttribute(@"schemaVersion", "", ((string)(o.@schemaVersion)));
                    // Definitions become repeated ValveDefinitions siblings directly inside the
                    // root, with no wrapper element; a null list writes none, and a list of three
                    // writes three elements in list order.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType> a1 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType>)(o.@ValveDefinitions));
                    if ((a1 != null)) {
                        for (int ia1 = 0; (ia1 < a1.Count); ia1 = (ia1 + 1)) {
                            // Each item is checked for exact type and written without xsi:type; a
                            // null item writes nothing because isNullable is false.
                            this.Write3_LCValveDescriptionBaseType(@"ValveDefinitions", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType)(a1[ia1])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one valve definition as a ValveDefinitions element holding its scalar
                /// fields and position strings as child elements.
                /// </summary>
                private void Write3_LCValveDescriptionBaseType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"LCValveDescriptionBaseType", "");
                    }
                    // Children are written in this fixed order, though the reader accepts them in
                    // any order, because it tests every name on each element it meets.
                    this.WriteElementString(@"Header", @"", ((string)(o.@Header)));
                    // BaseEnum is written as the member's name text from Write1_LCValveBaseEnum,
                    // not as its number.
                    this.WriteElementString(@"BaseEnum", @"", this.Write1_LCValveBaseEnum(((global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum)(o.@BaseEnum))));
                    // XmlConvert formats with invariant rules, so a MaxPressure of 12.5 is written
                    // as 12.5 whatever the thread culture; WriteElementStringRaw writes that text
                    // without escaping.
                    this.WriteElementStringRaw(@"MaxPressure", @"", System.Xml.XmlConvert.ToString(((double)(o.@MaxPressure))));
                    this.WriteElementStringRaw(@"Ports", @"", System.Xml.XmlConvert.ToString(((int)(o.@Ports))));
                    this.WriteElementStringRaw(@"Positions", @"", System.Xml.XmlConvert.ToString(((int)(o.@Positions))));
                    this.WriteElementString(@"ChemicalsType", @"", ((string)(o.@ChemicalsType)));
                    this.WriteElementString(@"DefaultIconStringResource", @"", ((string)(o.@DefaultIconStringResource)));
                    // Every position string becomes its own DefaultPositionStringResource element:
                    // two entries yield two sibling elements, and a null list yields none.
                    global::System.Collections.Generic.List<string> a6 = ((global::System.Collections.Generic.List<string>)(o.@DefaultPositionStringResource));
                    if ((a6 != null)) {
                        for (int ia6 = 0; (ia6 < a6.Count); ia6 = (ia6 + 1)) {
                            this.WriteElementString(@"DefaultPositionStringResource", @"", ((string)(a6[ia6])));
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the ten handled members to its exact name. A value matched by no
                /// case, for instance one cast from an integer, throws, and the exception carries
                /// that number formatted in invariant culture.
                /// </summary>
                private string Write1_LCValveBaseEnum(global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_6_2: s = @"Pod_6_2"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_9_8: s = @"Pod_9_8"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_13_12: s = @"Pod_13_12"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_10_2: s = @"Pod_10_2"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_14_6: s = @"Pod_14_6"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_10_4: s = @"Pod_10_4"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_7_6: s = @"Pod_7_6"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Generic: s = @"Generic"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_8_2: s = @"Pod_8_2"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_7_3: s = @"Pod_7_3"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum");
                    }
                    return s;
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds the object graph from an XmlReader, one method per type plus one for the
            /// enum, and mirrors the writer above.
            /// </summary>
            public class XmlSerializationReaderLCValveDescriptions : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// The id fields hold the NameTable's own instances of each name, set in InitIDs.
                /// The read methods compare them with the reader's LocalName and NamespaceURI by
                /// reference, which only works because both come from the same table.
                /// </summary>
                private string id11_ChemicalsType;
                
                private string id9_Ports;
                
                private string id5_LCValveDescriptionBaseType;
                
                private string id13_DefaultPositionStringResource;
                
                private string id12_DefaultIconStringResource;
                
                private string id8_MaxPressure;
                
                private string id6_Header;
                
                private string id3_schemaVersion;
                
                private string id10_Positions;
                
                /// <summary>
                /// The namespace that every matched element and attribute must carry.
                /// </summary>
                private string id2_Item;
                
                private string id1_LCValveDescriptions;
                
                private string id7_BaseEnum;
                
                private string id4_ValveDefinitions;
                
                /// <summary>
                /// Top-level entry that reads exactly one root element and returns it as an object.
                /// </summary>
                public object Read5_LCValveDescriptions() {
                    object o = null;
                    // MoveToContent skips the XML declaration, comments and whitespace, so the
                    // check below sees the first real node.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // A root with any other name, or with the right name in another namespace,
                        // throws CreateUnknownNodeException.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_LCValveDescriptions) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o = this.Read4_LCValveDescriptions(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // A non-element here, such as the end of an empty input, is passed to
                        // UnknownNode and the method returns null.
                        this.UnknownNode(null, @":LCValveDescriptions");
                    }
                    return o;
                }
                
                /// <summary>
                /// Reads the root element: its schemaVersion attribute, then any number of
                /// ValveDefinitions children.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions Read4_LCValveDescriptions(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && ((xsiType == null) == false))) {
                        if (((object)(xsiType.Name) != (object)(this.id2_Item) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions o = new global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions();
                    // The list is created before any content is read, so a document without
                    // ValveDefinitions still yields an empty list, never null.
                    if ((o.@ValveDefinitions == null)) {
                        o.@ValveDefinitions = new System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType> a_0 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType>)(o.@ValveDefinitions));
                    // paramsRead marks values already taken, so a duplicate schemaVersion
                    // attribute goes to UnknownNode instead of overwriting the first one.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] && (object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o.@schemaVersion = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            // xmlns declarations are skipped; any other attribute is reported
                            // through UnknownNode and otherwise ignored.
                            if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                                this.UnknownNode(((object)(o)), @":schemaVersion");
                            }
                        }
                    }
                    // MoveToElement leaves the attributes and returns to the element itself, which
                    // IsEmptyElement and ReadStartElement need.
                    this.Reader.MoveToElement();
                    // A self-closing root is skipped whole and returns an object with only its
                    // attribute set and an empty list.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // whileIterations0 and readerCount0 let CheckReaderCount detect a pass in
                    // which the reader did not advance, so malformed input cannot keep this loop
                    // running forever.
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((object)(this.Reader.LocalName) == (object)(this.id4_ValveDefinitions) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Each ValveDefinitions element becomes one list item,
                                    // appended in document order; checkType true lets it carry an
                                    // xsi:type, which Read3 validates.
                                    a_0.Add(this.Read3_LCValveDescriptionBaseType(false, true));
                                }
                            }
                            else {
                                // Other elements and non-element nodes such as stray text go to
                                // UnknownNode, which consumes them so the loop moves on.
                                this.UnknownNode(((object)(o)), @":ValveDefinitions");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ValveDefinitions");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // ReadEndElement consumes the root's end tag, leaving the reader after the
                    // root.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one valve definition. Unlike the root it takes no attributes, and its
                /// children may come in any order.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType Read3_LCValveDescriptionBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && ((xsiType == null) == false))) {
                        // A supplied xsi:type must name LCValveDescriptionBaseType in the checked
                        // namespace, or the read fails with CreateUnknownTypeException.
                        if (((object)(xsiType.Name) != (object)(this.id5_LCValveDescriptionBaseType) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType o = new global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptionBaseType();
                    // As with the root list, the position list always exists after reading, even
                    // when no matching elements appear.
                    if ((o.@DefaultPositionStringResource == null)) {
                        o.@DefaultPositionStringResource = new System.Collections.Generic.List<string>();
                    }
                    global::System.Collections.Generic.List<string> a_5 = ((global::System.Collections.Generic.List<string>)(o.@DefaultPositionStringResource));
                    // Slots 0 to 6 mark the single-valued children once read. A second Header, for
                    // example, fails its test and falls through to UnknownNode, so the first value
                    // wins. Position strings may repeat, so they are never marked.
                    bool[] paramsRead = new bool[8];
                    // A definition has no attributes of its own, so every attribute except xmlns
                    // declarations is reported as unknown.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing definition returns with default field values and an empty
                    // position list.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] && (object)(this.Reader.LocalName) == (object)(this.id6_Header) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // ReadElementString reads the text and moves past the element; a
                                // Header holding a child element makes it throw.
                                o.@Header = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] && (object)(this.Reader.LocalName) == (object)(this.id7_BaseEnum) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // The element text must be one of the enum names exactly;
                                // Read1_LCValveBaseEnum throws on anything else.
                                o.@BaseEnum = this.Read1_LCValveBaseEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] && (object)(this.Reader.LocalName) == (object)(this.id8_MaxPressure) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // XmlConvert parses invariant text, so 12.5 reads as 12.5 while
                                // 12,5 throws FormatException, whatever the culture.
                                o.@MaxPressure = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] && (object)(this.Reader.LocalName) == (object)(this.id9_Ports) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // Ports and Positions must be whole-number text; an empty element
                                // throws, because XmlConvert.ToInt32 supplies no default.
                                o.@Ports = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] && (object)(this.Reader.LocalName) == (object)(this.id10_Positions) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@Positions = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] && (object)(this.Reader.LocalName) == (object)(this.id11_ChemicalsType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@ChemicalsType = this.Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] && (object)(this.Reader.LocalName) == (object)(this.id12_DefaultIconStringResource) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@DefaultIconStringResource = this.Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if ((((object)(this.Reader.LocalName) == (object)(this.id13_DefaultPositionStringResource) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                a_5.Add(this.Reader.ReadElementString());
                            }
                            else {
                                // The expected-names string only labels the report; the unknown
                                // element is still consumed and reading continues.
                                this.UnknownNode(((object)(o)), @":Header, :BaseEnum, :MaxPressure, :Ports, :Positions, :ChemicalsType, :DefaultIconStringResource, :DefaultPositionStringResource");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Header, :BaseEnum, :MaxPressure, :Ports, :Positions, :ChemicalsType, :DefaultIconStringResource, :DefaultPositionStringResource");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Case-sensitive inverse of Write1_LCValveBaseEnum: Pod_6_2 maps back to its
                /// member, while pod_6_2 or text with surrounding spaces throws
                /// CreateUnknownConstantException.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum Read1_LCValveBaseEnum(string s) {
                    switch (s) {
                        case @"Pod_6_2": return global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_6_2;
                        case @"Pod_9_8": return global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_9_8;
                        case @"Pod_13_12": return global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_13_12;
                        case @"Pod_10_2": return global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_10_2;
                        case @"Pod_14_6": return global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_14_6;
                        case @"Pod_10_4": return global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_10_4;
                        case @"Pod_7_6": return global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_7_6;
                        case @"Generic": return global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Generic;
                        case @"Pod_8_2": return global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_8_2;
                        case @"Pod_7_3": return global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum.@Pod_7_3;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FlexCube.Serializer.LCValveBaseEnum));
                    }
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds each name to the reader's NameTable and keeps the returned instance. The
                /// base reader runs this before reading, which is what lets every name check above
                /// compare by reference.
                /// </summary>
                protected override void InitIDs() {
                    this.id11_ChemicalsType = this.Reader.NameTable.Add(@"ChemicalsType");
                    this.id9_Ports = this.Reader.NameTable.Add(@"Ports");
                    this.id5_LCValveDescriptionBaseType = this.Reader.NameTable.Add(@"LCValveDescriptionBaseType");
                    this.id13_DefaultPositionStringResource = this.Reader.NameTable.Add(@"DefaultPositionStringResource");
                    this.id12_DefaultIconStringResource = this.Reader.NameTable.Add(@"DefaultIconStringResource");
                    this.id8_MaxPressure = this.Reader.NameTable.Add(@"MaxPressure");
                    this.id6_Header = this.Reader.NameTable.Add(@"Header");
                    this.id3_schemaVersion = this.Reader.NameTable.Add(@"schemaVersion");
                    this.id10_Positions = this.Reader.NameTable.Add(@"Positions");
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id1_LCValveDescriptions = this.Reader.NameTable.Add(@"LCValveDescriptions");
                    this.id7_BaseEnum = this.Reader.NameTable.Add(@"BaseEnum");
                    this.id4_ValveDefinitions = this.Reader.NameTable.Add(@"ValveDefinitions");
                }
            }
            
            /// <summary>
            /// Binds the reader and writer classes to the base XmlSerializer, which obtains them
            /// through these overrides when it reads or writes.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderLCValveDescriptions();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterLCValveDescriptions();
                }
            }
            
            /// <summary>
            /// The serializer that Create and the contract class return.
            /// </summary>
            public sealed class LCValveDescriptionsSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement moves to content first, then accepts only an LCValveDescriptions
                /// start tag in the namespace given here.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCValveDescriptions", @"");
                }
                
                /// <summary>
                /// The cast holds because CreateWriter supplies this exact writer class;
                /// Deserialize relies on CreateReader in the same way.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCValveDescriptions)writer).Write5_LCValveDescriptions(objectToSerialize);
                }
                
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCValveDescriptions)reader).Read5_LCValveDescriptions();
                }
            }
            
            /// <summary>
            /// Gives XmlSerializer's lookup machinery the same reader, writer and serializer, and
            /// covers only the LCValveDescriptions type.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Each of these tables is built on first access and reused after that.
                /// </summary>
                private System.Collections.Hashtable readMethods;
                
                private System.Collections.Hashtable writeMethods;
                
                private System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Returns a new reader on every access, so no reader state is shared between
                /// reads.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderLCValveDescriptions();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterLCValveDescriptions();
                    }
                }
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is filled in a local first and stored only if the field is
                        // still null, so a table already stored by another caller is kept and the
                        // local one is discarded.
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The single entry maps the LCValveDescriptions key to the name of the
                            // top-level read method.
                            _tmp[@"Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions:::False:"] = @"Read5_LCValveDescriptions";
                            if ((readMethods == null)) {
                                readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Same key as ReadMethods, here naming the top-level write method.
                            _tmp[@"Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions:::False:"] = @"Write5_LCValveDescriptions";
                            if ((writeMethods == null)) {
                                writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Unlike the two method tables, this one holds a serializer instance
                            // rather than a method name.
                            _tmp.Add(@"Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions:::False:", new LCValveDescriptionsSerializer());
                            if ((typedSerializers == null)) {
                                typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type match: a subclass of LCValveDescriptions returns false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for each supported call, and null for any other type,
                /// including subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.LCValveDescriptions))) {
                        return new LCValveDescriptionsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
