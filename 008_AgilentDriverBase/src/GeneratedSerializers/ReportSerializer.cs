/*
 * Maps ReportType objects, with their nested SectionType, TableType, RowType and ParameterType
 * children, to and from XML for the XmlSerializer framework. Create returns a
 * ReportTypeSerializer, whose base class XmlSerializer1 supplies the writer and reader classes
 * below; the framework then calls Serialize or Deserialize, which enter through Write7_ReportType
 * and Read7_ReportType. The writer walks the object tree depth-first and writes each object's
 * children in a fixed order. The reader builds a fresh object per element, accepts child elements
 * in any order and appends repeated ones to lists. The reader compares names by reference, so
 * InitIDs must have filled its name fields from the reader's NameTable before any ReadN method
 * runs.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    /// <summary>
    ///This class is intended to be used internally by the .NET XmlSerialization infrastructure in order to map 
    ///objects to and from XML using XmlSerializer. Unlike XmlSerializer, the generated serializer does not use 
    ///Reflection or Reflection.Emit.
    ///</summary>
    public static class ReportSerializer {
        ///<summary>
        ///Method intended to be used internally by the .NET XmlSerialization infrastructure to create a concrete 
        ///instance of XmlSerializer that can map the given type to and from XML. 
        ///</summary>
        ///<returns>
        ///For internal .NET Framework use only - returns an instance of System.Xml.Serialization.XmlSerializer
        ///</returns>
        public static global::System.Xml.Serialization.XmlSerializer Create() {
            // Each call builds a new ReportTypeSerializer; its CreateReader and CreateWriter
            // overrides, inherited from XmlSerializer1, decide which reader and writer classes
            // handle the data.
            return new ReportSerializer.Content.ReportTypeSerializer();
        }
        
        /// <summary>
        /// Holds the writer, reader and serializer classes; being private, they are reachable from
        /// outside ReportSerializer only through the objects that Create and the contract hand out.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes a ReportType tree as XML. Each WriteN method handles one object type, opens
            /// its element, writes its fields, recurses into its child lists and closes the
            /// element.
            /// </summary>
            public class XmlSerializationWriterReportType : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Entry point called by ReportTypeSerializer.Serialize. WriteStartDocument runs
                /// first so that the XML declaration comes before the root element.
                /// </summary>
                public void Write7_ReportType(object o) {
                    WriteStartDocument();
                    
                    // A null root still produces output: an empty ReportType element. Reading that
                    // element back yields a ReportType with empty lists rather than null, so null
                    // does not survive a round trip.
                    if ((object)o == null) {
                        WriteEmptyTag("ReportType", "");
                        return;
                    }
                    
                    // Marks the next element as the document's top-level element before
                    // Write6_ReportType opens it.
                    TopLevelElement();
                    // The root is passed as non-nullable and without an xsi:type, so the
                    // exact-type check in Write6_ReportType applies to it.
                    Write6_ReportType("ReportType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o), false, false);
                }
                
                /// <summary>
                /// Writes one ReportType element in this order: the schemaVersion attribute, then
                /// Name, ID, every Section, every Parameter, every Table, ModuleDisplayName and
                /// ModuleType. The n and ns arguments give the element name and namespace, so the
                /// caller chooses the tag.
                /// </summary>
                private void Write6_ReportType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType o, bool isNullable, bool needType) {
                    // A null object writes nothing unless isNullable is set, in which case a
                    // nil-marked element is written; every call in this file passes false, so a
                    // null entry in a list produces no element.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    
                    // No xsi:type is written when needType is false, so the output could not mark
                    // a derived class. Any subclass of ReportType is therefore rejected with an
                    // exception instead of being written as the base type.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, "");
                    // The attribute must be written before any child element, because the XML
                    // writer cannot add attributes to an element once its content has started;
                    // placing this line after the WriteElementString calls would fail at run time.
                    WriteAttribute("schemaVersion", "", ((string)o.@schemaVersion));
                    // Name and ID are written as plain text elements; the base writer's
                    // WriteElementString writes nothing for a null value, so a null Name leaves no
                    // Name element in the output.
                    WriteElementString("Name", "", ((string)o.@Name));
                    WriteElementString("ID", "", ((string)o.@ID));
                    // A null list writes nothing, the same as an empty one, and each entry becomes
                    // one Section element. Write5_SectionType calls itself for nested sections, so
                    // a section tree of any depth is written recursively.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType> a_5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType>)o.@Section);
                    if (a_5 != null) {
                        // The loop indexes the list, so entries are written in list order; a list
                        // of three sections yields three consecutive Section elements.
                        for (int ia_5 = 0; ia_5 < ((global::System.Collections.ICollection)a_5).Count; ia_5++) {
                            Write5_SectionType("Section", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)a_5[ia_5]), false, false);
                        }
                    }
                    // Parameters follow all sections, so in the output every Section element comes
                    // before every Parameter element, whatever order the caller filled the lists
                    // in.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType> a_7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>)o.@Parameter);
                    if (a_7 != null) {
                        for (int ia_7 = 0; ia_7 < ((global::System.Collections.ICollection)a_7).Count; ia_7++) {
                            Write2_ParameterType("Parameter", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType)a_7[ia_7]), false, false);
                        }
                    }
                    // Tables come last among the lists; their rows and the parameters inside those
                    // rows are written by Write4_TableType and Write3_RowType.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType> a_8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType>)o.@Table);
                    if (a_8 != null) {
                        for (int ia_8 = 0; ia_8 < ((global::System.Collections.ICollection)a_8).Count; ia_8++) {
                            Write4_TableType("Table", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType)a_8[ia_8]), false, false);
                        }
                    }
                    // The two module strings are written after all lists. This ends the fixed
                    // element order; Read6_ReportType does not require that order.
                    WriteElementString("ModuleDisplayName", "", ((string)o.@ModuleDisplayName));
                    WriteElementString("ModuleType", "", ((string)o.@ModuleType));
                    // Closes the element opened by WriteStartElement above; each WriteN method
                    // opens and closes exactly one element, so nesting stays balanced when they
                    // call one another.
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one TableType element: Name, ID, then each Row in list order, under the
                /// same null and exact-type rules as Write6_ReportType.
                /// </summary>
                private void Write4_TableType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("TableType", "");
                    WriteElementString("Name", "", ((string)o.@Name));
                    WriteElementString("ID", "", ((string)o.@ID));
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType> a_3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType>)o.@Row);
                    if (a_3 != null) {
                        for (int ia_3 = 0; ia_3 < ((global::System.Collections.ICollection)a_3).Count; ia_3++) {
                            Write3_RowType("Row", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType)a_3[ia_3]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one RowType element: RowIndex followed by each Parameter in list order.
                /// </summary>
                private void Write3_RowType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("RowType", "");
                    // RowIndex is an int, so it is always written, even when zero, while a null
                    // string field produces no element. XmlConvert.ToString gives the invariant
                    // XML form, for example -7 becomes "-7" with no grouping separators, which
                    // Read3_RowType parses back with XmlConvert.ToInt32. The raw write skips
                    // escaping, which this text never needs.
                    WriteElementStringRaw("RowIndex", "", System.Xml.XmlConvert.ToString(((int)o.@RowIndex)));
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType> a_1 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>)o.@Parameter);
                    if (a_1 != null) {
                        for (int ia_1 = 0; ia_1 < ((global::System.Collections.ICollection)a_1).Count; ia_1++) {
                            Write2_ParameterType("Parameter", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType)a_1[ia_1]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one ParameterType element with four optional text children: Name, ID,
                /// Unit and Value. Reports, sections and rows all write their parameters through
                /// this method.
                /// </summary>
                private void Write2_ParameterType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("ParameterType", "");
                    WriteElementString("Name", "", ((string)o.@Name));
                    WriteElementString("ID", "", ((string)o.@ID));
                    WriteElementString("Unit", "", ((string)o.@Unit));
                    // Value is written as text like the other three fields; this serializer gives
                    // it no numeric form.
                    WriteElementString("Value", "", ((string)o.@Value));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one SectionType element with the same child layout as ReportType, without
                /// the attribute and the module fields. The object graph must be a tree: a section
                /// that contains itself, directly or through a nested section, would recurse
                /// without end, since nothing here tracks visited objects.
                /// </summary>
                private void Write5_SectionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("SectionType", "");
                    WriteElementString("Name", "", ((string)o.@Name));
                    WriteElementString("ID", "", ((string)o.@ID));
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType> a_5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType>)o.@Section);
                    if (a_5 != null) {
                        for (int ia_5 = 0; ia_5 < ((global::System.Collections.ICollection)a_5).Count; ia_5++) {
                            // Recursive call for nested sections; the same Section element name is
                            // used at every depth.
                            Write5_SectionType("Section", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)a_5[ia_5]), false, false);
                        }
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType> a_7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>)o.@Parameter);
                    if (a_7 != null) {
                        for (int ia_7 = 0; ia_7 < ((global::System.Collections.ICollection)a_7).Count; ia_7++) {
                            Write2_ParameterType("Parameter", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType)a_7[ia_7]), false, false);
                        }
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType> a_8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType>)o.@Table);
                    if (a_8 != null) {
                        for (int ia_8 = 0; ia_8 < ((global::System.Collections.ICollection)a_8).Count; ia_8++) {
                            Write4_TableType("Table", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType)a_8[ia_8]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Left empty: no callback is registered, so all writing goes through the WriteN
                /// methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Builds a ReportType tree from XML. Each ReadN method reads one element into a new
            /// object and handles its attributes. It then loops over child elements until the
            /// closing tag and calls the matching ReadN for nested objects.
            /// </summary>
            public class XmlSerializationReaderReportType : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Entry point called by ReportTypeSerializer.Deserialize. MoveToContent skips the
                /// declaration, whitespace and comments, so the test below sees the first element.
                /// </summary>
                public object Read7_ReportType() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Names are compared by reference, not by value. This works because the
                        // XmlReader atomizes every name through its NameTable, and InitIDs stored
                        // the same atomized strings in the idN fields; a string with equal text
                        // obtained any other way would fail this test.
                        if (((object)Reader.LocalName == (object)id1_ReportType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read6_ReportType(false, true);
                        }
                        else {
                            // A root element with any other name or namespace, such as Report, is
                            // rejected with an exception rather than skipped.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When the reader is not on an element, for example at the end of input,
                        // the node goes to UnknownNode and the method returns null.
                        UnknownNode((object)null, @":ReportType");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Reads one ReportType element in four steps: it checks xsi:type and nil, prepares
                /// the object and its lists, reads the attributes, then loops over child elements
                /// in whatever order they appear.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType Read6_ReportType(bool isNullable, bool checkType) {
                    // xsi:type is looked up only when checkType is set; every caller in this file
                    // passes true.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // isNullable is false at every call site, so ReadNull is never consulted here
                    // and isNull stays false.
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) 
                    {
                    // A missing xsi:type is accepted, and so is one whose name and namespace match
                    // the fields compared here; any other xsi:type value throws.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType();
                    // The lists are created before any child is read, so a ReportType returned
                    // from here always has non-null Section, Parameter and Table lists, even for
                    // an empty element. A list that already exists after construction is reused,
                    // and children are appended to it.
                    if ((object)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@Section) == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@Section = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType> a_5 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@Section;
                    if ((object)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@Parameter) == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@Parameter = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType> a_7 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@Parameter;
                    if ((object)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@Table) == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@Table = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType> a_8 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@Table;
                    // One flag per member marks single-valued fields already read: indices 0, 1, 5
                    // and 6 guard Name, ID, ModuleDisplayName and ModuleType, and index 7 guards
                    // schemaVersion. The list members use no flag, so each repeated list element
                    // adds an entry.
                    bool[] paramsRead = new bool[8];
                    // Attributes are handled before content. Only schemaVersion is mapped,
                    // namespace declarations pass silently, and every other attribute goes to
                    // UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[7] && ((object)Reader.LocalName == (object)id3_schemaVersion) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@schemaVersion = Reader.Value;
                            paramsRead[7] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Returns from the last attribute to the element node; without this step,
                    // IsEmptyElement and ReadStartElement would act on an attribute.
                    Reader.MoveToElement();
                    // A self-closing ReportType element has no end tag to read, so Skip moves past
                    // it and the object is returned with only its attribute set and its lists
                    // empty.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the opening tag so that the loop starts at the first child node.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // The iteration and reader counters go to CheckReaderCount on each pass so the
                    // base class can detect a pass that did not move the reader forward.
                    int whileIterations15 = 0;
                    int readerCount15 = ReaderCount;
                    // The loop ends at this element's closing tag, or at None when the input runs
                    // out.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Name is taken only once. A second Name element fails the flag test,
                            // falls through the chain and reaches UnknownNode, so the first value
                            // is kept: a Name of A followed by a Name of B leaves Name as "A".
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_Name) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@Name = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id5_ID) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@ID = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id6_Section) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Section elements have no flag, so they may appear any number of
                                // times and anywhere among the other children. Each one is read
                                // recursively and appended: Section, Name, Section yields two
                                // sections.
                                if ((object)(a_5) == null) Reader.Skip();
                                else a_5.Add(Read5_SectionType(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id7_Parameter) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Parameters are appended in document order; Read2_ParameterType
                                // reads the whole element, including its end tag, before control
                                // returns here.
                                if ((object)(a_7) == null) Reader.Skip();
                                else a_7.Add(Read2_ParameterType(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id8_Table) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Tables are appended the same way, each with its own rows.
                                if ((object)(a_8) == null) Reader.Skip();
                                else a_8.Add(Read4_TableType(false, true));
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id9_ModuleDisplayName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@ModuleDisplayName = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id10_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)o).@ModuleType = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else {
                                // Any other element, or a repeat of a single-valued one, goes to
                                // UnknownNode together with the list of names this element
                                // expects.
                                UnknownNode((object)o, @":Name, :ID, :Section, :Parameter, :Table, :ModuleDisplayName, :ModuleType");
                            }
                        }
                        else {
                            // Non-element content that MoveToContent does not skip, such as text
                            // between child elements, also goes to UnknownNode.
                            UnknownNode((object)o, @":Name, :ID, :Section, :Parameter, :Table, :ModuleDisplayName, :ModuleType");
                        }
                        // Skips whitespace and comments between children before the next test, so
                        // indented XML reads the same as compact XML.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    // Consumes the closing tag and leaves the reader on the node after it for the
                    // caller's loop.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one TableType element: Name and ID once each and any number of Row
                /// elements. TableType maps no attributes.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType Read4_TableType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) 
                    {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id11_TableType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType();
                    if ((object)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType)o).@Row) == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType)o).@Row = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType> a_3 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType)o).@Row;
                    // Flags 0 and 1 guard Name and ID. Row uses no flag, so every Row element adds
                    // a row.
                    bool[] paramsRead = new bool[3];
                    // Every attribute except a namespace declaration goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing Table element returns a table whose Name and ID keep the
                    // values they had after construction and whose Row list is empty.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations17 = 0;
                    int readerCount17 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_Name) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType)o).@Name = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id5_ID) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType)o).@ID = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id12_Row) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Rows are appended in document order, and their RowIndex values
                                // are not compared with their position: a first row holding
                                // RowIndex 5 stays first and keeps 5.
                                if ((object)(a_3) == null) Reader.Skip();
                                else a_3.Add(Read3_RowType(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":Name, :ID, :Row");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Name, :ID, :Row");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one RowType element: RowIndex once and any number of Parameter elements,
                /// in any order.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType Read3_RowType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) 
                    {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id13_RowType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType();
                    if ((object)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType)o).@Parameter) == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType)o).@Parameter = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType> a_1 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType)o).@Parameter;
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing Row element leaves RowIndex at the value it had after
                    // construction and the Parameter list empty.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations19 = 0;
                    int readerCount19 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // The text is parsed with XmlConvert.ToInt32, which throws on text
                            // that is not an integer or lies outside the int range: "12" gives 12,
                            // while "1.5", "3000000000" or an empty RowIndex element fails the
                            // whole read.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id14_RowIndex) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.RowType)o).@RowIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id7_Parameter) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Parameters repeat freely and are appended in document order.
                                if ((object)(a_1) == null) Reader.Skip();
                                else a_1.Add(Read2_ParameterType(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":RowIndex, :Parameter");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":RowIndex, :Parameter");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one ParameterType element. Each of its four text fields is taken once, in
                /// any order, and it has no child objects, so the recursion stops here.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType Read2_ParameterType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) 
                    {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id15_ParameterType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType();
                    // Flags 0 to 3 guard Name, ID, Unit and Value, in that order.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing Parameter element yields an object whose four strings keep
                    // their values from construction.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations20 = 0;
                    int readerCount20 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_Name) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType)o).@Name = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id5_ID) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType)o).@ID = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id16_Unit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType)o).@Unit = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id17_Value) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType)o).@Value = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                // A repeated field, such as a second Unit element, lands here, so
                                // the first occurrence is the one kept.
                                UnknownNode((object)o, @":Name, :ID, :Unit, :Value");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Name, :ID, :Unit, :Value");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one SectionType element in the same way as Read6_ReportType, without the
                /// attribute and the module fields. It calls itself for each nested Section, so
                /// sections nest as deep as the input does.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType Read5_SectionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) 
                    {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id18_SectionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType();
                    if ((object)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@Section) == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@Section = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType> a_5 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@Section;
                    if ((object)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@Parameter) == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@Parameter = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType> a_7 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@Parameter;
                    if ((object)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@Table) == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@Table = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType> a_8 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TableType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@Table;
                    // Five flags for five members, but only 0 and 1, for Name and ID, are tested,
                    // since Section, Parameter and Table are lists.
                    bool[] paramsRead = new bool[5];
                    // SectionType maps no attribute, so even a schemaVersion attribute on a
                    // Section goes to UnknownNode.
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
                    int whileIterations21 = 0;
                    int readerCount21 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_Name) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@Name = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id5_ID) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SectionType)o).@ID = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id6_Section) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Recursion point for nested sections. Each nested call has its
                                // own flags, lists and loop counters, so a Name inside a child
                                // section does not count against the parent's Name flag.
                                if ((object)(a_5) == null) Reader.Skip();
                                else a_5.Add(Read5_SectionType(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id7_Parameter) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a_7) == null) Reader.Skip();
                                else a_7.Add(Read2_ParameterType(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id8_Table) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a_8) == null) Reader.Skip();
                                else a_8.Add(Read4_TableType(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":Name, :ID, :Section, :Parameter, :Table");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Name, :ID, :Section, :Parameter, :Table");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations21, ref readerCount21);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Left empty: no callback is registered, so reading uses only the ReadN methods
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Atomized names filled by InitIDs. Each field holds the reader's NameTable
                /// instance of its text, which the reference comparisons in the ReadN methods
                /// depend on; before InitIDs has run, the fields are null and no name test can
                /// match.
                /// </summary>
                string id17_Value;
                string id5_ID;
                string id7_Parameter;
                string id18_SectionType;
                string id10_ModuleType;
                string id14_RowIndex;
                string id3_schemaVersion;
                string id1_ReportType;
                string id9_ModuleDisplayName;
                string id6_Section;
                string id8_Table;
                string id11_TableType;
                string id16_Unit;
                string id2_Item;
                string id15_ParameterType;
                string id4_Name;
                string id12_Row;
                string id13_RowType;
                
                /// <summary>
                /// Adds each expected name to the reader's NameTable and keeps the returned
                /// instance. NameTable.Add returns the existing string when that text is already
                /// present, so these fields and the names the reader reports share one instance per
                /// text.
                /// </summary>
                protected override void InitIDs() {
                    id17_Value = Reader.NameTable.Add(@"Value");
                    id5_ID = Reader.NameTable.Add(@"ID");
                    id7_Parameter = Reader.NameTable.Add(@"Parameter");
                    id18_SectionType = Reader.NameTable.Add(@"SectionType");
                    id10_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id14_RowIndex = Reader.NameTable.Add(@"RowIndex");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id1_ReportType = Reader.NameTable.Add(@"ReportType");
                    id9_ModuleDisplayName = Reader.NameTable.Add(@"ModuleDisplayName");
                    id6_Section = Reader.NameTable.Add(@"Section");
                    id8_Table = Reader.NameTable.Add(@"Table");
                    id11_TableType = Reader.NameTable.Add(@"TableType");
                    id16_Unit = Reader.NameTable.Add(@"Unit");
                    // id2_Item is compared with NamespaceURI in every test, so only elements and
                    // attributes in no namespace match, which is also the namespace the writer
                    // uses.
                    id2_Item = Reader.NameTable.Add(@"");
                    id15_ParameterType = Reader.NameTable.Add(@"ParameterType");
                    id4_Name = Reader.NameTable.Add(@"Name");
                    id12_Row = Reader.NameTable.Add(@"Row");
                    id13_RowType = Reader.NameTable.Add(@"RowType");
                }
            }

            /// <summary>
            /// Factory base: the framework obtains readers and writers through these two overrides,
            /// and ReportTypeSerializer relies on them for its casts.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    // A new reader per call, so idN fields and other state are never shared
                    // between two deserializations.
                    return new ReportSerializer.Content.XmlSerializationReaderReportType();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    // A new writer per call, for the same reason on the writing side.
                    return new ReportSerializer.Content.XmlSerializationWriterReportType();
                }
            }

            /// <summary>
            /// Serializer for ReportType as the document root. The casts in Serialize and
            /// Deserialize hold because the writer and reader come from XmlSerializer1's factories;
            /// a writer or reader of any other class would fail the cast.
            /// </summary>
            public sealed class ReportTypeSerializer : XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // Only a root element named ReportType in no namespace counts as readable;
                    // IsStartElement skips whitespace and comments before checking.
                    return xmlReader.IsStartElement(@"ReportType", @"");
                }
                
                /// <summary>
                /// Passes the object to the writer's entry point; a null object still produces an
                /// empty ReportType element.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterReportType)writer).Write7_ReportType(objectToSerialize);
                }
                
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    // Returns the root object, or null when the reader is not on an element.
                    return ((XmlSerializationReaderReportType)reader).Read7_ReportType();
                }
            }

            /// <summary>
            /// Lets the framework find this serializer and its read and write methods by type. The
            /// Reader and Writer properties build a new instance on each access.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new ReportSerializer.Content.XmlSerializationReaderReportType(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new ReportSerializer.Content.XmlSerializationWriterReportType(); } }
                
                /// <summary>
                /// Maps the type key for ReportType to the name of its top-level read method.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is built on first access and cached in readMethods; the second
                        // null check stores the new table only if none has been stored in the
                        // meantime.
                        if (readMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // This is the only key registered, so a lookup for any other type
                            // finds nothing.
                            _tmp[@"Agilent.DriverBase.DriverBaseBO.Serializer.ReportType:::False:"] = @"Read7_ReportType";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;}
                }
                
                /// <summary>
                /// Same lazy pattern as ReadMethods, mapping the same key to the name of the
                /// top-level write method.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.DriverBase.DriverBaseBO.Serializer.ReportType:::False:"] = @"Write7_ReportType";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;}
                }
                
                /// <summary>
                /// Same lazy pattern, but the value is a serializer instance that is built once and
                /// returned on every lookup through this table. GetSerializer, in contrast, builds
                /// a new one per call.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Add throws on a duplicate key, unlike the indexer used in the other
                            // two tables; the table is new here, so this single Add cannot
                            // collide.
                            _tmp.Add(@"Agilent.DriverBase.DriverBaseBO.Serializer.ReportType:::False:", new ReportSerializer.Content.ReportTypeSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;}
                }
                
                /// <summary>
                /// Only the exact ReportType type is accepted; a subclass gets false, in line with
                /// the writer's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new ReportTypeSerializer for ReportType and null for every other type,
                /// including subclasses.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ReportType)) return new ReportSerializer.Content.ReportTypeSerializer();
                    return null;
                }
                
                /// <summary>
                /// Caches for the three table properties above; null means the table has not been
                /// built yet.
                /// </summary>
                private global::System.Collections.Hashtable readMethods = null;
                
                private global::System.Collections.Hashtable writeMethods = null;
                
                private global::System.Collections.Hashtable typedSerializers = null;
            }

        }
    }
}
