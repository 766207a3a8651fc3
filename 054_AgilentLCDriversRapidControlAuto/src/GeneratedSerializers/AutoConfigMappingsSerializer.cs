/*
 * Converts an AutoConfigMappings object and its two lists of mapping items to XML and back. Create
 * returns a serializer whose CreateReader and CreateWriter supply the reader and writer classes
 * below. Its Serialize and Deserialize call their top-level Write5 and Read5 methods, which walk
 * the root's two lists through one method per item type. Each list is written flat, one element
 * per item, named after the list. The reader accepts children in any order, appends every list
 * entry and takes each single-valued field once. XmlSerializerContract publishes the same
 * serializer and method names to the XmlSerializer lookup of serializer implementations.
 */
namespace GeneratedSerializers {
    public static class AutoConfigMappingsSerializer {
        /// <summary>
        /// Each call builds a new serializer instance, and every one of them can both read and
        /// write. The nested class has the same name as the outer class, so it is named through
        /// Content to reach the serializer and not this static holder.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new AutoConfigMappingsSerializer.Content.AutoConfigMappingsSerializer();
        }
        private static class Content {
            /// <summary>
            /// Writes one AutoConfigMappings tree. Control enters at Write5 and fans out to Write2
            /// for each module mapping and Write3_Item for each combined-system mapping. Output
            /// element order always follows the order of the calls in these methods.
            /// </summary>
            public class XmlSerializationWriterAutoConfigMappings : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// A null root still produces a document, holding only an empty AutoConfigMappings
                /// element. A non-null root that is not an AutoConfigMappings fails at the cast
                /// with an InvalidCastException before any element is written.
                /// </summary>
                public void Write5_AutoConfigMappings(object o) {
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag("AutoConfigMappings", "");
                        return;
                    }
                    TopLevelElement();
                    Write4_AutoConfigMappings("AutoConfigMappings", "", ((global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings)o), false, false);
                }
                
                /// <summary>
                /// Shared shape of the three WriteN methods: n and ns give the element name.
                /// isNullable false means a null item writes nothing at all. needType false demands
                /// the exact declared type.
                /// </summary>
                private void Write4_AutoConfigMappings(string n, string ns, global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // With needType false, a subclass of AutoConfigMappings is rejected by
                    // CreateUnknownTypeException and is not written as if it were the base type.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, "");
                    {
                        // The list has no wrapper element. Two module mappings become two sibling
                        // AutoConfigModuleMappings elements, followed by any
                        // AutoConfigCombinedSystemMappings elements. A null list and an empty list
                        // both write nothing, and reading either back gives an empty list.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType> a = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType>)o.@AutoConfigModuleMappings;
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                {
                                    Write2_AutoConfigModuleMappingType("AutoConfigModuleMappings", "", ((global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType)a[ia]), false, false);
                                }
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType> a = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType>)o.@AutoConfigCombinedSystemMappings;
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                {
                                    Write3_Item("AutoConfigCombinedSystemMappings", "", ((global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType)a[ia]), false, false);
                                }
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one combined-system mapping: TypeID, then AutoConfigID, then one
                /// SubModuleTypeIDs element per list entry, in list order.
                /// </summary>
                private void Write3_Item(string n, string ns, global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("AutoConfigCombinedSystemMappingType", "");
                    // WriteElementString writes no element when the value is null, so a null
                    // TypeID or AutoConfigID is absent from the output. The reader then leaves
                    // that property null.
                    WriteElementString("TypeID", "", ((global::System.String)o.@TypeID));
                    WriteElementString("AutoConfigID", "", ((global::System.String)o.@AutoConfigID));
                    {
                        global::System.Collections.Generic.List<global::System.String> a = (global::System.Collections.Generic.List<global::System.String>)o.@SubModuleTypeIDs;
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                {
                                    WriteElementString("SubModuleTypeIDs", "", ((global::System.String)a[ia]));
                                }
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one module mapping in a fixed order: TypeID, AutoConfigID, Queries,
                /// ListQueries, each AdditionalModuleQuery entry, ModuleDisplayType,
                /// IsCombinedSystemModule. Null strings and a null list produce no elements.
                /// </summary>
                private void Write2_AutoConfigModuleMappingType(string n, string ns, global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("AutoConfigModuleMappingType", "");
                    WriteElementString("TypeID", "", ((global::System.String)o.@TypeID));
                    WriteElementString("AutoConfigID", "", ((global::System.String)o.@AutoConfigID));
                    WriteElementString("Queries", "", ((global::System.String)o.@Queries));
                    WriteElementString("ListQueries", "", ((global::System.String)o.@ListQueries));
                    {
                        global::System.Collections.Generic.List<global::System.String> a = (global::System.Collections.Generic.List<global::System.String>)o.@AdditionalModuleQuery;
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                {
                                    WriteElementString("AdditionalModuleQuery", "", ((global::System.String)a[ia]));
                                }
                            }
                        }
                    }
                    WriteElementString("ModuleDisplayType", "", ((global::System.String)o.@ModuleDisplayType));
                    // Unlike the strings, the flag is always written, as XmlConvert text "true" or
                    // "false". It is written raw because that text needs no escaping.
                    WriteElementStringRaw("IsCombinedSystemModule", "", System.Xml.XmlConvert.ToString((bool)((bool)o.@IsCombinedSystemModule)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered, so only the types handled by the methods above can
                /// be written.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads the same tree back. The idN fields hold the element names as atoms from the
            /// reader's name table, set by InitIDs. Because XmlReader returns LocalName and
            /// NamespaceURI from that same table, every name check below compares references, not
            /// string contents.
            /// </summary>
            public class XmlSerializationReaderAutoConfigMappings : System.Xml.Serialization.XmlSerializationReader {
                private string id11_ListQueries;
                private string id4_Item;
                private string id13_ModuleDisplayType;
                private string id9_AutoConfigModuleMappingType;
                private string id3_AutoConfigModuleMappings;
                private string id8_SubModuleTypeIDs;
                private string id7_AutoConfigID;
                private string id10_Queries;
                private string id14_IsCombinedSystemModule;
                private string id5_Item;
                private string id6_TypeID;
                private string id12_AdditionalModuleQuery;
                private string id2_Item;
                private string id1_AutoConfigMappings;
                
                /// <summary>
                /// Entry point for deserialization. The document's first content element must be
                /// AutoConfigMappings in the namespace held by id2_Item, or
                /// CreateUnknownNodeException is thrown.
                /// </summary>
                public object Read5_AutoConfigMappings() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object)Reader.LocalName == (object)id1_AutoConfigMappings && (object)Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read4_AutoConfigMappings(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When the first content is not an element, it goes to UnknownNode, and
                        // the method returns null and not an empty object.
                        UnknownNode(null, ":AutoConfigMappings");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Builds the root object. It creates both lists up front, so a returned object
                /// never has a null list, even for an empty element. It then fills them from child
                /// elements until the closing tag.
                /// </summary>
                private global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings Read4_AutoConfigMappings(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // An xsi:type is accepted only when it is absent or its name and namespace
                    // both match id2_Item. Any other xsi:type throws before an object is created.
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings o;
                    o = new global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings();
                    // If the constructor left a list null, a new one is installed. a_3 and a_5 are
                    // then re-read so that they point at the lists that children are added to.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType> a_3 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType>)o.@AutoConfigModuleMappings;
                    if (((global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType>)o.@AutoConfigModuleMappings) == null) {
                        o.@AutoConfigModuleMappings = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType>();
                    }
                    a_3 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType>)o.@AutoConfigModuleMappings;
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType> a_5 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType>)o.@AutoConfigCombinedSystemMappings;
                    if (((global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType>)o.@AutoConfigCombinedSystemMappings) == null) {
                        o.@AutoConfigCombinedSystemMappings = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType>();
                    }
                    a_5 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType>)o.@AutoConfigCombinedSystemMappings;
                    // Attributes other than namespace declarations are reported through
                    // UnknownNode. They are not stored, because the root has no attribute-backed
                    // properties.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // For a self-closing element, Skip moves past it and the object returns with
                    // both lists empty. ReadStartElement would misread the element that follows.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations6 = 0;
                    int readerCount6 = ReaderCount;
                    // The loop ends on the parent's end tag or at end of input. CheckReaderCount
                    // guards against a pass that fails to move the reader forward, which would
                    // otherwise repeat forever.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Items of either list may arrive interleaved. Each one is appended to
                            // its own list in document order, so relative order survives only
                            // within a list.
                            if ((object)Reader.LocalName == (object)id3_AutoConfigModuleMappings && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a_3 == null) Reader.Skip(); else a_3.Add(Read2_AutoConfigModuleMappingType(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id4_Item && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a_5 == null) Reader.Skip(); else a_5.Add(Read3_Item(false, true));
                            }
                            else {
                                // Child elements with any other name or namespace go to
                                // UnknownNode, which consumes them so the loop can move on. The
                                // same applies to non-element nodes such as text.
                                UnknownNode((object)o, @":AutoConfigModuleMappings, :AutoConfigCombinedSystemMappings");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":AutoConfigModuleMappings, :AutoConfigCombinedSystemMappings");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    // ReadEndElement consumes the closing tag, so the caller's loop continues with
                    // the next sibling.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one combined-system mapping. It follows the same pattern as the root: it
                /// checks xsi:type against id5_Item, creates the list, reports stray attributes,
                /// and short-circuits on an empty element.
                /// </summary>
                private global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType Read3_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id5_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType o;
                    o = new global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType();
                    global::System.Collections.Generic.List<global::System.String> a_3 = (global::System.Collections.Generic.List<global::System.String>)o.@SubModuleTypeIDs;
                    // Index 0 marks TypeID as read and index 1 marks AutoConfigID. Once a flag is
                    // set, a repeat of that element no longer matches its branch and falls through
                    // to UnknownNode.
                    bool[] paramsRead = new bool[3];
                    if (((global::System.Collections.Generic.List<global::System.String>)o.@SubModuleTypeIDs) == null) {
                        o.@SubModuleTypeIDs = new global::System.Collections.Generic.List<global::System.String>();
                    }
                    a_3 = (global::System.Collections.Generic.List<global::System.String>)o.@SubModuleTypeIDs;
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
                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Trace for a body of TypeID A, SubModuleTypeIDs x, SubModuleTypeIDs
                            // y, TypeID B. The first TypeID sets A and its flag. Both list entries
                            // are appended, giving the list x, y. The second TypeID fails the flag
                            // test and goes to UnknownNode, so TypeID stays A.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id6_TypeID && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o.@TypeID = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id7_AutoConfigID && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o.@AutoConfigID = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id8_SubModuleTypeIDs && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // SubModuleTypeIDs has no flag, so every occurrence is added,
                                // including an empty element, which adds an empty string.
                                a_3.Add(Reader.ReadElementString());
                            }
                            else {
                                UnknownNode((object)o, @":TypeID, :AutoConfigID, :SubModuleTypeIDs");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TypeID, :AutoConfigID, :SubModuleTypeIDs");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one module mapping in the same way, checking xsi:type against
                /// id9_AutoConfigModuleMappingType. Single-valued fields missing from the XML keep
                /// their constructor values, so IsCombinedSystemModule stays false when its element
                /// is absent.
                /// </summary>
                private global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType Read2_AutoConfigModuleMappingType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id9_AutoConfigModuleMappingType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType o;
                    o = new global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType();
                    global::System.Collections.Generic.List<global::System.String> a_6 = (global::System.Collections.Generic.List<global::System.String>)o.@AdditionalModuleQuery;
                    // The seven slots follow the field order TypeID, AutoConfigID, Queries,
                    // ListQueries, AdditionalModuleQuery, ModuleDisplayType,
                    // IsCombinedSystemModule. The list's branch never tests or sets its slot, so
                    // its entries may repeat.
                    bool[] paramsRead = new bool[7];
                    if (((global::System.Collections.Generic.List<global::System.String>)o.@AdditionalModuleQuery) == null) {
                        o.@AdditionalModuleQuery = new global::System.Collections.Generic.List<global::System.String>();
                    }
                    a_6 = (global::System.Collections.Generic.List<global::System.String>)o.@AdditionalModuleQuery;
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
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id6_TypeID && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o.@TypeID = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id7_AutoConfigID && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o.@AutoConfigID = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id10_Queries && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o.@Queries = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id11_ListQueries && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o.@ListQueries = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id12_AdditionalModuleQuery && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // Every AdditionalModuleQuery element is appended in document
                                // order, interleaved freely with the other fields.
                                a_6.Add(Reader.ReadElementString());
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id13_ModuleDisplayType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o.@ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id14_IsCombinedSystemModule && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" with
                                // surrounding whitespace, so "1" reads as true. Any other text,
                                // such as "yes", throws a FormatException.
                                o.@IsCombinedSystemModule = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode((object)o, @":TypeID, :AutoConfigID, :Queries, :ListQueries, :AdditionalModuleQuery, :ModuleDisplayType, :IsCombinedSystemModule");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TypeID, :AutoConfigID, :Queries, :ListQueries, :AdditionalModuleQuery, :ModuleDisplayType, :IsCombinedSystemModule");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are registered, which matches the writer.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Adds each element name to the reader's name table and keeps the returned atom.
                /// The reference comparisons in the ReadN methods depend on these atoms, so they
                /// must come from the same reader's NameTable. A newly added name also needs a
                /// field here.
                /// </summary>
                protected override void InitIDs() {
                    id11_ListQueries = Reader.NameTable.Add(@"ListQueries");
                    id4_Item = Reader.NameTable.Add(@"AutoConfigCombinedSystemMappings");
                    id13_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    id9_AutoConfigModuleMappingType = Reader.NameTable.Add(@"AutoConfigModuleMappingType");
                    id3_AutoConfigModuleMappings = Reader.NameTable.Add(@"AutoConfigModuleMappings");
                    id8_SubModuleTypeIDs = Reader.NameTable.Add(@"SubModuleTypeIDs");
                    id7_AutoConfigID = Reader.NameTable.Add(@"AutoConfigID");
                    id10_Queries = Reader.NameTable.Add(@"Queries");
                    id14_IsCombinedSystemModule = Reader.NameTable.Add(@"IsCombinedSystemModule");
                    id5_Item = Reader.NameTable.Add(@"AutoConfigCombinedSystemMappingType");
                    id6_TypeID = Reader.NameTable.Add(@"TypeID");
                    id12_AdditionalModuleQuery = Reader.NameTable.Add(@"AdditionalModuleQuery");
                    id2_Item = Reader.NameTable.Add(@"");
                    id1_AutoConfigMappings = Reader.NameTable.Add(@"AutoConfigMappings");
                }
            }
            
            /// <summary>
            /// Common base that pairs this file's reader and writer, so every serializer derived
            /// from it reads and writes the same format.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.AutoConfigMappingsSerializer.Content.XmlSerializationReaderAutoConfigMappings();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.AutoConfigMappingsSerializer.Content.XmlSerializationWriterAutoConfigMappings();
                }
            }
            
            public sealed class AutoConfigMappingsSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Only an AutoConfigMappings start element in the namespace given as the second
                /// argument is accepted, which is the same test Read5 applies to the root.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"AutoConfigMappings", @"");
                }
                
                /// <summary>
                /// The cast assumes the writer came from CreateWriter above. A writer of another
                /// type fails here with an InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterAutoConfigMappings)writer).Write5_AutoConfigMappings(objectToSerialize);
                }
                
                /// <summary>
                /// The reader comes from CreateReader, and the result is null when the document's
                /// first content is not an element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderAutoConfigMappings)reader).Read5_AutoConfigMappings();
                }
            }

            /// <summary>
            /// Describes this serializer set to XmlSerializer. Reader and Writer return a new
            /// instance on every access, while the three tables are built on first access and then
            /// cached in their fields.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderAutoConfigMappings(); } }
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterAutoConfigMappings(); } }
                private System.Collections.Hashtable readMethods = null;
                /// <summary>
                /// The key combines the full type name with fixed mapping details, and the value is
                /// the name of the matching top-level method on the reader class. The key must
                /// match the one used in WriteMethods and TypedSerializers.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods { get {
                                    if (readMethods == null) {
                                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                                        _tmp[@"Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings:::False:"] = @"Read5_AutoConfigMappings";
                                        if (readMethods == null) readMethods = _tmp;
                                    }
                                    return readMethods;
                }
                }
                private System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods { get {
                                    if (writeMethods == null) {
                                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                                        _tmp[@"Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings:::False:"] = @"Write5_AutoConfigMappings";
                                        if (writeMethods == null) writeMethods = _tmp;
                                    }
                                    return writeMethods;
                }
                }
                private System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers { get {
                                    if (typedSerializers == null) {
                                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                                        // The cached table holds one serializer instance for the
                                        // key, while GetSerializer creates a new one on each call.
                                        _tmp.Add(@"Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings:::False:", new AutoConfigMappingsSerializer());
                                        if (typedSerializers == null) typedSerializers = _tmp;
                                    }
                                    return typedSerializers;
                }
                }
                /// <summary>
                /// Only the exact AutoConfigMappings type is supported, and derived types return
                /// false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings)) {
                        return true;
                    }
                    return false;
                }

                /// <summary>
                /// Every other type yields null, which tells the caller this contract has no
                /// serializer for it.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings)) {
                        return new AutoConfigMappingsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
