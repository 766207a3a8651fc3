/*
 * Turns XML elements into an object graph rooted at ISET1Model, with one private reader method per
 * type that builds its object from the element the shared Reader is positioned on.
 * Read50_ISET1Model calls Read47_PumpDescription and Read49_SamplerDescription for the source and
 * target devices, and calls the two parameter-type readers for the source parameter sets. The
 * description readers in turn call Read42_DescriptionID, a parameter-type reader and a
 * characterization reader. Every method follows the same contract: check an optional xsi:type,
 * report stray attributes, return a default object for an empty element, otherwise match child
 * elements by name in any order, each at most once, and then consume the closing tag. All methods
 * move the one XmlReader cursor, so each must start on its own start tag and stop just after its
 * end tag; the caller's loop then resumes at the next sibling.
 */
namespace GeneratedSerializers {
    public static partial class PumpMethodSerializer {
        private static partial class  Content {
            
            public partial class XmlSerializationReaderPumpMethod : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Builds a SamplerDescription from the current element; ISET1Model uses it for
                /// SourceSampler and TargetSampler. The DescriptionID child, the three parameter
                /// sets and the characterization are delegated to their own readers. A child that
                /// never appears leaves its property at the constructor default, since nothing here
                /// assigns it.
                /// </summary>
                private Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription Read49_SamplerDescription(bool isNullable, bool checkType) {
                    // xsi:type is read only when checkType is true. Each call in these methods
                    // passes true, so an explicit type attribute on the element is always
                    // inspected.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // isNullable is false at each call in these methods, so ReadNull is skipped
                    // and isNull stays false for those calls.
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // A missing xsi:type passes. A present one must match both the expected type
                    // name and id2_Item as namespace, otherwise the read stops with an exception.
                    // Strings are compared by reference, so a match relies on the reader's names
                    // and the id fields being the same atomized instances.
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object.ReferenceEquals(xsiType.Name, id88_SamplerDescription) == false) 
                                    || (object.ReferenceEquals(xsiType.Namespace, id2_Item) == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // Null is returned only after the type check, so a nil element carrying a
                    // wrong xsi:type still throws instead of yielding null.
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription o = new Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription();
                    // One flag per accepted child, indexed in the order the if-chain tests them: 0
                    // DescriptionID, 1 DefaultParams, 2 LowerLimitParams, 3 UpperLimitParams, 4
                    // Characterization. Once a flag is set, a repeat of that element falls through
                    // to UnknownNode, so the first occurrence wins.
                    bool[] paramsRead = new bool[5];
                    // Attributes carry no data for this type. Every attribute except a namespace
                    // declaration goes to UnknownNode; for example, a stray id="3" is reported,
                    // while xmlns:x is passed over.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    // Returns the cursor from the last attribute to the element node, because
                    // IsEmptyElement and ReadStartElement are only meaningful there.
                    Reader.MoveToElement();
                    // A self-closing element has no content and no end tag. Skip moves past it,
                    // and the object comes back with every property at its default.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then skips whitespace, comments and
                    // processing instructions, so the loop begins on the first child element or on
                    // the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // This counter and the reader-position snapshot are handed to CheckReaderCount
                    // on each pass, which lets the base class detect a loop that has stopped
                    // advancing the reader.
                    int whileIterations0 = 0;
                    int readerCount0 = base.ReaderCount;
                    // Runs until this element's end tag, with None covering the end of input. Each
                    // pass tests every accepted name, so children may appear in any order.
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        // Text or other non-element content directly inside this element holds no
                        // data here and is sent to the else branch.
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(Reader.LocalName, id89_DescriptionID) 
                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                // The nested reader consumes the whole DescriptionID element,
                                // including its end tag, and leaves the cursor for MoveToContent
                                // below.
                                o.DescriptionID = this.Read42_DescriptionID(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && (object.ReferenceEquals(Reader.LocalName, id90_DefaultParams) 
                                                && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                    // The same reader serves DefaultParams, LowerLimitParams and
                                    // UpperLimitParams, so each of the three properties gets its
                                    // own SamplerParameterType instance.
                                    o.DefaultParams = this.Read48_SamplerParameterType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && (object.ReferenceEquals(Reader.LocalName, id91_LowerLimitParams) 
                                                    && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                        o.LowerLimitParams = this.Read48_SamplerParameterType(false, true);
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && (object.ReferenceEquals(Reader.LocalName, id92_UpperLimitParams) 
                                                        && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                            o.UpperLimitParams = this.Read48_SamplerParameterType(false, true);
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && (object.ReferenceEquals(Reader.LocalName, id93_Characterization) 
                                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                // Characterization is handed to the sampler-specific
                                                // reader; a pump description uses
                                                // Read46_PumpCharacterization for the same element
                                                // name instead.
                                                o.Characterization = this.Read44_SamplerCharacterization(false, true);
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                // An element with an unexpected name, a namespace
                                                // other than id2_Item, or a repeat of one already
                                                // read lands here. The string lists the accepted
                                                // elements for the unknown-node report.
                                                UnknownNode(((object)(o)), ":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterization");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // Non-element nodes, such as text between child elements, are reported
                            // the same way with the same list of expected names.
                            UnknownNode(((object)(o)), ":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterization");
                        }
                        // Skips whitespace after the child so the loop test sees the next element
                        // or the end tag.
                        Reader.MoveToContent();
                        // Called once per pass after the child has been consumed, so a pass that
                        // read nothing counts toward the stall check.
                        base.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing tag so the caller's loop continues at the next sibling.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a SamplerCharacterization from two leaf children read as text;
                /// Read49_SamplerDescription reaches it through its Characterization element. The
                /// steps match Read49_SamplerDescription, and only the accepted names and the value
                /// conversions differ.
                /// </summary>
                private Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization Read44_SamplerCharacterization(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object.ReferenceEquals(xsiType.Name, id94_SamplerCharacterization) == false) 
                                    || (object.ReferenceEquals(xsiType.Namespace, id2_Item) == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization o = new Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization();
                    // Index 0 is ModuleCharacterization and index 1 is SyringeVolume; either one
                    // may be absent and then keeps its default.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(Reader.LocalName, id95_ModuleCharacterization) 
                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                // ReadElementString returns the element's text and moves past its
                                // end tag. A self-closing ModuleCharacterization yields an empty
                                // string, and an element holding child elements makes the call
                                // throw.
                                o.ModuleCharacterization = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && (object.ReferenceEquals(Reader.LocalName, id96_SyringeVolume) 
                                                && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                    // XmlConvert parses culture-invariantly: "2.5" gives 2.5 and
                                    // "1E2" gives 100, while "2,5" throws a FormatException that
                                    // ends the whole read. No Specified flag is set here, so an
                                    // absent SyringeVolume cannot be told apart from one equal to
                                    // its default.
                                    o.SyringeVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Any other element, including a second SyringeVolume, is
                                    // reported with the two accepted names.
                                    UnknownNode(((object)(o)), ":ModuleCharacterization, :SyringeVolume");
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":ModuleCharacterization, :SyringeVolume");
                        }
                        Reader.MoveToContent();
                        // Same stall guard as in the other readers, using this method's own
                        // counter pair.
                        base.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the closing tag before handing the object back to
                    // Read49_SamplerDescription.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a SamplerParameterType. It is called for the three parameter sets of a
                /// sampler description and for SourceSamplerParams of ISET1Model. The numeric child
                /// also records that it was present, so a zero value and an omitted one stay
                /// distinguishable.
                /// </summary>
                private Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType Read48_SamplerParameterType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object.ReferenceEquals(xsiType.Name, id97_SamplerParameterType) == false) 
                                    || (object.ReferenceEquals(xsiType.Namespace, id2_Item) == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType o = new Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType();
                    // Index 0 is SeatCapVolume and index 1 is SeatCapVolumeLabel.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(Reader.LocalName, id98_SeatCapVolume) 
                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                // The Specified flag is raised before parsing. If the text fails
                                // to parse, the exception leaves this method and the object is not
                                // returned. For a SeatCapVolume of 0.5 the result is 0.5 with the
                                // flag true; without the element the flag keeps its default.
                                o.SeatCapVolumeSpecified = true;
                                o.SeatCapVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && (object.ReferenceEquals(Reader.LocalName, id99_SeatCapVolumeLabel) 
                                                && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                    // The label is stored as raw text, with no link checked
                                    // against the numeric value.
                                    o.SeatCapVolumeLabel = Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Unexpected or repeated children are reported with the two
                                    // accepted names.
                                    UnknownNode(((object)(o)), ":SeatCapVolume, :SeatCapVolumeLabel");
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":SeatCapVolume, :SeatCapVolumeLabel");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    // Consumes the closing tag so the calling description reader resumes at its
                    // next child.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a DescriptionID from four text children and is shared by the pump and
                /// sampler descriptions. The same id field serves as the element name in those
                /// parents and as the expected xsi:type name here, so both must carry the same
                /// string.
                /// </summary>
                private Agilent.LCDrivers.ISETBase.Serializer.DescriptionID Read42_DescriptionID(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object.ReferenceEquals(xsiType.Name, id89_DescriptionID) == false) 
                                    || (object.ReferenceEquals(xsiType.Namespace, id2_Item) == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.ISETBase.Serializer.DescriptionID o = new Agilent.LCDrivers.ISETBase.Serializer.DescriptionID();
                    // Index 0 is ModuleType, 1 Version, 2 ISETModel and 3 Manufacturer.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(Reader.LocalName, id3_ModuleType) 
                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                // All four values are kept as strings. Version in particular is
                                // not parsed, so any text is accepted and an empty element gives
                                // an empty string.
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && (object.ReferenceEquals(Reader.LocalName, id100_Version) 
                                                && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                    o.Version = Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && (object.ReferenceEquals(Reader.LocalName, id101_ISETModel) 
                                                    && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                        // ISETModel is read as plain text like the other three
                                        // fields; nothing here checks it against the element that
                                        // contains this description.
                                        o.ISETModel = Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && (object.ReferenceEquals(Reader.LocalName, id82_Manufacturer) 
                                                        && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                            o.Manufacturer = Reader.ReadElementString();
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            // A fifth or repeated child is reported with the four
                                            // accepted names and otherwise ignored.
                                            UnknownNode(((object)(o)), ":ModuleType, :Version, :ISETModel, :Manufacturer");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":ModuleType, :Version, :ISETModel, :Manufacturer");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    // Consumes the closing tag so the description reader continues with its next
                    // child.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a PumpDescription with the same five-slot layout as
                /// Read49_SamplerDescription, but its parameter sets use Read43_PumpParameterType
                /// and its characterization uses Read46_PumpCharacterization. ISET1Model calls it
                /// for both SourcePump and TargetPump.
                /// </summary>
                private Agilent.LCDrivers.ISETBase.Serializer.PumpDescription Read47_PumpDescription(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object.ReferenceEquals(xsiType.Name, id102_PumpDescription) == false) 
                                    || (object.ReferenceEquals(xsiType.Namespace, id2_Item) == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.ISETBase.Serializer.PumpDescription o = new Agilent.LCDrivers.ISETBase.Serializer.PumpDescription();
                    // Index 0 is DescriptionID, 1 DefaultParams, 2 LowerLimitParams, 3
                    // UpperLimitParams and 4 Characterization, the same order as in the sampler
                    // description.
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(Reader.LocalName, id89_DescriptionID) 
                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                // Shares Read42_DescriptionID with the sampler description, so
                                // both device kinds carry identically shaped identity data.
                                o.DescriptionID = this.Read42_DescriptionID(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && (object.ReferenceEquals(Reader.LocalName, id90_DefaultParams) 
                                                && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                    // Each of the three parameter-set elements gets a separate
                                    // PumpParameterType, so changing the defaults never changes
                                    // the limits.
                                    o.DefaultParams = this.Read43_PumpParameterType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && (object.ReferenceEquals(Reader.LocalName, id91_LowerLimitParams) 
                                                    && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                        o.LowerLimitParams = this.Read43_PumpParameterType(false, true);
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && (object.ReferenceEquals(Reader.LocalName, id92_UpperLimitParams) 
                                                        && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                            o.UpperLimitParams = this.Read43_PumpParameterType(false, true);
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && (object.ReferenceEquals(Reader.LocalName, id93_Characterization) 
                                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                // The pump-specific characterization reader accepts
                                                // solvent and mixer names rather than a syringe
                                                // volume.
                                                o.Characterization = this.Read46_PumpCharacterization(false, true);
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                // Unknown, foreign-namespace or repeated children
                                                // are reported with the five accepted names.
                                                UnknownNode(((object)(o)), ":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterization");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterization");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    // Consumes the closing tag so ISET1Model's loop moves on to its next child.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a PumpCharacterization from four text children. Solvent1 and Solvent2 use
                /// the same name fields as the ISET1Model solvents, so the same element names are
                /// accepted in both places.
                /// </summary>
                private Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization Read46_PumpCharacterization(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object.ReferenceEquals(xsiType.Name, id103_PumpCharacterization) == false) 
                                    || (object.ReferenceEquals(xsiType.Namespace, id2_Item) == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization o = new Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization();
                    // Index 0 is ModuleCharacterization, 1 Solvent1, 2 Solvent2 and 3 Mixer.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount5 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(Reader.LocalName, id95_ModuleCharacterization) 
                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                // All four children are stored as raw strings, with no parsing or
                                // validation of solvent or mixer names.
                                o.ModuleCharacterization = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && (object.ReferenceEquals(Reader.LocalName, id104_Solvent1) 
                                                && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                    o.Solvent1 = Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && (object.ReferenceEquals(Reader.LocalName, id105_Solvent2) 
                                                    && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                        o.Solvent2 = Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && (object.ReferenceEquals(Reader.LocalName, id106_Mixer) 
                                                        && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                            o.Mixer = Reader.ReadElementString();
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            // A repeated Solvent1, for example, is reported here
                                            // instead of overwriting the first value.
                                            UnknownNode(((object)(o)), ":ModuleCharacterization, :Solvent1, :Solvent2, :Mixer");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":ModuleCharacterization, :Solvent1, :Solvent2, :Mixer");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    // Consumes the closing tag so Read47_PumpDescription resumes after
                    // Characterization.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a PumpParameterType whose four values are all optional numbers. Each
                /// value is paired with a Specified flag that is raised only when its element
                /// appears.
                /// </summary>
                private Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType Read43_PumpParameterType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object.ReferenceEquals(xsiType.Name, id107_PumpParameterType) == false) 
                                    || (object.ReferenceEquals(xsiType.Namespace, id2_Item) == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType o = new Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType();
                    // Index 0 is Compressibility1, 1 Compressibility2, 2 Pressure and 3
                    // TimetableCurveValue.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations6 = 0;
                    int readerCount6 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(Reader.LocalName, id108_Compressibility1) 
                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                // A Compressibility1 of 1.2E-4 is stored as 0.00012 with its flag
                                // true; if the element is absent, both the flag and the value keep
                                // their defaults.
                                o.Compressibility1Specified = true;
                                o.Compressibility1 = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && (object.ReferenceEquals(Reader.LocalName, id109_Compressibility2) 
                                                && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                    o.Compressibility2Specified = true;
                                    o.Compressibility2 = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && (object.ReferenceEquals(Reader.LocalName, id110_Pressure) 
                                                    && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                        o.PressureSpecified = true;
                                        // For example, a Pressure of 400 sets Pressure to 400.0
                                        // and PressureSpecified to true. XmlConvert also accepts
                                        // INF and NaN, so no range is enforced here.
                                        o.Pressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && (object.ReferenceEquals(Reader.LocalName, id111_TimetableCurveValue) 
                                                        && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                            o.TimetableCurveValueSpecified = true;
                                            // Parsed as an integer: "3" gives 3, while "3.0" or a
                                            // value outside the Int32 range throws and ends the
                                            // read.
                                            o.TimetableCurveValue = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            // Any other child, or a second copy of one already
                                            // read, is reported with the four accepted names.
                                            UnknownNode(((object)(o)), ":Compressibility1, :Compressibility2, :Pressure, :TimetableCurveValue");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":Compressibility1, :Compressibility2, :Pressure, :TimetableCurveValue");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    // Consumes the closing tag so the parent resumes at its next child.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the ISET1Model from up to thirteen children: four device descriptions,
                /// boolean flags, two solvents, an offset and two source parameter sets. Nested
                /// readers are chosen by element name, so SourcePump and TargetPump both go through
                /// Read47_PumpDescription and the two samplers through Read49_SamplerDescription.
                /// </summary>
                private Agilent.LCDrivers.ISETBase.Serializer.ISET1Model Read50_ISET1Model(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object.ReferenceEquals(xsiType.Name, id112_ISET1Model) == false) 
                                    || (object.ReferenceEquals(xsiType.Namespace, id2_Item) == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.ISETBase.Serializer.ISET1Model o = new Agilent.LCDrivers.ISETBase.Serializer.ISET1Model();
                    // Thirteen flags, one per accepted child in if-chain order: 0 SourcePump, 1
                    // SourceSampler, 2 TargetPump, 3 TargetSampler, 4 ManualSelectSolventModel, 5
                    // Solvent1, 6 Solvent2, 7 DelayVolumeOffset, 8 EnableTuning, 9
                    // ManualSelectSourceSamplerParam, 10 SourceSamplerParams, 11
                    // ManualSelectSourcePumpParam, 12 SourcePumpParams. Adding a member means
                    // growing this array and both expected-name lists together.
                    bool[] paramsRead = new bool[13];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing root element yields an ISET1Model with all four device
                    // descriptions left at their defaults.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // The chain is tested top to bottom for every child, so
                            // SourcePumpParams matches only after twelve failed comparisons. The
                            // order of the elements in the XML does not matter.
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(Reader.LocalName, id113_SourcePump) 
                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                o.SourcePump = this.Read47_PumpDescription(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && (object.ReferenceEquals(Reader.LocalName, id114_SourceSampler) 
                                                && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                    o.SourceSampler = this.Read49_SamplerDescription(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && (object.ReferenceEquals(Reader.LocalName, id85_TargetPump) 
                                                    && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                        // The target pump uses the same reader as the source pump,
                                        // so both must have the full PumpDescription shape.
                                        o.TargetPump = this.Read47_PumpDescription(false, true);
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && (object.ReferenceEquals(Reader.LocalName, id86_TargetSampler) 
                                                        && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                            o.TargetSampler = this.Read49_SamplerDescription(false, true);
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && (object.ReferenceEquals(Reader.LocalName, id115_ManualSelectSolventModel) 
                                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                // XmlConvert.ToBoolean accepts only true, false, 1
                                                // and 0, with surrounding whitespace allowed; "True"
                                                // or "yes" throws a FormatException.
                                                o.ManualSelectSolventModel = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((paramsRead[5] == false) 
                                                            && (object.ReferenceEquals(Reader.LocalName, id104_Solvent1) 
                                                                && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                    // Stored as raw text, independent of any Solvent1
                                                    // inside a pump characterization.
                                                    o.Solvent1 = Reader.ReadElementString();
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    if (((paramsRead[6] == false) 
                                                                && (object.ReferenceEquals(Reader.LocalName, id105_Solvent2) 
                                                                    && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                        o.Solvent2 = Reader.ReadElementString();
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        if (((paramsRead[7] == false) 
                                                                    && (object.ReferenceEquals(Reader.LocalName, id116_DelayVolumeOffset) 
                                                                        && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                            // There is no Specified flag, so an absent
                                                            // DelayVolumeOffset is indistinguishable from one
                                                            // equal to its default; "-0.2" parses to -0.2.
                                                            o.DelayVolumeOffset = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                                            paramsRead[7] = true;
                                                        }
                                                        else {
                                                            if (((paramsRead[8] == false) 
                                                                        && (object.ReferenceEquals(Reader.LocalName, id117_EnableTuning) 
                                                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                                // Parsed like the other flags, so "1" turns tuning
                                                                // on and "0" turns it off.
                                                                o.EnableTuning = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                                                paramsRead[8] = true;
                                                            }
                                                            else {
                                                                if (((paramsRead[9] == false) 
                                                                            && (object.ReferenceEquals(Reader.LocalName, id118_ManualSelectSourceSamplerParam) 
                                                                                && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                                    // This flag and SourceSamplerParams are read
                                                                    // independently; nothing here requires one when the
                                                                    // other is present.
                                                                    o.ManualSelectSourceSamplerParam = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                                                    paramsRead[9] = true;
                                                                }
                                                                else {
                                                                    if (((paramsRead[10] == false) 
                                                                                && (object.ReferenceEquals(Reader.LocalName, id119_SourceSamplerParams) 
                                                                                    && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                                        // Reuses the sampler parameter reader, so
                                                                        // SeatCapVolumeSpecified shows whether a volume was
                                                                        // actually supplied.
                                                                        o.SourceSamplerParams = this.Read48_SamplerParameterType(false, true);
                                                                        paramsRead[10] = true;
                                                                    }
                                                                    else {
                                                                        if (((paramsRead[11] == false) 
                                                                                    && (object.ReferenceEquals(Reader.LocalName, id120_ManualSelectSourcePumpParam) 
                                                                                        && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                                            // As with the sampler flag, this value is not
                                                                            // checked against the presence of SourcePumpParams.
                                                                            o.ManualSelectSourcePumpParam = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                                                            paramsRead[11] = true;
                                                                        }
                                                                        else {
                                                                            if (((paramsRead[12] == false) 
                                                                                        && (object.ReferenceEquals(Reader.LocalName, id121_SourcePumpParams) 
                                                                                            && object.ReferenceEquals(Reader.NamespaceURI, id2_Item)))) {
                                                                                // Reuses the pump parameter reader, so each of its
                                                                                // four numbers carries its own Specified flag.
                                                                                o.SourcePumpParams = this.Read43_PumpParameterType(false, true);
                                                                                paramsRead[12] = true;
                                                                            }
                                                                            else {
                                                                                // Anything outside the thirteen names, or a repeat
                                                                                // of one, is reported with the full list of accepted
                                                                                // names.
                                                                                UnknownNode(((object)(o)), ":SourcePump, :SourceSampler, :TargetPump, :TargetSampler, :ManualSelectSolventModel, :Solvent1, :Solvent2, :DelayVolumeOffset, :EnableTuning, :ManualSelectSourceSamplerParam, :SourceSamplerParams, :ManualSelectSourcePumpParam, :SourcePumpParams");
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // Text or other non-element nodes directly under the root element are
                            // reported the same way.
                            UnknownNode(((object)(o)), ":SourcePump, :SourceSampler, :TargetPump, :TargetSampler, :ManualSelectSolventModel, :Solvent1, :Solvent2, :DelayVolumeOffset, :EnableTuning, :ManualSelectSourceSamplerParam, :SourceSamplerParams, :ManualSelectSourcePumpParam, :SourcePumpParams");
                        }
                        Reader.MoveToContent();
                        // Guards this loop against stalling, using the root reader's own counter
                        // pair.
                        base.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    // Consumes the root's closing tag, so a caller sees the reader positioned past
                    // the whole model.
                    ReadEndElement();
                    return o;
                }
            }
        }
    }
}
