/*
 * Converts ExtendedSolventCompressibility objects to and from XML. The root element carries that
 * name in no namespace and holds VersionMajor and VersionMinor attributes plus AsciiName, IsPure,
 * Stripes, CRC and Context child elements, and Context in turn holds a Module element. Create
 * hands out an XmlSerializer whose CreateWriter and CreateReader build the writer and reader
 * classes below, and its protected Serialize and Deserialize overrides forward to
 * Write6_ExtendedSolventCompressibility and Read6_ExtendedSolventCompressibility. Writing walks
 * the object tree top down with one Write method per type, and reading mirrors it with one Read
 * method per type. Each reader method matches names by reference against strings that InitIDs adds
 * to the reader's name table. XmlSerializerContract exposes the same reader, writer and serializer
 * through XmlSerializerImplementation lookup tables.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Class to create a XML serializer for <see cref="Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility" />.
    /// </summary>
    public static class ExtendedSolventCompressibilitySerializer
    {
        #region Functionality
        /// <summary>
        /// Create a XML serializer.
        /// </summary>
        /// <returns>The serializer.</returns>
        public static XmlSerializer Create()
        {
            // Each call returns a new instance, and CreateReader and CreateWriter make a fresh
            // reader or writer for every call, so a caller may keep the returned serializer and
            // reuse it.
            return new Content.ExtendedSolventCompressibilitySerializer();
        }
        #endregion  // Functionality
        
        /// <summary>
        /// Private, so code outside this class reaches the reader, writer and contract types only
        /// through the XmlSerializer returned by Create.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writes one ExtendedSolventCompressibility as XML:
            /// Write6_ExtendedSolventCompressibility is the entry point, and each of the other
            /// Write methods handles one nested type, called in document order.
            /// </summary>
            public class XmlSerializationWriterExtendedSolventCompressibility : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// A null object yields only an empty root element with no attributes or children,
                /// so reading it back gives a new object with VersionMajor 1 and VersionMinor 0
                /// rather than null.
                /// </summary>
                public void Write6_ExtendedSolventCompressibility(object o) {
                    base.WriteStartDocument();
                    if ((o == null)) {
                        base.WriteEmptyTag("ExtendedSolventCompressibility", "");
                        return;
                    }
                    base.TopLevelElement();
                    // isNullable false means the root is never written as xsi:nil, and needType
                    // false makes Write5 apply its exact-type check.
                    this.Write5_ExtendedSolventCompressibility("ExtendedSolventCompressibility", "", ((global::Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility)o), false, false);
                }
                
                /// <summary>
                /// Attributes have to be written right after WriteStartElement and before any child
                /// element, so the two version attributes come first, followed by the children in
                /// the fixed order AsciiName, IsPure, Stripes, CRC, Context.
                /// </summary>
                private void Write5_ExtendedSolventCompressibility(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility o, bool isNullable, bool needType) {
                    // Every caller here passes isNullable false, so a null object writes nothing
                    // at all.
                    if ((o == null)) {
                        if (isNullable) {
                            base.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // needType is false from every shown caller, so this check always runs, and an
                    // instance of a subclass is rejected with an exception instead of being
                    // written as the base type.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility))) {
                            throw base.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    base.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        base.WriteXsiType(null, "");
                    }
                    // Version attributes are left out when they equal the defaults set by the
                    // constructor and declared by DefaultValue. For example, VersionMajor 2 with
                    // VersionMinor 0 writes only VersionMajor="2", and on reading the missing
                    // VersionMinor comes back as 0 from the constructor.
                    if ((o.VersionMajor != 1)) {
                        base.WriteAttribute("VersionMajor", "", System.Xml.XmlConvert.ToString(o.VersionMajor));
                    }
                    if ((o.VersionMinor != 0)) {
                        base.WriteAttribute("VersionMinor", "", System.Xml.XmlConvert.ToString(o.VersionMinor));
                    }
                    base.WriteElementString("AsciiName", "", o.AsciiName);
                    // XmlConvert writes the bool as lowercase true or false, which
                    // XmlConvert.ToBoolean in the reader accepts back.
                    base.WriteElementStringRaw("IsPure", "", System.Xml.XmlConvert.ToString(o.IsPure));
                    // A null Stripes or Context writes no element, because isNullable is false,
                    // and the reader then leaves that property null.
                    this.Write2_Stripes("Stripes", "", o.Stripes, false, false);
                    // CRC is written exactly as stored; nothing in this class computes it or
                    // checks it against the other fields.
                    base.WriteElementStringRaw("CRC", "", System.Xml.XmlConvert.ToString(o.CRC));
                    this.Write4_Context("Context", "", o.Context, false, false);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Follows the same null and exact-type rules as Write5, then writes OperatorName,
                /// CreationTime, Comment and Module in that order.
                /// </summary>
                private void Write4_Context(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.Import.Context o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            base.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.Context))) {
                            throw base.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    base.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        base.WriteXsiType("Context", "");
                    }
                    base.WriteElementString("OperatorName", "", o.OperatorName);
                    // FromDateTime formats the value as an XML Schema dateTime string, which
                    // Read4_Context parses back with ToDateTime.
                    base.WriteElementStringRaw("CreationTime", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.CreationTime));
                    base.WriteElementString("Comment", "", o.Comment);
                    // A null Module omits the Module element, and after reading, Module is left
                    // null.
                    this.Write3_ContextModule("Module", "", o.Module, false, false);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// ContextModule has no attributes, so its three text children follow the start tag
                /// directly.
                /// </summary>
                private void Write3_ContextModule(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.Import.ContextModule o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            base.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.ContextModule))) {
                            throw base.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    base.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        base.WriteXsiType(null, "");
                    }
                    base.WriteElementString("Type", "", o.Type);
                    base.WriteElementString("Serial", "", o.Serial);
                    base.WriteElementString("Revision", "", o.Revision);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Stripes becomes a wrapper element holding one Stripe element per list entry, in
                /// list order; for example, the list ["a", "b"] gives
                /// &lt;Stripes&gt;&lt;Stripe&gt;a&lt;/Stripe&gt;&lt;Stripe&gt;b&lt;/Stripe&gt;&lt;/Stripes&gt;.
                /// </summary>
                private void Write2_Stripes(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.Import.Stripes o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            base.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.Stripes))) {
                            throw base.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    base.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        base.WriteXsiType("Stripes", "");
                    }
                    // A null Stripe list still writes an empty Stripes element, which
                    // Read2_Stripes turns into an empty list rather than null, so null does not
                    // survive a round trip.
                    System.Collections.Generic.List<string> a = ((global::System.Collections.Generic.List<string>)(o.Stripe));
                    if ((a != null)) {
                        for (int i = 0; (i < a.Count); i++) {
                            base.WriteElementString("Stripe", "", ((string)(a[i])));
                        }
                    }
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered, because every type is written by the direct calls
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads the XML back into objects. Each Read method creates a new object and handles
            /// its attributes, then loops over child nodes until the end tag, choosing what to do
            /// by element name.
            /// </summary>
            public class XmlSerializationReaderExtendedSolventCompressibility : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// These hold the name-table copies of every element and attribute name the reader
                /// matches, and InitIDs fills them. The ReferenceEquals comparisons below hold only
                /// because the reader returns names atomized in that same table.
                /// </summary>
                private string id13_Module;
                private string id6_IsPure;
                private string id15_Serial;
                private string id9_Context;
                private string id4_VersionMinor;
                private string id17_Stripe;
                private string id10_OperatorName;
                /// <summary>
                /// id2_Item holds the empty string and is used both as the empty namespace URI and
                /// as the expected xsi:type name of the anonymous types.
                /// </summary>
                private string id2_Item;
                private string id11_CreationTime;
                private string id14_Type;
                private string id16_Revision;
                private string id5_AsciiName;
                private string id1_ExtendedSolventCompressibility;
                private string id7_Stripes;
                private string id8_CRC;
                private string id3_VersionMajor;
                private string id12_Comment;
                
                /// <summary>
                /// MoveToContent skips the XML declaration, whitespace and comments. The root must
                /// then be ExtendedSolventCompressibility in no namespace, or an exception is
                /// thrown, and a non-element node such as end of input is passed to UnknownNode and
                /// null is returned.
                /// </summary>
                public object Read6_ExtendedSolventCompressibility() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object.ReferenceEquals(this.Reader.LocalName, this.id1_ExtendedSolventCompressibility) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)) 
                                    == true)) {
                            // With isNullable false, an xsi:nil on the root is not honoured; with
                            // checkType true, any xsi:type on it is checked.
                            o = this.Read5_ExtendedSolventCompressibility(false, true);
                        }
                        else {
                            throw base.CreateUnknownNodeException();
                        }
                    }
                    else {
                        base.UnknownNode(null, ":ExtendedSolventCompressibility");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// paramsRead has slots 0 to 4 for the five child elements and slots 5 and 6 for
                /// the two attributes; once a slot is set, later occurrences of that name no longer
                /// match.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility Read5_ExtendedSolventCompressibility(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = base.ReadNull();
                    }
                    // The root type is anonymous, so only an xsi:type whose name and namespace are
                    // both empty passes; any named xsi:type throws.
                    if ((((checkType == true) 
                                && (xsiType != null)) 
                                && ((object.ReferenceEquals(xsiType.Name, this.id2_Item) == false) 
                                || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == false)))) {
                        throw base.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // A new object starts with VersionMajor 1 and VersionMinor 0 from its
                    // constructor, so missing attributes keep those values.
                    global::Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility o = new global::Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility();
                    bool[] paramsRead = new bool[7];
                    // Attributes may come in any order. xmlns declarations are skipped without
                    // notice, and any other attribute, such as one in a namespace, goes to
                    // UnknownNode.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[5] == false) 
                                    && (object.ReferenceEquals(this.Reader.LocalName, this.id3_VersionMajor) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                            // XmlConvert.ToInt32 throws for text that is not an integer, for
                            // example VersionMajor="1.5".
                            o.VersionMajor = System.Xml.XmlConvert.ToInt32(this.Reader.Value);
                            paramsRead[5] = true;
                        }
                        else if (((paramsRead[6] == false) 
                                    && (object.ReferenceEquals(this.Reader.LocalName, this.id4_VersionMinor) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                            o.VersionMinor = System.Xml.XmlConvert.ToInt32(this.Reader.Value);
                            paramsRead[6] = true;
                        }
                        else if ((base.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            base.UnknownNode(o, ":VersionMajor, :VersionMinor");
                        }
                    }
                    // Moves back from the last attribute to the element itself so that
                    // IsEmptyElement and ReadStartElement look at the element.
                    this.Reader.MoveToElement();
                    // A self-closing root such as <ExtendedSolventCompressibility
                    // VersionMajor="2"/> returns after only its attributes are read, so all child
                    // properties stay null, false or 0.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // whileIterations0 and readerCount0 feed CheckReaderCount at the bottom of the
                    // loop, which lets the base reader notice a loop that has stopped moving the
                    // reader forward.
                    int whileIterations0 = 0;
                    int readerCount0 = base.ReaderCount;
                    // Runs until the closing tag or end of input, and children may arrive in any
                    // order. MoveToContent at the end of each pass skips whitespace and comments
                    // between children.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // A repeated element fails its slot test and falls through to
                            // UnknownNode, so for a second AsciiName element the first value stays
                            // in place.
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id5_AsciiName) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                o.AsciiName = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id6_IsPure) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0, and throws on
                                // any other text.
                                o.IsPure = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id7_Stripes) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                // Read2_Stripes and Read4_Context consume the whole child element,
                                // including its end tag, so the loop continues at the next
                                // sibling.
                                o.Stripes = this.Read2_Stripes(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id8_CRC) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                o.CRC = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((paramsRead[4] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id9_Context) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                o.Context = this.Read4_Context(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                base.UnknownNode(o, ":AsciiName, :IsPure, :Stripes, :CRC, :Context");
                            }
                        }
                        else {
                            // Text or other non-element content directly inside the root is sent
                            // to UnknownNode as well.
                            base.UnknownNode(o, ":AsciiName, :IsPure, :Stripes, :CRC, :Context");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the root's end tag, leaving the reader just past this object.
                    base.ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.Pump.Serializer.Import.Context Read4_Context(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = base.ReadNull();
                    }
                    // Context is a named type, so an xsi:type must be exactly Context in no
                    // namespace; for example, xsi:type="Other" throws.
                    if ((((checkType == true) 
                                && (xsiType != null)) 
                                && ((object.ReferenceEquals(xsiType.Name, this.id9_Context) == false) 
                                || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == false)))) {
                        throw base.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.Import.Context o = new global::Agilent.LCDrivers.Pump.Serializer.Import.Context();
                    bool[] paramsRead = new bool[4];
                    // Context takes no attributes, so every attribute other than an xmlns
                    // declaration goes to UnknownNode.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((base.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            base.UnknownNode(o, null);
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
                    int readerCount1 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id10_OperatorName) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                o.OperatorName = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id11_CreationTime) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                // ToDateTime parses the XML Schema dateTime text that FromDateTime
                                // writes, and throws on text it cannot parse.
                                o.CreationTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id12_Comment) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                o.Comment = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id13_Module) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                // A missing Module element leaves Module null, while an empty
                                // <Module/> gives a ContextModule whose three strings are null.
                                o.Module = this.Read3_ContextModule(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                base.UnknownNode(o, ":OperatorName, :CreationTime, :Comment, :Module");
                            }
                        }
                        else {
                            base.UnknownNode(o, ":OperatorName, :CreationTime, :Comment, :Module");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    base.ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.Pump.Serializer.Import.ContextModule Read3_ContextModule(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = base.ReadNull();
                    }
                    // ContextModule is anonymous like the root, so only an xsi:type with an empty
                    // name in no namespace passes.
                    if ((((checkType == true) 
                                && (xsiType != null)) 
                                && ((object.ReferenceEquals(xsiType.Name, this.id2_Item) == false) 
                                || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == false)))) {
                        throw base.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.Import.ContextModule o = new global::Agilent.LCDrivers.Pump.Serializer.Import.ContextModule();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((base.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            base.UnknownNode(o, null);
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
                    int readerCount2 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id14_Type) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                o.Type = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id15_Serial) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                o.Serial = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && (object.ReferenceEquals(this.Reader.LocalName, this.id16_Revision) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item)))) {
                                o.Revision = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                base.UnknownNode(o, ":Type, :Serial, :Revision");
                            }
                        }
                        else {
                            base.UnknownNode(o, ":Type, :Serial, :Revision");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    base.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Unlike the other Read methods there is no paramsRead here, so every Stripe child
                /// is appended in document order; for example,
                /// &lt;Stripe&gt;a&lt;/Stripe&gt;&lt;Stripe&gt;b&lt;/Stripe&gt; gives ["a", "b"].
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.Import.Stripes Read2_Stripes(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = base.ReadNull();
                    }
                    if ((((checkType == true) 
                                && (xsiType != null)) 
                                && ((object.ReferenceEquals(xsiType.Name, this.id7_Stripes) == false) 
                                || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == false)))) {
                        throw base.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.Import.Stripes o = new global::Agilent.LCDrivers.Pump.Serializer.Import.Stripes();
                    // The list is created before any attribute or child is read, so a returned
                    // Stripes always has a non-null Stripe list, even for <Stripes/>.
                    if ((o.Stripe == null)) {
                        o.Stripe = new global::System.Collections.Generic.List<string>();
                    }
                    // a_0 refers to the object's own list, so entries added below land directly in
                    // o.Stripe.
                    global::System.Collections.Generic.List<string> a_0 = ((global::System.Collections.Generic.List<string>)(o.Stripe));
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((base.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            base.UnknownNode(o, null);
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
                    int readerCount3 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Only Stripe elements in no namespace are collected, and any other
                            // child element is passed to UnknownNode and not added.
                            if ((object.ReferenceEquals(this.Reader.LocalName, this.id17_Stripe) && object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item))) {
                                a_0.Add(this.Reader.ReadElementString());
                            }
                            else {
                                base.UnknownNode(o, ":Stripe");
                            }
                        }
                        else {
                            base.UnknownNode(o, ":Stripe");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    base.ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// The base reader calls this while it initialises, before any Read method runs.
                /// Add returns the table's single shared instance of each name, which is what the
                /// ReferenceEquals tests above depend on.
                /// </summary>
                protected override void InitIDs() {
                    this.id13_Module = this.Reader.NameTable.Add("Module");
                    this.id6_IsPure = this.Reader.NameTable.Add("IsPure");
                    this.id15_Serial = this.Reader.NameTable.Add("Serial");
                    this.id9_Context = this.Reader.NameTable.Add("Context");
                    this.id4_VersionMinor = this.Reader.NameTable.Add("VersionMinor");
                    this.id17_Stripe = this.Reader.NameTable.Add("Stripe");
                    this.id10_OperatorName = this.Reader.NameTable.Add("OperatorName");
                    // The empty string serves as both the empty namespace URI and the empty
                    // xsi:type name of the anonymous types.
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id11_CreationTime = this.Reader.NameTable.Add("CreationTime");
                    this.id14_Type = this.Reader.NameTable.Add("Type");
                    this.id16_Revision = this.Reader.NameTable.Add("Revision");
                    this.id5_AsciiName = this.Reader.NameTable.Add("AsciiName");
                    this.id1_ExtendedSolventCompressibility = this.Reader.NameTable.Add("ExtendedSolventCompressibility");
                    this.id7_Stripes = this.Reader.NameTable.Add("Stripes");
                    this.id8_CRC = this.Reader.NameTable.Add("CRC");
                    this.id3_VersionMajor = this.Reader.NameTable.Add("VersionMajor");
                    this.id12_Comment = this.Reader.NameTable.Add("Comment");
                }
            }
            
            /// <summary>
            /// Each call returns a new reader or writer, so no reading or writing state carries
            /// over from one call to the next.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.ExtendedSolventCompressibilitySerializer.Content.XmlSerializationReaderExtendedSolventCompressibility();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.ExtendedSolventCompressibilitySerializer.Content.XmlSerializationWriterExtendedSolventCompressibility();
                }
            }
            
            public sealed class ExtendedSolventCompressibilitySerializer : GeneratedSerializers.ExtendedSolventCompressibilitySerializer.Content.XmlSerializer1 {
                /// <summary>
                /// Returns true only when the reader is on a start element named
                /// ExtendedSolventCompressibility in no namespace, or reaches one after skipping
                /// non-content nodes; a root with that name in any namespace gives false.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("ExtendedSolventCompressibility", "");
                }
                
                /// <summary>
                /// Casts to the writer type that CreateWriter returns and hands the whole document
                /// to Write6_ExtendedSolventCompressibility.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.ExtendedSolventCompressibilitySerializer.Content.XmlSerializationWriterExtendedSolventCompressibility)(writer)).Write6_ExtendedSolventCompressibility(objectToSerialize);
                }
                
                /// <summary>
                /// Casts to the reader type that CreateReader returns; the result is null when the
                /// input holds no element at all.
                /// </summary>
                protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.ExtendedSolventCompressibilitySerializer.Content.XmlSerializationReaderExtendedSolventCompressibility)(reader)).Read6_ExtendedSolventCompressibility();
                }
            }
            
            /// <summary>
            /// Presents the same reader, writer and serializer through XmlSerializerImplementation.
            /// Its three tables share one key, the full name of ExtendedSolventCompressibility
            /// followed by ":::False:", which maps to a Read method name, a Write method name and a
            /// serializer instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation  {
                /// <summary>
                /// Each table is null until the matching property is first read, and is built
                /// there.
                /// </summary>
                private global::System.Collections.Hashtable readMethods;
                
                private global::System.Collections.Hashtable writeMethods;
                
                private global::System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Returns a new reader on every get; nothing is cached.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new GeneratedSerializers.ExtendedSolventCompressibilitySerializer.Content.XmlSerializationReaderExtendedSolventCompressibility();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new GeneratedSerializers.ExtendedSolventCompressibilitySerializer.Content.XmlSerializationWriterExtendedSolventCompressibility();
                    }
                }
                
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is filled in _tmp before it is assigned, so the field is only
                        // ever null or fully built. Two first calls running at once may each build
                        // a table, and the two are equal.
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility:::False:"] = "Read6_ExtendedSolventCompressibility";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        // Uses the same build-then-assign pattern as ReadMethods, mapping the key
                        // to the writer's entry method name.
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility:::False:"] = "Write6_ExtendedSolventCompressibility";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Unlike the indexer used in the other two tables, Add throws on a
                            // duplicate key, but _tmp is new and receives only this one entry.
                            _tmp.Add("Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility:::False:", new GeneratedSerializers.ExtendedSolventCompressibilitySerializer.Content.ExtendedSolventCompressibilitySerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Matches the exact type only, so a subclass of ExtendedSolventCompressibility
                /// gives false, in line with the writer's rejection of subclass instances.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the one supported type and null for any other type,
                /// so callers must check the result.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Pump.Serializer.Import.ExtendedSolventCompressibility))) {
                        return new GeneratedSerializers.ExtendedSolventCompressibilitySerializer.Content.ExtendedSolventCompressibilitySerializer();
                    }
                    return null;
                }
            }
        }
    }
}
