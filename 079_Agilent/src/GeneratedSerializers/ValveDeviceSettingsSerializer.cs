/*
 * Converts ValveDeviceSettings objects to and from XML with dedicated XmlSerializer subclasses
 * instead of reflection. Writing starts at Write9, which emits the root element and then walks
 * down through one Write method per nested type. Reading starts at Read9, which walks down through
 * the matching Read methods and builds new objects. The reader compares element names by reference
 * against strings that InitIDs adds to the reader's name table, so InitIDs must have run before
 * any Read method. XmlSerializer1 connects the reader and writer classes to the XmlSerializer
 * pipeline, and XmlSerializerContract exposes the same mapping through lookup tables that share
 * one type key.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// This is the public entry point: callers get a serializer from Create rather than
    /// instantiating the nested classes themselves.
    /// </summary>
    public static class ValveDeviceSettingsSerializer {
        
        /// <summary>
        /// Each call returns a new serializer instance and nothing is cached here, so a caller that
        /// serializes often can keep the result and reuse it.
        /// </summary>
        public static global::System.Xml.Serialization.XmlSerializer Create() {
            // This name resolves to the sealed nested class inside Content, not to the enclosing
            // static class of the same name.
            return new Content.ValveDeviceSettingsSerializer();
        }
        
        /// <summary>
        /// Groups the writer, reader and serializer classes so that outside code reaches them only
        /// through Create.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Emits the XML tree. Each WriteN method writes one element for one type and calls the
            /// next method for each child, so the nesting of calls mirrors the nesting of elements.
            /// </summary>
            public class XmlSerializationWriterValveDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Document-level entry, called from Serialize. A null root still produces a
                /// document, one that holds a single empty ValveDeviceSettings element, so the
                /// output is never blank.
                /// </summary>
                public void Write9_ValveDeviceSettings(object o) {
                    this.WriteStartDocument();
                    if ((object)(o) == null) {
                        this.WriteEmptyTag("ValveDeviceSettings", "");
                        return;
                    }
                    // Marks the next element as the document root before the recursive writes
                    // start.
                    this.TopLevelElement();
                    // Passes isNullable and needType as false, so the exact-type check in Write8
                    // applies to the root object.
                    this.Write8_ValveDeviceSettings("ValveDeviceSettings", "", ((global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one settings object. The child order is fixed, AutomaticTurnOn first and
                /// then PressureClusterPartner; Read8 accepts either order, but other consumers of
                /// the XML may not.
                /// </summary>
                private void Write8_ValveDeviceSettings(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings o, bool isNullable, bool needType) {
                    // Every Write method applies this null rule. With isNullable false, which
                    // every call in this class passes, a null object writes no element at all, and
                    // reading that XML back leaves the property at its constructor value.
                    if ((object)(o) == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // When no xsi:type is written, only the exact declared type is accepted, so an
                    // instance of a subclass throws here instead of losing its extra members
                    // without notice.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // WriteStartElement receives the object along with the name; the
                    // WriteEndElement(o) call in this same method closes the element, which keeps
                    // the nesting balanced.
                    this.WriteStartElement(n, ns, o, false, null);
                    // Every call in this class passes needType as false, so this branch never
                    // emits an xsi:type attribute.
                    if (needType) this.WriteXsiType(null, "");
                    // AutomaticTurnOn is not declared on ValveDeviceSettings itself and so comes
                    // from its DeviceSettingsBaseType base; it is written before the valve's own
                    // member.
                    this.Write2_AutomaticTurnOnType("AutomaticTurnOn", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)o.AutomaticTurnOn), false, false);
                    this.Write7_PressureClusterPartnerType("PressureClusterPartner", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType)o.PressureClusterPartner), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the partner block: the mode as text, then one element for each entry in
                /// the list.
                /// </summary>
                private void Write7_PressureClusterPartnerType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("PressureClusterPartnerType", "");
                    // Write4 turns the enum into its member name before it is written, so an
                    // out-of-range mode aborts the whole serialization with an exception instead
                    // of writing a number.
                    this.WriteElementString("Mode", "", this.Write4_PressureClusterPartnerModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum)(o.Mode))));
                    // A null list and an empty list both produce no PossiblePressureClusterPartner
                    // elements, so the two cannot be told apart after reading, since Read7 always
                    // returns a list that is not null.
                    global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType> a1 = ((global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>)(o.PossiblePressureClusterPartner));
                    if ((object)(a1) != null) {
                        // Entries are written directly under PressureClusterPartner with no
                        // wrapper element, one element per item in list order. A null entry writes
                        // nothing because Write6 gets isNullable false, so a list of three items
                        // with one null yields two elements.
                        for (int ia1 = 0; ia1 < ((global::System.Collections.ICollection)(a1)).Count; ia1++) {
                            this.Write6_LCSelectedDeviceType("PossiblePressureClusterPartner", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType)(a1[ia1])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one selectable device: the two identity strings first, then the selection
                /// flag.
                /// </summary>
                private void Write6_LCSelectedDeviceType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("LCSelectedDeviceType", "");
                    // ModuleType and SerialNumber are read through the LCDeviceType cast and are
                    // always written before IsSelected.
                    this.WriteElementString("ModuleType", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)(o)).ModuleType);
                    this.WriteElementString("SerialNumber", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)(o)).SerialNumber);
                    // XmlConvert writes the flag as lowercase "true" or "false". The raw variant
                    // skips escaping because those strings need none.
                    this.WriteElementStringRaw("IsSelected", "", System.Xml.XmlConvert.ToString(((bool)(o.IsSelected))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the three mode members to its exact name. Read4 must use the same
                /// spellings, or XML written here cannot be read back.
                /// </summary>
                private string Write4_PressureClusterPartnerModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum v) {
                    string s = null;
                    
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum enumValue = ((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum)(v));
                    switch (enumValue) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Off:
                            s = @"Off";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Auto:
                            s = @"Auto";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.UseSelected:
                            s = @"UseSelected";
                            break;
                        // Any other numeric value, for example a mode cast from 7, throws with "7"
                        // formatted in the invariant culture, so the message is the same on every
                        // locale.
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the turn-on schedule: the flag first, then the time stamp.
                /// </summary>
                private void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("AutomaticTurnOnType", "");
                    // Uses the same lowercase boolean text as IsSelected, which Read2 parses with
                    // XmlConvert.ToBoolean.
                    this.WriteElementStringRaw("TurnOn", "", System.Xml.XmlConvert.ToString(((bool)(o.TurnOn))));
                    // FromDateTime is the base writer's helper for XML date-time text, and
                    // ToDateTime in Read2 reads it back; changing one without the other stops
                    // values from surviving a write and a read.
                    this.WriteElementStringRaw("DateTime", "", FromDateTime(((global::System.DateTime)(o.DateTime))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered, so all writing goes through the explicit methods
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds objects from XML. Each ReadN method creates one object, consumes its
            /// element and returns with the reader positioned after the element's end tag, so the
            /// caller's loop can go on.
            /// </summary>
            public class XmlSerializationReaderValveDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each idN field holds the name table's instance of one element or type name.
                /// InitIDs fills these fields, and the Read methods then compare names by reference
                /// instead of comparing the string contents.
                /// </summary>
                private string id13_TurnOn;
                private string id9_ModuleType;
                private string id12_AutomaticTurnOnType;
                private string id10_SerialNumber;
                private string id3_AutomaticTurnOn;
                private string id4_PressureClusterPartner;
                private string id6_Mode;
                private string id7_PossiblePressureClusterPartner;
                private string id14_DateTime;
                private string id5_PressureClusterPartnerType;
                private string id2_Item;
                private string id1_ValveDeviceSettings;
                private string id8_LCSelectedDeviceType;
                private string id11_IsSelected;
                
                /// <summary>
                /// Document-level entry, called from Deserialize. MoveToContent first skips any
                /// leading nodes such as the XML declaration, whitespace and comments.
                /// </summary>
                public object Read9_ValveDeviceSettings() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // The root must be named ValveDeviceSettings and sit in the namespace held
                        // by id2_Item. Any other root element throws rather than returning null.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_ValveDeviceSettings)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o = this.Read8_ValveDeviceSettings(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // A non-element node, for example the end of the input, is reported as
                        // unknown, and the method then returns null.
                        this.UnknownNode(null, @":ValveDeviceSettings");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Reads one settings element. Read9 passes checkType as true, so any xsi:type
                /// attribute is examined before the object is created.
                /// </summary>
                private global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings Read8_ValveDeviceSettings(bool isNullable, bool checkType) {
                    // GetXsiType returns null when the element has no xsi:type attribute, and the
                    // check below accepts that case.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || ((((object)(xsiType.Name) == (object)(this.id2_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))))) {}
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    // Every caller passes isNullable as false, so isNull stays false and this
                    // early return is never taken.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings o;
                    o = new global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings();
                    // Holds one flag per single-valued child. Once AutomaticTurnOn or
                    // PressureClusterPartner has been read, a second element with the same name
                    // goes to UnknownNode instead of overwriting the first value.
                    bool[] paramsRead = new bool[2];
                    // Attributes are not mapped to any member; each one except a namespace
                    // declaration is reported as unknown and otherwise ignored.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing element yields a new object that keeps its constructor
                    // defaults. Skip moves past it, since there is no end tag to consume.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Steps inside the element; MoveToContent then skips whitespace and comments
                    // to reach the first child.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    // The loop stops at this element's end tag or at the end of the input, and the
                    // children may appear in any order.
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Both the name and the namespace must match by reference. Because the
                            // reader atomizes names into the same name table that InitIDs used,
                            // equal names share one string instance.
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id3_AutomaticTurnOn)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.AutomaticTurnOn = this.Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id4_PressureClusterPartner)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.PressureClusterPartner = this.Read7_PressureClusterPartnerType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                // Unexpected elements, including repeats of children already read,
                                // go to UnknownNode, which consumes the node so the loop moves on.
                                this.UnknownNode(((object)(o)), @":AutomaticTurnOn, :PressureClusterPartner");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":AutomaticTurnOn, :PressureClusterPartner");
                        }
                        // Skips whitespace and comments between children, so the loop condition
                        // sees either the next element or the end tag.
                        this.Reader.MoveToContent();
                        // Lets the base reader detect a loop that no longer advances the reader,
                        // using the iteration count and the reader position recorded before the
                        // loop.
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes this element's end tag and leaves the reader on the next sibling
                    // for the caller.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the partner block. Mode and the list entries may appear in any order, and
                /// entries may come before or after Mode.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType Read7_PressureClusterPartnerType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || (((object)(xsiType.Name) == (object)(this.id5_PressureClusterPartnerType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {}
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType();
                    // The list is created before the empty-element check, so even a self-closing
                    // PressureClusterPartner element returns an object whose list is empty but not
                    // null.
                    global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType> a_1 = ((global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>)(o.PossiblePressureClusterPartner));
                    if ((a_1 == null)) {
                        a_1 = new global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>();
                        o.PossiblePressureClusterPartner = ((global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>)(a_1));
                    }
                    global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType> a = ((global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>)(o.PossiblePressureClusterPartner));
                    // Only the first flag is used, for Mode; list entries have no flag because
                    // they may repeat.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                            // The Mode text must be one of the names Read4 knows, and
                            // ReadElementString also rejects a Mode element that contains child
                            // elements.
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id6_Mode)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.Mode = this.Read4_PressureClusterPartnerModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id7_PossiblePressureClusterPartner)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // Each PossiblePressureClusterPartner element adds one entry, so
                                // three such elements give a list of three in document order.
                                if ((a == null)) {
                                    this.Reader.Skip();
                                }
                                else
                                    a.Add(this.Read6_LCSelectedDeviceType(false, true));
                            }
                            else {
                                // A second Mode element also ends up here and is discarded, so the
                                // first value is the one kept.
                                this.UnknownNode(((object)(o)), @":Mode, :PossiblePressureClusterPartner");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Mode, :PossiblePressureClusterPartner");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one selectable device. Its three children may come in any order, and each
                /// is kept only the first time it appears.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType Read6_LCSelectedDeviceType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || (((object)(xsiType.Name) == (object)(this.id8_LCSelectedDeviceType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {}
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType();
                    // The flags, in order, stand for ModuleType, SerialNumber and IsSelected,
                    // matching the branches below.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                            // ModuleType and SerialNumber are stored exactly as read, with no
                            // trimming or validation.
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id9_ModuleType)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)(o)).ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id10_SerialNumber)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)(o)).SerialNumber = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id11_IsSelected)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0",
                                // trimming surrounding whitespace, and throws on other text such
                                // as "True".
                                o.IsSelected = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ModuleType, :SerialNumber, :IsSelected");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :SerialNumber, :IsSelected");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// The match is exact and case-sensitive: "Auto" maps to Auto, while "auto" or "
                /// Auto" falls through to the throw below.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum Read4_PressureClusterPartnerModeEnum(string s) {
                    switch (s) {
                        case @"Off":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Off;
                        case @"Auto":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Auto;
                        case @"UseSelected":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.UseSelected;
                    }
                    // The exception names the bad text and the enum type, so the whole read fails
                    // instead of giving the mode a default value.
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum));
                }
                
                /// <summary>
                /// Reads the turn-on schedule. TurnOn and DateTime are each kept only the first
                /// time they appear.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || (((object)(xsiType.Name) == (object)(this.id12_AutomaticTurnOnType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {}
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id13_TurnOn)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // Follows the same boolean rules as IsSelected: only the lowercase
                                // words, or 1 and 0, are accepted.
                                o.TurnOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id14_DateTime)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // ToDateTime is the base reader's parser and is paired with
                                // FromDateTime in Write2. Text it cannot parse throws and stops
                                // the read.
                                o.DateTime = ToDateTime(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":TurnOn, :DateTime");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":TurnOn, :DateTime");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// The read side registers no callbacks either, so every type is handled by the
                /// explicit methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Runs before reading starts. Each Add returns the name table's shared instance of
                /// that string, which is what the reference comparisons in the Read methods rely
                /// on.
                /// </summary>
                protected override void InitIDs() {
                    this.id13_TurnOn = this.Reader.NameTable.Add(@"TurnOn");
                    this.id9_ModuleType = this.Reader.NameTable.Add(@"ModuleType");
                    this.id12_AutomaticTurnOnType = this.Reader.NameTable.Add(@"AutomaticTurnOnType");
                    this.id10_SerialNumber = this.Reader.NameTable.Add(@"SerialNumber");
                    this.id3_AutomaticTurnOn = this.Reader.NameTable.Add(@"AutomaticTurnOn");
                    this.id4_PressureClusterPartner = this.Reader.NameTable.Add(@"PressureClusterPartner");
                    this.id6_Mode = this.Reader.NameTable.Add(@"Mode");
                    this.id7_PossiblePressureClusterPartner = this.Reader.NameTable.Add(@"PossiblePressureClusterPartner");
                    this.id14_DateTime = this.Reader.NameTable.Add(@"DateTime");
                    this.id5_PressureClusterPartnerType = this.Reader.NameTable.Add(@"PressureClusterPartnerType");
                    // Every element's namespace is compared with id2_Item, so all elements this
                    // reader accepts must be in that one namespace.
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id1_ValveDeviceSettings = this.Reader.NameTable.Add(@"ValveDeviceSettings");
                    this.id8_LCSelectedDeviceType = this.Reader.NameTable.Add(@"LCSelectedDeviceType");
                    this.id11_IsSelected = this.Reader.NameTable.Add(@"IsSelected");
                }
            }
            
            /// <summary>
            /// Base class of the concrete serializer. XmlSerializer calls CreateReader and
            /// CreateWriter to get the classes above, and each call returns a new instance.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderValveDeviceSettings();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterValveDeviceSettings();
                }
            }
            
            /// <summary>
            /// The concrete serializer that both Create and the contract return.
            /// </summary>
            public sealed class ValveDeviceSettingsSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Quick check made before deserializing: it returns true only when the reader is
                /// on a start element named ValveDeviceSettings in the same namespace that Read9
                /// expects.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ValveDeviceSettings", @"");
                }
                
                /// <summary>
                /// The cast holds because the writer comes from CreateWriter; a writer of any other
                /// class would throw InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterValveDeviceSettings)(writer)).Write9_ValveDeviceSettings(objectToSerialize);
                }
                
                /// <summary>
                /// Uses the same pairing on the read side. The result is null when Read9 finds no
                /// root element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderValveDeviceSettings)(reader)).Read9_ValveDeviceSettings();
                }
            }
            
            /// <summary>
            /// Describes the same mapping through the XmlSerializerImplementation contract: one key
            /// for ValveDeviceSettings leads to the read method name, the write method name and a
            /// serializer instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                private global::System.Collections.Hashtable readMethods;
                private global::System.Collections.Hashtable writeMethods;
                private global::System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Each access returns a new reader, so callers never share reader state.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderValveDeviceSettings();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterValveDeviceSettings();
                    }
                }
                
                /// <summary>
                /// The table is built on first use. Because of the second null check, if two
                /// threads race, one table is kept and the other is discarded, and both hold the
                /// same single entry.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings:::False:"] = @"Read9_ValveDeviceSettings";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings:::False:"] = @"Write9_ValveDeviceSettings";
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
                            // Add, unlike the indexer used in the other two tables, throws on a
                            // duplicate key, which cannot happen with a single entry.
                            _tmp.Add(@"Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings:::False:", new ValveDeviceSettingsSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only an exact type match counts, so a subclass of ValveDeviceSettings returns
                /// false, in line with the exact-type check in Write8.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns null for any type other than ValveDeviceSettings, so callers must check
                /// the result before using it. Each successful call gives a new serializer.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceSettings))) {
                        return new ValveDeviceSettingsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
