/*
 * Converts FractionCollectorDeviceSettings objects to and from XML with a reader and writer
 * written for this one type. Create returns a serializer whose Serialize and Deserialize pass to
 * the writer's Write8_Item and the reader's Read8_Item. Each of those walks the root element and
 * then its nested AutomaticTurnOn and SetTemperature elements, with one method per class and a
 * string switch per enum. The writer emits child elements in a fixed order, while the reader
 * accepts them in any order but takes each at most once. XmlSerializerContract exposes the same
 * reader, writer and serializer through the lookup tables that the XmlSerializer infrastructure
 * queries.
 */
namespace GeneratedSerializers {
    public static class FractionCollectorDeviceSettingsSerializer {
        
        /// <summary>
        /// Each call builds a new serializer instance; no state is shared between the instances it
        /// returns.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.FractionCollectorDeviceSettingsSerializer();
        }
        
        /// <summary>
        /// Because this holder class is private, outside code can reach its nested classes only
        /// through Create, which returns them typed as XmlSerializer.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes a FractionCollectorDeviceSettings graph as plain elements: the root, then one
            /// child per property, with two nested complex children. No attributes are written
            /// except for an optional xsi:type.
            /// </summary>
            public class XmlSerializationWriterFractionCollectorDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Entry point for writing. A null object still yields a document, consisting of
                /// one empty FractionCollectorDeviceSettings element, so the output always has a
                /// root. A non-null object is written with isNullable and needType both false, so
                /// an instance of a subclass is rejected rather than tagged with xsi:type.
                /// </summary>
                public void Write8_Item(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("FractionCollectorDeviceSettings", "");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write7_Item("FractionCollectorDeviceSettings", "", ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one settings element and its six children. With isNullable false, a null
                /// object writes nothing at all. With needType false, only the exact class is
                /// accepted.
                /// </summary>
                private void Write7_Item(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // The exact-type check throws through CreateUnknownTypeException for derived
                    // instances, because this method knows only the base class's properties and
                    // would otherwise drop the extra data silently.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings))) {
                            throw this.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // Nested objects go through Write2_AutomaticTurnOnType and Write6_Item with
                    // isNullable false. When AutomaticTurnOn or SetTemperature is null, no element
                    // is emitted, and reading the document back leaves that property null.
                    this.Write2_AutomaticTurnOnType("AutomaticTurnOn", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)(o.@AutomaticTurnOn)), false, false);
                    // XmlConvert writes booleans as the lowercase literals "true" and "false",
                    // which the reader's XmlConvert.ToBoolean parses back.
                    this.WriteElementStringRaw("AtPowerOn_PowerOnThermostat", "", System.Xml.XmlConvert.ToString(((bool)(o.@AtPowerOn_PowerOnThermostat))));
                    // The enum is converted before WriteElementString runs. An undefined enum
                    // value therefore throws before this element is started, although the
                    // AutomaticTurnOn and AtPowerOn_PowerOnThermostat elements have already been
                    // written.
                    this.WriteElementString("NotReadyTemperatureMode", "", this.Write4_NotReadyTemperatureModeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum)(o.@NotReadyTemperatureMode))));
                    this.Write6_Item("SetTemperature", "", ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDevicesSettings_SetTemperatureType)(o.@SetTemperature)), false, false);
                    this.WriteElementStringRaw("LightOn", "", System.Xml.XmlConvert.ToString(((bool)(o.@LightOn))));
                    this.WriteElementStringRaw("ThermostatOn", "", System.Xml.XmlConvert.ToString(((bool)(o.@ThermostatOn))));
                    // Closes the element opened above. The order of the six children written in
                    // between is the order in which they appear in the output.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the SetTemperature element with its SetTemperatureMode child and, only
                /// when flagged, its Temperature child. The null and exact-type rules are the same
                /// as in Write7_Item.
                /// </summary>
                private void Write6_Item(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDevicesSettings_SetTemperatureType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDevicesSettings_SetTemperatureType))) {
                            throw this.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("FractionCollectorDevicesSettings_SetTemperatureType", "");
                    }
                    this.WriteElementString("SetTemperatureMode", "", this.Write5_SetTemperatureModeEnum(((Agilent.LCDrivers.FractionCollector.Serializer.SetTemperatureModeEnum)(o.@SetTemperatureMode))));
                    // TemperatureSpecified decides whether Temperature appears at all. For
                    // example, mode NotControlled with the flag false produces only the
                    // SetTemperatureMode child, whatever value Temperature holds.
                    if ((o.@TemperatureSpecified == true)) {
                        // XmlConvert formats the double with invariant culture, so 42.5 is written
                        // as "42.5" regardless of the machine's locale.
                        this.WriteElementStringRaw("Temperature", "", System.Xml.XmlConvert.ToString(((double)(o.@Temperature))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each named SetTemperatureModeEnum member to its element text. Any other
                /// value, such as one cast from an arbitrary integer, throws and reports the
                /// number.
                /// </summary>
                private string Write5_SetTemperatureModeEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.SetTemperatureModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.SetTemperatureModeEnum.Set:
                        s = "Set";
                        break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.SetTemperatureModeEnum.NotControlled:
                        s = "NotControlled";
                        break;
                        default:
                        // The number is formatted with invariant culture, so the exception text
                        // does not depend on the current locale.
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.SetTemperatureModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the three named NotReadyTemperatureModeEnum members to their text. Any
                /// other numeric value throws in the same way as Write5_SetTemperatureModeEnum.
                /// </summary>
                private string Write4_NotReadyTemperatureModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig:
                        s = "AsCurrentConfig";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature:
                        s = "EnableAnalysisWithAnyTemperature";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange:
                        s = "EnableAnalysisWithinTemperatureRange";
                        break;
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the AutomaticTurnOn element with its TurnOn and DateTime children, always
                /// both of them and always in that order.
                /// </summary>
                private void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))) {
                            throw this.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("AutomaticTurnOnType", "");
                    }
                    this.WriteElementStringRaw("TurnOn", "", System.Xml.XmlConvert.ToString(((bool)(o.@TurnOn))));
                    // FromDateTime is inherited from XmlSerializationWriter and produces the XML
                    // dateTime text that the reader's ToDateTime parses.
                    this.WriteElementStringRaw("DateTime", "", FromDateTime(o.@DateTime));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered because none of the types here need encoded-style
                /// handling.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads a FractionCollectorDeviceSettings document into new objects. Element names are
            /// matched by reference against strings placed in the reader's name table by InitIDs.
            /// </summary>
            public class XmlSerializationReaderFractionCollectorDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each id field holds the name-table instance of one element or type name,
                /// assigned in InitIDs. This lets the Read methods compare names with reference
                /// equality instead of comparing characters.
                /// </summary>
                private string id4_AtPowerOn_PowerOnThermostat;
                
                /// <summary>
                /// Namespace atom. Every child-element match and every xsi:type namespace check
                /// compares against this field.
                /// </summary>
                private string id2_Item;
                
                private string id13_TurnOn;
                
                private string id11_Temperature;
                
                /// <summary>
                /// Type name that an xsi:type on a SetTemperature element must carry for Read6_Item
                /// to accept it.
                /// </summary>
                private string id9_Item;
                
                private string id14_DateTime;
                
                private string id3_AutomaticTurnOn;
                
                private string id6_SetTemperature;
                
                private string id5_NotReadyTemperatureMode;
                
                private string id10_SetTemperatureMode;
                
                /// <summary>
                /// Type name that an xsi:type on an AutomaticTurnOn element must carry for
                /// Read2_AutomaticTurnOnType to accept it.
                /// </summary>
                private string id12_AutomaticTurnOnType;
                
                private string id7_LightOn;
                
                private string id8_ThermostatOn;
                
                /// <summary>
                /// Root element name that Read8_Item requires.
                /// </summary>
                private string id1_Item;
                
                /// <summary>
                /// Entry point for reading. It returns the settings object when the first content
                /// node is a matching root element. It throws for any other element. When no
                /// element is found, it hands the node to UnknownNode and returns null.
                /// </summary>
                public object Read8_Item() {
                    object o = null;
                    // MoveToContent skips the XML declaration, whitespace, comments and processing
                    // instructions so that the check below sees the first real node.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // The reference comparison only works because InitIDs put these names into
                        // the same NameTable the reader uses, so matching names come back as the
                        // identical string instance.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o = this.Read7_Item(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":FractionCollectorDeviceSettings");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds a settings object from the current element. The caller passes isNullable
                /// false, so xsi:nil is never consulted here, and checkType true, so an xsi:type
                /// attribute is validated when present.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings Read7_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // When an xsi:type attribute is present, its name and namespace must equal the
                    // atoms compared here, otherwise the read throws. When it is absent, the
                    // element is accepted as this type.
                    if ((checkType && ((xsiType == null) == false))) {
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings o = new global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings();
                    // Each of the six slots records whether one child element has been read, in
                    // the order AutomaticTurnOn, AtPowerOn_PowerOnThermostat,
                    // NotReadyTemperatureMode, SetTemperature, LightOn, ThermostatOn. A repeat of
                    // any child therefore falls through to UnknownNode.
                    bool[] paramsRead = new bool[6];
                    // Attributes other than namespace declarations are passed to UnknownNode
                    // instead of failing the read. Through UnknownNode they surface as the
                    // XmlSerializer's unknown-node events.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    // Returns the reader from the attributes to the element itself, which is
                    // needed before testing IsEmptyElement or calling ReadStartElement.
                    this.Reader.MoveToElement();
                    // A self-closing element such as an empty FractionCollectorDeviceSettings tag
                    // yields an object whose properties all keep their default values, including
                    // null for both nested objects.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // The counters feed CheckReaderCount at the end of every pass, which guards
                    // the loop against repeating forever when a pass consumed no input.
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    // The loop ends at the parent's end tag, or at None when the input runs out
                    // before the element is closed.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Children may arrive in any order. Each branch consumes its whole
                            // element, so the next pass starts on the following sibling.
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id3_AutomaticTurnOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@AutomaticTurnOn = this.Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id4_AtPowerOn_PowerOnThermostat) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with
                                // surrounding whitespace trimmed. Any other text throws.
                                o.@AtPowerOn_PowerOnThermostat = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id5_NotReadyTemperatureMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ReadElementString reads the element's text and moves past its
                                // end tag. The text then goes to the case-sensitive enum switch in
                                // Read4_NotReadyTemperatureModeEnum.
                                o.@NotReadyTemperatureMode = this.Read4_NotReadyTemperatureModeEnum(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id6_SetTemperature) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The nested reader is entered with the reader positioned on the
                                // SetTemperature start tag and returns after consuming its end
                                // tag.
                                o.@SetTemperature = this.Read6_Item(false, true);
                                paramsRead[3] = true;
                            }
                            else if (((paramsRead[4] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id7_LightOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@LightOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((paramsRead[5] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_ThermostatOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@ThermostatOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else {
                                // An unexpected or repeated element is handed to UnknownNode,
                                // which moves past it so that reading continues. For example, with
                                // a second LightOn element, the first value is kept and the second
                                // is skipped.
                                this.UnknownNode(((object)(o)), ":AutomaticTurnOn, :AtPowerOn_PowerOnThermostat, :NotReadyTemperatureMode, :SetTemp" +
                                        "erature, :LightOn, :ThermostatOn");
                            }
                        }
                        else {
                            // Non-element nodes in the content, such as stray text, are treated in
                            // the same way as unknown elements.
                            this.UnknownNode(((object)(o)), ":AutomaticTurnOn, :AtPowerOn_PowerOnThermostat, :NotReadyTemperatureMode, :SetTemp" +
                                    "erature, :LightOn, :ThermostatOn");
                        }
                        this.Reader.MoveToContent();
                        // CheckReaderCount compares the reader's progress with the last pass so
                        // that a pass that consumed nothing cannot loop forever.
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the parent's end tag so that the caller resumes on the next
                    // sibling.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the SetTemperature object. Its attribute, empty-element and loop handling
                /// matches Read7_Item, but with only two tracked children.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDevicesSettings_SetTemperatureType Read6_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && ((xsiType == null) == false))) {
                        if (((xsiType.Name != this.id9_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDevicesSettings_SetTemperatureType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDevicesSettings_SetTemperatureType();
                    // Slot 0 tracks SetTemperatureMode and slot 1 tracks Temperature.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id10_SetTemperatureMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@SetTemperatureMode = this.Read5_SetTemperatureModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_Temperature) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // TemperatureSpecified is set only when a Temperature element is
                                // present. For example, a Temperature element containing 40.5
                                // gives Temperature 40.5 and the flag true. Without the element,
                                // the flag stays false and Temperature stays 0, and the writer
                                // then omits it again on a round trip.
                                o.@TemperatureSpecified = true;
                                o.@Temperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":SetTemperatureMode, :Temperature");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":SetTemperatureMode, :Temperature");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Matching is exact and case-sensitive, so "set" or " Set" throws
                /// CreateUnknownConstantException rather than mapping to Set.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.SetTemperatureModeEnum Read5_SetTemperatureModeEnum(string s) {
                    switch (s) {
                        case "Set":
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.SetTemperatureModeEnum.Set;
                        case "NotControlled":
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.SetTemperatureModeEnum.NotControlled;
                        default:
                        throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.SetTemperatureModeEnum));
                    }
                }
                
                /// <summary>
                /// Accepts only the three exact member names that
                /// Write4_NotReadyTemperatureModeEnum produces. Any other text throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum Read4_NotReadyTemperatureModeEnum(string s) {
                    switch (s) {
                        case "AsCurrentConfig":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig;
                        case "EnableAnalysisWithAnyTemperature":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
                        case "EnableAnalysisWithinTemperatureRange":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;
                        default:
                        throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum));
                    }
                }
                
                /// <summary>
                /// Builds the AutomaticTurnOn object from its TurnOn and DateTime children, either
                /// of which may be absent and then keeps its default value.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && ((xsiType == null) == false))) {
                        if (((xsiType.Name != this.id12_AutomaticTurnOnType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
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
                                        && ((object)(this.Reader.LocalName) == (object)(this.id13_TurnOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@TurnOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id14_DateTime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ToDateTime is inherited from XmlSerializationReader and parses
                                // the XML dateTime text, throwing when the text is not in that
                                // format.
                                o.@DateTime = ToDateTime(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":TurnOn, :DateTime");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":TurnOn, :DateTime");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// As in the writer, no callbacks are registered.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// The base reader runs this before any Read method, so every id field is set by
                /// the time names are compared. Each name string here must match the literal the
                /// writer emits, or documents from the writer would fall through to UnknownNode.
                /// </summary>
                protected override void InitIDs() {
                    this.id4_AtPowerOn_PowerOnThermostat = this.Reader.NameTable.Add("AtPowerOn_PowerOnThermostat");
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id13_TurnOn = this.Reader.NameTable.Add("TurnOn");
                    this.id11_Temperature = this.Reader.NameTable.Add("Temperature");
                    this.id9_Item = this.Reader.NameTable.Add("FractionCollectorDevicesSettings_SetTemperatureType");
                    this.id14_DateTime = this.Reader.NameTable.Add("DateTime");
                    this.id3_AutomaticTurnOn = this.Reader.NameTable.Add("AutomaticTurnOn");
                    this.id6_SetTemperature = this.Reader.NameTable.Add("SetTemperature");
                    this.id5_NotReadyTemperatureMode = this.Reader.NameTable.Add("NotReadyTemperatureMode");
                    this.id10_SetTemperatureMode = this.Reader.NameTable.Add("SetTemperatureMode");
                    this.id12_AutomaticTurnOnType = this.Reader.NameTable.Add("AutomaticTurnOnType");
                    this.id7_LightOn = this.Reader.NameTable.Add("LightOn");
                    this.id8_ThermostatOn = this.Reader.NameTable.Add("ThermostatOn");
                    this.id1_Item = this.Reader.NameTable.Add("FractionCollectorDeviceSettings");
                }
            }
            
            /// <summary>
            /// Ties the serializer to this file's reader and writer. The base XmlSerializer calls
            /// these factories for each Deserialize or Serialize call.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderFractionCollectorDeviceSettings();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterFractionCollectorDeviceSettings();
                }
            }
            
            /// <summary>
            /// The concrete serializer handed out by Create and by XmlSerializerContract.
            /// </summary>
            public sealed class FractionCollectorDeviceSettingsSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Reports a match only when the reader is at a FractionCollectorDeviceSettings
                /// start element. IsStartElement moves past leading whitespace and comments while
                /// testing.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("FractionCollectorDeviceSettings", "");
                }
                
                /// <summary>
                /// The cast relies on CreateWriter above, which always supplies the writer class
                /// that Write8_Item belongs to.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterFractionCollectorDeviceSettings)(writer)).Write8_Item(objectToSerialize);
                }
                
                /// <summary>
                /// The cast relies on CreateReader above, which always supplies the reader class
                /// that Read8_Item belongs to.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderFractionCollectorDeviceSettings)(reader)).Read8_Item();
                }
            }

            /// <summary>
            /// Describes the reader, writer and serializer to the XmlSerializer infrastructure.
            /// Each property or method maps the single supported type to the matching member.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Every access returns a new reader. The Writer property below likewise returns a
                /// new writer on every access.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderFractionCollectorDeviceSettings(); } }

                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterFractionCollectorDeviceSettings(); } }

                /// <summary>
                /// Built on first use of ReadMethods and then returned on later calls.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;

                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key names the settings type as a root with no namespace and not
                            // nullable, and the value is the name of the reader method that
                            // handles it.
                            _tmp[@"Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings:::False:"] = @"Read8_Item";
                            // The table is filled in a local variable and stored only if the field
                            // is still unset, so callers never see a half-built table.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                private System.Collections.Hashtable writeMethods = null;

                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Same key as in ReadMethods, here mapped to the writer's entry
                            // method.
                            _tmp[@"Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings:::False:"] = @"Write8_Item";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                private System.Collections.Hashtable typedSerializers = null;

                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Holds a single serializer instance for the whole contract, unlike
                            // GetSerializer, which builds a new one per call.
                            _tmp.Add(@"Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings:::False:", new FractionCollectorDeviceSettingsSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Only the exact FractionCollectorDeviceSettings type qualifies. Derived types
                /// return false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for the one supported type and null for every other
                /// type.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)) return new FractionCollectorDeviceSettingsSerializer();
                    return null;
                }
            }
        }
    }
}
