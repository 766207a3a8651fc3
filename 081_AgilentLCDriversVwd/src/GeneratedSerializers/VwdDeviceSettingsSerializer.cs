/*
 * Converts VwdDeviceSettings objects to and from XML through System.Xml.Serialization. Create
 * returns a VwdDeviceSettingsSerializer whose CreateWriter and CreateReader hand out one writer
 * class and one reader class. The writer's Write9 entry walks the object into a root element with
 * seven children in fixed order, and the reader's Read9 entry rebuilds the object from those
 * children in any order. AutomaticTurnOn travels as a nested element with TurnOn and DateTime
 * children. Each of the four enums goes through a pair of switches that map every member to a
 * fixed text token and back. XmlSerializerContract exposes the same reader, writer and serializer
 * to the framework through tables keyed by one mapping key.
 */
namespace GeneratedSerializers {
    /// <summary>
    /// Callers can obtain the serializer only through this class, because the Content class that
    /// holds the reader, writer and serializer types is private.
    /// </summary>
    public static class VwdDeviceSettingsSerializer {
        /// <summary>
        /// Each call builds a new serializer and nothing is cached, so a caller that serializes
        /// often can hold on to the result.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.VwdDeviceSettingsSerializer();
        }
        private static class Content {
            /// <summary>
            /// The writer half: Write9 is its only public entry, and the private Write methods
            /// below produce the element content and the enum text.
            /// </summary>
            public class XmlSerializationWriterVwdDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Serialize calls this with the object that was passed to XmlSerializer.Serialize;
                /// the document is started before anything else so that the root is the first
                /// element written.
                /// </summary>
                public void Write9_VwdDeviceSettings(object o) {
                    this.WriteStartDocument();
                    // A null object still yields a document: an empty VwdDeviceSettings element,
                    // which Read8 later turns into a new VwdDeviceSettings with every property at
                    // its constructor value.
                    if ((o == null)) {
                        this.WriteEmptyTag("VwdDeviceSettings", "");
                        return;
                    }
                    // This makes the writer treat the next start element as the document root.
                    this.TopLevelElement();
                    // With isNullable and needType both false, a null cannot reach Write8 from
                    // here, and Write8 runs its exact-type check, so a subclass instance is
                    // rejected.
                    this.Write8_VwdDeviceSettings("VwdDeviceSettings", "", ((global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one VwdDeviceSettings element named n. Its seven children always come out
                /// in this order, but Read8 does not depend on the order because it matches
                /// children by name.
                /// </summary>
                private void Write8_VwdDeviceSettings(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings o, bool isNullable, bool needType) {
                    // With isNullable false, which is what Write9 passes, a null value writes
                    // nothing at all.
                    if ((((object)(o)) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // When no xsi:type will be written, the runtime type must equal
                    // VwdDeviceSettings exactly; an object of a derived class throws here instead
                    // of silently losing its extra members.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // needType true would add an xsi:type attribute, but Write9 never passes true.
                    if (needType) WriteXsiType(null, "");
                    // AutomaticTurnOn is inherited from DeviceSettingsBaseType. Because isNullable
                    // is false, a null value omits the element entirely, and Read8 then leaves the
                    // property as the constructor set it.
                    this.Write2_AutomaticTurnOnType("AutomaticTurnOn", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)o.@AutomaticTurnOn), false, false);
                    // XmlConvert.ToString writes booleans as the lowercase tokens true or false,
                    // which XmlConvert.ToBoolean accepts on the read side.
                    this.WriteElementStringRaw("AtPowerOn_TurnOnUVLamp", "", System.Xml.XmlConvert.ToString(((bool)o.@AtPowerOn_TurnOnUVLamp)));
                    // The enum helper runs before WriteElementString, so an undefined enum value
                    // throws before this child is opened, but the children already written stay in
                    // the output.
                    this.WriteElementString("Output1", "", this.Write4_AnalogOutputRangeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum)o.@Output1)));
                    this.WriteElementString("LampType", "", this.Write5_VwdLampTypeEnum(((global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTypeEnum)o.@LampType)));
                    this.WriteElementStringRaw("TemperatureControlOn", "", System.Xml.XmlConvert.ToString(((bool)o.@TemperatureControlOn)));
                    this.WriteElementString("LampTag", "", this.Write6_VwdLampTagEnum(((global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum)o.@LampTag)));
                    this.WriteElementString("CellTag", "", this.Write7_VwdCellTagEnum(((global::Agilent.LCDrivers.Vwd.Serializer.VwdCellTagEnum)o.@CellTag)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each VwdCellTagEnum member to a token equal to its member name. Renaming a
                /// member therefore changes the XML, and Read7_VwdCellTagEnum has to be changed at
                /// the same time.
                /// </summary>
                private string Write7_VwdCellTagEnum(global::Agilent.LCDrivers.Vwd.Serializer.VwdCellTagEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdCellTagEnum.AlwaysUseCell:
                            s = @"AlwaysUseCell";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdCellTagEnum.OnlyUseTaggedCell:
                            s = @"OnlyUseTaggedCell";
                            break;
                        default:
                            // An undefined numeric value, such as (VwdCellTagEnum)5, lands here
                            // and throws with the text "5", formatted in the invariant culture,
                            // together with the enum's full name.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Vwd.Serializer.VwdCellTagEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Uses the same pattern for the three VwdLampTagEnum members and has to stay the
                /// exact inverse of Read6_VwdLampTagEnum.
                /// </summary>
                private string Write6_VwdLampTagEnum(global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp:
                            s = @"AlwaysUseLampAndTreatAsDadLamp";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp:
                            s = @"AlwaysUseLampAndTreatAsVwdLamp";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum.OnlyUseTaggedLamp:
                            s = @"OnlyUseTaggedLamp";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Here the tokens differ from the member names: G131460100 is written as
                /// "G1314-60100" and Item21400590 as "2140-0590", because a C# identifier cannot
                /// contain a hyphen or start with a digit.
                /// </summary>
                private string Write5_VwdLampTypeEnum(global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTypeEnum.G131460100:
                            s = @"G1314-60100";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTypeEnum.Item21400590:
                            s = @"2140-0590";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Vwd.Serializer.VwdLampTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// In the same way, Item100mV is written as "100mV" and Item1V as "1V"; the Item
                /// prefix is there only because an identifier cannot start with a digit.
                /// </summary>
                private string Write4_AnalogOutputRangeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item100mV:
                            s = @"100mV";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item1V:
                            s = @"1V";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the nested AutomaticTurnOn element with two children, TurnOn and then
                /// DateTime, under the same null and exact-type rules as Write8.
                /// </summary>
                private void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
                    if ((((object)(o)) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // Unlike Write8, this would name AutomaticTurnOnType in xsi:type, but Write8
                    // passes needType false, so the attribute is never written.
                    if (needType) this.WriteXsiType(@"AutomaticTurnOnType", "");
                    this.WriteElementStringRaw("TurnOn", "", System.Xml.XmlConvert.ToString(((bool)o.@TurnOn)));
                    // FromDateTime formats the value as XML dateTime text, and Read2 parses it
                    // back with ToDateTime.
                    this.WriteElementStringRaw("DateTime", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((System.DateTime)o.@DateTime)));
                    this.WriteEndElement(o);
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// The reader half: Read9 is the entry, Read8 and Read2 fill objects element by
            /// element, and Read4 to Read7 turn enum text back into members.
            /// </summary>
            public class XmlSerializationReaderVwdDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each id field is set once in InitIDs from the reader's name table and is then
                /// compared with LocalName, NamespaceURI and xsi:type names; every id field stays
                /// null until InitIDs runs.
                /// </summary>
                private string id9_CellTag;
                
                private string id1_VwdDeviceSettings;
                
                private string id11_TurnOn;
                
                private string id7_TemperatureControlOn;
                
                private string id12_DateTime;
                
                private string id3_AutomaticTurnOn;
                
                private string id6_LampType;
                
                private string id10_AutomaticTurnOnType;
                
                private string id5_Output1;
                
                /// <summary>
                /// id2_Item is the namespace that every element here is checked against, and it is
                /// also the expected xsi:type name for the root type.
                /// </summary>
                private string id2_Item;
                
                private string id8_LampTag;
                
                private string id4_AtPowerOn_TurnOnUVLamp;
                
                /// <summary>
                /// Deserialize calls this. It returns the rebuilt object as object, or null when
                /// the first content node is not an element.
                /// </summary>
                public object Read9_VwdDeviceSettings() {
                    object o = null;
                    // MoveToContent skips the XML declaration, comments and whitespace, so the
                    // test below sees the first real node.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // The root must be named VwdDeviceSettings and be in namespace id2_Item.
                        // Any other root element throws here, whereas unknown children inside the
                        // root are only reported.
                        if (((this.Reader.LocalName == this.id1_VwdDeviceSettings) 
                                    && (this.Reader.NamespaceURI == this.id2_Item))) {
                            // Because isNullable is false, an xsi:nil on the root is not honoured
                            // and still produces an object; because checkType is true, Read8
                            // validates any xsi:type.
                            o = this.Read8_VwdDeviceSettings(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // Non-element content, such as the end of input, goes to UnknownNode while
                        // o stays null, so the caller receives null.
                        this.UnknownNode(null, ":VwdDeviceSettings");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds a VwdDeviceSettings from the current element. Attributes other than xmlns
                /// declarations go to UnknownNode, and then each child element is matched by local
                /// name and namespace, in any order.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings Read8_VwdDeviceSettings(bool isNullable, bool checkType) {
                    // The xsi:type is read at this point, while the reader is still on the start
                    // element.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    // An xsi:type is accepted only when both its name and its namespace equal
                    // id2_Item; any other declared type throws rather than being read as
                    // VwdDeviceSettings.
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // This returns only when isNullable was true and xsi:nil was set; Read9 passes
                    // false, so on that path the result is never null.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings o;
                    o = new global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings();
                    // Holds one flag per child, in the order AutomaticTurnOn,
                    // AtPowerOn_TurnOnUVLamp, Output1, LampType, TemperatureControlOn, LampTag,
                    // CellTag. Once a flag is set, a repeated element of that name no longer
                    // matches and goes to UnknownNode, so the first occurrence wins.
                    bool[] paramsRead = new bool[7];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    // Moves back to the element node, because the attribute loop leaves the reader
                    // on an attribute and both IsEmptyElement and ReadStartElement need the
                    // element itself.
                    this.Reader.MoveToElement();
                    // An empty element such as <VwdDeviceSettings/> gives a new object with every
                    // property at its constructor value; Skip moves past it so that the caller
                    // sees the next node.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement steps inside the element, and the loop then runs until the
                    // matching end tag or the end of input.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // whileIterations0 and readerCount0 give CheckReaderCount what it needs to
                    // notice an iteration that did not move the reader forward.
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each branch needs its flag still clear, a matching local name and
                            // the namespace id2_Item; a CellTag element in a foreign namespace,
                            // for example, matches no branch and goes to UnknownNode.
                            if (((!paramsRead[0] 
                                        && (this.Reader.LocalName == this.id3_AutomaticTurnOn)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                o.@AutomaticTurnOn = this.Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && (this.Reader.LocalName == this.id4_AtPowerOn_TurnOnUVLamp)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                // ReadElementString consumes the whole child, from start tag to
                                // end tag. XmlConvert.ToBoolean accepts true, false, 1 or 0 and
                                // throws on any other text.
                                o.@AtPowerOn_TurnOnUVLamp = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && (this.Reader.LocalName == this.id5_Output1)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                // Read4 matches enum text exactly and case-sensitively, so "1v"
                                // throws rather than mapping to Item1V.
                                o.@Output1 = this.Read4_AnalogOutputRangeEnum(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && (this.Reader.LocalName == this.id6_LampType)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                o.@LampType = this.Read5_VwdLampTypeEnum(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] 
                                        && (this.Reader.LocalName == this.id7_TemperatureControlOn)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                o.@TemperatureControlOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((!paramsRead[5] 
                                        && (this.Reader.LocalName == this.id8_LampTag)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                o.@LampTag = this.Read6_VwdLampTagEnum(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((!paramsRead[6] 
                                        && (this.Reader.LocalName == this.id9_CellTag)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                o.@CellTag = this.Read7_VwdCellTagEnum(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                // Unmatched elements, repeats of children already read among them,
                                // go to UnknownNode along with the list of expected names, which
                                // it uses when reporting the node it moves past.
                                this.UnknownNode(((object)(o)), ":AutomaticTurnOn, :AtPowerOn_TurnOnUVLamp, :Output1, :LampType, :TemperatureControlOn, :LampTag, :CellTag");
                            }
                        }
                        else {
                            // Text and other non-element nodes between the children are handled in
                            // the same way.
                            this.UnknownNode(((object)(o)), ":AutomaticTurnOn, :AtPowerOn_TurnOnUVLamp, :Output1, :LampType, :TemperatureControlOn, :LampTag, :CellTag");
                        }
                        // Skips whitespace and comments so that the loop test sees the next child
                        // or the closing tag.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing VwdDeviceSettings tag so that the caller resumes after
                    // this element.
                    this.ReadEndElement();
                    return ((global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings)(o));
                }
                
                /// <summary>
                /// The inverse of Write7_VwdCellTagEnum. A token that is unknown or cased
                /// differently throws CreateUnknownConstantException, naming the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdCellTagEnum Read7_VwdCellTagEnum(string s) {
                    switch (s) {
                        case @"AlwaysUseCell":
                            return global::Agilent.LCDrivers.Vwd.Serializer.VwdCellTagEnum.AlwaysUseCell;
                        case @"OnlyUseTaggedCell":
                            return global::Agilent.LCDrivers.Vwd.Serializer.VwdCellTagEnum.OnlyUseTaggedCell;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdCellTagEnum));
                    }
                }
                
                /// <summary>
                /// The inverse of Write6_VwdLampTagEnum, with the same exact-match rule.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum Read6_VwdLampTagEnum(string s) {
                    switch (s) {
                        case @"AlwaysUseLampAndTreatAsDadLamp":
                            return global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp;
                        case @"AlwaysUseLampAndTreatAsVwdLamp":
                            return global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp;
                        case @"OnlyUseTaggedLamp":
                            return global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum.OnlyUseTaggedLamp;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTagEnum));
                    }
                }
                
                /// <summary>
                /// Maps the hyphenated tokens back, for example "2140-0590" to Item21400590; the
                /// member-name form "Item21400590" is not accepted and throws.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTypeEnum Read5_VwdLampTypeEnum(string s) {
                    switch (s) {
                        case @"G1314-60100":
                            return global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTypeEnum.G131460100;
                        case @"2140-0590":
                            return global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTypeEnum.Item21400590;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdLampTypeEnum));
                    }
                }
                
                /// <summary>
                /// "100mV" becomes Item100mV and "1V" becomes Item1V, while variants such as
                /// "100mv" or "1 V" throw.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum Read4_AnalogOutputRangeEnum(string s) {
                    switch (s) {
                        case @"100mV":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item100mV;
                        case @"1V":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item1V;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum));
                    }
                }
                
                /// <summary>
                /// Follows the same steps as Read8 for the nested AutomaticTurnOn element, with two
                /// flags for TurnOn and DateTime. Read8 passes isNullable false, so an xsi:nil here
                /// still produces an object.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if ((checkType && (!(xsiType == null)))) {
                        // Here the xsi:type must name AutomaticTurnOnType in namespace id2_Item,
                        // which is what Write2 would emit with needType true.
                        if (((xsiType.Name != this.id10_AutomaticTurnOnType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
                    // As in Read8, a repeated TurnOn or DateTime after the first goes to
                    // UnknownNode, so the first value wins.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty <AutomaticTurnOn/> yields a new AutomaticTurnOnType with both
                    // fields at their constructor values, and Read8 still stores it, so the
                    // property is not null.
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
                                        && (this.Reader.LocalName == this.id11_TurnOn)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                o.@TurnOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && (this.Reader.LocalName == this.id12_DateTime)) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                // ToDateTime parses the text that FromDateTime wrote, and text
                                // that is not a valid XML dateTime throws.
                                o.@DateTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(this.Reader.ReadElementString());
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
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the closing AutomaticTurnOn tag so that Read8's loop continues with
                    // the next sibling.
                    this.ReadEndElement();
                    return ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)(o));
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds each element name to the reader's name table and keeps the returned string.
                /// This has to run before any Read method, because until then the id fields are
                /// null and every name comparison fails.
                /// </summary>
                protected override void InitIDs() {
                    this.id9_CellTag = this.Reader.NameTable.Add(@"CellTag");
                    this.id1_VwdDeviceSettings = this.Reader.NameTable.Add(@"VwdDeviceSettings");
                    this.id11_TurnOn = this.Reader.NameTable.Add(@"TurnOn");
                    this.id7_TemperatureControlOn = this.Reader.NameTable.Add(@"TemperatureControlOn");
                    this.id12_DateTime = this.Reader.NameTable.Add(@"DateTime");
                    this.id3_AutomaticTurnOn = this.Reader.NameTable.Add(@"AutomaticTurnOn");
                    this.id6_LampType = this.Reader.NameTable.Add(@"LampType");
                    this.id10_AutomaticTurnOnType = this.Reader.NameTable.Add(@"AutomaticTurnOnType");
                    this.id5_Output1 = this.Reader.NameTable.Add(@"Output1");
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id8_LampTag = this.Reader.NameTable.Add(@"LampTag");
                    this.id4_AtPowerOn_TurnOnUVLamp = this.Reader.NameTable.Add(@"AtPowerOn_TurnOnUVLamp");
                }
            }
            
            /// <summary>
            /// Connects the framework's CreateReader and CreateWriter to the two classes above,
            /// returning a new instance on every call.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderVwdDeviceSettings();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterVwdDeviceSettings();
                }
            }
            
            /// <summary>
            /// This is the serializer that Create hands out; it routes the framework's Serialize
            /// and Deserialize calls to the Write9 and Read9 entry points.
            /// </summary>
            public sealed class VwdDeviceSettingsSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Returns true only when the reader is on, or can move through whitespace to, a
                /// start element named VwdDeviceSettings in the root's namespace; it does not read
                /// past that start tag.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"VwdDeviceSettings", @"");
                }
                
                /// <summary>
                /// The cast holds because CreateWriter in XmlSerializer1 supplies this writer type;
                /// a writer of any other type would throw InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterVwdDeviceSettings)(writer)).Write9_VwdDeviceSettings(objectToSerialize);
                }
                
                /// <summary>
                /// The same cast rule applies to the reader that CreateReader supplies.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderVwdDeviceSettings)(reader)).Read9_VwdDeviceSettings();
                }
            }
            
            /// <summary>
            /// Registers the mapping with the framework. Each table maps the single
            /// VwdDeviceSettings key either to the Read9 or Write9 method name or to a serializer
            /// instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Built lazily by the getters below and then reused for the life of this contract.
                /// </summary>
                private global::System.Collections.Hashtable readMethods;
                
                private global::System.Collections.Hashtable writeMethods;
                
                private global::System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Each get returns a new reader, so no reader state is shared between operations.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderVwdDeviceSettings();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterVwdDeviceSettings();
                    }
                }
                
                /// <summary>
                /// Checks the field, builds the table in a local, checks again and only then stores
                /// it. The second check keeps a table that was stored in the meantime instead of
                /// replacing it.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The same key string appears in WriteMethods and TypedSerializers, so
                            // changing it in one table without the others would put the tables out
                            // of step.
                            _tmp[@"Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings:::False:"] = @"Read9_VwdDeviceSettings";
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
                            global::System.Collections.Hashtable _tmp1 = new global::System.Collections.Hashtable();
                            _tmp1[@"Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings:::False:"] = @"Write9_VwdDeviceSettings";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp1;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Holds one VwdDeviceSettingsSerializer, created on first access and returned from
                /// then on, unlike GetSerializer, which creates a new one on every call.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp2 = new global::System.Collections.Hashtable();
                            _tmp2.Add(@"Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings:::False:", new VwdDeviceSettingsSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp2;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact VwdDeviceSettings type qualifies, so a derived type returns
                /// false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer on each call for VwdDeviceSettings and null for any
                /// other type, derived types included, so callers have to check for null.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceSettings))) {
                        return new VwdDeviceSettingsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
