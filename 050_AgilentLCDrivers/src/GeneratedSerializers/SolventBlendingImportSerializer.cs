/*
 * Serializes the SolventBlendingImport model to XML and reads it back through
 * System.Xml.Serialization writer and reader subclasses. Create returns a
 * SolventBlendingImportSerializer whose Serialize and Deserialize overrides pass the work to the
 * root methods Write6_SolventBlendingImport and Read6_SolventBlendingImport. Those methods descend
 * through the import, its Solvents block with four solvent slots, and the Timetable list of Entry
 * elements. The writer walks the object graph depth first and leaves out null children. The reader
 * matches element names by reference against strings atomized in InitIDs, fills each guarded field
 * at most once and hands anything else to UnknownNode. XmlSerializerContract exposes the same
 * reader, writer and serializer through the XmlSerializerImplementation lookup tables.
 */
namespace GeneratedSerializers {
    
    
    /// <summary>
    ///Represents serializer utility functions.
    /// </summary>
    public static class SolventBlendingImportSerializer {
        
            /// <summary>
            ///Creates the serializer.
            /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            // Each call builds a fresh instance of the nested sealed serializer, which declares no
            // fields of its own, so callers can keep one instance and reuse it.
            return new Content.SolventBlendingImportSerializer();
        }

        /// <summary>
        /// Groups the writer, reader, serializer and contract classes, which Create and
        /// XmlSerializerContract wire together.
        /// </summary>
        static class Content {
            
            /// <summary>
            /// Writes a SolventBlendingImport graph to the base class's XmlWriter, one method per
            /// model type, each called by its parent.
            /// </summary>
            public class XmlSerializationWriterSolventBlendingImport : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// A null root still produces a document: an empty SolventBlendingImport element,
                /// which Read5_SolventBlendingImport turns back into an import with null Solvents
                /// and schemaVersion and an empty Timetable list.
                /// </summary>
                public void Write6_SolventBlendingImport(object o) {
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag("SolventBlendingImport", "");
                        return;
                    }
                    // Turns on the base writer's tracking of objects in use, so that
                    // WriteStartElement with an object and WriteEndElement(o) can detect an object
                    // reached again inside itself.
                    TopLevelElement();
                    // The root is written with isNullable and needType both false, so its runtime
                    // type must be exactly SolventBlendingImport.
                    Write5_SolventBlendingImport("SolventBlendingImport", "", ((global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport)o), false, false);
                }
                
                void Write5_SolventBlendingImport(string n, string ns, global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport o, bool isNullable, bool needType) {
                    // Every caller in this class passes isNullable false, so a null member writes
                    // nothing and its element is left out of the output.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Exact type comparison: an instance of a derived class is rejected through
                    // CreateUnknownTypeException, because no caller here asks for an xsi:type.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, "");
                    // The base WriteAttribute skips a null value, so an import without
                    // schemaVersion gets no attribute, and reading it back leaves schemaVersion
                    // null.
                    WriteAttribute("schemaVersion", "", (((string)o.@schemaVersion)));
                    // Solvents is written before Timetable, but the reader accepts the two
                    // children in either order because it loops over them and matches by name.
                    Write3_SolventBlendingImportSolvents("Solvents", "", ((global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents)o.@Solvents), false, false);
                    {
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType> a = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType>)((global::System.Collections.Generic.List<global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType>)o.@Timetable);
                        // A null Timetable writes no wrapper, and an empty list writes a wrapper
                        // with no Entry children; both come back from the reader as an empty list.
                        if (a != null) {
                            WriteStartElement("Timetable", "", null, false);
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                // Items go out with isNullable false, so a null item writes
                                // nothing: a list of entry, null, entry reads back with two
                                // entries.
                                Write4_EntryType("Entry", "", ((global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType)a[ia]), false, false);
                            }
                            WriteEndElement();
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one timetable row as four child elements in the order Time, Percentage_B,
                /// Percentage_C, Percentage_D, the order the reader's flag slots also follow.
                /// </summary>
                void Write4_EntryType(string n, string ns, global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("EntryType", "");
                    WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString((double)((double)o.@Time)));
                    WriteElementStringRaw("Percentage_B", "", System.Xml.XmlConvert.ToString((double)((double)o.@Percentage_B)));
                    WriteElementStringRaw("Percentage_C", "", System.Xml.XmlConvert.ToString((double)((double)o.@Percentage_C)));
                    WriteElementStringRaw("Percentage_D", "", System.Xml.XmlConvert.ToString((double)((double)o.@Percentage_D)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the four solvent slots in the fixed order A to D; a null slot is left
                /// out, and on reading that slot stays null.
                /// </summary>
                void Write3_SolventBlendingImportSolvents(string n, string ns, global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, "");
                    Write2_SolventType("Solvent_A", "", ((global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType)o.@Solvent_A), false, false);
                    Write2_SolventType("Solvent_B", "", ((global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType)o.@Solvent_B), false, false);
                    Write2_SolventType("Solvent_C", "", ((global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType)o.@Solvent_C), false, false);
                    Write2_SolventType("Solvent_D", "", ((global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType)o.@Solvent_D), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one solvent as a Name element followed by a Percentage element.
                /// </summary>
                void Write2_SolventType(string n, string ns, global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("SolventType", "");
                    // WriteElementString escapes the text, since a name may hold characters such
                    // as < or &; a null Name is left out by the base writer.
                    WriteElementString("Name", "", ((string)o.@Name));
                    WriteElementStringRaw("Percentage", "", System.Xml.XmlConvert.ToString((double)((double)o.@Percentage)));
                    WriteEndElement(o);
                }
                
                protected override void InitCallbacks() {
                }
            }
        
            /// <summary>
            /// Reads a SolventBlendingImport graph from the base class's XmlReader, with one method
            /// per model type that consumes its element and returns the built object.
            /// </summary>
            public class XmlSerializationReaderSolventBlendingImport : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Atomized names filled by InitIDs; they stay null until the base class
                /// initializes the reader, and every name comparison below depends on them.
                /// </summary>
                string id7_EntryType;
                string id6_Entry;
                string id1_SolventBlendingImport;
                string id3_schemaVersion;
                string id9_Percentage_B;
                string id15_Solvent_D;
                string id12_Solvent_A;
                string id13_Solvent_B;
                string id14_Solvent_C;
                string id2_Item;
                string id16_SolventType;
                string id10_Percentage_C;
                string id8_Time;
                string id17_Name;
                string id4_Solvents;
                string id11_Percentage_D;
                string id18_Percentage;
                string id5_Timetable;
                
                /// <summary>
                /// MoveToContent skips the XML declaration, comments and whitespace. A root element
                /// with any other name throws, while a non-element node, such as the end of input,
                /// goes to UnknownNode and null is returned.
                /// </summary>
                public object Read6_SolventBlendingImport() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Comparing by reference is enough because the reader returns names
                        // atomized in the same NameTable that InitIDs filled, so equal names are
                        // the same string instance.
                        if ((object) Reader.LocalName == (object)id1_SolventBlendingImport && (object) Reader.NamespaceURI == (object)id2_Item) {
                            o = Read5_SolventBlendingImport(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(null, ":SolventBlendingImport");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Called with isNullable false, so an xsi:nil on the root is not honoured. With
                /// checkType true, an xsi:type is accepted only when absent or when both its parts
                /// match the id2_Item atom.
                /// </summary>
                global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport Read5_SolventBlendingImport(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport o;
                    o = new global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport();
                    // Timetable is created up front, so an import with no Timetable element still
                    // comes back with an empty list, and every later Timetable element appends to
                    // this list.
                    if ((object)(o.@Timetable) == null) o.@Timetable = new System.Collections.Generic.List<global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType>();
                    System.Collections.Generic.List<global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType> a_0 = (System.Collections.Generic.List<global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType>)o.@Timetable;
                    // Slot 0 guards Solvents and slot 2 guards schemaVersion; a second occurrence
                    // of either is not read again and goes to UnknownNode instead.
                    bool[] paramsRead = new bool[3];
                    // xmlns declarations are passed over quietly; any other attribute besides
                    // schemaVersion is reported through UnknownNode, which raises the serializer's
                    // unknown-node events.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_schemaVersion && (object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, ":schemaVersion");
                        }
                    }
                    // Returns from the attributes to the element, so IsEmptyElement and
                    // ReadStartElement act on the element itself.
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        // An empty root element is consumed whole and yields an import holding at
                        // most schemaVersion and the empty timetable.
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount3 = ReaderCount;
                    // Loops over child nodes until the root's end tag or the end of input, and
                    // MoveToContent at the bottom skips whitespace and comments between children.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement & Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id4_Solvents && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Solvents = Read3_SolventBlendingImportSolvents(false, true);
                                paramsRead[0] = true;
                            }
                            else if ((object) Reader.LocalName == (object)id5_Timetable && (object) Reader.NamespaceURI == (object)id2_Item) {
                                // ReadNull consumes a Timetable marked xsi:nil="true" and returns
                                // true, leaving the list as it was.
                                if (!ReadNull()) {
                                    if ((object)(o.@Timetable) == null) o.@Timetable = new System.Collections.Generic.List<global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType>();
                                    System.Collections.Generic.List<global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType> a_0_0 = (System.Collections.Generic.List<global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType>)o.@Timetable;
                                    if (Reader.IsEmptyElement) {
                                        Reader.Skip();
                                    }
                                    else {
                                        Reader.ReadStartElement();
                                        Reader.MoveToContent();
                                        int whileIterations5 = 0;
                                        int readerCount6 = ReaderCount;
                                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement & Reader.NodeType != System.Xml.XmlNodeType.None) {
                                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                                // Only Entry children become list items; any other
                                                // child element or text inside Timetable goes to
                                                // UnknownNode.
                                                if ((object) Reader.LocalName == (object)id6_Entry && (object) Reader.NamespaceURI == (object)id2_Item) {
                                                    if ((object)(a_0_0) == null) Reader.Skip();
                                                    else a_0_0.Add(Read4_EntryType(false, true));
                                                }
                                                else {
                                                    UnknownNode(null, ":Entry");
                                                }
                                            }
                                            else {
                                                UnknownNode(null, ":Entry");
                                            }
                                            Reader.MoveToContent();
                                            // Passes the loop counters to the base class so it can
                                            // detect a loop in which the reader has stopped moving
                                            // forward.
                                            CheckReaderCount(ref whileIterations5, ref readerCount6);
                                        }
                                        // Consumes the Timetable end tag so that the outer loop
                                        // resumes at the next sibling.
                                        ReadEndElement();
                                    }
                                }
                            }
                            else {
                                UnknownNode(o, ":Solvents, :Timetable");
                            }
                        }
                        else {
                            UnknownNode(o, ":Solvents, :Timetable");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount3);
                    }
                    // Consumes the root end tag, leaving the reader after the import element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one timetable row; it expects no attributes, so any attribute other than
                /// an xmlns declaration is reported through UnknownNode.
                /// </summary>
                global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType Read4_EntryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id7_EntryType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType o;
                    o = new global::Agilent.LCDrivers.SolventBlendingImport.Serializer.EntryType();
                    // One flag each for Time, Percentage_B, Percentage_C and Percentage_D; fields
                    // whose elements are missing keep 0.0, so an Entry holding only a Time of 1.5
                    // gives Time 1.5 and all three percentages 0.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        // An empty Entry element yields a row with all four values at 0.0.
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount8 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement & Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_Time && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id9_Percentage_B && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Percentage_B = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id10_Percentage_C && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Percentage_C = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id11_Percentage_D && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Percentage_D = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, ":Time, :Percentage_B, :Percentage_C, :Percentage_D");
                            }
                        }
                        else {
                            UnknownNode(o, ":Time, :Percentage_B, :Percentage_C, :Percentage_D");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the Solvents block, accepting each of Solvent_A to Solvent_D once and in
                /// any order; a slot whose element is absent stays null.
                /// </summary>
                global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents Read3_SolventBlendingImportSolvents(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents o;
                    o = new global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents();
                    // Flags 0 to 3 follow Solvent_A to Solvent_D; a repeated slot element is not
                    // read again and goes to UnknownNode.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations12 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement & Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id12_Solvent_A && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Solvent_A = Read2_SolventType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id13_Solvent_B && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Solvent_B = Read2_SolventType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id14_Solvent_C && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Solvent_C = Read2_SolventType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id15_Solvent_D && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Solvent_D = Read2_SolventType(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, ":Solvent_A, :Solvent_B, :Solvent_C, :Solvent_D");
                            }
                        }
                        else {
                            UnknownNode(o, ":Solvent_A, :Solvent_B, :Solvent_C, :Solvent_D");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount13);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one solvent from its Name and Percentage children; if they are absent,
                /// Name stays null and Percentage stays 0.0.
                /// </summary>
                global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType Read2_SolventType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id16_SolventType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType o;
                    o = new global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations17 = 0;
                    int readerCount18 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement & Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id17_Name && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ReadElementString returns the element's text and throws if the
                                // element holds child elements.
                                o.@Name = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id18_Percentage && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Percentage = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, ":Name, :Percentage");
                            }
                        }
                        else {
                            UnknownNode(o, ":Name, :Percentage");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations17, ref readerCount18);
                    }
                    ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// The base class calls this while initializing the reader, before any Read method
                /// runs, so that the id fields hold the NameTable's own instances for the reference
                /// comparisons.
                /// </summary>
                protected override void InitIDs() {
                    id7_EntryType = Reader.NameTable.Add("EntryType");
                    id6_Entry = Reader.NameTable.Add("Entry");
                    id1_SolventBlendingImport = Reader.NameTable.Add("SolventBlendingImport");
                    id3_schemaVersion = Reader.NameTable.Add("schemaVersion");
                    id9_Percentage_B = Reader.NameTable.Add("Percentage_B");
                    id15_Solvent_D = Reader.NameTable.Add("Solvent_D");
                    id12_Solvent_A = Reader.NameTable.Add("Solvent_A");
                    id13_Solvent_B = Reader.NameTable.Add("Solvent_B");
                    id14_Solvent_C = Reader.NameTable.Add("Solvent_C");
                    id2_Item = Reader.NameTable.Add("");
                    id16_SolventType = Reader.NameTable.Add("SolventType");
                    id10_Percentage_C = Reader.NameTable.Add("Percentage_C");
                    id8_Time = Reader.NameTable.Add("Time");
                    id17_Name = Reader.NameTable.Add("Name");
                    id4_Solvents = Reader.NameTable.Add("Solvents");
                    id11_Percentage_D = Reader.NameTable.Add("Percentage_D");
                    id18_Percentage = Reader.NameTable.Add("Percentage");
                    id5_Timetable = Reader.NameTable.Add("Timetable");
                }
            }
            
            /// <summary>
            /// Supplies the reader and writer factories; the base XmlSerializer calls CreateWriter
            /// or CreateReader and then the Serialize or Deserialize override of the subclass
            /// below.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderSolventBlendingImport();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterSolventBlendingImport();
                }
            }
            
            /// <summary>
            /// The serializer handed out by Create and by the contract, bound to the
            /// SolventBlendingImport root only.
            /// </summary>
            public sealed class SolventBlendingImportSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement moves to content first, so leading whitespace or comments do not
                /// matter; it is true only for a start tag named SolventBlendingImport in the
                /// namespace given here.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("SolventBlendingImport", "");
                }

                /// <summary>
                /// The cast holds because the writer comes from CreateWriter above; any other
                /// writer type would throw an InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterSolventBlendingImport)writer).Write6_SolventBlendingImport(objectToSerialize);
                }
                
                /// <summary>
                /// Returns null when the document does not start with an element, as
                /// Read6_SolventBlendingImport does.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderSolventBlendingImport)reader).Read6_SolventBlendingImport();
                }
            }

            /// <summary>
            /// Describes the same serializer to XmlSerializerImplementation lookups: factory
            /// properties, tables mapping the one root key to method names or a serializer, and
            /// type checks.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Each get returns a new reader, and the Writer property below likewise returns a
                /// new writer, so no reading or writing state is shared between callers.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderSolventBlendingImport(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterSolventBlendingImport(); } }
                
                System.Collections.Hashtable readMethods = null;
                /// <summary>
                /// Builds the one-entry table on first use and caches it in readMethods.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport:::False:"] = @"Read6_SolventBlendingImport";
                            // Checks again before storing, so if two callers build a table at the
                            // same time, the one stored first is kept.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                System.Collections.Hashtable writeMethods = null;
                /// <summary>
                /// Same lazy one-entry pattern as ReadMethods, pointing at the root write method.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                             _tmp[@"Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport:::False:"] = @"Write6_SolventBlendingImport";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                System.Collections.Hashtable typedSerializers = null;
                /// <summary>
                /// Caches one serializer instance under the root key, unlike GetSerializer, which
                /// creates a new one on each call.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport:::False:", new global::GeneratedSerializers.SolventBlendingImportSerializer.Content.SolventBlendingImportSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type comparison, so a class derived from SolventBlendingImport returns
                /// false.
                /// </summary>
                public override global::System.Boolean CanSerialize(global::System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport)) {
                        return true;
                    }
                    return false;
                }

                /// <summary>
                /// Any type other than SolventBlendingImport gets null rather than an exception.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImport)) {
                        return new global::GeneratedSerializers.SolventBlendingImportSerializer.Content.SolventBlendingImportSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
