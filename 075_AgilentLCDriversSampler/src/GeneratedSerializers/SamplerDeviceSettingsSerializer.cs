/*
 * Converts SamplerDeviceSettings objects to and from XML. Element names are fixed and sit in the
 * empty namespace, and explicit writer and reader classes do the work in place of reflection.
 * Create returns a serializer whose CreateWriter and CreateReader supply those classes, and its
 * Serialize and Deserialize cast them back to call the one top-level write or read method. The
 * writer goes depth first, writing each child in a fixed order through one helper per nested type
 * and turning enums into member names. The reader accepts children in any order, records which
 * single-valued fields it has filled, appends repeated list elements, and matches names by
 * reference against strings interned in InitIDs.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Public entry point for this serializer.
    /// </summary>
    public static class SamplerDeviceSettingsSerializer {
        /// <summary>
        /// Each call builds a new serializer instance, so callers that serialize often can keep and
        /// reuse the one they get.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.SamplerDeviceSettingsSerializer();
        }
        
        /// <summary>
        /// Private holder for the writer, reader and serializer classes, so outside code reaches
        /// them only through Create.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes a SamplerDeviceSettings graph. Every method writes to the XmlWriter kept by
            /// the base class, which the base XmlSerializer sets up before Serialize calls
            /// Write11_SamplerDeviceSettings.
            /// </summary>
            public class XmlSerializationWriterSamplerDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level write. Even a null root produces a document: one empty
                /// SamplerDeviceSettings element in the empty namespace. Reading that back gives an
                /// object with only constructor defaults, not null.
                /// </summary>
                public void Write11_SamplerDeviceSettings(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("SamplerDeviceSettings", "");
                        return;
                    }
                    // TopLevelElement marks the next element as the document root before
                    // Write10_SamplerDeviceSettings runs. isNullable and needType are both false,
                    // so no xsi:nil or xsi:type is written and the runtime type must match
                    // exactly.
                    this.TopLevelElement();
                    this.Write10_SamplerDeviceSettings("SamplerDeviceSettings", "", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings)o), false, false);
                }
                
                /// <summary>
                /// Writes one SamplerDeviceSettings under the element name and namespace it is
                /// given. If the object is null and nullability is off, nothing is written at all.
                /// Ten children follow in a fixed order. The reader accepts them in any order, so
                /// the order matters only to consumers that expect this exact layout.
                /// </summary>
                private void Write10_SamplerDeviceSettings(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // The check compares Type objects by reference. An instance of any class
                    // derived from SamplerDeviceSettings fails it and throws, so its extra members
                    // are never dropped without notice.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings)) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // Nested objects are passed with isNullable false. A null AutomaticTurnOn
                    // therefore leaves its element out, and when the XML is read back the property
                    // keeps whatever the constructor gives it.
                    this.Write2_AutomaticTurnOnType("AutomaticTurnOn", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)o.@AutomaticTurnOn), false, false);
                    // Booleans go through XmlConvert, which writes lowercase true or false in
                    // every culture. XmlConvert.ToBoolean on the reading side accepts those and
                    // also 1 and 0.
                    this.WriteElementStringRaw("AtPowerOn_PowerOnThermostat", "", System.Xml.XmlConvert.ToString(((bool)o.@AtPowerOn_PowerOnThermostat)));
                    this.WriteElementStringRaw("IgnoreMissingVial", "", System.Xml.XmlConvert.ToString(((bool)o.@IgnoreMissingVial)));
                    // The enum is converted to text before WriteElementString runs. An undefined
                    // value therefore throws before this element is started, but the elements
                    // already written above stay in the output.
                    this.WriteElementString("NotReadyTemperaturMode", "", this.Write4_NotReadyTemperatureModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum)o.@NotReadyTemperaturMode)));
                    // Same pattern as the enum above, using Write5_Item to map the valve position
                    // to Bypass or Mainpass.
                    this.WriteElementString("InjectionValvePositionAfterPowerOn", "", this.Write5_Item(((global::Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum)o.@InjectionValvePositionAfterPowerOn)));
                    // Writes the SetTemperature block, which holds a mode and a temperature. A
                    // null value leaves the whole element out.
                    this.Write7_Item("SetTemperature", "", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_SetTemperatureType)o.@SetTemperature), false, false);
                    this.WriteElementStringRaw("LightOn", "", System.Xml.XmlConvert.ToString(((bool)o.@LightOn)));
                    this.WriteElementStringRaw("ThermostatOn", "", System.Xml.XmlConvert.ToString(((bool)o.@ThermostatOn)));
                    // The pump and Flexcube blocks each contain a single name plus a flattened
                    // list. They are written last, after every scalar field.
                    this.Write8_Item("LinkedPumpSettings", "", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedPumpType)o.@LinkedPumpSettings), false, false);
                    this.Write9_Item("LinkedFlexcubeSettings", "", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedFlexcubeType)o.@LinkedFlexcubeSettings), false, false);
                    // Closes the element opened at the top of this method. Each write helper here
                    // pairs exactly one start with one end.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the linked-Flexcube block: one LinkedFlexcube text element, then the
                /// AvailableFlexcubes list flattened into repeated sibling elements with no wrapper
                /// element around them.
                /// </summary>
                private void Write9_Item(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedFlexcubeType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedFlexcubeType)) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SamplerDevicesSettings_LinkedFlexcubeType", "");
                    }
                    this.WriteElementString("LinkedFlexcube", "", ((string)o.@LinkedFlexcube));
                    // A null list writes no elements, and so does an empty list. Both read back as
                    // an empty list, because the reader always creates one.
                    global::System.Collections.Generic.List<string> a_39 = ((global::System.Collections.Generic.List<string>)o.@AvailableFlexcubes);
                    if ((a_39 != null)) {
                        // Each item becomes its own element, in list order. For example, a list
                        // holding A and B yields two AvailableFlexcubes elements, the first with
                        // text A and the second with B.
                        for (int ia = 0; (ia < ((int)(((System.Collections.ICollection)(a_39)).Count))); ia = (ia + 1)) {
                            this.WriteElementString("AvailableFlexcubes", "", ((string)a_39[ia]));
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the linked-pump block in the same way as the Flexcube block: one
                /// LinkedPump text element, then each AvailablePumps item as a separate sibling
                /// element.
                /// </summary>
                private void Write8_Item(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedPumpType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedPumpType)) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SamplerDevicesSettings_LinkedPumpType", "");
                    }
                    this.WriteElementString("LinkedPump", "", ((string)o.@LinkedPump));
                    // A null pump list is skipped without error. The reader rebuilds it as an
                    // empty list, so null and empty cannot be told apart after a round trip.
                    global::System.Collections.Generic.List<string> a_38 = ((global::System.Collections.Generic.List<string>)o.@AvailablePumps);
                    if ((a_38 != null)) {
                        // Items are written in index order. For example, three pumps give three
                        // consecutive AvailablePumps elements, and the reader appends them back in
                        // the same order.
                        for (int ia = 0; (ia < ((int)(((System.Collections.ICollection)(a_38)).Count))); ia = (ia + 1)) {
                            this.WriteElementString("AvailablePumps", "", ((string)a_38[ia]));
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the SetTemperature block with two children, SetTemperatureMode and then
                /// Temperature, using the same null and exact-type rules as the other nested
                /// writers.
                /// </summary>
                private void Write7_Item(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_SetTemperatureType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_SetTemperatureType)) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SamplerDevicesSettings_SetTemperatureType", "");
                    }
                    // The mode is written as the enum member name from
                    // Write6_SetTemperatureModeEnum, so a value outside the two defined members
                    // throws here.
                    this.WriteElementString("SetTemperatureMode", "", this.Write6_SetTemperatureModeEnum(((global::Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum)o.@SetTemperatureMode)));
                    this.WriteElementStringRaw("Temperature", "", System.Xml.XmlConvert.ToString(((double)o.@Temperature)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each defined member to the exact text that Read6_SetTemperatureModeEnum
                /// matches, including the spelling NotControled. Any other numeric value, such as
                /// (SetTemperatureModeEnum)5, throws with the number written as 5 in invariant
                /// culture.
                /// </summary>
                private string Write6_SetTemperatureModeEnum(global::Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum.Set:
                        s = "Set";
                        break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum.NotControled:
                        s = "NotControled";
                        break;
                        default:
                        // The numeric value is widened to long and formatted in invariant culture,
                        // so the exception text shows the raw number rather than a member name.
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Converts the injection valve position into the text Read5_Item expects. Bypass
                /// and Mainpass are the only values accepted, and any other value throws the
                /// invalid-enum exception.
                /// </summary>
                private string Write5_Item(global::Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Bypass:
                        s = "Bypass";
                        break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Mainpass:
                        s = "Mainpass";
                        break;
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Converts the not-ready temperature mode into one of three exact member names.
                /// Any value outside these three throws before the element is written.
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
                /// Writes the AutomaticTurnOn block with two children, TurnOn and DateTime, using
                /// the same null-skip and exact-type rules as the other nested writers.
                /// </summary>
                private void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("AutomaticTurnOnType", "");
                    }
                    this.WriteElementStringRaw("TurnOn", "", System.Xml.XmlConvert.ToString(((bool)o.@TurnOn)));
                    // FromDateTime writes the XML Schema dateTime text form, and
                    // Read2_AutomaticTurnOnType parses it with ToDateTime. The two calls must stay
                    // paired for the value to round-trip.
                    this.WriteElementStringRaw("DateTime", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((global::System.DateTime)o.@DateTime)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered, because every type in this graph is written by the
                /// explicit methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads the layout the writer produces. Every name test uses reference equality
            /// against the id fields, so InitIDs must have filled those fields from this reader's
            /// own NameTable before any Read method runs.
            /// </summary>
            public class XmlSerializationReaderSamplerDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Interned element and type names. Each holds the instance the NameTable returned,
                /// so a reference comparison with Reader.LocalName stands in for a string
                /// comparison. This works only if the reader uses the same NameTable.
                /// </summary>
                private string id7_Item;
                
                private string id6_NotReadyTemperaturMode;
                
                private string id20_SetTemperatureMode;
                
                private string id16_Item;
                
                private string id18_AvailablePumps;
                
                private string id21_Temperature;
                
                private string id14_LinkedFlexcube;
                
                private string id1_SamplerDeviceSettings;
                
                private string id19_Item;
                
                private string id24_DateTime;
                
                private string id17_LinkedPump;
                
                private string id3_AutomaticTurnOn;
                
                private string id5_IgnoreMissingVial;
                
                private string id10_ThermostatOn;
                
                private string id22_AutomaticTurnOnType;
                
                private string id23_TurnOn;
                
                private string id8_SetTemperature;
                
                private string id9_LightOn;
                
                private string id15_AvailableFlexcubes;
                
                /// <summary>
                /// Holds the interned empty string. It is the namespace expected for every element
                /// and xsi:type checked in this reader.
                /// </summary>
                private string id2_Item;
                
                private string id11_LinkedPumpSettings;
                
                private string id4_AtPowerOn_PowerOnThermostat;
                
                private string id13_Item;
                
                private string id12_LinkedFlexcubeSettings;
                
                /// <summary>
                /// Top-level read. MoveToContent skips the declaration, comments and whitespace. A
                /// root named SamplerDeviceSettings in the empty namespace is read in full, and any
                /// other root element throws. A non-element node goes to UnknownNode, and if that
                /// returns, the result is null.
                /// </summary>
                public object Read11_SamplerDeviceSettings() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_SamplerDeviceSettings) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // isNullable false means xsi:nil is never looked at. checkType true
                            // means an xsi:type attribute on the root is validated.
                            o = this.Read10_SamplerDeviceSettings(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, @":SamplerDeviceSettings");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds one SamplerDeviceSettings from the current element. The reader must sit
                /// on its start tag. On return the reader is past the matching end tag, or past the
                /// element itself if it was empty.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings Read10_SamplerDeviceSettings(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // An xsi:type is accepted only when both its name and its namespace are the
                    // same interned empty string held in id2_Item. Any other value throws
                    // CreateUnknownTypeException. Without the attribute, no type check is made.
                    if ((checkType && !(xsiType == null))) {
                        if (((object)(xsiType.Name) != (object)(this.id2_Item) || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // The type test comes before the nil test, so a nil element with a wrong
                    // xsi:type still throws.
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings();
                    // One flag per single-valued child, indexed in the order of the else-if chain
                    // below, from 0 for AutomaticTurnOn to 9 for LinkedFlexcubeSettings. Once a
                    // flag is set, a second element with the same name fails its branch and goes
                    // to UnknownNode, so the first occurrence wins.
                    bool[] paramsRead = new bool[10];
                    // Every attribute except namespace declarations is passed to UnknownNode. No
                    // field is ever filled from an attribute.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    // Moves back from the attributes to the element itself. IsEmptyElement and
                    // ReadStartElement both need the reader positioned on the element.
                    this.Reader.MoveToElement();
                    // An empty element such as an empty SamplerDeviceSettings tag has no end tag
                    // to consume. It is skipped, and the new object is returned with only
                    // constructor defaults.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // The iteration counter and the reader's node count let CheckReaderCount
                    // detect a pass through the loop that consumed no input.
                    int whileIterations1 = 0;
                    int readerCount1 = this.ReaderCount;
                    // The loop ends at the parent's end tag, or at None if the input ends early.
                    // ReadEndElement below then fails on the truncated input.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Children may come in any order. Each branch tests its flag first,
                            // then the interned local name and the empty namespace.
                            if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id3_AutomaticTurnOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@AutomaticTurnOn = this.Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id4_AtPowerOn_PowerOnThermostat) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ReadElementString returns the text and moves past the end tag,
                                // and it throws if the element contains child elements.
                                // XmlConvert.ToBoolean throws FormatException on text other than
                                // true, false, 1 or 0.
                                o.@AtPowerOn_PowerOnThermostat = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id5_IgnoreMissingVial) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@IgnoreMissingVial = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id6_NotReadyTemperaturMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The enum text must match a member name exactly and in the same
                                // case. Anything else throws through
                                // Read4_NotReadyTemperatureModeEnum.
                                o.@NotReadyTemperaturMode = this.Read4_NotReadyTemperatureModeEnum(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)(this.id7_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@InjectionValvePositionAfterPowerOn = this.Read5_Item(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] && ((object)(this.Reader.LocalName) == (object)(this.id8_SetTemperature) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Nested readers take over the reader at the child's start tag and
                                // leave it after that child's end tag, so the loop continues with
                                // the next sibling.
                                o.@SetTemperature = this.Read7_Item(false, true);
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] && ((object)(this.Reader.LocalName) == (object)(this.id9_LightOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@LightOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] && ((object)(this.Reader.LocalName) == (object)(this.id10_ThermostatOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@ThermostatOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[8] && ((object)(this.Reader.LocalName) == (object)(this.id11_LinkedPumpSettings) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@LinkedPumpSettings = this.Read8_Item(false, true);
                                paramsRead[8] = true;
                            }
                            else if ((!paramsRead[9] && ((object)(this.Reader.LocalName) == (object)(this.id12_LinkedFlexcubeSettings) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@LinkedFlexcubeSettings = this.Read9_Item(false, true);
                                paramsRead[9] = true;
                            }
                            else {
                                // An element this chain does not match is passed to UnknownNode.
                                // That includes a repeated field and a spelling such as
                                // NotReadyTemperatureMode, which does not match the expected
                                // NotReadyTemperaturMode.
                                this.UnknownNode(((object)(o)), @":AutomaticTurnOn, :AtPowerOn_PowerOnThermostat, :IgnoreMissingVial, :NotReadyTemperaturMode, :InjectionValvePositionAfterPowerOn, :SetTemperature, :LightOn, :ThermostatOn, :LinkedPumpSettings, :LinkedFlexcubeSettings");
                            }
                        }
                        else {
                            // Non-element nodes between children, such as stray text, are also
                            // passed to UnknownNode.
                            this.UnknownNode(((object)(o)), @":AutomaticTurnOn, :AtPowerOn_PowerOnThermostat, :IgnoreMissingVial, :NotReadyTemperaturMode, :InjectionValvePositionAfterPowerOn, :SetTemperature, :LightOn, :ThermostatOn, :LinkedPumpSettings, :LinkedFlexcubeSettings");
                        }
                        // Skips whitespace and comments so the loop condition tests the next real
                        // node.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the parent's end tag, which leaves the reader where the caller
                    // expects to find the next sibling.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the linked-Flexcube block. LinkedFlexcube is read at most once, and
                /// AvailableFlexcubes entries are collected in document order.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedFlexcubeType Read9_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && !(xsiType == null))) {
                        if (((object)(xsiType.Name) != (object)(this.id13_Item) || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedFlexcubeType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedFlexcubeType();
                    // The list is created here if the constructor left it null. Add below then
                    // always has a target, and even an empty element yields a non-null, empty
                    // list.
                    if ((o.@AvailableFlexcubes == null)) {
                        o.@AvailableFlexcubes = new global::System.Collections.Generic.List<string>();
                    }
                    global::System.Collections.Generic.List<string> a_32 = ((global::System.Collections.Generic.List<string>)o.@AvailableFlexcubes);
                    // Only index 0 is used, for LinkedFlexcube. List entries have no flag, so any
                    // number of them are accepted.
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
                    int whileIterations5 = 0;
                    int readerCount5 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id14_LinkedFlexcube) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@LinkedFlexcube = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id15_AvailableFlexcubes) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                a_32.Add(this.Reader.ReadElementString());
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":LinkedFlexcube, :AvailableFlexcubes");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":LinkedFlexcube, :AvailableFlexcubes");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the linked-pump block. It reads one LinkedPump string and collects every
                /// AvailablePumps element into the list, in document order.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedPumpType Read8_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && !(xsiType == null))) {
                        if (((object)(xsiType.Name) != (object)(this.id16_Item) || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedPumpType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_LinkedPumpType();
                    // Creating the list here, before any checks, means the returned object never
                    // has a null AvailablePumps, including when the element is empty.
                    if ((o.@AvailablePumps == null)) {
                        o.@AvailablePumps = new global::System.Collections.Generic.List<string>();
                    }
                    global::System.Collections.Generic.List<string> a_31 = ((global::System.Collections.Generic.List<string>)o.@AvailablePumps);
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
                    int whileIterations4 = 0;
                    int readerCount4 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id17_LinkedPump) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@LinkedPump = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id18_AvailablePumps) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                a_31.Add(this.Reader.ReadElementString());
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":LinkedPump, :AvailablePumps");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":LinkedPump, :AvailablePumps");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the SetTemperature block. SetTemperatureMode and Temperature are each
                /// read once, in either order.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_SetTemperatureType Read7_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && !(xsiType == null))) {
                        if (((object)(xsiType.Name) != (object)(this.id19_Item) || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_SetTemperatureType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerDevicesSettings_SetTemperatureType();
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
                            if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id20_SetTemperatureMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The mode text must be exactly Set or NotControled. Any other
                                // text throws through Read6_SetTemperatureModeEnum.
                                o.@SetTemperatureMode = this.Read6_SetTemperatureModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id21_Temperature) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@Temperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":SetTemperatureMode, :Temperature");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":SetTemperatureMode, :Temperature");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Matches text exactly and in the same case. For example, set in lowercase throws
                /// CreateUnknownConstantException naming the enum type, so these strings must match
                /// those in Write6_SetTemperatureModeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum Read6_SetTemperatureModeEnum(string s) {
                    switch (s) {
                        case "Set":
                        return global::Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum.Set;
                        case "NotControled":
                        return global::Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum.NotControled;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum));
                }
                
                /// <summary>
                /// Accepts only Bypass or Mainpass, matching Write5_Item. Any other text throws an
                /// unknown-constant exception for the valve enum.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum Read5_Item(string s) {
                    switch (s) {
                        case "Bypass":
                        return global::Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Bypass;
                        case "Mainpass":
                        return global::Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Mainpass;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum));
                }
                
                /// <summary>
                /// Accepts the three member names written by Write4_NotReadyTemperatureModeEnum.
                /// Text outside these three throws an unknown-constant exception.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum Read4_NotReadyTemperatureModeEnum(string s) {
                    switch (s) {
                        case "AsCurrentConfig":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig;
                        case "EnableAnalysisWithAnyTemperature":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
                        case "EnableAnalysisWithinTemperatureRange":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum));
                }
                
                /// <summary>
                /// Builds the AutomaticTurnOn block. TurnOn and DateTime are each read once, and
                /// any other child goes to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && !(xsiType == null))) {
                        if (((object)(xsiType.Name) != (object)(this.id22_AutomaticTurnOnType) || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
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
                    int whileIterations2 = 0;
                    int readerCount2 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id23_TurnOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@TurnOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id24_DateTime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ToDateTime parses the dateTime text written by FromDateTime, and
                                // malformed text throws.
                                o.@DateTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(this.Reader.ReadElementString());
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
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are needed, for the same reason as in the writer.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Interns every name in the reader's NameTable so that the reference comparisons
                /// above can succeed. A field left unset here stays null, so its comparison is
                /// always false and the matching element goes to UnknownNode.
                /// </summary>
                protected override void InitIDs() {
                    this.id7_Item = this.Reader.NameTable.Add("InjectionValvePositionAfterPowerOn");
                    this.id6_NotReadyTemperaturMode = this.Reader.NameTable.Add("NotReadyTemperaturMode");
                    this.id20_SetTemperatureMode = this.Reader.NameTable.Add("SetTemperatureMode");
                    this.id16_Item = this.Reader.NameTable.Add("SamplerDevicesSettings_LinkedPumpType");
                    this.id18_AvailablePumps = this.Reader.NameTable.Add("AvailablePumps");
                    this.id21_Temperature = this.Reader.NameTable.Add("Temperature");
                    this.id14_LinkedFlexcube = this.Reader.NameTable.Add("LinkedFlexcube");
                    this.id1_SamplerDeviceSettings = this.Reader.NameTable.Add("SamplerDeviceSettings");
                    this.id19_Item = this.Reader.NameTable.Add("SamplerDevicesSettings_SetTemperatureType");
                    this.id24_DateTime = this.Reader.NameTable.Add("DateTime");
                    this.id17_LinkedPump = this.Reader.NameTable.Add("LinkedPump");
                    this.id3_AutomaticTurnOn = this.Reader.NameTable.Add("AutomaticTurnOn");
                    this.id5_IgnoreMissingVial = this.Reader.NameTable.Add("IgnoreMissingVial");
                    this.id10_ThermostatOn = this.Reader.NameTable.Add("ThermostatOn");
                    this.id22_AutomaticTurnOnType = this.Reader.NameTable.Add("AutomaticTurnOnType");
                    this.id23_TurnOn = this.Reader.NameTable.Add("TurnOn");
                    this.id8_SetTemperature = this.Reader.NameTable.Add("SetTemperature");
                    this.id9_LightOn = this.Reader.NameTable.Add("LightOn");
                    this.id15_AvailableFlexcubes = this.Reader.NameTable.Add("AvailableFlexcubes");
                    // The empty string doubles as the expected namespace for every element and
                    // type name.
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id11_LinkedPumpSettings = this.Reader.NameTable.Add("LinkedPumpSettings");
                    this.id4_AtPowerOn_PowerOnThermostat = this.Reader.NameTable.Add("AtPowerOn_PowerOnThermostat");
                    this.id13_Item = this.Reader.NameTable.Add("SamplerDevicesSettings_LinkedFlexcubeType");
                    this.id12_LinkedFlexcubeSettings = this.Reader.NameTable.Add("LinkedFlexcubeSettings");
                }
            }
            
            /// <summary>
            /// Base for the serializer. Each serialize or deserialize call gets a new reader or
            /// writer from these factory methods, so no read or write state carries over between
            /// calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderSamplerDeviceSettings();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterSamplerDeviceSettings();
                }
            }
            
            /// <summary>
            /// The serializer that Create returns. It ties the base XmlSerializer to the top-level
            /// read and write methods.
            /// </summary>
            public sealed class SamplerDeviceSettingsSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Checks only the root's name and that its namespace is empty. A
                /// SamplerDeviceSettings root that declares a default namespace returns false.
                /// </summary>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("SamplerDeviceSettings", "");
                }
                
                /// <summary>
                /// The cast holds because the base class gets this writer from CreateWriter above.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterSamplerDeviceSettings)(writer)).Write11_SamplerDeviceSettings(objectToSerialize);
                }
                
                /// <summary>
                /// The cast holds for the same reason, with the reader coming from CreateReader.
                /// The result is null only in the non-element case of Read11_SamplerDeviceSettings.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderSamplerDeviceSettings)(reader)).Read11_SamplerDeviceSettings();
                }
            }
            
            /// <summary>
            /// Gathers the same reader, writer and serializer into lookup tables that tie the
            /// SamplerDeviceSettings key string to its read and write methods.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// These three tables start null and are each built on first access.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Each access returns a new reader, so separate uses never share its state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderSamplerDeviceSettings();
                    }
                }
                
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterSamplerDeviceSettings();
                    }
                }
                
                /// <summary>
                /// Maps the type key to the name of the top-level read method. The table is built
                /// once and then cached.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings:::False:"] = @"Read11_SamplerDeviceSettings";
                            // The second null check means a table already stored in the field is
                            // not overwritten by this one.
                            if ((readMethods == null)) {
                                readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key to the name of the top-level write method, and is cached in
                /// the same way as ReadMethods.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings:::False:"] = @"Write11_SamplerDeviceSettings";
                            if ((writeMethods == null)) {
                                writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Holds one serializer instance under the key, created together with the table on
                /// first access.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings:::False:", new SamplerDeviceSettingsSerializer());
                            if ((typedSerializers == null)) {
                                typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// True only for exactly SamplerDeviceSettings. Derived types return false, which
                /// matches the writer's exact-type check.
                /// </summary>
                public override bool CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for exactly SamplerDeviceSettings and null for any
                /// other type, derived types included.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceSettings))) {
                        return new SamplerDeviceSettingsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
