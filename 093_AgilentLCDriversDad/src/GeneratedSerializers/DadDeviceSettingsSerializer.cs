/*
 * Converts DadDeviceSettings objects to and from XML by driving XmlSerializationWriter and
 * XmlSerializationReader directly, with no reflection over the settings type. Create hands out a
 * DadDeviceSettingsSerializer. Its base class supplies the writer and reader through CreateWriter
 * and CreateReader, and Serialize and Deserialize route to Write8_DadDeviceSettings and
 * Read8_DadDeviceSettings. Writing emits one root element holding a nested AutomaticTurnOn element
 * and seven value elements in a fixed order, and each enum maps to fixed text. Reading accepts
 * those children in any order, keeps only the first of each, and compares names by reference
 * against strings that InitIDs interned in the reader's NameTable. XmlSerializerContract exposes
 * the same reader, writer and serializer through the XmlSerializerImplementation lookup tables.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;
using System.CodeDom.Compiler;
using System.Resources;
using Agilent.LCDrivers.Dad.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace GeneratedSerializers
{
    /// <summary>
    /// Public class to hand back to caller
    /// </summary>
    public static class DadDeviceSettingsSerializer
    {
        /// <summary>
        /// Creates the serializer for the Dad device settings.
        /// </summary>
        public static XmlSerializer Create()
        {
            // A new serializer is returned on every call; it holds no fields of its own, so
            // callers may keep or discard it freely.
            return new Content.DadDeviceSettingsSerializer();
        }

        /// <summary>
        /// Private class for actual code
        /// </summary>
        static class Content
        {
            #region Serializer
            //=====================================================================================================
            public class XmlSerializationWriterDadDeviceSettings : System.Xml.Serialization.XmlSerializationWriter
            {
                /// <summary>
                /// Entry point reached from DadDeviceSettingsSerializer.Serialize; the object
                /// arrives untyped and is cast to DadDeviceSettings only after the null case is
                /// handled.
                /// </summary>
                public void Write8_DadDeviceSettings(object o)
                {
                    this.WriteStartDocument();
                    // A null object still produces a document, an empty DadDeviceSettings tag
                    // rather than an xsi:nil element; reading that tag back through
                    // Read7_DadDeviceSettings yields a new object with all default values, not
                    // null.
                    if (o == null)
                    {
                        this.WriteEmptyTag(@"DadDeviceSettings", @"");
                        return;
                    }
                    // Resets the set of objects in use that WriteStartElement and WriteEndElement
                    // use to detect circular references, so tracking starts fresh for each
                    // document.
                    this.TopLevelElement();
                    // Passing needType as false makes Write7_DadDeviceSettings demand the exact
                    // DadDeviceSettings type, so an instance of a derived class throws instead of
                    // being written.
                    this.Write7_DadDeviceSettings(@"DadDeviceSettings", @"", ((Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings)o), false, false);
                }

                /// <summary>
                /// Writes one settings element; with isNullable false a null object writes nothing
                /// at all, and with needType false any runtime type other than DadDeviceSettings
                /// itself is rejected.
                /// </summary>
                void Write7_DadDeviceSettings(string n, string ns, Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable)
                            this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings))
                            throw this.CreateUnknownTypeException(o);
                    }

                    // Passing o registers the object for circular-reference detection; the
                    // matching WriteEndElement(o) at the end removes it again, so the two calls
                    // must stay paired.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                        WriteXsiType(null, @"");
                    // The nested element is written with isNullable false, so a null
                    // AutomaticTurnOn leaves the element out entirely and a later read keeps
                    // whatever the new object holds by default.
                    this.Write2_AutomaticTurnOnType("AutomaticTurnOn", "", ((Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)o.@AutomaticTurnOn), false, false);
                    // XmlConvert.ToString renders booleans as "true" or "false", which needs no
                    // escaping, so the raw write is used; the reader parses them back with
                    // XmlConvert.ToBoolean.
                    WriteElementStringRaw(@"AtPowerOn_TurnOnUVLamp", @"", System.Xml.XmlConvert.ToString(((bool)o.@AtPowerOn_TurnOnUVLamp)));
                    WriteElementStringRaw(@"AtPowerOn_TurnOnVisLamp", @"", System.Xml.XmlConvert.ToString(((bool)o.@AtPowerOn_TurnOnVisLamp)));
                    // The enum value becomes fixed text first, for example Item100mV becomes
                    // "100mV"; an undefined value throws before any element is written.
                    WriteElementString(@"Output1", @"", this.Write4_AnalogOutputRangeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum)o.@Output1)));
                    WriteElementString(@"Output2", @"", this.Write4_AnalogOutputRangeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum)o.@Output2)));
                    WriteElementStringRaw(@"TemperatureControlOn", @"", System.Xml.XmlConvert.ToString(((bool)o.@TemperatureControlOn)));
                    // The element order written here is fixed, but the reader accepts these
                    // elements in any order, so reordering these lines changes the output without
                    // breaking reading.
                    WriteElementString(@"LampTag", @"", this.Write5_DadLampTagEnum(((Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum)o.@LampTag)));
                    WriteElementString(@"CellTag", @"", this.Write6_DadCellTagEnum(((Agilent.LCDrivers.Dad.Serializer.DadCellTagEnum)o.@CellTag)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps each named DadCellTagEnum member to its member name; Read6_DadCellTagEnum
                /// holds the reverse mapping, so adding a member means updating both switches.
                /// </summary>
                string Write6_DadCellTagEnum(Agilent.LCDrivers.Dad.Serializer.DadCellTagEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case Agilent.LCDrivers.Dad.Serializer.DadCellTagEnum.@AlwaysUseCell: s = @"AlwaysUseCell"; break;
                        case Agilent.LCDrivers.Dad.Serializer.DadCellTagEnum.@OnlyUseTaggedCell: s = @"OnlyUseTaggedCell"; break;
                        // A value with no named member, such as one cast from the integer 9,
                        // throws with its number formatted in the invariant culture, for example
                        // "9".
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.DadCellTagEnum");
                    }
                    return s; 
                }

                /// <summary>
                /// Maps each named DadLampTagEnum member to text spelled exactly like the member
                /// name; Read5_DadLampTagEnum must use identical strings or documents written here
                /// will not read back.
                /// </summary>
                string Write5_DadLampTagEnum(Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum.@UseStandardIgnition: s = @"UseStandardIgnition"; break;
                        case Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum.@OnlyUseTaggedLamp: s = @"OnlyUseTaggedLamp"; break;
                        case Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum.@UseIgnitionWithContiniuosHeating: s = @"UseIgnitionWithContiniuosHeating"; break;
                        case Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum.@UseIgnitionWithoutContiniuosHeating2V: s = @"UseIgnitionWithoutContiniuosHeating2V"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum");
                    }
                    return s;
                }

                /// <summary>
                /// The written text differs from the member names: Item100mV becomes "100mV" and
                /// Item1V becomes "1V", and Read4_AnalogOutputRangeEnum reverses exactly this
                /// pairing for both Output1 and Output2.
                /// </summary>
                string Write4_AnalogOutputRangeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.@Item100mV: s = @"100mV"; break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.@Item1V: s = @"1V"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum");
                    }
                    return s; 
                }

                /// <summary>
                /// Writes the nested AutomaticTurnOnType element with the same null and exact-type
                /// rules as Write7_DadDeviceSettings; it is called only with isNullable and
                /// needType false, so a null value writes nothing.
                /// </summary>
                void Write2_AutomaticTurnOnType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable)
                            this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))
                            throw this.CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                        WriteXsiType(@"AutomaticTurnOnType", @"");
                    WriteElementStringRaw(@"TurnOn", @"", System.Xml.XmlConvert.ToString(((bool)o.@TurnOn)));
                    // FromDateTime formats the value as an XML dateTime string, which
                    // Read2_AutomaticTurnOnType parses back with
                    // XmlSerializationReader.ToDateTime.
                    WriteElementStringRaw(@"DateTime", @"", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((global::System.DateTime)o.@DateTime)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// No callbacks are registered; every type is written through the direct Write
                /// methods above.
                /// </summary>
                protected override void InitCallbacks()
                {
                }
        
            }
            //=====================================================================================================
            public class XmlSerializationReaderDadDeviceSettings : System.Xml.Serialization.XmlSerializationReader
            {
                /// <summary>
                /// Entry point reached from DadDeviceSettingsSerializer.Deserialize; MoveToContent
                /// first skips the XML declaration, whitespace and comments so the root element is
                /// the current node.
                /// </summary>
                public object Read8_DadDeviceSettings()
                {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // Reference comparison is enough because names read from the document come
                        // from the reader's NameTable, where InitIDs already added the same
                        // strings, so equal names share one instance.
                        if ((object) Reader.LocalName == (object)id1_DadDeviceSettings && (object) Reader.NamespaceURI == (object)id2_Item)
                        {
                            // isNullable false means xsi:nil on the root is not examined, while
                            // checkType true makes Read7_DadDeviceSettings check any xsi:type
                            // attribute.
                            o = Read7_DadDeviceSettings(false, true);
                        }
                        else
                        {
                            // A root element with another name or a non-empty namespace, such as a
                            // Settings element, fails here with an exception instead of being
                            // skipped.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else
                        UnknownNode(null, @":DadDeviceSettings");
                    return (object)o;
                }

                Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings Read7_DadDeviceSettings(bool isNullable, bool checkType)
                {
                    // The xsi:type attribute is read only when the caller asks for the type check;
                    // without it xsiType stays null and the check below is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        // id2_Item holds the interned empty name, so an xsi:type is accepted only
                        // if both its name and its namespace are empty;
                        // xsi:type="DadDeviceSettings" throws here.
                        if ((object) xsiType.Name != (object)id2_Item || (object) xsiType.Namespace != (object)id2_Item)
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                        Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings o;
                    o = new Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings();
                    // One flag per child element, indexed 0 to 7 in the order of the else-if chain
                    // below; once a flag is set, a repeated element of that name no longer matches
                    // and falls through to UnknownNode.
                    bool[] paramsRead = new bool[8];
                    // Namespace declarations are allowed on the element, but any other attribute
                    // is reported through UnknownNode, because the settings have no
                    // attribute-mapped values.
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    // MoveToElement returns from the last attribute to the element itself, which
                    // IsEmptyElement and ReadStartElement below require.
                    Reader.MoveToElement();
                    // An empty tag returns the freshly constructed object with all defaults; this
                    // is how a document written for a null object reads back.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These counters feed CheckReaderCount, which the base reader uses to catch a
                    // loop in which the reader stops advancing.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Stops at the settings element's end tag or at end of input; each pass must
                    // consume at least one node, which every branch below does.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Example: given Output2 before AutomaticTurnOn, the first pass takes
                            // the Output2 branch and sets paramsRead[4], and the next pass matches
                            // AutomaticTurnOn and sets paramsRead[0].
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id3_AutomaticTurnOn && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@AutomaticTurnOn = Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id4_AtPowerOn_TurnOnUVLamp && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0"; any
                                // other text, such as "yes", throws a FormatException.
                                o.@AtPowerOn_TurnOnUVLamp = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_AtPowerOn_TurnOnVisLamp && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@AtPowerOn_TurnOnVisLamp = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_Output1 && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Only the exact texts "100mV" and "1V" are accepted; anything
                                // else throws inside Read4_AnalogOutputRangeEnum.
                                o.@Output1 = Read4_AnalogOutputRangeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id7_Output2 && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Output2 = Read4_AnalogOutputRangeEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id8_TemperatureControlOn && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TemperatureControlOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_LampTag && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@LampTag = Read5_DadLampTagEnum(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_CellTag && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@CellTag = Read6_DadCellTagEnum(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                // Reached for an element with an unexpected name or namespace and
                                // for a second copy of an element already read, so the first
                                // occurrence always wins.
                                UnknownNode(o, @":AutomaticTurnOn, :AtPowerOn_TurnOnUVLamp, :AtPowerOn_TurnOnVisLamp, :Output1, :Output2, :TemperatureControlOn, :LampTag, :CellTag");
                            }
                        }
                        else {
                            // Text or other non-element content inside the settings element is
                            // reported the same way instead of being parsed.
                            UnknownNode(o, @":AutomaticTurnOn, :AtPowerOn_TurnOnUVLamp, :AtPowerOn_TurnOnVisLamp, :Output1, :Output2, :TemperatureControlOn, :LampTag, :CellTag");
                        }
                        // Skips whitespace and comments so the loop test sees the next element or
                        // the end tag.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the settings end tag so the caller's reader is positioned after
                    // this element.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Matching is exact and case-sensitive: "alwaysUseCell" is not accepted and throws
                /// an unknown-constant exception naming the text and the enum type.
                /// </summary>
                Agilent.LCDrivers.Dad.Serializer.DadCellTagEnum Read6_DadCellTagEnum(string s)
                {
                    switch (s) {
                        case @"AlwaysUseCell": return Agilent.LCDrivers.Dad.Serializer.DadCellTagEnum.@AlwaysUseCell;
                        case @"OnlyUseTaggedCell": return Agilent.LCDrivers.Dad.Serializer.DadCellTagEnum.@OnlyUseTaggedCell;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Dad.Serializer.DadCellTagEnum));
                    }
                }

                /// <summary>
                /// Accepts exactly the four texts written by Write5_DadLampTagEnum, with the same
                /// spelling; any other text throws.
                /// </summary>
                Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum Read5_DadLampTagEnum(string s)
                {
                    switch (s) {
                        case @"UseStandardIgnition": return Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum.@UseStandardIgnition;
                        case @"OnlyUseTaggedLamp": return Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum.@OnlyUseTaggedLamp;
                        case @"UseIgnitionWithContiniuosHeating": return Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum.@UseIgnitionWithContiniuosHeating;
                        case @"UseIgnitionWithoutContiniuosHeating2V": return Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum.@UseIgnitionWithoutContiniuosHeating2V;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Dad.Serializer.DadLampTagEnum));
                    }
                }

                /// <summary>
                /// Reverses Write4_AnalogOutputRangeEnum: "100mV" gives Item100mV and "1V" gives
                /// Item1V, so member names such as "Item1V" are rejected.
                /// </summary>
                Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum Read4_AnalogOutputRangeEnum(string s)
                {
                    switch (s) {
                        case @"100mV": return Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.@Item100mV;
                        case @"1V": return Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.@Item1V;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum));
                    }
                }

                /// <summary>
                /// Reads the nested AutomaticTurnOn element with the same pattern as
                /// Read7_DadDeviceSettings: attribute check, empty-tag shortcut, then a loop that
                /// reads each child at most once.
                /// </summary>
                Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        // Here an xsi:type is accepted only when its name is AutomaticTurnOnType
                        // and its namespace is empty, unlike the root, whose check requires an
                        // empty name.
                        if ((object) xsiType.Name != (object)id11_AutomaticTurnOnType || (object) xsiType.Namespace != (object)id2_Item)
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                        Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o;
                    o = new Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
                    // Index 0 tracks TurnOn and index 1 tracks DateTime; a repeated child is
                    // passed to UnknownNode instead of overwriting the first value.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        // An empty AutomaticTurnOn tag yields an object with default TurnOn and
                        // DateTime values.
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id12_TurnOn && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TurnOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id13_DateTime && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The text must be an XML dateTime that ToDateTime can parse;
                                // malformed text throws and aborts the whole deserialization.
                                o.@DateTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":TurnOn, :DateTime");
                            }
                        }
                        else {
                            UnknownNode(o, @":TurnOn, :DateTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes this element's end tag so the outer loop in Read7_DadDeviceSettings
                    // resumes at the next sibling.
                    ReadEndElement();
                    return o;
                }
        
                /// <summary>
                /// No callbacks are registered; every type is read through the direct Read methods
                /// above.
                /// </summary>
                protected override void InitCallbacks()
                {
                }
    
                /// <summary>
                /// Each field holds one element name interned in the reader's NameTable; the Read
                /// methods compare against them by reference, so they must be set by InitIDs before
                /// any read.
                /// </summary>
                string id10_CellTag;
                string id5_AtPowerOn_TurnOnVisLamp;
                string id8_TemperatureControlOn;
                string id13_DateTime;
                string id3_AutomaticTurnOn;
                string id12_TurnOn;
                string id11_AutomaticTurnOnType;
                string id6_Output1;
                string id7_Output2;
                string id2_Item;
                string id1_DadDeviceSettings;
                string id9_LampTag;
                string id4_AtPowerOn_TurnOnUVLamp;

                /// <summary>
                /// The base reader calls this once its XmlReader is attached; a new element name
                /// must get both a field and a NameTable entry here, or its reference comparison
                /// can never succeed.
                /// </summary>
                protected override void InitIDs()
                {
                    this.id10_CellTag = Reader.NameTable.Add(@"CellTag");
                    this.id5_AtPowerOn_TurnOnVisLamp = Reader.NameTable.Add(@"AtPowerOn_TurnOnVisLamp");
                    this.id8_TemperatureControlOn = Reader.NameTable.Add(@"TemperatureControlOn");
                    this.id13_DateTime = Reader.NameTable.Add(@"DateTime");
                    this.id3_AutomaticTurnOn = Reader.NameTable.Add(@"AutomaticTurnOn");
                    this.id12_TurnOn = Reader.NameTable.Add(@"TurnOn");
                    this.id11_AutomaticTurnOnType = Reader.NameTable.Add(@"AutomaticTurnOnType");
                    this.id6_Output1 = Reader.NameTable.Add(@"Output1");
                    this.id7_Output2 = Reader.NameTable.Add(@"Output2");
                    // The interned empty string used for every namespace comparison, since all
                    // elements here are in no namespace.
                    this.id2_Item = Reader.NameTable.Add(@"");
                    this.id1_DadDeviceSettings = Reader.NameTable.Add(@"DadDeviceSettings");
                    this.id9_LampTag = Reader.NameTable.Add(@"LampTag");
                    this.id4_AtPowerOn_TurnOnUVLamp = Reader.NameTable.Add(@"AtPowerOn_TurnOnUVLamp");
                }
    }
            //=====================================================================================================
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                /// <summary>
                /// A new reader and writer are created per request, so each instance and its
                /// interned names are owned by a single operation.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderDadDeviceSettings();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterDadDeviceSettings();
                }
            }
            //=====================================================================================================
            public sealed class DadDeviceSettingsSerializer : XmlSerializer1
            {
                /// <summary>
                /// IsStartElement first moves past whitespace and comments, then reports whether
                /// the current node is a DadDeviceSettings start tag in no namespace; it does not
                /// read any further.
                /// </summary>
                public override Boolean CanDeserialize(XmlReader xmlReader)
                {
                    return xmlReader.IsStartElement(@"DadDeviceSettings", @"");
                }

                /// <summary>
                /// The cast holds because the writer passed in is the one CreateWriter returned.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
                {
                    ((XmlSerializationWriterDadDeviceSettings)writer).Write8_DadDeviceSettings(objectToSerialize);
                }

                /// <summary>
                /// Returns null when the input has no element, as handled in
                /// Read8_DadDeviceSettings.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
                {
                    return ((XmlSerializationReaderDadDeviceSettings)reader).Read8_DadDeviceSettings();
                }
            }
            //=====================================================================================================
            /// <summary>
            /// The implementation code needed by 
            /// the architecture to conntect to the above 
            /// serializer.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each property access builds a new reader or writer, so callers must not expect
                /// the same instance twice.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderDadDeviceSettings(); } }
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterDadDeviceSettings(); } }
                /// <summary>
                /// Built on first access and cached; the table is filled in a local and stored only
                /// if the field is still null, so readers of the field never see a half-filled
                /// table.
                /// </summary>
                private global::System.Collections.Hashtable readMethods = null;
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The key string is shared by ReadMethods, WriteMethods and
                            // TypedSerializers and must match in all three so a lookup finds the
                            // method name and the serializer together.
                            _tmp[@"Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings:::False:"] = @"Read8_DadDeviceSettings";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                private global::System.Collections.Hashtable writeMethods = null;
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings:::False:"] = @"Write8_DadDeviceSettings";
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
                            // Unlike the read and write tables, this one holds a serializer
                            // instance, and that single instance is reused for every later lookup.
                            _tmp.Add(@"Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings:::False:", new DadDeviceSettingsSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact DadDeviceSettings type qualifies; a derived type returns false,
                /// matching the exact-type check in Write7_DadDeviceSettings.
                /// </summary>
                public override Boolean CanSerialize(System.Type type)
                {
                    if (type == typeof(Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings)) return true;

                    return false;
                }

                /// <summary>
                /// Returns a new serializer for DadDeviceSettings and null for any other type,
                /// including derived types.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
                {
                    if (type == typeof(Agilent.LCDrivers.Dad.Serializer.DadDeviceSettings)) return new DadDeviceSettingsSerializer();
                    return null;
                }
            }
            #endregion
        }
    }
}
