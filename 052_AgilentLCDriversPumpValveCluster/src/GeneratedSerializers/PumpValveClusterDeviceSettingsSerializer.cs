/*
 * Converts PumpValveClusterDeviceSettings objects to XML and back by subclassing the
 * System.Xml.Serialization base classes. On output, the writer walks the settings object from the
 * top down. The root method opens the document, each nested settings object gets its own Write
 * method, booleans and numbers go through XmlConvert, and enum members are mapped to fixed names.
 * On input, InitIDs first atomizes every expected name in the reader's name table. Each Read
 * method then loops over child elements, matches names by reference, and records in a flag list
 * which single-occurrence children it has already taken. The writer always emits children in one
 * fixed order, while the reader accepts them in any order, and the contract class exposes the
 * reader, writer and serializer through lookup tables that share one type key.
 */
namespace GeneratedSerializers {
    
    
    /// <summary>
    /// Entry point for callers. Each call to Create builds a new serializer instance, and nothing
    /// is cached at this level, so holding on to the returned object is the only way to reuse it.
    /// </summary>
    public static class PumpValveClusterDeviceSettingsSerializer {
        /// <summary>
        /// The concrete sealed serializer is returned as the library base type. Callers therefore
        /// use the standard Serialize and Deserialize overloads, which in turn reach the reader and
        /// writer classes below through CreateReader and CreateWriter.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new PumpValveClusterDeviceSettingsSerializer.Content.PumpValveClusterDeviceSettingsSerializer();
        }
        
        /// <summary>
        /// Private container that keeps the reader, writer, serializer and contract types out of
        /// the public surface of the outer class; code outside reaches them only through Create.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writer half of the pair. Each WriteN method emits one element for one settings type
            /// and calls the matching method for each nested object, so the call tree mirrors the
            /// object graph from the root down to leaf values such as booleans and doubles.
            /// </summary>
            public class XmlSerializationWriterPumpValveClusterDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Root entry, reached from Serialize with the caller's object. A null root still
                /// produces a document: an empty PumpValveClusterDeviceSettings element. Reading
                /// that back gives a settings object built by its constructor, not null, because
                /// Read12 returns a new object for an empty element.
                /// </summary>
                public void Write13_PumpValveClusterDeviceSettings(object o) {
                    // The document is started before the null test, so both branches write into a
                    // started document and the empty-tag case is a complete result on its own.
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("PumpValveClusterDeviceSettings", "");
                        return;
                    }
                    // Resets the base writer's record of objects currently being written.
                    // WriteStartElement with an object adds it to that record and WriteEndElement
                    // with the same object removes it, so a graph that reaches an object from
                    // inside itself is reported instead of recursing without end.
                    this.TopLevelElement();
                    // The element name and the empty namespace are fixed here and must match what
                    // CanDeserialize and Read13 look for. isNullable is false because null was
                    // already handled above, and needType false means the object must be exactly
                    // PumpValveClusterDeviceSettings.
                    this.Write12_PumpValveClusterDeviceSettings("PumpValveClusterDeviceSettings", "", ((Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one settings element and all of its children in a fixed order. n and ns
                /// name the element. With isNullable false, a null object writes nothing at all;
                /// with needType false, the object's runtime type must equal the declared type.
                /// </summary>
                private void Write12_PumpValveClusterDeviceSettings(string n, string ns, Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // The test is an exact type comparison, not an is-check. An instance of a
                    // class derived from PumpValveClusterDeviceSettings fails here with
                    // CreateUnknownTypeException, because this writer knows only the members
                    // listed below.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Passing o registers it in the base writer's in-use record until
                    // WriteEndElement(o) at the end of this method. The final false asks for the
                    // element name to be written without a namespace prefix.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // Nested objects are all written with isNullable false. A null
                    // AutomaticTurnOn, Purge, SealWash or limit object therefore leaves its
                    // element out entirely rather than writing xsi:nil, and on reading the
                    // property keeps whatever the constructor set.
                    this.Write2_AutomaticTurnOnType("AutomaticTurnOn", "", o.AutomaticTurnOn, false, false);
                    this.Write4_PurgeType("Purge", "", o.Purge, false, false);
                    this.Write6_SealWashType("SealWash", "", o.SealWash, false, false);
                    // One limit writer serves two properties: BottleSolventNotReadyLimit here and
                    // WasteBottleNotReadyLimit further down. Only the element name passed in
                    // differs.
                    this.Write7_BottleSolventNotReadyLimitType("BottleSolventNotReadyLimit", "", o.BottleSolventNotReadyLimit, false, false);
                    // Raw output skips text escaping. XmlConvert.ToString on a bool yields only
                    // the literals true or false, which contain no characters that need escaping.
                    this.WriteElementStringRaw("BottleSolventLimitErrorOn", "", System.Xml.XmlConvert.ToString(o.BottleSolventLimitErrorOn));
                    // The list has no wrapper element. Each entry becomes its own BottleSolvents
                    // element directly under the root, so three entries give three sibling
                    // BottleSolvents elements, and a null or empty list gives none.
                    System.Collections.Generic.List<Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType> a9 = o.BottleSolvents;
                    if ((a9 != null)) {
                        for (int ia = 0; (ia < a9.Count); ia = (ia + 1)) {
                            // Each entry is written with isNullable false, so a null entry writes
                            // nothing. Reading back then yields a shorter list: for example, [a,
                            // null, b] is saved as two elements and comes back as [a, b].
                            this.Write8_BottleSolventType("BottleSolvents", "", ((Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType)(a9[ia])), false, false);
                        }
                    }
                    // A null WasteBottle is omitted in the same way as the other nested objects.
                    this.Write9_WasteBottleType("WasteBottle", "", o.WasteBottle, false, false);
                    // WasteBottleLimitErrorOn is optional. The element appears only while its
                    // Specified flag is true, and Read12 sets that flag back to true when it meets
                    // the element, so presence round-trips along with the value.
                    if ((o.WasteBottleLimitErrorOnSpecified == true)) {
                        this.WriteElementStringRaw("WasteBottleLimitErrorOn", "", System.Xml.XmlConvert.ToString(o.WasteBottleLimitErrorOn));
                    }
                    // Same writer as BottleSolventNotReadyLimit, under the element name
                    // WasteBottleNotReadyLimit.
                    this.Write7_BottleSolventNotReadyLimitType("WasteBottleNotReadyLimit", "", o.WasteBottleNotReadyLimit, false, false);
                    this.Write10_ExtendedPurgeType("ExtendedPurge", "", o.ExtendedPurge, false, false);
                    // SealWashRunMode is written only when its Specified flag is set. The enum is
                    // turned into its XML name by Write11 before WriteElementString is called, so
                    // an undefined value throws before this element is started.
                    if ((o.SealWashRunModeSpecified == true)) {
                        this.WriteElementString("SealWashRunMode", "", this.Write11_SealWashRunModeEnum(o.SealWashRunMode));
                    }
                    // Closes the root element and removes o from the in-use record opened by
                    // WriteStartElement.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each named SealWashRunModeEnum member to the exact text that
                /// Read11_SealWashRunModeEnum expects. The two switches have to stay in step: a
                /// member added to one and not the other breaks either saving or loading.
                /// </summary>
                private string Write11_SealWashRunModeEnum(Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashRunModeEnum v) {
                    string s;
                    switch (v) {
                        case Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashRunModeEnum.Off:
                            s = "Off";
                            break;
                        case Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashRunModeEnum.WhenPumpIsOn:
                            s = "WhenPumpIsOn";
                            break;
                        case Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashRunModeEnum.AllTheTime:
                            s = "AllTheTime";
                            break;
                        // A value that matches none of the three members, such as one cast from an
                        // arbitrary integer, lands here. Its number is formatted with the
                        // invariant culture for the exception message, so the text does not depend
                        // on the machine's locale.
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashRunModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes ExtendedPurge. PurgeOn, Duration, Flow and CompositionB are always
                /// written, while CompositionC and CompositionD are written only when their
                /// Specified flags are set. The needType test keeps subclasses out, as in the root
                /// writer.
                /// </summary>
                private void Write10_ExtendedPurgeType(string n, string ns, Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedPurgeType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedPurgeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ExtendedPurgeType", "");
                    }
                    // The purge switch goes first, using the same literal true or false text as
                    // the other booleans.
                    this.WriteElementStringRaw("PurgeOn", "", System.Xml.XmlConvert.ToString(o.PurgeOn));
                    // Each numeric member is cast to double and formatted with XmlConvert, which
                    // is culture-independent. For example, 2.5 is written as 2.5 even on a machine
                    // whose culture uses a decimal comma, so the file reads back the same
                    // anywhere.
                    this.WriteElementStringRaw("Duration", "", System.Xml.XmlConvert.ToString(((double)(o.Duration))));
                    this.WriteElementStringRaw("Flow", "", System.Xml.XmlConvert.ToString(((double)(o.Flow))));
                    this.WriteElementStringRaw("CompositionB", "", System.Xml.XmlConvert.ToString(((double)(o.CompositionB))));
                    // If CompositionCSpecified is false, the value is dropped from the output.
                    // Reading the file back then leaves both CompositionC and its flag at whatever
                    // the constructor set.
                    if ((o.CompositionCSpecified == true)) {
                        this.WriteElementStringRaw("CompositionC", "", System.Xml.XmlConvert.ToString(((double)(o.CompositionC))));
                    }
                    // CompositionD follows the same rule as CompositionC, with its own flag.
                    if ((o.CompositionDSpecified == true)) {
                        this.WriteElementStringRaw("CompositionD", "", System.Xml.XmlConvert.ToString(((double)(o.CompositionD))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the two-field limit object used by both BottleSolventNotReadyLimit and
                /// WasteBottleNotReadyLimit. The on flag is written before the numeric limit.
                /// </summary>
                private void Write7_BottleSolventNotReadyLimitType(string n, string ns, Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        // When requested, xsi:type names the schema type
                        // BottleSolventNotReadyLimitType rather than the element name, because one
                        // type backs two different element names.
                        this.WriteXsiType("BottleSolventNotReadyLimitType", "");
                    }
                    this.WriteElementStringRaw("NotReadyLimitOn", "", System.Xml.XmlConvert.ToString(o.NotReadyLimitOn));
                    // The limit value goes through the same double formatting as the purge values,
                    // for example 0.5 as 0.5.
                    this.WriteElementStringRaw("NotReadyLimitValue", "", System.Xml.XmlConvert.ToString(((double)(o.NotReadyLimitValue))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the waste bottle fill settings: DownloadBottleFillingOn first, then
                /// BottleFilling and BottleMaxFilling. BottleSolventType uses the same three names
                /// in a different order. The readers accept either order, so only this writer fixes
                /// the sequence.
                /// </summary>
                private void Write9_WasteBottleType(string n, string ns, Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("WasteBottleType", "");
                    }
                    this.WriteElementStringRaw("DownloadBottleFillingOn", "", System.Xml.XmlConvert.ToString(o.DownloadBottleFillingOn));
                    // Fill levels are cast to double and written invariantly, like the other
                    // numeric members.
                    this.WriteElementStringRaw("BottleFilling", "", System.Xml.XmlConvert.ToString(((double)(o.BottleFilling))));
                    this.WriteElementStringRaw("BottleMaxFilling", "", System.Xml.XmlConvert.ToString(((double)(o.BottleMaxFilling))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one bottle entry. It is called once per list entry, each time with the
                /// element name BottleSolvents, and writes three integer positions followed by the
                /// fill values and the download flag.
                /// </summary>
                private void Write8_BottleSolventType(string n, string ns, Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("BottleSolventType", "");
                    }
                    // XmlConvert formats integers invariantly, with an optional minus sign and no
                    // group separators: 3 is written as 3 and -1 as -1.
                    this.WriteElementStringRaw("PumpChannel", "", System.Xml.XmlConvert.ToString(o.PumpChannel));
                    this.WriteElementStringRaw("InternalSSVPosition", "", System.Xml.XmlConvert.ToString(o.InternalSSVPosition));
                    this.WriteElementStringRaw("ValvePosition", "", System.Xml.XmlConvert.ToString(o.ValvePosition));
                    // The fill values share their element names with WasteBottleType. Read8 and
                    // Read9 therefore match them through the same atomized strings.
                    this.WriteElementStringRaw("BottleFilling", "", System.Xml.XmlConvert.ToString(((double)(o.BottleFilling))));
                    this.WriteElementStringRaw("BottleMaxFilling", "", System.Xml.XmlConvert.ToString(((double)(o.BottleMaxFilling))));
                    this.WriteElementStringRaw("DownloadBottleFillingOn", "", System.Xml.XmlConvert.ToString(o.DownloadBottleFillingOn));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the seal wash settings: the option enum by name, then three numeric
                /// durations. All four elements are written unconditionally, because this type
                /// carries no Specified flags.
                /// </summary>
                private void Write6_SealWashType(string n, string ns, Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SealWashType", "");
                    }
                    // Write5 converts the option to its XML name while the SealWash element is
                    // already open. An undefined option therefore throws part-way through the
                    // output.
                    this.WriteElementString("Option", "", this.Write5_SealWashOptionEnum(o.Option));
                    // SingleWashDuration, Period and PeriodDuration follow in that fixed order,
                    // each formatted as an invariant double.
                    this.WriteElementStringRaw("SingleWashDuration", "", System.Xml.XmlConvert.ToString(((double)(o.SingleWashDuration))));
                    this.WriteElementStringRaw("Period", "", System.Xml.XmlConvert.ToString(((double)(o.Period))));
                    this.WriteElementStringRaw("PeriodDuration", "", System.Xml.XmlConvert.ToString(((double)(o.PeriodDuration))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Counterpart of Read5_SealWashOptionEnum. The text returned here must match the
                /// cases there exactly, including letter case, or saved files stop loading.
                /// </summary>
                private string Write5_SealWashOptionEnum(Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashOptionEnum v) {
                    string s;
                    switch (v) {
                        case Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashOptionEnum.Off:
                            s = "Off";
                            break;
                        case Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashOptionEnum.SingleWash:
                            s = "SingleWash";
                            break;
                        case Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashOptionEnum.PeriodicWash:
                            s = "PeriodicWash";
                            break;
                        // Values outside the three named members throw, with the number formatted
                        // invariantly in the message.
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashOptionEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the basic purge element. PurgeType has only PurgeOn and Duration;
                /// ExtendedPurgeType reuses these two element names and adds flow and composition.
                /// </summary>
                private void Write4_PurgeType(string n, string ns, Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PurgeType", "");
                    }
                    this.WriteElementStringRaw("PurgeOn", "", System.Xml.XmlConvert.ToString(o.PurgeOn));
                    this.WriteElementStringRaw("Duration", "", System.Xml.XmlConvert.ToString(((double)(o.Duration))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// AutomaticTurnOnType belongs to a different serializer namespace from the other
                /// types, but it is written the same way: type check, start tag, two children, end
                /// tag.
                /// </summary>
                private void Write2_AutomaticTurnOnType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("AutomaticTurnOnType", "");
                    }
                    this.WriteElementStringRaw("TurnOn", "", System.Xml.XmlConvert.ToString(o.TurnOn));
                    // FromDateTime is the base writer's xs:dateTime formatter. Read2 parses this
                    // text back with the base reader's ToDateTime, so the two must stay paired.
                    this.WriteElementStringRaw("DateTime", "", FromDateTime(o.DateTime));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// There is nothing to register here. This writer produces literal XML and reaches
                /// every type through direct method calls.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reader half of the pair. Every ReadN method follows the same shape: check xsi:type,
            /// create the object, report stray attributes, return early on an empty element, then
            /// loop over child elements until the end tag. Nested types are handled by calling the
            /// matching ReadN method.
            /// </summary>
            public class XmlSerializationReaderPumpValveClusterDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Atomized element and type names, filled by InitIDs. Element tests compare them
                /// to Reader.LocalName by reference, which works only because the reader's name
                /// table hands back these same string instances. id2_Item holds the empty namespace
                /// used in every test.
                /// </summary>
                private string id26_BottleFilling;
                private string id30_InternalSSVPosition;
                private string id36_PeriodDuration;
                private string id24_WasteBottleType;
                private string id5_SealWash;
                private string id13_SealWashRunMode;
                private string id11_WasteBottleNotReadyLimit;
                private string id38_AutomaticTurnOnType;
                private string id20_CompositionD;
                private string id19_CompositionC;
                private string id25_DownloadBottleFillingOn;
                private string id33_Option;
                private string id32_SealWashType;
                private string id6_BottleSolventNotReadyLimit;
                private string id29_PumpChannel;
                private string id8_BottleSolvents;
                private string id21_BottleSolventNotReadyLimitType;
                private string id2_Item;
                private string id12_ExtendedPurge;
                private string id10_WasteBottleLimitErrorOn;
                private string id1_PumpValveClusterDeviceSettings;
                private string id34_SingleWashDuration;
                private string id40_DateTime;
                private string id17_Flow;
                private string id31_ValvePosition;
                private string id7_BottleSolventLimitErrorOn;
                private string id9_WasteBottle;
                private string id16_Duration;
                private string id28_BottleSolventType;
                private string id18_CompositionB;
                private string id35_Period;
                private string id15_PurgeOn;
                private string id37_PurgeType;
                private string id3_AutomaticTurnOn;
                private string id22_NotReadyLimitOn;
                private string id27_BottleMaxFilling;
                private string id23_NotReadyLimitValue;
                private string id39_TurnOn;
                private string id14_ExtendedPurgeType;
                private string id4_Purge;
                
                /// <summary>
                /// Root entry, reached from Deserialize. It requires a
                /// PumpValveClusterDeviceSettings element in the empty namespace as the first
                /// content node. Any other element throws, and input with no element returns null.
                /// </summary>
                public object Read13_PumpValveClusterDeviceSettings() {
                    object o = null;
                    // MoveToContent skips the XML declaration, comments and whitespace, so
                    // NodeType reflects the first real node.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Both name and namespace are compared as atomized references, so the
                        // comparison is exact and case-sensitive.
                        if (((object.ReferenceEquals(this.Reader.LocalName, this.id1_PumpValveClusterDeviceSettings) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            // Called with isNullable false, so xsi:nil is not read. checkType is
                            // true, so an xsi:type attribute on the root is still checked.
                            o = this.Read12_PumpValveClusterDeviceSettings(false, true);
                        }
                        else {
                            // A wrong root name, for example a PurgeType element, fails the whole
                            // read instead of being skipped.
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // This branch is reached when the content is not an element, such as text
                        // or end of input. UnknownNode reports the node, and o stays null.
                        this.UnknownNode(null, ":PumpValveClusterDeviceSettings");
                    }
                    return o;
                }
                
                /// <summary>
                /// Builds the root object. Children may arrive in any order. Single-valued children
                /// are taken at most once each, tracked through paramsRead. BottleSolvents may
                /// repeat, and each occurrence is appended to the list in document order.
                /// </summary>
                private Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings Read12_PumpValveClusterDeviceSettings(bool isNullable, bool checkType) {
                    // GetXsiType reads the xsi:type attribute, if present, as a qualified name;
                    // with checkType false the attribute is ignored.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType == true)) {
                        // Reading continues when there is no xsi:type, or when both its name and
                        // namespace equal id2_Item. Any other declared type throws
                        // CreateUnknownTypeException. These comparisons use string equality, not
                        // the reference test used for element names.
                        if (((xsiType == null) 
                                    || ((xsiType.Name == this.id2_Item) 
                                    && (xsiType.Namespace == this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // A nil element returns null here, before any object is created.
                    if ((isNull == true)) {
                        return null;
                    }
                    // Members absent from the XML keep the values the constructor gives them. A
                    // file that lists only Purge, for example, leaves every other property at its
                    // constructed state.
                    Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings o = new Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings();
                    // The list is created if the constructor left it null. Entries read below
                    // always have a list to go into, and a file with no BottleSolvents elements
                    // yields an empty list rather than null.
                    if ((o.BottleSolvents == null)) {
                        o.BottleSolvents = new System.Collections.Generic.List<Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType>();
                    }
                    System.Collections.Generic.List<Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType> a23_bottleSolvents = ((System.Collections.Generic.List<Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType>)(o.BottleSolvents));
                    // One flag per child test below, 11 in all, indexed in the order of those
                    // tests. Slot 5 stays false because BottleSolvents is allowed to occur many
                    // times.
                    System.Collections.Generic.List<bool> paramsRead = new System.Collections.Generic.List<bool>(new bool[11]);
                    // Only namespace declarations are accepted as attributes. Any other attribute
                    // goes to UnknownNode, which raises the serializer's unknown-node events and
                    // lets reading continue.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    // Moves back from the attribute list to the element itself, so that
                    // IsEmptyElement and ReadStartElement act on the element.
                    this.Reader.MoveToElement();
                    // A self-closing root element has no children and no end tag. Skip moves past
                    // it, and the constructor-built object is returned with its list empty.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then lands on the first child element,
                    // text, or the end tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // These counters go to CheckReaderCount at the bottom of each pass, which lets
                    // the base reader throw if repeated passes stop moving the reader forward.
                    int whileIterations1 = 0;
                    int readerCount1 = base.ReaderCount;
                    // The loop runs until the root's end tag, or until NodeType None at the end of
                    // input.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each test needs the flag unset and the exact name in the empty
                            // namespace. A second AutomaticTurnOn fails here because flag 0 is
                            // already set, falls through every other test and is skipped by
                            // UnknownNode, so the first occurrence wins.
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id3_AutomaticTurnOn) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // The nested reader consumes the whole AutomaticTurnOn element,
                                // end tag included, before the flag is set.
                                o.AutomaticTurnOn = this.Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id4_Purge) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // Purge and ExtendedPurge are separate elements with separate
                                    // flags, even though their children share names.
                                    o.Purge = this.Read4_PurgeType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id5_SealWash) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        // SealWash is read as a whole object; its option and
                                        // durations are validated inside Read6.
                                        o.SealWash = this.Read6_SealWashType(false, true);
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id6_BottleSolventNotReadyLimit) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            // The result goes to BottleSolventNotReadyLimit. The
                                            // same reader fills WasteBottleNotReadyLimit further
                                            // down.
                                            o.BottleSolventNotReadyLimit = this.Read7_BottleSolventNotReadyLimitType(false, true);
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id7_BottleSolventLimitErrorOn) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                // ReadElementString returns the element's text and
                                                // moves past its end tag. XmlConvert.ToBoolean
                                                // accepts true, false, 1 and 0 and throws on
                                                // anything else, such as yes.
                                                o.BottleSolventLimitErrorOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                // There is no paramsRead check here. Every
                                                // BottleSolvents element is read and appended in
                                                // document order, so three siblings give a
                                                // three-entry list, even when other elements sit
                                                // between them.
                                                if (((object.ReferenceEquals(this.Reader.LocalName, this.id8_BottleSolvents) == true) 
                                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                                    if ((a23_bottleSolvents == null)) {
                                                        this.Reader.Skip();
                                                    }
                                                    else {
                                                        a23_bottleSolvents.Add(this.Read8_BottleSolventType(false, true));
                                                    }
                                                }
                                                else {
                                                    if (((paramsRead[6] == false) 
                                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id9_WasteBottle) == true) 
                                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                        // WasteBottle is read once. A second WasteBottle
                                                        // element is skipped, because flag 6 is already set.
                                                        o.WasteBottle = this.Read9_WasteBottleType(false, true);
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        if (((paramsRead[7] == false) 
                                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id10_WasteBottleLimitErrorOn) == true) 
                                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                            // Setting the Specified flag marks the value as
                                                            // present, so the writer emits
                                                            // WasteBottleLimitErrorOn again on the next save.
                                                            o.WasteBottleLimitErrorOnSpecified = true;
                                                            o.WasteBottleLimitErrorOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                            paramsRead[7] = true;
                                                        }
                                                        else {
                                                            if (((paramsRead[8] == false) 
                                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id11_WasteBottleNotReadyLimit) == true) 
                                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                // The same limit reader used for
                                                                // BottleSolventNotReadyLimit fills
                                                                // WasteBottleNotReadyLimit. Only the element name
                                                                // and flag slot 8 differ.
                                                                o.WasteBottleNotReadyLimit = this.Read7_BottleSolventNotReadyLimitType(false, true);
                                                                paramsRead[8] = true;
                                                            }
                                                            else {
                                                                if (((paramsRead[9] == false) 
                                                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id12_ExtendedPurge) == true) 
                                                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                    // The extended purge reader sets its own
                                                                    // CompositionC and CompositionD flags internally.
                                                                    o.ExtendedPurge = this.Read10_ExtendedPurgeType(false, true);
                                                                    paramsRead[9] = true;
                                                                }
                                                                else {
                                                                    if (((paramsRead[10] == false) 
                                                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id13_SealWashRunMode) == true) 
                                                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                        // The flag is set as soon as the element is
                                                                        // recognised, and the value comes from Read11, which
                                                                        // requires one of the three exact names.
                                                                        o.SealWashRunModeSpecified = true;
                                                                        o.SealWashRunMode = this.Read11_SealWashRunModeEnum(this.Reader.ReadElementString());
                                                                        paramsRead[10] = true;
                                                                    }
                                                                    else {
                                                                        // Unrecognised or repeated elements land here. The
                                                                        // expected-names text is passed to UnknownNode for
                                                                        // its report, and the node is skipped so the loop
                                                                        // can continue.
                                                                        this.UnknownNode(((object)(o)), ":AutomaticTurnOn, :Purge, :SealWash, :BottleSolventNotReadyLimit, :BottleSolventLimitErrorOn, :BottleSolvents, :WasteBottle, :WasteBottleLimitErrorOn, :WasteBottleNotReadyLimit, :ExtendedPurge, :SealWashRunMode");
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
                            // Non-element content between children, such as stray text, is also
                            // reported and skipped. Whitespace and comments never reach this
                            // point, because MoveToContent passes over them.
                            this.UnknownNode(((object)(o)), ":AutomaticTurnOn, :Purge, :SealWash, :BottleSolventNotReadyLimit, :BottleSolventLimitErrorOn, :BottleSolvents, :WasteBottle, :WasteBottleLimitErrorOn, :WasteBottleNotReadyLimit, :ExtendedPurge, :SealWashRunMode");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the root's end tag, leaving the reader just past the element.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write11, using exact, case-sensitive matches. For example, off or Off
                /// with a leading space throws CreateUnknownConstantException instead of mapping to
                /// Off.
                /// </summary>
                private Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashRunModeEnum Read11_SealWashRunModeEnum(string s) {
                    switch (s) {
                        case "Off":
                            return Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashRunModeEnum.Off;
                        case "WhenPumpIsOn":
                            return Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashRunModeEnum.WhenPumpIsOn;
                        case "AllTheTime":
                            return Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashRunModeEnum.AllTheTime;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashRunModeEnum));
                    }
                }
                
                /// <summary>
                /// Builds ExtendedPurgeType from up to six children. CompositionC and CompositionD
                /// set their Specified flags when present. The other four members have no flags, so
                /// a missing Flow cannot be told apart from one left at its constructor value.
                /// </summary>
                private Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedPurgeType Read10_ExtendedPurgeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType == true)) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == this.id14_ExtendedPurgeType) 
                                    && (xsiType.Namespace == this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedPurgeType o = new Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedPurgeType();
                    // Six flags, one per member, indexed in the order of the tests below.
                    System.Collections.Generic.List<bool> paramsRead = new System.Collections.Generic.List<bool>(new bool[6]);
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty ExtendedPurge element yields an object with all six members, and
                    // both Specified flags, at their constructor values.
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
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id15_PurgeOn) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // Same boolean rules as the root: true, false, 1 or 0.
                                o.PurgeOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id16_Duration) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.Duration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id17_Flow) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.Flow = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id18_CompositionB) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            o.CompositionB = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id19_CompositionC) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                // The flag and the value are set together, so a
                                                // load-then-save cycle writes CompositionC again.
                                                o.CompositionCSpecified = true;
                                                o.CompositionC = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((paramsRead[5] == false) 
                                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id20_CompositionD) == true) 
                                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                    // CompositionD mirrors CompositionC, with its own
                                                    // flag and slot 5.
                                                    o.CompositionDSpecified = true;
                                                    o.CompositionD = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    // Reports any child outside the six names, or a
                                                    // repeat of one already read, and skips it.
                                                    this.UnknownNode(((object)(o)), ":PurgeOn, :Duration, :Flow, :CompositionB, :CompositionC, :CompositionD");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":PurgeOn, :Duration, :Flow, :CompositionB, :CompositionC, :CompositionD");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    // Consumes the ExtendedPurge end tag so the caller's loop resumes at the next
                    // sibling.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the two-field limit used for both BottleSolventNotReadyLimit and
                /// WasteBottleNotReadyLimit. The caller decides which property receives the result.
                /// </summary>
                private Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType Read7_BottleSolventNotReadyLimitType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType == true)) {
                        // xsi:type is accepted only if absent, or if it equals
                        // BottleSolventNotReadyLimitType in the empty namespace, whichever element
                        // name carried it.
                        if (((xsiType == null) 
                                    || ((xsiType.Name == this.id21_BottleSolventNotReadyLimitType) 
                                    && (xsiType.Namespace == this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType o = new Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType();
                    // Two flags: slot 0 for the on switch and slot 1 for the value.
                    System.Collections.Generic.List<bool> paramsRead = new System.Collections.Generic.List<bool>(new bool[2]);
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        // An empty limit element yields an object with both fields at their
                        // constructor values.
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
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id22_NotReadyLimitOn) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.NotReadyLimitOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id23_NotReadyLimitValue) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // The limit value uses invariant double parsing; for example,
                                    // 0.5 parses, and 0,5 throws.
                                    o.NotReadyLimitValue = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    // A repeated NotReadyLimitValue keeps the first value, and the
                                    // later one is skipped here.
                                    this.UnknownNode(((object)(o)), ":NotReadyLimitOn, :NotReadyLimitValue");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":NotReadyLimitOn, :NotReadyLimitValue");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the waste bottle fill settings. BottleFilling, BottleMaxFilling and
                /// DownloadBottleFillingOn are the same atomized strings used by Read8, so one name
                /// table entry serves both types.
                /// </summary>
                private Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleType Read9_WasteBottleType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType == true)) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == this.id24_WasteBottleType) 
                                    && (xsiType.Namespace == this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleType o = new Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleType();
                    // Three flags for three members. A duplicated BottleFilling keeps the first
                    // value, and the second is skipped by UnknownNode.
                    System.Collections.Generic.List<bool> paramsRead = new System.Collections.Generic.List<bool>(new bool[3]);
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int readerCount4 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id25_DownloadBottleFillingOn) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // The download switch is read with XmlConvert.ToBoolean, like
                                // every other boolean in this reader.
                                o.DownloadBottleFillingOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id26_BottleFilling) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.BottleFilling = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id27_BottleMaxFilling) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.BottleMaxFilling = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        // Unknown children of WasteBottle are skipped without
                                        // ending the loop.
                                        this.UnknownNode(((object)(o)), ":DownloadBottleFillingOn, :BottleFilling, :BottleMaxFilling");
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":DownloadBottleFillingOn, :BottleFilling, :BottleMaxFilling");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one list entry. Read12 calls it once per BottleSolvents element and
                /// appends the result. The integer positions go through XmlConvert.ToInt32, which
                /// throws on decimals such as 1.5 and on values beyond the int range.
                /// </summary>
                private Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType Read8_BottleSolventType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType == true)) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == this.id28_BottleSolventType) 
                                    && (xsiType.Namespace == this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType o = new Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType();
                    // Six flags, indexed in test order: the three positions, the two fill values,
                    // then the download flag.
                    System.Collections.Generic.List<bool> paramsRead = new System.Collections.Generic.List<bool>(new bool[6]);
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int readerCount5 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id29_PumpChannel) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // ToInt32 allows an optional leading sign and surrounding
                                // whitespace, so a value written as 4 with spaces around it still
                                // reads as 4.
                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id30_InternalSSVPosition) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // InternalSSVPosition is parsed exactly like PumpChannel; no
                                    // range check is applied at this point.
                                    o.InternalSSVPosition = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id31_ValvePosition) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.ValvePosition = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id26_BottleFilling) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            // The shared BottleFilling atom is compared by
                                            // reference, as with every other name.
                                            o.BottleFilling = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id27_BottleMaxFilling) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                o.BottleMaxFilling = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((paramsRead[5] == false) 
                                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id25_DownloadBottleFillingOn) == true) 
                                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                    // The download flag comes last in the writer's
                                                    // order, but here it may appear anywhere among the
                                                    // six.
                                                    o.DownloadBottleFillingOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    // Children of a bottle entry that match none of the
                                                    // six names, or repeat one, are reported and
                                                    // skipped.
                                                    this.UnknownNode(((object)(o)), ":PumpChannel, :InternalSSVPosition, :ValvePosition, :BottleFilling, :BottleMaxFilling, :DownloadBottleFillingOn");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":PumpChannel, :InternalSSVPosition, :ValvePosition, :BottleFilling, :BottleMaxFilling, :DownloadBottleFillingOn");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the seal wash settings: Option by name through Read5, then three doubles.
                /// None of the four members has a Specified flag, so absent ones stay at their
                /// constructor values.
                /// </summary>
                private Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashType Read6_SealWashType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType == true)) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == this.id32_SealWashType) 
                                    && (xsiType.Namespace == this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashType o = new Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashType();
                    // Four flags, one per member, indexed in test order.
                    System.Collections.Generic.List<bool> paramsRead = new System.Collections.Generic.List<bool>(new bool[4]);
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations6 = 0;
                    int readerCount6 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id33_Option) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // The option text must be exactly Off, SingleWash or PeriodicWash.
                                // Anything else throws from Read5 after the element has been
                                // consumed.
                                o.Option = this.Read5_SealWashOptionEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id34_SingleWashDuration) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.SingleWashDuration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id35_Period) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        // Period and PeriodDuration are parsed independently, and
                                        // their relationship is not checked by this reader.
                                        o.Period = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id36_PeriodDuration) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            o.PeriodDuration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            // Anything other than the four seal wash children is
                                            // reported and skipped.
                                            this.UnknownNode(((object)(o)), ":Option, :SingleWashDuration, :Period, :PeriodDuration");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Option, :SingleWashDuration, :Period, :PeriodDuration");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write5: exact, case-sensitive names. For example, singlewash throws
                /// CreateUnknownConstantException.
                /// </summary>
                private Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashOptionEnum Read5_SealWashOptionEnum(string s) {
                    switch (s) {
                        case "Off":
                            return Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashOptionEnum.Off;
                        case "SingleWash":
                            return Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashOptionEnum.SingleWash;
                        case "PeriodicWash":
                            return Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashOptionEnum.PeriodicWash;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.SealWashOptionEnum));
                    }
                }
                
                /// <summary>
                /// Reads the basic purge element. It shares the PurgeOn and Duration name atoms
                /// with Read10, so both purge types use the same child names.
                /// </summary>
                private Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType Read4_PurgeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType == true)) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == this.id37_PurgeType) 
                                    && (xsiType.Namespace == this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType o = new Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType();
                    // Two flags, for PurgeOn and Duration.
                    System.Collections.Generic.List<bool> paramsRead = new System.Collections.Generic.List<bool>(new bool[2]);
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations7 = 0;
                    int readerCount7 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id15_PurgeOn) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.PurgeOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id16_Duration) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // Duration is parsed as an invariant double, as in the
                                    // extended purge.
                                    o.Duration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Extended-purge children such as Flow are not accepted inside
                                    // Purge; they are reported and skipped here.
                                    this.UnknownNode(((object)(o)), ":PurgeOn, :Duration");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":PurgeOn, :Duration");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads AutomaticTurnOnType: TurnOn through XmlConvert, and DateTime through the
                /// base reader's ToDateTime, which parses the xs:dateTime text written by
                /// FromDateTime.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType == true)) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == this.id38_AutomaticTurnOnType) 
                                    && (xsiType.Namespace == this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o = new Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
                    // Two flags, for TurnOn and DateTime.
                    System.Collections.Generic.List<bool> paramsRead = new System.Collections.Generic.List<bool>(new bool[2]);
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations8 = 0;
                    int readerCount8 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id39_TurnOn) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.TurnOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id40_DateTime) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // Text that is not a valid xs:dateTime makes ToDateTime throw
                                    // and ends the whole read.
                                    o.DateTime = ToDateTime(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Other children of AutomaticTurnOn are reported and skipped.
                                    this.UnknownNode(((object)(o)), ":TurnOn, :DateTime");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":TurnOn, :DateTime");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// There is nothing to register; all reading goes through the direct method calls
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// The base reader runs this once it is attached to an XmlReader, before any ReadN
                /// method, to fill every id field from the reader's NameTable. Add returns the
                /// table's existing instance when the string is already present, so the fields and
                /// Reader.LocalName share identity and the ReferenceEquals tests succeed. A name
                /// left out here would leave its field null, and that element could never match.
                /// </summary>
                protected override void InitIDs() {
                    this.id26_BottleFilling = this.Reader.NameTable.Add("BottleFilling");
                    this.id30_InternalSSVPosition = this.Reader.NameTable.Add("InternalSSVPosition");
                    this.id36_PeriodDuration = this.Reader.NameTable.Add("PeriodDuration");
                    this.id24_WasteBottleType = this.Reader.NameTable.Add("WasteBottleType");
                    this.id5_SealWash = this.Reader.NameTable.Add("SealWash");
                    this.id13_SealWashRunMode = this.Reader.NameTable.Add("SealWashRunMode");
                    this.id11_WasteBottleNotReadyLimit = this.Reader.NameTable.Add("WasteBottleNotReadyLimit");
                    this.id38_AutomaticTurnOnType = this.Reader.NameTable.Add("AutomaticTurnOnType");
                    this.id20_CompositionD = this.Reader.NameTable.Add("CompositionD");
                    this.id19_CompositionC = this.Reader.NameTable.Add("CompositionC");
                    this.id25_DownloadBottleFillingOn = this.Reader.NameTable.Add("DownloadBottleFillingOn");
                    this.id33_Option = this.Reader.NameTable.Add("Option");
                    this.id32_SealWashType = this.Reader.NameTable.Add("SealWashType");
                    this.id6_BottleSolventNotReadyLimit = this.Reader.NameTable.Add("BottleSolventNotReadyLimit");
                    this.id29_PumpChannel = this.Reader.NameTable.Add("PumpChannel");
                    this.id8_BottleSolvents = this.Reader.NameTable.Add("BottleSolvents");
                    this.id21_BottleSolventNotReadyLimitType = this.Reader.NameTable.Add("BottleSolventNotReadyLimitType");
                    // The empty namespace atom. It is compared against NamespaceURI in every
                    // element test and against the xsi:type name and namespace in the root check.
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id12_ExtendedPurge = this.Reader.NameTable.Add("ExtendedPurge");
                    this.id10_WasteBottleLimitErrorOn = this.Reader.NameTable.Add("WasteBottleLimitErrorOn");
                    this.id1_PumpValveClusterDeviceSettings = this.Reader.NameTable.Add("PumpValveClusterDeviceSettings");
                    this.id34_SingleWashDuration = this.Reader.NameTable.Add("SingleWashDuration");
                    this.id40_DateTime = this.Reader.NameTable.Add("DateTime");
                    this.id17_Flow = this.Reader.NameTable.Add("Flow");
                    this.id31_ValvePosition = this.Reader.NameTable.Add("ValvePosition");
                    this.id7_BottleSolventLimitErrorOn = this.Reader.NameTable.Add("BottleSolventLimitErrorOn");
                    this.id9_WasteBottle = this.Reader.NameTable.Add("WasteBottle");
                    this.id16_Duration = this.Reader.NameTable.Add("Duration");
                    // Type names such as this one are compared only against xsi:type values, never
                    // against element names.
                    this.id28_BottleSolventType = this.Reader.NameTable.Add("BottleSolventType");
                    this.id18_CompositionB = this.Reader.NameTable.Add("CompositionB");
                    this.id35_Period = this.Reader.NameTable.Add("Period");
                    this.id15_PurgeOn = this.Reader.NameTable.Add("PurgeOn");
                    this.id37_PurgeType = this.Reader.NameTable.Add("PurgeType");
                    this.id3_AutomaticTurnOn = this.Reader.NameTable.Add("AutomaticTurnOn");
                    this.id22_NotReadyLimitOn = this.Reader.NameTable.Add("NotReadyLimitOn");
                    this.id27_BottleMaxFilling = this.Reader.NameTable.Add("BottleMaxFilling");
                    this.id23_NotReadyLimitValue = this.Reader.NameTable.Add("NotReadyLimitValue");
                    this.id39_TurnOn = this.Reader.NameTable.Add("TurnOn");
                    this.id14_ExtendedPurgeType = this.Reader.NameTable.Add("ExtendedPurgeType");
                    this.id4_Purge = this.Reader.NameTable.Add("Purge");
                }
            }
            
            /// <summary>
            /// Shared base that supplies the reader and writer to the library's XmlSerializer. Each
            /// call creates a fresh instance, so no reader or writer state carries over between
            /// documents.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderPumpValveClusterDeviceSettings();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterPumpValveClusterDeviceSettings();
                }
            }
            
            /// <summary>
            /// Concrete serializer returned by Create and by the contract. It only forwards to the
            /// root read and write methods.
            /// </summary>
            public sealed class PumpValveClusterDeviceSettingsSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Returns true only when the reader, after moving to content, is on a start tag
                /// named PumpValveClusterDeviceSettings in the empty namespace. IsStartElement
                /// moves the reader as a side effect.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"PumpValveClusterDeviceSettings", @"");
                }
                
                /// <summary>
                /// The writer passed in comes from CreateWriter above, which is why the cast to the
                /// concrete writer holds.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterPumpValveClusterDeviceSettings)writer).Write13_PumpValveClusterDeviceSettings(objectToSerialize);
                }
                
                /// <summary>
                /// The reader comes from CreateReader in the same way, so the cast holds and the
                /// root method does all the work.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderPumpValveClusterDeviceSettings)reader).Read13_PumpValveClusterDeviceSettings();
                }
            }
            
            /// <summary>
            /// Contract object through which the library finds this serializer for the settings
            /// type. Its three tables use one type-identifying key string and map it to the root
            /// read method name, the root write method name and a serializer instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each table is built on first access to its property and reused after that.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                private System.Collections.Hashtable writeMethods = null;
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// A new reader is returned on every access, so nothing is shared between callers.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderPumpValveClusterDeviceSettings();
                    }
                }
                
                /// <summary>
                /// A new writer is returned on every access, the same as the reader.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterPumpValveClusterDeviceSettings();
                    }
                }
                
                /// <summary>
                /// The table is filled in a local first and assigned only if the field is still
                /// null, so the field only ever holds a table that already contains its entry.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The value must match the name of
                            // Read13_PumpValveClusterDeviceSettings exactly, and the key must
                            // match the one in the other two tables.
                            _tmp[@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings:::False:"] = @"Read13_PumpValveClusterDeviceSettings";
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
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // This value must match the name of
                            // Write13_PumpValveClusterDeviceSettings, under the same key as the
                            // read table.
                            _tmp[@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings:::False:"] = @"Write13_PumpValveClusterDeviceSettings";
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
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Unlike the indexer used in the other two tables, Add throws on a
                            // duplicate key. Here it is adding the only entry to a freshly created
                            // table.
                            _tmp.Add(@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings:::False:", new PumpValveClusterDeviceSettingsSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact settings type is accepted, so a derived type gives false. This
                /// matches the exact-type test in Write12.
                /// </summary>
                public override System.Boolean CanSerialize(global::System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the settings type and null for any other type, so
                /// callers get no fallback from this contract.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterDeviceSettings))) {
                        return new PumpValveClusterDeviceSettingsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
