namespace GeneratedSerializers {
    /// <summary>
    /// Gives callers one entry point, Create, which returns an XmlSerializer subclass that reads
    /// and writes the SolventCompressibility import type through the writer and reader classes
    /// nested in Content.
    /// </summary>
    public static class SolventCompressibilitySerializer {
        public static System.Xml.Serialization.XmlSerializer Create() {
            // Each call builds a new serializer object. That class declares no fields, and the
            // base XmlSerializer obtains a fresh reader or writer for each operation through
            // CreateReader and CreateWriter.
            return new SolventCompressibilitySerializer.Content.SolventCompressibilitySerializer();
        }
        
        /// <summary>
        /// Content holds the writer, the reader, the two serializer classes and the contract.
        /// Because Content is private, outside code reaches them only through Create.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Turns a SolventCompressibility object graph into XML. Write7 writes the document,
            /// and each other WriteN method handles one class: it writes that class's child
            /// elements in a fixed order and calls the matching WriteN for each nested object.
            /// </summary>
            public class XmlSerializationWriterSolventCompressibility : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level write, called from the serializer's Serialize override. A null object
                /// still yields a document holding one empty SolventCompressibility element. Read6
                /// turns that empty element back into a new object with default members rather than
                /// null.
                /// </summary>
                public void Write7_SolventCompressibility(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("SolventCompressibility", "");
                        return;
                    }
                    // The root is marked as the top-level element and then written with isNullable
                    // false and needType false. As a result, an instance of a derived class is
                    // rejected by the exact type check in Write6.
                    this.TopLevelElement();
                    this.Write6_SolventCompressibility("SolventCompressibility", "", ((global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one SolventCompressibility element named n in namespace ns. Every nested
                /// WriteN below repeats this shape. A null object writes an xsi:nil tag only when
                /// isNullable is true and otherwise writes nothing. needType false demands the
                /// exact runtime type. needType true adds an xsi:type attribute.
                /// </summary>
                private void Write6_SolventCompressibility(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // An exact type match is required. A derived instance throws here instead of
                    // being written as the base type, because this writer checks for just the one
                    // type.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // VersionMajor is written only when it differs from 1, and VersionMinor only
                    // when it differs from 0. For example, 1 and 0 produce no attributes, while 2
                    // and 3 produce VersionMajor="2" VersionMinor="3". On reading, a missing
                    // attribute leaves whatever value the newly constructed object holds, so a
                    // round trip keeps 1 and 0 only if those are the object's initial values.
                    if ((((int)(o.VersionMajor)) != 1)) {
                        this.WriteAttribute("VersionMajor", "", System.Xml.XmlConvert.ToString(((int)(o.VersionMajor))));
                    }
                    if ((((int)(o.VersionMinor)) != 0)) {
                        this.WriteAttribute("VersionMinor", "", System.Xml.XmlConvert.ToString(((int)(o.VersionMinor))));
                    }
                    // Children are written in this fixed order: SolventName, CompressTable,
                    // ThermalExpansion, Context. Read6 accepts them in any order. A null string or
                    // a null nested object leaves its element out entirely, because the nested
                    // writes pass isNullable false.
                    this.WriteElementString("SolventName", "", o.SolventName);
                    // CompressTable, ThermalExpansion and Context are written through their own
                    // WriteN methods, so each forms a nested element with its own children.
                    this.Write2_Item("CompressTable", "", o.CompressTable, false, false);
                    this.Write3_Item("ThermalExpansion", "", o.ThermalExpansion, false, false);
                    this.Write5_SolventCompressibilityContext("Context", "", o.Context, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the Context element: OperatorName, CreationTime, Comment and then the
                /// nested Module element, following the same null and type rules as Write6.
                /// </summary>
                private void Write5_SolventCompressibilityContext(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityContext o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityContext))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    this.WriteElementString("OperatorName", "", o.OperatorName);
                    // CreationTime is a value that is always written. FromDateTime formats it as
                    // XML dateTime text, and ToDateTime in Read5 parses it back. The raw write
                    // skips escaping because the formatter's output needs none.
                    this.WriteElementStringRaw("CreationTime", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.CreationTime));
                    this.WriteElementString("Comment", "", o.Comment);
                    // A null Module leaves the Module element out, and Read5 then leaves the
                    // object's Module at its constructed value.
                    this.Write4_Item("Module", "", o.Module, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the module's Type, Serial and Revision strings as three child elements in
                /// that order. A null string omits its element.
                /// </summary>
                private void Write4_Item(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityContextModule o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityContextModule))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    this.WriteElementString("Type", "", o.Type);
                    this.WriteElementString("Serial", "", o.Serial);
                    this.WriteElementString("Revision", "", o.Revision);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ThermalExpansion as three numeric children. All three are value types, so
                /// each element always appears, even when the value is zero.
                /// </summary>
                private void Write3_Item(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityThermalExpansion o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityThermalExpansion))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // FRO is formatted as a float, and FDEL and FDR as integers. XmlConvert uses
                    // culture-invariant formatting, so 1.5 is written as "1.5" even where the
                    // current culture uses a decimal comma.
                    this.WriteElementStringRaw("FRO", "", System.Xml.XmlConvert.ToString(((float)(o.FRO))));
                    this.WriteElementStringRaw("FDEL", "", System.Xml.XmlConvert.ToString(o.FDEL));
                    this.WriteElementStringRaw("FDR", "", System.Xml.XmlConvert.ToString(o.FDR));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CompressTable, whose only content is the CompressValue integer array.
                /// </summary>
                private void Write2_Item(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityCompressTable o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityCompressTable))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // Each array item becomes its own CompressValue element directly inside
                    // CompressTable, with no wrapper. For example, {100, 200, 300} yields three
                    // CompressValue elements in array order. A null array and an empty array both
                    // produce an empty CompressTable element.
                    int[] a = ((int[])(o.CompressValue));
                    if ((a != null)) {
                        for (int i = 0; (i < a.Length); i++) {
                            this.WriteElementStringRaw("CompressValue", "", System.Xml.XmlConvert.ToString(((int)(a[i]))));
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Registers nothing, because every type in this writer is written by direct calls
                /// to the WriteN methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds a SolventCompressibility graph from XML. Read7 checks the root, and each
            /// ReadN method creates one object. It reads that object's attributes, then loops over
            /// child elements, matching each by name against the atomized strings that InitIDs sets
            /// up and calling the nested ReadN for child objects.
            /// </summary>
            public class XmlSerializationReaderSolventCompressibility : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// These id fields hold the element, attribute and namespace names, taken from the
                /// reader's NameTable in InitIDs. They stay null until InitIDs has run.
                /// </summary>
                private string id18_FDR;
                
                private string id13_Type;
                
                private string id14_Serial;
                
                private string id5_SolventName;
                
                private string id4_VersionMinor;
                
                private string id8_Context;
                
                private string id9_OperatorName;
                
                private string id10_CreationTime;
                
                private string id16_FRO;
                
                private string id15_Revision;
                
                private string id19_CompressValue;
                
                private string id7_ThermalExpansion;
                
                private string id17_FDEL;
                
                private string id2_Item;
                
                private string id12_Module;
                
                private string id3_VersionMajor;
                
                private string id1_SolventCompressibility;
                
                private string id6_CompressTable;
                
                private string id11_Comment;
                
                /// <summary>
                /// Reads the document root. MoveToContent skips the declaration, whitespace and
                /// comments. A root element with any other name or namespace throws. If no element
                /// is found, for example at end of input, the node goes to UnknownNode and null is
                /// returned.
                /// </summary>
                public object Read7_SolventCompressibility() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((this.Reader.LocalName == this.id1_SolventCompressibility) 
                                    && (this.Reader.NamespaceURI == this.id2_Item))) {
                            // The root is read with isNullable false, so xsi:nil is never checked.
                            // checkType is true, so an xsi:type on the root is compared and a
                            // mismatch throws.
                            o = this.Read6_SolventCompressibility(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":SolventCompressibility");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds one SolventCompressibility from the element the reader is on. It consumes
                /// the element entirely, including its end tag, before returning.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility Read6_SolventCompressibility(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id2_Item) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility o = new global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility();
                    // paramsRead records which members are already set. Slots 0 to 3 are the
                    // SolventName, CompressTable, ThermalExpansion and Context elements, and slots
                    // 4 and 5 are the VersionMajor and VersionMinor attributes. Once a slot is
                    // set, a repeat falls through to UnknownNode, so the first occurrence wins.
                    // For example, SolventName "A" followed by SolventName "B" leaves "A".
                    bool[] paramsRead = new bool[6];
                    // Attribute pass. xmlns declarations are passed over silently, and any other
                    // attribute besides the two version attributes is reported through
                    // UnknownNode.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[4] 
                                    && (this.Reader.LocalName == this.id3_VersionMajor)) 
                                    && (this.Reader.NamespaceURI == this.id2_Item))) {
                            // XmlConvert.ToInt32 throws on text that is not an integer or does not
                            // fit an int, such as "1.5" or "99999999999".
                            o.VersionMajor = System.Xml.XmlConvert.ToInt32(this.Reader.Value);
                            paramsRead[4] = true;
                        }
                        else {
                            if (((!paramsRead[5] 
                                        && (this.Reader.LocalName == this.id4_VersionMinor)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                o.VersionMinor = System.Xml.XmlConvert.ToInt32(this.Reader.Value);
                                paramsRead[5] = true;
                            }
                            else {
                                if (!IsXmlnsAttribute(this.Reader.Name)) {
                                    this.UnknownNode(((object)(o)), ":VersionMajor, :VersionMinor");
                                }
                            }
                        }
                    }
                    // MoveToElement returns the reader from the last attribute to the element
                    // itself. Both IsEmptyElement and ReadStartElement need the reader on the
                    // element node.
                    this.Reader.MoveToElement();
                    // For a self-closing element, Skip moves past it and the object is returned
                    // with only its attributes applied. Its children keep their constructed
                    // values.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the start tag. MoveToContent then skips whitespace
                    // and comments, so the loop starts on the first child or on the end tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    // whileIterations0 and readerCount0 feed CheckReaderCount. It checks on each
                    // pass that the reader has advanced, so a node that no branch consumes cannot
                    // keep the loop running forever.
                    int readerCount0 = this.ReaderCount;
                    // The loop ends at this element's end tag, or at NodeType None when input runs
                    // out early. Each child element is matched independently, which is why any
                    // child order is accepted.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (this.Reader.LocalName == this.id5_SolventName)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                // ReadElementString returns the element's text and moves past it.
                                // It throws if the element holds child elements.
                                o.SolventName = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && (this.Reader.LocalName == this.id6_CompressTable)) 
                                            && (this.Reader.NamespaceURI == this.id2_Item))) {
                                    // Nested objects are read with isNullable false and checkType
                                    // true, the same settings Read7 uses for the root.
                                    o.CompressTable = this.Read2_Item(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2] 
                                                && (this.Reader.LocalName == this.id7_ThermalExpansion)) 
                                                && (this.Reader.NamespaceURI == this.id2_Item))) {
                                        o.ThermalExpansion = this.Read3_Item(false, true);
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!paramsRead[3] 
                                                    && (this.Reader.LocalName == this.id8_Context)) 
                                                    && (this.Reader.NamespaceURI == this.id2_Item))) {
                                            o.Context = this.Read5_SolventCompressibilityContext(false, true);
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            // An element that matches no name, or repeats one
                                            // already read, goes to UnknownNode. UnknownNode moves
                                            // past that element and its subtree and raises the
                                            // serializer's unknown-node events, then the loop
                                            // continues.
                                            this.UnknownNode(((object)(o)), ":SolventName, :CompressTable, :ThermalExpansion, " +
                                                    ":Context");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // Non-element content directly inside SolventCompressibility, such as
                            // stray text, is also passed to UnknownNode.
                            this.UnknownNode(((object)(o)), ":SolventName, :CompressTable, :ThermalExpansion, :Context");
                        }
                        // Skipping whitespace after each child ensures the loop condition sees the
                        // next element or the end tag.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // ReadEndElement consumes the closing tag, leaving the reader just after this
                    // element for the caller.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the Context object. This type declares no attributes, so every attribute
                /// except an xmlns declaration is reported as unknown.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityContext Read5_SolventCompressibilityContext(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id2_Item) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityContext o = new global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityContext();
                    // Four slots, one for each of OperatorName, CreationTime, Comment and Module
                    // in that order. As in Read6, a repeated child after the first is passed to
                    // UnknownNode.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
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
                            if (((!paramsRead[0] 
                                        && (this.Reader.LocalName == this.id9_OperatorName)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                o.OperatorName = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && (this.Reader.LocalName == this.id10_CreationTime)) 
                                            && (this.Reader.NamespaceURI == this.id2_Item))) {
                                    // ToDateTime parses the XML dateTime text written by Write5
                                    // and throws if the text is not a valid date-time. A missing
                                    // CreationTime leaves the constructed value.
                                    o.CreationTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2] 
                                                && (this.Reader.LocalName == this.id11_Comment)) 
                                                && (this.Reader.NamespaceURI == this.id2_Item))) {
                                        o.Comment = this.Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!paramsRead[3] 
                                                    && (this.Reader.LocalName == this.id12_Module)) 
                                                    && (this.Reader.NamespaceURI == this.id2_Item))) {
                                            // The Module child is read through Read4_Item with the
                                            // same nested-object settings.
                                            o.Module = this.Read4_Item(false, true);
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            this.UnknownNode(((object)(o)), ":OperatorName, :CreationTime, :Comment, :Module");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":OperatorName, :CreationTime, :Comment, :Module");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the Module object from its Type, Serial and Revision text children. No
                /// attributes are expected, and a repeated child is passed to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityContextModule Read4_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id2_Item) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityContextModule o = new global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityContextModule();
                    // Three slots, for Type, Serial and Revision in that order.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (this.Reader.LocalName == this.id13_Type)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                o.Type = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && (this.Reader.LocalName == this.id14_Serial)) 
                                            && (this.Reader.NamespaceURI == this.id2_Item))) {
                                    o.Serial = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2] 
                                                && (this.Reader.LocalName == this.id15_Revision)) 
                                                && (this.Reader.NamespaceURI == this.id2_Item))) {
                                        o.Revision = this.Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        this.UnknownNode(((object)(o)), ":Type, :Serial, :Revision");
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Type, :Serial, :Revision");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds ThermalExpansion. FRO is parsed as a float, and FDEL and FDR as integers.
                /// An element that is absent leaves the constructed value, and malformed numeric
                /// text throws.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityThermalExpansion Read3_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id2_Item) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityThermalExpansion o = new global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityThermalExpansion();
                    // Three slots, for FRO, FDEL and FDR in that order.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (this.Reader.LocalName == this.id16_FRO)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                o.FRO = System.Xml.XmlConvert.ToSingle(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && (this.Reader.LocalName == this.id17_FDEL)) 
                                            && (this.Reader.NamespaceURI == this.id2_Item))) {
                                    o.FDEL = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2] 
                                                && (this.Reader.LocalName == this.id18_FDR)) 
                                                && (this.Reader.NamespaceURI == this.id2_Item))) {
                                        o.FDR = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        this.UnknownNode(((object)(o)), ":FRO, :FDEL, :FDR");
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":FRO, :FDEL, :FDR");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds CompressTable by collecting every CompressValue child into an int array,
                /// in document order.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityCompressTable Read2_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id2_Item) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityCompressTable o = new global::Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibilityCompressTable();
                    // a_0 is a growing buffer and ca_0 is the count of values stored so far. There
                    // is no paramsRead here, because repeated CompressValue elements are the
                    // normal form and each one is appended.
                    int[] a_0 = null;
                    int ca_0 = 0;
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        // An empty CompressTable element reaches ShrinkArray with the buffer still
                        // null and a count of 0. CompressValue is set from that result before
                        // returning.
                        o.CompressValue = ((int[])(this.ShrinkArray(a_0, ca_0, typeof(int), true)));
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((this.Reader.LocalName == this.id19_CompressValue) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                // EnsureArrayIndex returns a buffer with room at index ca_0,
                                // enlarging it when it is full. The store then bumps ca_0. For
                                // values 5, 7 and 9, ca_0 goes 0, 1, 2, 3.
                                a_0 = ((int[])(this.EnsureArrayIndex(a_0, ca_0, typeof(int))));
                                // A CompressValue whose text is not a valid int throws, and no
                                // partial array is assigned.
                                a_0[ca_0++] = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":CompressValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":CompressValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    // ShrinkArray trims the buffer to ca_0 items, so the stored array's length
                    // equals the number of CompressValue elements read. That is 3 in the example
                    // above, whatever spare capacity the buffer had.
                    o.CompressValue = ((int[])(this.ShrinkArray(a_0, ca_0, typeof(int), true)));
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are needed, because every type here is read by the direct ReadN
                /// calls.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// The base reader calls this before reading. Adding each name to the reader's
                /// NameTable gives these fields the same string instances the reader reports for
                /// LocalName and NamespaceURI. id2_Item is the namespace string that every name
                /// match and every xsi:type check compares against.
                /// </summary>
                protected override void InitIDs() {
                    this.id18_FDR = this.Reader.NameTable.Add("FDR");
                    this.id13_Type = this.Reader.NameTable.Add("Type");
                    this.id14_Serial = this.Reader.NameTable.Add("Serial");
                    this.id5_SolventName = this.Reader.NameTable.Add("SolventName");
                    this.id4_VersionMinor = this.Reader.NameTable.Add("VersionMinor");
                    this.id8_Context = this.Reader.NameTable.Add("Context");
                    this.id9_OperatorName = this.Reader.NameTable.Add("OperatorName");
                    this.id10_CreationTime = this.Reader.NameTable.Add("CreationTime");
                    this.id16_FRO = this.Reader.NameTable.Add("FRO");
                    this.id15_Revision = this.Reader.NameTable.Add("Revision");
                    this.id19_CompressValue = this.Reader.NameTable.Add("CompressValue");
                    this.id7_ThermalExpansion = this.Reader.NameTable.Add("ThermalExpansion");
                    this.id17_FDEL = this.Reader.NameTable.Add("FDEL");
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id12_Module = this.Reader.NameTable.Add("Module");
                    this.id3_VersionMajor = this.Reader.NameTable.Add("VersionMajor");
                    this.id1_SolventCompressibility = this.Reader.NameTable.Add("SolventCompressibility");
                    this.id6_CompressTable = this.Reader.NameTable.Add("CompressTable");
                    this.id11_Comment = this.Reader.NameTable.Add("Comment");
                }
            }
            
            /// <summary>
            /// Abstract base that supplies a new reader and a new writer for each deserialize or
            /// serialize call. The base XmlSerializer then passes them to the Deserialize and
            /// Serialize overrides.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// A fresh reader per call means no name table or read position is carried over
                /// between documents.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.SolventCompressibilitySerializer.Content.XmlSerializationReaderSolventCompressibility();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.SolventCompressibilitySerializer.Content.XmlSerializationWriterSolventCompressibility();
                }
            }
            
            /// <summary>
            /// Concrete serializer returned by Create and by the contract. Each of its overrides
            /// casts the reader or writer and calls the top-level method, Read7 or Write7.
            /// </summary>
            public sealed class SolventCompressibilitySerializer : XmlSerializer1 {
                
                /// <summary>
                /// Returns true only when the reader is positioned on a SolventCompressibility
                /// start element in the namespace shown. IsStartElement may first move the reader
                /// past whitespace and comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("SolventCompressibility", "");
                }
                
                /// <summary>
                /// The cast relies on the writer coming from CreateWriter. Any other writer type
                /// would throw InvalidCastException here.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterSolventCompressibility)(writer)).Write7_SolventCompressibility(objectToSerialize);
                }
                
                /// <summary>
                /// Likewise, the cast relies on the reader coming from CreateReader. Read7 returns
                /// null when the input holds no root element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderSolventCompressibility)(reader)).Read7_SolventCompressibility();
                }
            }
            
            /// <summary>
            /// Describes this serializer set to XmlSerializer's lookup. It maps the one supported
            /// type's key to the names of its top-level read and write methods and to a serializer
            /// instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// The three Hashtable fields are caches that stay null until the matching property
                /// first builds them.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader on every get, so callers never share reader state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderSolventCompressibility();
                    }
                }
                
                /// <summary>
                /// Returns a new writer on every get, for the same reason.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterSolventCompressibility();
                    }
                }
                
                /// <summary>
                /// Built on first access. The single entry maps the type key string to
                /// "Read7_SolventCompressibility", the top-level read method.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility:::False:"] = "Read7_SolventCompressibility";
                            // The second null check assigns the cache only if nothing filled it
                            // while the table was being built. Otherwise the existing table is
                            // kept and returned.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Same lazy pattern, mapping the same key string to
                /// "Write7_SolventCompressibility".
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility:::False:"] = "Write7_SolventCompressibility";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key to a ready serializer instance. Add would throw on a duplicate
                /// key, but only one key is ever added.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add("Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility:::False:", new GeneratedSerializers.SolventCompressibilitySerializer.Content.SolventCompressibilitySerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// True only for the exact SolventCompressibility type. A derived type returns
                /// false, matching the exact-type checks in the writer.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the supported type and null for every other type,
                /// so callers must check the result.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Pump.Serializer.Import.SolventCompressibility))) {
                        return new GeneratedSerializers.SolventCompressibilitySerializer.Content.SolventCompressibilitySerializer();
                    }
                    return null;
                }
            }
        }
    }
}
