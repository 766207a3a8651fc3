/*
 * Turns pump-method XML into solvent-description, mixer, automatic-purge and emulation objects by
 * walking one shared XmlReader element by element. Each object reader works in the same steps: it
 * checks any xsi:type against the expected name, creates the object, and reports every attribute
 * that is not a namespace declaration as unknown. It then returns at once for an empty element, or
 * else loops over the children, sending each one to a field by local name and namespace. Nested
 * objects are read by calling the next reader while the cursor sits on the child's start tag, so
 * ExtendedSolventType leads to SolventDescription, Definition, CreateContextType and Module, and
 * EmulationModeType leads to GenericEmulationParameter. Every method must leave the shared cursor
 * just after its own end tag, or the caller's loop would misread the following sibling.
 */
namespace GeneratedSerializers {
    
    
    public static partial class PumpMethodSerializer {
        
        private static partial class Content {
            
            public partial class XmlSerializationReaderPumpMethod : System.Xml.Serialization.XmlSerializationReader {

                /// <summary>
                /// Reads one ExtendedSolventType element with up to three children: Mode,
                /// GenericMode and SolventDescription, in any order. For example,
                /// &lt;Mode&gt;Generic&lt;/Mode&gt;&lt;GenericMode&gt;Organic&lt;/GenericMode&gt;
                /// gives Mode = Generic and GenericMode = Organic, and both Specified flags are
                /// true. A child that is absent leaves its field at the default the constructor
                /// set, and its Specified flag stays false.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType Read32_ExtendedSolventType(bool isNullable, bool checkType) {
                    // The xsi:type attribute is looked up only when the caller asks for a type
                    // check. Otherwise xsiType stays null and the type test below is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool flag = false;
                    // ReadNull runs only for nullable calls, so with isNullable false an xsi:nil
                    // element is still read into a new, possibly empty object instead of giving
                    // null.
                    if ((isNullable == true)) {
                        flag = this.ReadNull();
                    }
                    // An element without xsi:type passes. One that has it must match both the
                    // expected type name and the namespace, or reading stops with an unknown-type
                    // exception.
                    if (((checkType == true) 
                                && (xsiType == null) == false)) {
                        // The casts to object make these reference comparisons. A match needs the
                        // very same string instances held in the id fields, not just equal text.
                        if ((((object)(xsiType.Name) != ((object)(this.id53_ExtendedSolventType))) 
                                    || ((object)(xsiType.Namespace) != ((object)(this.id2_Item))))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // The null return comes after the type check, so a nil element that carries a
                    // wrong xsi:type still throws instead of quietly giving null.
                    if ((flag == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType o = new Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType();
                    // One flag per single-valued child, indexed in the order Mode, GenericMode,
                    // SolventDescription. Once a flag is set, a repeat of that child no longer
                    // matches its branch and goes to the unknown-node path, so the first
                    // occurrence wins.
                    bool[] paramsRead = new bool[3];
                    // Every attribute is visited. Namespace declarations (xmlns) are expected and
                    // skipped, while any other attribute is passed to UnknownNode, because this
                    // type takes no attributes.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    // The attribute loop leaves the reader on an attribute node. It must return to
                    // the element before IsEmptyElement and ReadStartElement can work on the
                    // element itself.
                    this.Reader.MoveToElement();
                    // A self-closing <ExtendedSolventType/> has no end tag. Skip moves past it and
                    // the object goes back with constructor defaults, since calling
                    // ReadStartElement and ReadEndElement here would consume the wrong nodes.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then skips whitespace, comments and
                    // processing instructions, so the loop test sees the first child element or
                    // the closing tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // whileIterations0 and readerCount0 are the state CheckReaderCount uses to
                    // notice a loop pass in which the reader did not advance, which would
                    // otherwise spin forever.
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    // Stops at this element's own end tag, or at None when the input ends before
                    // that tag is found.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // A child matches only if its flag is still clear and both its local
                            // name and namespace are the same string instances as the expected
                            // ones.
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id58_Mode))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // ModeSpecified is set before the text is converted. If the text
                                // is not a known constant, the conversion throws and the whole
                                // read fails anyway.
                                o.ModeSpecified = true;
                                // ReadElementString returns the element's text and moves past its
                                // end tag. The text is then mapped by exact match, so
                                // "Solventtype" gives Solventtype, while "SolventType" or "
                                // Generic" with a space throws.
                                o.Mode = this.Read28_ExtendedSolventModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id59_GenericMode))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                o.GenericModeSpecified = true;
                                // Same pattern as Mode: the flag marks the value as present, then
                                // the text must be exactly "Aqueous" or "Organic".
                                o.GenericMode = this.Read29_GenericSolventEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id60_SolventDescription))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Hands the cursor, still on the SolventDescription start tag, to
                                // the nested reader. That reader consumes the whole subtree and
                                // returns after its end tag; passing false means an xsi:nil here
                                // is not read as null.
                                o.SolventDescription = this.Read31_Item(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                // Reached for an unexpected element and also for a second Mode,
                                // GenericMode or SolventDescription, whose flag is already set.
                                // The string lists the expected children for the unknown-node
                                // report.
                                this.UnknownNode(((object)(o)), ":Mode, :GenericMode, :SolventDescription");
                            }
                        }
                        else {
                            // Text, CDATA or any other non-element node between children is not
                            // part of this type and goes to the same unknown-node handling.
                            this.UnknownNode(((object)(o)), ":Mode, :GenericMode, :SolventDescription");
                        }
                        // Moves over whitespace after the child just handled, so the next loop
                        // test sees either a child element or the closing tag.
                        this.Reader.MoveToContent();
                        // Called once per pass. It lets the base class compare the current reader
                        // position with the stored count and stop a loop whose handlers never
                        // moved the reader.
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes this element's end tag, so the caller resumes right after
                    // </ExtendedSolventType>.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the SolventDescription child of ExtendedSolventType: a nested Definition
                /// object and a Percent number. The xsi:type test here compares both the type name
                /// and the namespace against the same field, id2_Item, so only a value equal to
                /// that one string instance passes both checks.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription Read31_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool flag = false;
                    if ((isNullable == true)) {
                        flag = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType == null) == false)) {
                        if ((((object)(xsiType.Name) != ((object)(this.id2_Item))) 
                                    || ((object)(xsiType.Namespace) != ((object)(this.id2_Item))))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // As in the other readers, null is returned only for a nullable call whose
                    // element is marked nil. Callers in this class pass false, so this path is not
                    // taken from them.
                    if ((flag == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription o = new Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription();
                    // Two flags, for Definition and Percent in that order. A second Definition or
                    // Percent is routed to UnknownNode instead of replacing the first.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty <SolventDescription/> gives an object whose Definition is whatever
                    // the constructor set and whose Percent keeps its default.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // Loop state for CheckReaderCount, kept separate from the counters in the
                    // outer ExtendedSolventType loop because this method runs inside one pass of
                    // that loop.
                    int whileIterations1 = 0;
                    int readerCount1 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id61_Definition))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Recurses into the Definition subtree. The returned object
                                // already has the reader moved past </Definition>.
                                o.Definition = this.Read30_Item(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id46_Percent))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // XmlConvert reads the number in invariant XML form: "12.5" gives
                                // 12.5 and "1E2" gives 100, while "12,5" throws a FormatException,
                                // because a comma is not a decimal separator here.
                                o.Percent = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                // An unexpected child, or a repeated Definition or Percent, is
                                // reported and skipped, and the loop goes on with the next node.
                                this.UnknownNode(((object)(o)), ":Definition, :Percent");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Definition, :Percent");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes </SolventDescription>, so ExtendedSolventType's loop continues with
                    // its next child.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a Definition element: Name, IsPure, CRC, any number of SolventStripes
                /// strings, and an optional Context object. SolventStripes is the one repeatable
                /// child here; all the others are taken once.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType Read30_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool flag = false;
                    if ((isNullable == true)) {
                        flag = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType == null) == false)) {
                        if ((((object)(xsiType.Name) != ((object)(this.id62_Item))) 
                                    || ((object)(xsiType.Namespace) != ((object)(this.id2_Item))))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // The nil check comes before the object is built, so a null result never
                    // carries a half-filled stripe list.
                    if ((flag == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType o = new Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType();
                    // The list is created only if the constructor left it null. If the constructor
                    // already supplies a list, stripes are appended to that instance instead of
                    // replacing it.
                    if ((o.SolventStripes == null)) {
                        o.SolventStripes = new System.Collections.Generic.List<string>();
                    }
                    // A local reference to the same list object, so each Add below goes straight
                    // into o.SolventStripes.
                    System.Collections.Generic.List<string> solventStripesList = o.SolventStripes;
                    // Five slots follow the child order Name, IsPure, CRC, SolventStripes,
                    // Context. The SolventStripes branch never tests or sets its flag, which lets
                    // that child repeat.
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // For an empty <Definition/>, the object is returned with SolventStripes as an
                    // empty list rather than null, because the list was set up before this test.
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id54_Name))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Name takes the raw element text. An empty <Name/> gives an empty
                                // string, not null.
                                o.Name = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id63_IsPure))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0". Any
                                // other text, such as "True" or "yes", throws a FormatException.
                                o.IsPure = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id64_CRC))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // CRC must be a decimal Int32. "-5" is accepted, but "4294967295"
                                // is out of range and throws an OverflowException, and hex text
                                // such as "0x1F" throws a FormatException.
                                o.CRC = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((((object)(this.Reader.LocalName) == ((object)(this.id65_SolventStripes))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                solventStripesList.Add(this.Reader.ReadElementString());
                            }
                            else if (((paramsRead[4] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id66_Context))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Context is read as a nested CreateContextType, which consumes
                                // its whole subtree including the Module child.
                                o.Context = this.Read25_CreateContextType(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                // Also reached for a second Name, IsPure, CRC or Context, since
                                // their flags are already set.
                                this.UnknownNode(((object)(o)), ":Name, :IsPure, :CRC, :SolventStripes, :Context");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Name, :IsPure, :CRC, :SolventStripes, :Context");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    // Consumes </Definition>, so the SolventDescription loop continues.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a creation-context record with OperatorName, CreationTime, Comment and a
                /// nested Module, each taken at most once. It is reached from Definition's Context
                /// child.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.CreateContextType Read25_CreateContextType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool flag = false;
                    if ((isNullable == true)) {
                        flag = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType == null) == false)) {
                        if ((((object)(xsiType.Name) != ((object)(this.id67_CreateContextType))) 
                                    || ((object)(xsiType.Namespace) != ((object)(this.id2_Item))))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((flag == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Pump.Serializer.CreateContextType o = new Agilent.LCDrivers.Pump.Serializer.CreateContextType();
                    // Flags for OperatorName, CreationTime, Comment and Module, in that order.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        // An empty context element gives an object whose CreationTime and strings
                        // keep their defaults.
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
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id68_OperatorName))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Plain text copied as is, with no trimming.
                                o.OperatorName = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id69_CreationTime))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // CreationTime uses the base class's static date conversion of the
                                // element text. Text that is not a valid XML date-time throws,
                                // which ends the whole read.
                                o.CreationTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id70_Comment))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Comment text is kept exactly as it appears. A second Comment
                                // element is not appended to it but routed to UnknownNode.
                                o.Comment = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id71_Module))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Recurses into Module, which reads the Type, Serial and Revision
                                // strings and leaves the reader after </Module>.
                                o.Module = this.Read24_CreateContextTypeModule(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":OperatorName, :CreationTime, :Comment, :Module");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":OperatorName, :CreationTime, :Comment, :Module");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    // Consumes the context's end tag, so the reader is back in Definition's child
                    // loop.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a Module element made of three strings: Type, Serial and Revision. Like
                /// SolventDescription, it checks both xsi:type parts against the id2_Item field.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule Read24_CreateContextTypeModule(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool flag = false;
                    if ((isNullable == true)) {
                        flag = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType == null) == false)) {
                        if ((((object)(xsiType.Name) != ((object)(this.id2_Item))) 
                                    || ((object)(xsiType.Namespace) != ((object)(this.id2_Item))))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((flag == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule o = new Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule();
                    // Flags for Type, Serial and Revision. A repeat of any of them goes to
                    // UnknownNode, so the first value is kept.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        // An empty <Module/> returns with all three strings at their constructor
                        // defaults.
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id72_Type))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Every Module field is kept as raw text: Serial "00123" stays
                                // "00123", with no numeric parsing.
                                o.Type = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id73_Serial))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                o.Serial = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id74_Revision))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                o.Revision = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Type, :Serial, :Revision");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Type, :Serial, :Revision");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    // Consumes </Module>, so CreateContextType's loop resumes.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps element text to GenericSolventEnum by exact, case-sensitive comparison.
                /// "Aqueous" and "Organic" are the only accepted values; "aqueous", or any value
                /// with surrounding whitespace, goes to the exception.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum Read29_GenericSolventEnum(string s) {
                    if ((s == "Aqueous")) {
                        return Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum.Aqueous;
                    }
                    if ((s == "Organic")) {
                        return Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum.Organic;
                    }
                    // CreateUnknownConstantException builds an exception naming the bad text and
                    // the target enum. Throwing it here stops the whole read instead of storing a
                    // default value.
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum));
                }
                
                /// <summary>
                /// Maps Mode text to ExtendedSolventModeEnum. Only "Generic" and "Solventtype" are
                /// accepted, spelled exactly so, with a lowercase t in Solventtype.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum Read28_ExtendedSolventModeEnum(string s) {
                    if ((s == "Generic")) {
                        return Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum.Generic;
                    }
                    // The accepted spelling is "Solventtype" with a lowercase t, so text written
                    // as "SolventType" fails.
                    if ((s == "Solventtype")) {
                        return Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum.Solventtype;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum));
                }
                
                /// <summary>
                /// Converts virtual-channel text by switch with exact matching. The nine accepted
                /// values are NotUsed, Solvent1 to Solvent4, and Solvent1Additive to
                /// Solvent4Additive; "Solvent5" or "solvent1" throws.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum Read56_VirtualChannelEnum(string s) {
                    switch (s) {
                        case "NotUsed":
                            return Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.NotUsed;
                        case "Solvent1":
                            return Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent1;
                        case "Solvent2":
                            return Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent2;
                        case "Solvent3":
                            return Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent3;
                        case "Solvent4":
                            return Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent4;
                        case "Solvent1Additive":
                            return Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent1Additive;
                        case "Solvent2Additive":
                            return Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent2Additive;
                        case "Solvent3Additive":
                            return Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent3Additive;
                        case "Solvent4Additive":
                            return Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent4Additive;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum));
                    }
                }
                
                /// <summary>
                /// Converts channel text of the form "Channel_X" for X from A to D. The underscore
                /// and capital letter are required: "Channel_b" or "ChannelB" throws.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum Read22_SolventChannelEnum(string s) {
                    if ((s == "Channel_A")) {
                        return Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_A;
                    }
                    if ((s == "Channel_B")) {
                        return Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_B;
                    }
                    if ((s == "Channel_C")) {
                        return Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_C;
                    }
                    if ((s == "Channel_D")) {
                        return Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_D;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum));
                }
                    
                /// <summary>
                /// Reads the mixer selection: a SelectedMixer enum and a free-text CustomMixerType,
                /// each at most once.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.MixerSelectionType Read55_MixerSelectionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool flag = false;
                    if ((isNullable == true)) {
                        flag = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType == null) == false)) {
                        if ((((object)(xsiType.Name) != ((object)(this.id75_MixerSelectionType))) 
                                    || ((object)(xsiType.Namespace) != ((object)(this.id2_Item))))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((flag == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Pump.Serializer.MixerSelectionType o = new Agilent.LCDrivers.Pump.Serializer.MixerSelectionType();
                    // Flags for SelectedMixer and CustomMixerType. Unlike some fields in
                    // ExtendedSolventType, SelectedMixer has no Specified flag, so when it is
                    // absent it keeps whatever the constructor set.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        // An empty <MixerSelectionType/> returns with the constructor's
                        // SelectedMixer and CustomMixerType.
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount5 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id76_SelectedMixer))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Element text goes through the mixer-type switch. For example
                                // "TFAJetWeaver" gives MixerTypeEnum.TFAJetWeaver, and an unlisted
                                // name throws.
                                o.SelectedMixer = this.Read35_MixerTypeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id34_CustomMixerType))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // CustomMixerType is stored as plain text whatever SelectedMixer
                                // holds. No check links the two fields while reading.
                                o.CustomMixerType = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":SelectedMixer, :CustomMixerType");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":SelectedMixer, :CustomMixerType");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    // Consumes the mixer element's end tag.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Exact-match switch covering eight mixer names; any other text, including case
                /// variants, raises the unknown-constant exception.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum Read35_MixerTypeEnum(string s) {
                    switch (s) {
                        case "None":
                            return Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.None;
                        case "StdJetWeaver":
                            return Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.StdJetWeaver;
                        case "TFAJetWeaver":
                            return Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.TFAJetWeaver;
                        case "CustomMixer":
                            return Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.CustomMixer;
                        case "NoMixerInstalled":
                            return Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.NoMixerInstalled;
                        case "V380JetWeaver":
                            return Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.V380JetWeaver;
                        case "AnyMixer":
                            return Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.AnyMixer;
                        case "UseNoMixer":
                            return Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.UseNoMixer;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the automatic-purge settings: a mode enum and an optional numeric value.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType Read54_AutomaticPurgeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool flag = false;
                    if ((isNullable == true)) {
                        flag = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType == null) == false)) {
                        if ((((object)(xsiType.Name) != ((object)(this.id77_AutomaticPurgeType))) 
                                    || ((object)(xsiType.Namespace) != ((object)(this.id2_Item))))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((flag == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType o = new Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType();
                    // Flags for AutomaticPurgeMode and AutomaticPurgeValueSet, in that order.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        // An empty purge element leaves AutomaticPurgeValueSetSpecified false, so
                        // the value is treated as absent.
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations6 = 0;
                    int readerCount6 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id78_AutomaticPurgeMode))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // The mode text must be exactly "AutomaticPurgeValueSet" or
                                // "NoAutomaticPurge". No Specified flag is set for the mode.
                                o.AutomaticPurgeMode = this.Read53_AutomaticPurgeModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id79_AutomaticPurgeValueSet))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // The Specified flag is set before conversion. With
                                // <AutomaticPurgeValueSet>3.5</AutomaticPurgeValueSet> the value
                                // is 3.5, while non-numeric text throws and ends the read. Mode
                                // and value are stored independently, with no cross-check.
                                o.AutomaticPurgeValueSetSpecified = true;
                                o.AutomaticPurgeValueSet = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":AutomaticPurgeMode, :AutomaticPurgeValueSet");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":AutomaticPurgeMode, :AutomaticPurgeValueSet");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    // Consumes the purge element's end tag.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Two-way exact mapping for the purge mode. The first accepted value has the same
                /// spelling as the AutomaticPurgeValueSet element name.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum Read53_AutomaticPurgeModeEnum(string s) {
                    if ((s == "AutomaticPurgeValueSet")) {
                        return Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum.AutomaticPurgeValueSet;
                    }
                    if ((s == "NoAutomaticPurge")) {
                        return Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum.NoAutomaticPurge;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum));
                }                
                    
                /// <summary>
                /// Reads an emulation block: an Enabled flag, Model and Manufacturer strings, and
                /// two nested parameter objects, each taken once, in any order.
                /// </summary>
                private Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType Read52_EmulationModeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool flag = false;
                    if ((isNullable == true)) {
                        flag = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType == null) == false)) {
                        if ((((object)(xsiType.Name) != ((object)(this.id80_EmulationModeType))) 
                                    || ((object)(xsiType.Namespace) != ((object)(this.id2_Item))))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((flag == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType o = new Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType();
                    // Five flags, matching the order Enabled, Model, Manufacturer,
                    // ISETV1Parameter, GenericEmulationParameter.
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        // An empty emulation element returns with Enabled and all other members at
                        // their constructor defaults.
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id39_Enabled))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Boolean conversion accepts only "true", "false", "1" or "0";
                                // "True" throws a FormatException.
                                o.Enabled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id81_Model))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Model and Manufacturer are stored as raw text.
                                o.Model = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id82_Manufacturer))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                o.Manufacturer = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id83_ISETV1Parameter))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // The ISETV1Parameter subtree is passed to its own reader, which
                                // must leave the cursor after </ISETV1Parameter> for this loop to
                                // go on.
                                o.ISETV1Parameter = this.Read50_ISET1Model(false, true);
                                paramsRead[3] = true;
                            }
                            else if (((paramsRead[4] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id84_GenericEmulationParameter))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // Recurses into GenericEmulationParameter with no nil handling.
                                // Its three children are read by the method that follows.
                                o.GenericEmulationParameter = this.Read51_GenericEmulationParameter(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                // A second copy of any of the five children lands here, because
                                // its flag is already set.
                                this.UnknownNode(((object)(o)), ":Enabled, :Model, :Manufacturer, :ISETV1Parameter, :GenericEmulationParameter");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Enabled, :Model, :Manufacturer, :ISETV1Parameter, :GenericEmulationParameter");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    // Consumes the emulation element's end tag.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a GenericEmulationParameter: nested TargetPump and TargetSampler
                /// descriptions plus a DelayVolume number, each at most once.
                /// </summary>
                private Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter Read51_GenericEmulationParameter(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool flag = false;
                    if ((isNullable == true)) {
                        flag = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType == null) == false)) {
                        if ((((object)(xsiType.Name) != ((object)(this.id84_GenericEmulationParameter))) 
                                    || ((object)(xsiType.Namespace) != ((object)(this.id2_Item))))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((flag == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter o = new Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter();
                    // Flags for TargetPump, TargetSampler and DelayVolume, in that order.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        // An empty parameter element leaves both targets and DelayVolume at their
                        // constructor values.
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount8 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id85_TargetPump))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // TargetPump and TargetSampler are each read as a whole subtree by
                                // their own readers. Each returns with the cursor after the
                                // child's end tag.
                                o.TargetPump = this.Read47_PumpDescription(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id86_TargetSampler))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                o.TargetSampler = this.Read49_SamplerDescription(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == ((object)(this.id87_DelayVolume))) 
                                        && ((object)(this.Reader.NamespaceURI) == ((object)(this.id2_Item))))) {
                                // DelayVolume has no Specified flag. When the element is absent
                                // the field keeps its default, which cannot be told apart from an
                                // explicit value equal to that default.
                                o.DelayVolume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                // Reports unexpected children and repeats of the three known ones,
                                // then continues with the next sibling.
                                this.UnknownNode(((object)(o)), ":TargetPump, :TargetSampler, :DelayVolume");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":TargetPump, :TargetSampler, :DelayVolume");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    // Consumes the end tag, which hands the cursor back to the emulation reader's
                    // loop.
                    this.ReadEndElement();
                    return o;
                }
            }
        }
    }
}
