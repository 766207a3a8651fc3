/*
 * Converts CEConfig objects to and from XML through XmlSerializer's reader and writer hooks. The
 * writer walks a CEConfig depth first and emits the following in this order: a schemaVersion
 * attribute, the inherited configuration strings, one DiagTraceProperties element per list entry,
 * a ConnectionInfo child, the scalar settings, and an AnalogInputSignalConfiguration child. Enums
 * become fixed names through switch methods. The reader atomizes every expected name once in
 * InitIDs, then matches elements by reference, in any order, and sets each single-valued member at
 * most once. Anything it does not expect goes to UnknownNode. CEConfigSerializer links the two by
 * building a fresh reader or writer per call, and XmlSerializerContract exposes the same types to
 * XmlSerializer by key.
 */
namespace GeneratedSerializers
{
    /// <summary>
    /// Static entry point whose Create method hands out a serializer for CEConfig. It shares its
    /// name with the nested sealed class in Content, which is why Create names that class through
    /// the Content path.
    /// </summary>
    public static class CEConfigSerializer
    {
        /// <summary>
        /// Each call returns a separate instance. That instance builds its own reader or writer on
        /// every Serialize or Deserialize call, so no parse or write state carries over from one
        /// call to the next.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() { return new CEConfigSerializer.Content.CEConfigSerializer(); }
        /// <summary>
        /// Holds the writer, reader, serializer and contract types. Because this class is private,
        /// outside code reaches them only through Create.
        /// </summary>
        private static class Content
        {
            /// <summary>
            /// Writes a CEConfig tree as XML. Each WriteN method handles one type and calls the
            /// methods for its children, and the enum methods return the text for a single value.
            /// </summary>
            public class XmlSerializationWriterCEConfig : System.Xml.Serialization.XmlSerializationWriter
            {
                /// <summary>
                /// Root write method, reached through CEConfigSerializer.Serialize. The document is
                /// started before the null check, so a null object still gives a complete document:
                /// it holds one empty CEConfig element and nothing else.
                /// </summary>
                public void Write11_CEConfig(object o)
                {
                    this.WriteStartDocument();
                    if ((((object)((object)o)) == null))
                    {
                        this.WriteEmptyTag((string)  "CEConfig", (string)  "");
                        return;
                    }
                    // TopLevelElement marks the next element as the document root, so it must come
                    // before Write10_CEConfig opens the CEConfig start tag.
                    this.TopLevelElement();
                    // needType is false here, so no xsi:type attribute is written and
                    // Write10_CEConfig demands the exact CEConfig type. isNullable is false, but
                    // null has already been handled above.
                    this.Write10_CEConfig((string)  "CEConfig", (string)  "", (Agilent.LCDrivers.CE.Serializer.CEConfig) ((object)o), (bool)  false, (bool)  false);
                    return;
                }

                /// <summary>
                /// Writes one CEConfig as element n. A null object writes a nil element only when
                /// isNullable is true; otherwise it writes nothing. With needType false the runtime
                /// type must be exactly CEConfig, so a subclass instance makes
                /// CreateUnknownTypeException throw rather than being written with only the members
                /// listed here.
                /// </summary>
                void Write10_CEConfig(string n, string ns, Agilent.LCDrivers.CE.Serializer.CEConfig o, bool isNullable, bool needType)
                {
                    System.Type id1_CEConfig;
                    if ((((object)((object)o)) == null))
                    {
                        if ((isNullable) )
                        {
                            this.WriteNullTagLiteral((string)  n, (string)  ns);
                        }
                        return;
                    }
                    if ((!needType))
                    {
                        id1_CEConfig = o.GetType();
                        if (object.ReferenceEquals(id1_CEConfig, typeof(Agilent.LCDrivers.CE.Serializer.CEConfig)) == false)
                        {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                        // The start tag stays open until WriteEndElement at the end of this
                        // method, which is what lets the schemaVersion attribute follow it.
                        // Attributes can only be added before the first child element is written,
                        // so the attribute write must stay first.
                        this.WriteStartElement((string)  n, (string)  ns, (object)((object)o), (bool)  false, (System.Xml.Serialization.XmlSerializerNamespaces)  null);
                    if ((needType) )
                    {
                        this.WriteXsiType((string)  null, (string)  "");
                    }

        // The inherited members are reached through ConfigBaseType. schemaVersion goes out as an
        // attribute of the CEConfig start tag, and the other four go out as child elements in this
        // fixed order. The reader accepts them in any order.
        this.WriteAttribute((string)  "schemaVersion", (string)  "", (string)  ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType) ((object)o)).schemaVersion);
        this.WriteElementString((string)  "DisplayName", (string)  "", (string)  ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType) ((object)o)).DisplayName);
        this.WriteElementString((string)  "SerialNumber", (string)  "", (string)  ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType) ((object)o)).SerialNumber);
        this.WriteElementString((string)  "ModuleType", (string)  "", (string)  ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType) ((object)o)).ModuleType);
        this.WriteElementString((string)  "ModuleDisplayType", (string)  "", (string)  ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType) ((object)o)).ModuleDisplayType);
        {
            // The list gets no wrapper element. Each entry becomes its own DiagTraceProperties
            // sibling, so a list of three entries gives three adjacent DiagTraceProperties
            // elements, and an empty or null list gives none.
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a;
            a = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>) ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType) ((object)o)).DiagTraceProperties );
            if ((a != null) )
            {
                // Entries are written in index order. A null entry is passed with isNullable false
                // and so writes nothing; the list read back is then one shorter and later entries
                // shift down by one index.
                for (int ia = 0; (ia < ((System.Collections.Generic.ICollection<Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> )a).Count); ia++)
                {
                    this.Write2_DiagTraceProperty((string)  "DiagTraceProperties", (string)  "", (Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)((object)a [ia]), (bool)  false, (bool)  false);
                }
            }
        }
        // ConnectionInfo is written as a nested element by Write5_ConnectionInfoType. With
        // isNullable false, a null ConnectionInfo writes no element at all, and the reader then
        // leaves the member as the new object has it.
        this.Write5_ConnectionInfoType((string)  "ConnectionInfo", (string)  "", (Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType) o.ConnectionInfo, (bool)  false, (bool)  false);
                    // The two firmware strings follow ConnectionInfo as plain child elements of
                    // CEConfig.
                    this.WriteElementString((string)  "FirmwareRevision",  "",  ((string)o.FirmwareRevision)); 
                    this.WriteElementString((string)  "FirmwareRevisionOfHostedModule",  "",  ((string)o.FirmwareRevisionOfHostedModule)); 
                    // XmlConvert renders booleans as lowercase "true" or "false". Read10_CEConfig
                    // reads them back with XmlConvert.ToBoolean.
                    this.WriteElementStringRaw((string)  "IsExternalPressureInstalled",  "",  System.Xml.XmlConvert.ToString(((bool)o.IsExternalPressureInstalled))); 
                    this.WriteElementStringRaw((string)  "IsMSInstalled",  "",  System.Xml.XmlConvert.ToString(((bool)o.IsMSInstalled))); 
        // Enum members go through Write7_CEModeEnum and Write8_PressureUnitEnum, which throw on
        // any value outside their switch. An out-of-range cast such as (CEModeEnum)7 therefore
        // stops serialization here, with "7" in the message, instead of writing a number.
        this.WriteElementString((string)  "CEMode", (string)  "", (string)  this.Write7_CEModeEnum((Agilent.LCDrivers.CE.Serializer.CEModeEnum)o.CEMode));
        this.WriteElementString((string)  "PressureUnit", (string)  "", (string)  this.Write8_PressureUnitEnum((Agilent.LCDrivers.CE.Serializer.PressureUnitEnum)o.PressureUnit));
                    this.WriteElementStringRaw((string)  "EnableAnalysisWithTemperatureOutOfRange",  "",  System.Xml.XmlConvert.ToString(((bool)o.EnableAnalysisWithTemperatureOutOfRange))); 
        // The analog input settings are the last child of CEConfig, and like ConnectionInfo they
        // are omitted entirely when null.
        this.Write9_Item((string)  "AnalogInputSignalConfiguration", (string)  "", (Agilent.LCDrivers.CE.Serializer.AnalogInputSignalConfigurationType) o.AnalogInputSignalConfiguration, (bool)  false, (bool)  false);
    // Closes the CEConfig element opened by WriteStartElement above, after every child has been
    // written.
    this.WriteEndElement((object)((object)o));
                }

                /// <summary>
                /// Writes the analog input settings with the same null and exact-type rules as
                /// Write10_CEConfig. An xsi:type naming AnalogInputSignalConfigurationType is
                /// written only when needType is true, and the one caller here passes false.
                /// </summary>
                void Write9_Item (string n, string ns, Agilent.LCDrivers.CE.Serializer.AnalogInputSignalConfigurationType o, bool isNullable, bool needType)
                {
                    System.Type id18_Item;
                    if ((((object)((object)o)) == null))
                    {
                        if ((isNullable) )
                        {
                            this.WriteNullTagLiteral((string)  n, (string)  ns);
                        }
                        return;
                    }
                    if ((!needType))
                    {
                        id18_Item = o.GetType();
                        if (object.ReferenceEquals(id18_Item, typeof(Agilent.LCDrivers.CE.Serializer.AnalogInputSignalConfigurationType)) == false)
                        {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                        this.WriteStartElement((string)  n, (string)  ns, (object)((object)o), (bool)  false, (System.Xml.Serialization.XmlSerializerNamespaces)  null);
                    if ((needType) )
                    {
                        this.WriteXsiType((string)  "AnalogInputSignalConfigurationType", (string)  "");
                    }
                    // Enabled, SignalName and SignalUnit are written in this fixed order. The
                    // boolean is rendered by XmlConvert as "true" or "false".
                    this.WriteElementStringRaw((string)  "Enabled",  "",  System.Xml.XmlConvert.ToString(((bool)o.Enabled))); 
                        this.WriteElementString((string)  "SignalName",  "",  ((string)o.SignalName)); 
                        this.WriteElementString((string)  "SignalUnit",  "",  ((string)o.SignalUnit)); 
                    // Multiplier is optional and is written only when MultiplierSpecified is true.
                    // With Multiplier 2.5 and MultiplierSpecified false the element is left out
                    // entirely, and the reader then never touches Multiplier. With the flag true,
                    // XmlConvert writes "2.5".
                    if ((((bool)o.MultiplierSpecified)) == (true))
                            this.WriteElementStringRaw((string)  "Multiplier",  "",  System.Xml.XmlConvert.ToString(((double)o.Multiplier))); 
            // Closes the element opened for n at the top of this method.
            this.WriteEndElement((object)((object)o));
                }

                /// <summary>
                /// Maps PressureUnitEnum to its XML text: Bar gives "Bar" and Psi gives "Psi". Any
                /// other numeric value throws, with the value formatted in the invariant culture in
                /// the message, for example "3". The returned text is exactly what
                /// Read8_PressureUnitEnum matches, case included.
                /// </summary>
                string Write8_PressureUnitEnum (Agilent.LCDrivers.CE.Serializer.PressureUnitEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case Agilent.LCDrivers.CE.Serializer.PressureUnitEnum.Bar: s = @"Bar"; break;
                        case Agilent.LCDrivers.CE.Serializer.PressureUnitEnum.Psi: s = @"Psi"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.CE.Serializer.PressureUnitEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Maps CEModeEnum to its XML text: CE gives "CE" and CEC gives "CEC". Other
                /// numeric values throw, as in Write8_PressureUnitEnum, so no number ever reaches
                /// the output.
                /// </summary>
                string Write7_CEModeEnum (Agilent.LCDrivers.CE.Serializer.CEModeEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case Agilent.LCDrivers.CE.Serializer.CEModeEnum.CE: s = @"CE"; break;
                        case Agilent.LCDrivers.CE.Serializer.CEModeEnum.CEC: s = @"CEC"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.CE.Serializer.CEModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a ConnectionInfoType: the ConnectionType enum as text, then Hostname and
                /// IPAddress as strings. Both strings are written whichever connection type is
                /// chosen. The null and exact-type rules are the same as for the other WriteN
                /// methods.
                /// </summary>
                void Write5_ConnectionInfoType (string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType)
                {
                    System.Type id9_ConnectionInfo;
                    if ((((object)((object)o)) == null))
                    {
                        if ((isNullable) )
                        {
                            this.WriteNullTagLiteral((string)  n, (string)  ns);
                        }
                        return;
                    }
                    if ((!needType))
                    {
                        id9_ConnectionInfo = o.GetType();
                        if (object.ReferenceEquals(id9_ConnectionInfo, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)) == false)
                        {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                        this.WriteStartElement((string)  n, (string)  ns, (object)((object)o), (bool)  false, (System.Xml.Serialization.XmlSerializerNamespaces)  null);
                    if ((needType) )
                    {
                        this.WriteXsiType((string)  "ConnectionInfoType", (string)  "");
                    }
                    // The enum text comes from Write4_ConnectionTypeEnum, which throws on values
                    // outside its two cases before any child element is written.
                    this.WriteElementString((string)  "ConnectionType", (string)  "", (string)  this.Write4_ConnectionTypeEnum((Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)o.ConnectionType));
                        this.WriteElementString((string)  "Hostname",  "",  ((string)o.Hostname)); 
                        this.WriteElementString((string)  "IPAddress",  "",  ((string)o.IPAddress)); 
            this.WriteEndElement((object)((object)o));
                }

                /// <summary>
                /// Maps ConnectionTypeEnum to text equal to the member name. For example,
                /// ConnectionType_IPAddress gives "ConnectionType_IPAddress", and any other value
                /// throws with its number in the message.
                /// </summary>
                string Write4_ConnectionTypeEnum (Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname: s = @"ConnectionType_Hostname"; break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress: s = @"ConnectionType_IPAddress"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes one list entry under the element name the caller passes, which is always
                /// DiagTraceProperties here. The null and exact-type checks match the other WriteN
                /// methods.
                /// </summary>
                void Write2_DiagTraceProperty (string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType)
                {
                    System.Type id27_DiagTraceProperty;
                    if ((((object)((object)o)) == null))
                    {
                        if ((isNullable) )
                        {
                            this.WriteNullTagLiteral((string)  n, (string)  ns);
                        }
                        return;
                    }
                    if ((!needType))
                    {
                        id27_DiagTraceProperty = o.GetType();
                        if (object.ReferenceEquals(id27_DiagTraceProperty, typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)) == false)
                        {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                        this.WriteStartElement((string)  n, (string)  ns, (object)((object)o), (bool)  false, (System.Xml.Serialization.XmlSerializerNamespaces)  null);
                    if ((needType) )
                    {
                        this.WriteXsiType((string)  "DiagTraceProperty", (string)  "");
                    }
                    // RawdataChannel is written by XmlConvert as a plain integer, so 3 gives "3".
                    // The two doubles use XmlConvert's round-trip form, so 0.1 gives "0.1" and
                    // reads back as the same double.
                    this.WriteElementStringRaw((string)  "RawdataChannel",  "",  System.Xml.XmlConvert.ToString(((int)o.RawdataChannel))); 
                        this.WriteElementString((string)  "TraceName",  "",  ((string)o.TraceName)); 
                    this.WriteElementStringRaw((string)  "YAxisMultiplier",  "",  System.Xml.XmlConvert.ToString(((double)o.YAxisMultiplier))); 
                    this.WriteElementStringRaw((string)  "SampleInterval",  "",  System.Xml.XmlConvert.ToString(((double)o.SampleInterval))); 
            this.WriteEndElement((object)((object)o));
                }

                /// <summary>
                /// Registers nothing. Every type in this class is written by a direct method call.
                /// </summary>
                protected override void InitCallbacks()
                {
                }
            }

            /// <summary>
            /// Builds a CEConfig from an XmlReader that XmlSerializer has positioned at the input.
            /// Every name check compares against the id fields that InitIDs fills.
            /// </summary>
            public class XmlSerializationReaderCEConfig : System.Xml.Serialization.XmlSerializationReader
            {
                /// <summary>
                /// Root read method, reached through CEConfigSerializer.Deserialize. MoveToContent
                /// first skips any declaration, whitespace and comments so that the check below
                /// sees the root element.
                /// </summary>
                public object Read11_CEConfig()
                {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // Comparing by reference works because LocalName and NamespaceURI come
                        // from the same NameTable that the id fields were added to. A root with
                        // any other name or namespace makes CreateUnknownNodeException throw.
                        if ((object)Reader.LocalName == (object)id1_CEConfig && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            // isNullable false means xsi:nil is not examined. checkType true means
                            // an xsi:type on the root, if one is present, is checked.
                            o = Read10_CEConfig(false, true);
                        }
                        else
                        {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else
                    {
                        // If the reader finds no element at all, for example at the end of the
                        // input, the node is reported through UnknownNode and null is returned.
                        UnknownNode(null, @":CEConfig");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Reads one CEConfig in this sequence: check xsi:type, create the object, read its
                /// attributes, then read its children up to the end tag. Any member with no
                /// matching element keeps the value the CEConfig constructor gave it.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.CEConfig Read10_CEConfig(bool isNullable, bool checkType)
                {
                    // GetXsiType yields null when there is no xsi:type attribute, and in that case
                    // no type check is done below.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // When an xsi:type is present it must match, or CreateUnknownTypeException
                    // throws before any object is created.
                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id2_Item || (object)xsiType.Namespace != (object)id2_Item)
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    Agilent.LCDrivers.CE.Serializer.CEConfig o;
                    o = new Agilent.LCDrivers.CE.Serializer.CEConfig();
                {
                    // Makes sure the list exists so entries can be appended. The local a_8 then
                    // refers to the object's own list, so adding to a_8 fills DiagTraceProperties
                    // directly.
                    if ((((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties) == null)
                    {
                        (((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties) = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                    }
                }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_8 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)(((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties));
                    // One flag per single-valued member: indexes 0–3 are the inherited strings, 5
                    // is schemaVersion and 6–14 are the CEConfig members. DiagTraceProperties has
                    // no flag because it may repeat. A second DisplayName element finds
                    // paramsRead[0] already set, falls through to UnknownNode, and the first value
                    // is kept.
                    bool[] paramsRead = new bool[15];
                    // Only schemaVersion is taken from the attributes, and only its first
                    // occurrence. Namespace declarations are passed over, and every other
                    // attribute is reported to UnknownNode.
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!paramsRead[5] && (object)Reader.LocalName == (object)id3_schemaVersion && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }

                    // The attribute loop leaves the reader on an attribute. MoveToElement returns
                    // it to the element so that IsEmptyElement and ReadStartElement act on the
                    // CEConfig element itself.
                    Reader.MoveToElement();
                    // An empty element such as <CEConfig schemaVersion="x"/> yields an object
                    // holding only schemaVersion and an empty list. Skip moves the reader past the
                    // element.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    // ReadStartElement consumes the start tag, and MoveToContent skips whitespace
                    // and comments so the loop begins on the first child or on the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These counters feed CheckReaderCount at the bottom of the loop, which
                    // detects an iteration in which the reader did not advance.
                    int whileIterations10 = 0;
                    int readerCount10 = ReaderCount;
                    // Runs until the CEConfig end tag, or until the input ends (node type None).
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Each branch needs a matching name and namespace plus an unset flag.
                            // ReadElementString returns the element's text and moves past its end
                            // tag; it throws if the element contains child elements.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id4_DisplayName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DisplayName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id5_SerialNumber && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id6_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id7_ModuleDisplayType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id8_DiagTraceProperties && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_8 == null) { Reader.Skip(); } else a_8.Add(Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id9_ConnectionInfo && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Nested objects are read by their own ReadN methods, which
                                // consume the whole child element. A second ConnectionInfo element
                                // is not read into the object.
                                o.ConnectionInfo = Read5_ConnectionInfoType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id10_FirmwareRevision && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.FirmwareRevision = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id11_FirmwareRevisionOfHostedModule && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id12_IsExternalPressureInstalled && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // XmlConvert.ToBoolean trims whitespace and accepts "true",
                                // "false", "1" and "0". Text such as "yes" throws a
                                // FormatException, which stops the whole read.
                                o.IsExternalPressureInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)id13_IsMSInstalled && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.IsMSInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && (object)Reader.LocalName == (object)id14_CEMode && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Read7_CEModeEnum matches case-sensitively, so "cec" throws
                                // through CreateUnknownConstantException instead of being mapped
                                // to CEC.
                                o.CEMode = Read7_CEModeEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && (object)Reader.LocalName == (object)id15_PressureUnit && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.PressureUnit = Read8_PressureUnitEnum(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && (object)Reader.LocalName == (object)id16_Item && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.EnableAnalysisWithTemperatureOutOfRange = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && (object)Reader.LocalName == (object)id17_AnalogInputSignalConfiguration && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.AnalogInputSignalConfiguration = Read9_Item(false, true);
                                paramsRead[14] = true;
                            }
                            else
                            {
                                // An element matching no branch, including a repeat of an
                                // already-read member, is consumed by UnknownNode. The list of
                                // expected names passed here is used only to describe the node.
                                UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsExternalPressureInstalled, :IsMSInstalled, :CEMode, :PressureUnit, :EnableAnalysisWithTemperatureOutOfRange, :AnalogInputSignalConfiguration");
                            }
                        }
                        else
                        {
                            // Content between children that is not an element, such as stray text,
                            // is handed to UnknownNode as well.
                            UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsExternalPressureInstalled, :IsMSInstalled, :CEMode, :PressureUnit, :EnableAnalysisWithTemperatureOutOfRange, :AnalogInputSignalConfiguration");
                        }

                        // MoveToContent skips whitespace before the next test. CheckReaderCount
                        // throws if an iteration leaves the reader where it was, which prevents an
                        // endless loop.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }

                    // ReadEndElement consumes the CEConfig end tag, so the reader ends just past
                    // the root.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the analog input settings. This element takes no attributes, so every
                /// attribute other than a namespace declaration is reported to UnknownNode.
                /// Children are matched in any order, as in Read10_CEConfig.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.AnalogInputSignalConfigurationType Read9_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id18_Item || (object)xsiType.Namespace != (object)id2_Item)
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    Agilent.LCDrivers.CE.Serializer.AnalogInputSignalConfigurationType o;
                    o = new Agilent.LCDrivers.CE.Serializer.AnalogInputSignalConfigurationType();
                    // Four flags, one each for Enabled, SignalName, SignalUnit and Multiplier, so
                    // each is read at most once.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations11 = 0;
                    int readerCount11 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id19_Enabled && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.Enabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id20_SignalName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.SignalName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id21_SignalUnit && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.SignalUnit = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id22_Multiplier && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // MultiplierSpecified is set only when the element is present,
                                // mirroring the writer. It is set before the text is parsed, so
                                // "1.5" gives 1.5, while "1,5" throws a FormatException after the
                                // flag is already true.
                                o.MultiplierSpecified = true; o.Multiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":Enabled, :SignalName, :SignalUnit, :Multiplier");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":Enabled, :SignalName, :SignalUnit, :Multiplier");
                        }

                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }

                    // Consumes the end tag of the analog input element and returns to
                    // Read10_CEConfig's loop.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Turns text back into a PressureUnitEnum. The match is exact: "Bar" and "Psi"
                /// succeed, while "bar" or the empty text of &lt;PressureUnit/&gt; throw through
                /// CreateUnknownConstantException.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.PressureUnitEnum Read8_PressureUnitEnum(string s)
                {
                    switch (s)
                    {
                        case @"Bar": return Agilent.LCDrivers.CE.Serializer.PressureUnitEnum.Bar;
                        case @"Psi": return Agilent.LCDrivers.CE.Serializer.PressureUnitEnum.Psi;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.CE.Serializer.PressureUnitEnum));
                    }
                }

                /// <summary>
                /// Turns text back into a CEModeEnum with the same exact matching: only "CE" and
                /// "CEC" are accepted.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.CEModeEnum Read7_CEModeEnum(string s)
                {
                    switch (s)
                    {
                        case @"CE": return Agilent.LCDrivers.CE.Serializer.CEModeEnum.CE;
                        case @"CEC": return Agilent.LCDrivers.CE.Serializer.CEModeEnum.CEC;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.CE.Serializer.CEModeEnum));
                    }
                }

                /// <summary>
                /// Reads a ConnectionInfoType with the same sequence as Read10_CEConfig: check
                /// xsi:type, create the object, report stray attributes, then read children in any
                /// order up to the end tag.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id23_ConnectionInfoType || (object)xsiType.Namespace != (object)id2_Item)
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o;
                    o = new Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
                    // Three flags, for ConnectionType, Hostname and IPAddress respectively.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations12 = 0;
                    int readerCount12 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id24_ConnectionType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The enum text is converted by Read4_ConnectionTypeEnum, which
                                // throws on anything but the two member names.
                                o.ConnectionType = Read4_ConnectionTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id25_Hostname && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.Hostname = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id26_IPAddress && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.IPAddress = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                        }

                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }

                    // Consumes the ConnectionInfo end tag so that Read10_CEConfig's loop continues
                    // with the next sibling.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Turns text back into a ConnectionTypeEnum. Only the exact member names
                /// "ConnectionType_Hostname" and "ConnectionType_IPAddress" are accepted.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s)
                {
                    switch (s)
                    {
                        case @"ConnectionType_Hostname": return Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }

                /// <summary>
                /// Reads one DiagTraceProperty, called once for each DiagTraceProperties element.
                /// Members with no element keep their constructor values.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id27_DiagTraceProperty || (object)xsiType.Namespace != (object)id2_Item)
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id28_RawdataChannel && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // XmlConvert.ToInt32 accepts "3" but throws on "3.0", and throws
                                // an OverflowException for values outside the int range.
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id29_TraceName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id30_YAxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id31_SampleInterval && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                        }

                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }

                    // Consumes this entry's end tag so the next DiagTraceProperties sibling can be
                    // read.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Registers nothing. Every type is read by a direct method call.
                /// </summary>
                protected override void InitCallbacks()
                {
                }

                /// <summary>
                /// The base reader calls this during initialization, before any ReadN method runs.
                /// NameTable.Add returns the table's single atomized instance of each name, which
                /// is what makes the reference comparisons in the ReadN methods valid. Any new name
                /// that is compared must also be added here.
                /// </summary>
                protected override void InitIDs()
                {
                    id24_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    id9_ConnectionInfo = Reader.NameTable.Add(@"ConnectionInfo");
                    id18_Item = Reader.NameTable.Add(@"AnalogInputSignalConfigurationType");
                    id25_Hostname = Reader.NameTable.Add(@"Hostname");
                    id22_Multiplier = Reader.NameTable.Add(@"Multiplier");
                    id21_SignalUnit = Reader.NameTable.Add(@"SignalUnit");
                    id6_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id8_DiagTraceProperties = Reader.NameTable.Add(@"DiagTraceProperties");
                    id15_PressureUnit = Reader.NameTable.Add(@"PressureUnit");
                    id10_FirmwareRevision = Reader.NameTable.Add(@"FirmwareRevision");
                    id4_DisplayName = Reader.NameTable.Add(@"DisplayName");
                    id13_IsMSInstalled = Reader.NameTable.Add(@"IsMSInstalled");
                    id12_IsExternalPressureInstalled = Reader.NameTable.Add(@"IsExternalPressureInstalled");
                    id11_FirmwareRevisionOfHostedModule = Reader.NameTable.Add(@"FirmwareRevisionOfHostedModule");
                    id1_CEConfig = Reader.NameTable.Add(@"CEConfig");
                    id19_Enabled = Reader.NameTable.Add(@"Enabled");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id14_CEMode = Reader.NameTable.Add(@"CEMode");
                    id23_ConnectionInfoType = Reader.NameTable.Add(@"ConnectionInfoType");
                    id5_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id7_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    id16_Item = Reader.NameTable.Add(@"EnableAnalysisWithTemperatureOutOfRange");
                    // id2_Item is the namespace that every element and attribute check is compared
                    // against, and also the expected xsi:type namespace.
                    id2_Item = Reader.NameTable.Add(@"");
                    id29_TraceName = Reader.NameTable.Add(@"TraceName");
                    id17_AnalogInputSignalConfiguration = Reader.NameTable.Add(@"AnalogInputSignalConfiguration");
                    id30_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id28_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id31_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id20_SignalName = Reader.NameTable.Add(@"SignalName");
                    id26_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    id27_DiagTraceProperty = Reader.NameTable.Add(@"DiagTraceProperty");
                }


                /// <summary>
                /// Each of these fields holds the atomized copy of one element, attribute or type
                /// name, assigned only in InitIDs. They stay null until then, so no comparison
                /// against them can succeed earlier.
                /// </summary>
                private string id24_ConnectionType;

                private string id9_ConnectionInfo;

                private string id18_Item;

                private string id25_Hostname;

                private string id22_Multiplier;

                private string id21_SignalUnit;

                private string id6_ModuleType;

                private string id8_DiagTraceProperties;

                private string id15_PressureUnit;

                private string id10_FirmwareRevision;

                private string id4_DisplayName;

                private string id13_IsMSInstalled;

                private string id12_IsExternalPressureInstalled;

                private string id11_FirmwareRevisionOfHostedModule;

                private string id1_CEConfig;

                private string id19_Enabled;

                private string id3_schemaVersion;

                private string id14_CEMode;

                private string id23_ConnectionInfoType;

                private string id5_SerialNumber;

                private string id7_ModuleDisplayType;

                private string id16_Item;

                private string id2_Item;

                private string id29_TraceName;

                private string id17_AnalogInputSignalConfiguration;

                private string id30_YAxisMultiplier;

                private string id28_RawdataChannel;

                private string id31_SampleInterval;

                private string id20_SignalName;

                private string id26_IPAddress;

                private string id27_DiagTraceProperty;
            }

            /// <summary>
            /// Shared base that supplies a new CEConfig reader or writer each time XmlSerializer
            /// needs one. No instance is reused across calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer
            {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
                {
                    return new GeneratedSerializers.CEConfigSerializer.Content.XmlSerializationReaderCEConfig();
                }

                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
                {
                    return new GeneratedSerializers.CEConfigSerializer.Content.XmlSerializationWriterCEConfig();
                }
            }

            /// <summary>
            /// The concrete serializer returned by Create, GetSerializer and TypedSerializers. It
            /// forwards Serialize and Deserialize to the root methods of the writer and reader.
            /// </summary>
            public sealed class CEConfigSerializer : GeneratedSerializers.CEConfigSerializer.Content.XmlSerializer1
            {
                /// <summary>
                /// IsStartElement moves to content and then tests for a CEConfig start element in
                /// the given namespace. It does not check the rest of the document, so true here
                /// does not guarantee that Deserialize succeeds.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader)
                {
                    return xmlReader.IsStartElement(@"CEConfig", @"");
                }

                /// <summary>
                /// The writer passed in is the one CreateWriter built, which is why the cast to
                /// XmlSerializationWriterCEConfig holds.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
                {
                    ((XmlSerializationWriterCEConfig)writer).Write11_CEConfig(objectToSerialize);
                }

                /// <summary>
                /// Returns null when Read11_CEConfig finds no element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
                {
                    return ((XmlSerializationReaderCEConfig)reader).Read11_CEConfig();
                }
            }

            /// <summary>
            /// Lets XmlSerializer find this file's reader, writer and serializer for the CEConfig
            /// type through lookup tables and factory members.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation
            {
                /// <summary>
                /// Maps the CEConfig key to the name of the root read method. The table is built on
                /// first use and cached. The second null check keeps a table already stored by an
                /// earlier call instead of replacing it.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods
                {
                    get
                    {
                        if (readMethods == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.CE.Serializer.CEConfig:::False:"] = @"Read11_CEConfig";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                /// <summary>
                /// Maps the same key to the root write method name, built and cached the same way
                /// as ReadMethods.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods
                {
                    get
                    {
                        if (writeMethods == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.CE.Serializer.CEConfig:::False:"] = @"Write11_CEConfig";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                private System.Collections.Hashtable readMethods;

                private System.Collections.Hashtable writeMethods;

                /// <summary>
                /// Backs TypedSerializers and stays null until that property is first read.
                /// </summary>
                private System.Collections.Hashtable typedSerializers;

                /// <summary>
                /// Holds one cached CEConfigSerializer under the CEConfig key, unlike
                /// GetSerializer, which builds a new one on every call.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers
                {
                    get
                    {
                        if (typedSerializers == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.CE.Serializer.CEConfig:::False:", new GeneratedSerializers.CEConfigSerializer.Content.CEConfigSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// True only for the exact CEConfig type, so subclasses and every other type are
                /// refused.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type)
                {
                    if (type == typeof(Agilent.LCDrivers.CE.Serializer.CEConfig)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for the exact CEConfig type and null for any other
                /// type, including subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
                {
                    if (type == typeof(Agilent.LCDrivers.CE.Serializer.CEConfig)) return new GeneratedSerializers.CEConfigSerializer.Content.CEConfigSerializer(); return null;
                }

                /// <summary>
                /// Each read of this property builds a new reader, so the atomized ids of one
                /// reader are never shared with another.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader
                {
                    get { return new XmlSerializationReaderCEConfig(); }
                }

                /// <summary>
                /// Each read of this property likewise builds a new writer.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer
                {
                    get { return new XmlSerializationWriterCEConfig(); }
                }
            }
        }
    }
}
