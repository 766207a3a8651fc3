/*
 * Converts a UIDConfig settings object to XML and back, using the System.Xml.Serialization base
 * writer and reader classes. The writer walks the object from the root down and emits child
 * elements in one fixed order, with one helper per nested type and enum values written as their
 * member names. The reader accepts child elements in any order and matches their names by
 * reference against strings atomized in InitIDs, filling a newly built object. UIDConfigSerializer
 * joins one reader and one writer to XmlSerializer's Serialize and Deserialize through the
 * abstract XmlSerializer1 base. XmlSerializerContract publishes that serializer, keyed by the
 * UIDConfig type, to callers that look serializers up by type.
 */
namespace GeneratedSerializers {
    
    
    #pragma warning disable 1591

    /// <summary>
    /// Static entry point whose only public member is Create. It shares its simple name with the
    /// sealed serializer nested in Content, so code inside this file reaches that class through the
    /// Content prefix.
    /// </summary>
    public static class UIDConfigSerializer {
        
        /// <summary>
        /// Each call returns a new serializer instance, and no state is cached here. The return
        /// type is the XmlSerializer base class, so callers use the ordinary Serialize and
        /// Deserialize overloads, which route into Write14_UIDConfig and Read14_UIDConfig.
        /// </summary>
        public static global::System.Xml.Serialization.XmlSerializer Create() {
            return new UIDConfigSerializer.Content.UIDConfigSerializer();
        }

        /// <summary>
        /// Private holder that keeps the reader, the writer and the serializer classes out of reach
        /// from outside the static class. Only Create hands out an instance, and only as the
        /// XmlSerializer base type.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Turns a UIDConfig into XML through the base XmlSerializationWriter, which owns the
            /// underlying XmlWriter. Each WriteN method writes one element for one type and calls
            /// the helpers for its nested members, so the whole document is written in a single
            /// top-down pass with no shared state beyond that writer.
            /// </summary>
            public class XmlSerializationWriterUIDConfig : global::System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Root entry for serialization. The argument is typed object because
                /// XmlSerializer.Serialize passes it through untyped, and it is cast to UIDConfig
                /// only after the null case has been handled.
                /// </summary>
                public void Write14_UIDConfig(object o) {
                    // Writes the XML declaration first. Every later element is nested under the
                    // single root element written below.
                    WriteStartDocument();
                    // A null root still produces a valid document: an empty UIDConfig element with
                    // no attributes or children. This differs from nested members, where null
                    // means the element is left out.
                    if (o == null) {
                        WriteEmptyTag(@"UIDConfig", @"");
                        return;
                    }
                    // Marks the next element as the document's top-level element, so the base
                    // writer can place namespace declarations on it.
                    TopLevelElement();
                    // Passes isNullable false and needType false. A null object therefore writes
                    // nothing (null was handled above), and the runtime type must match UIDConfig
                    // exactly.
                    Write13_UIDConfig(@"UIDConfig", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o), false, false);
                }
                
                /// <summary>
                /// Writes the UIDConfig element. Members inherited from ConfigBaseType come first,
                /// followed by the UIDConfig members, and the reader in this file expects the same
                /// element names. The parameter n is the element name and ns its namespace, which
                /// is always the empty string here.
                /// </summary>
                private void Write13_UIDConfig(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.UIDConfig o, bool isNullable, bool needType) {
                    // With isNullable false, as every caller in this file passes, a null object
                    // writes nothing at all rather than an xsi:nil element.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = ((object)o).GetType();
                    // With needType false, only an object whose runtime type is exactly UIDConfig
                    // is accepted. An instance of a subclass throws an unknown-type exception
                    // instead of being written with its extra members dropped.
                    if (!needType) {
                        if ((object)t != typeof(global::Agilent.LCDrivers.UID.Serializer.UIDConfig)) throw CreateUnknownTypeException(o);
                    }
                    
                    // Opens the element. The trailing false and null arguments ask for no extra
                    // namespace declarations on it.
                    WriteStartElement(n, ns, o, false, null);
                    // Only runs when a caller asks for an xsi:type attribute, and no caller in
                    // this file does.
                    if (needType) WriteXsiType(null, @"");
                    // schemaVersion is the one member written as an attribute rather than a child
                    // element. The read side picks it up in the attribute loop before any child
                    // element is read.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@schemaVersion);
                    // String members go through WriteElementString. The base writer emits nothing
                    // when the value is null, so a null DisplayName leaves the element out and
                    // reads back as null.
                    WriteElementString(@"DisplayName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DisplayName);
                    WriteElementString(@"SerialNumber", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@SerialNumber);
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@ModuleType);
                    WriteElementString(@"ModuleDisplayType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@ModuleDisplayType);
                    // The trace properties list is read once into a local and then written item by
                    // item. A null list writes nothing, and an empty list also writes nothing, so
                    // both come back from the reader as an empty list.
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> diagTraceProperties = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DiagTraceProperties;
                    if (diagTraceProperties != null) {
                        // Each item becomes its own DiagTraceProperties element directly under
                        // UIDConfig, with no wrapper element. For example, three items give three
                        // sibling DiagTraceProperties elements, and the reader appends each one to
                        // the list in document order. The cast to ICollection only supplies Count.
                        for (int i = 0; i < ((global::System.Collections.ICollection)diagTraceProperties).Count; i++) {
                            Write2_DiagTraceProperty(@"DiagTraceProperties", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)diagTraceProperties[i]), false, false);
                        }
                    }
                    // A null ConnectionInfo writes no element, because isNullable is false. The
                    // reader then leaves that member at whatever the UIDConfig constructor set.
                    Write5_ConnectionInfoType(@"ConnectionInfo", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@ConnectionInfo, false, false);
                    WriteElementString(@"FirmwareRevision", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@FirmwareRevision);
                    WriteElementString(@"FirmwareRevisionOfHostedModule", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@FirmwareRevisionOfHostedModule);
                    // Booleans are written raw through XmlConvert, which gives the lowercase XML
                    // Schema forms "true" or "false" and not the .NET "True" or "False".
                    WriteElementStringRaw(@"IsExternalContactsBoardInstalled", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@IsExternalContactsBoardInstalled));
                    // The enum members inside this object are turned into names by
                    // Write7_RestorationEnum. An undefined numeric value throws partway through
                    // the document, after the earlier elements have already been written.
                    Write8_ExtContactRestorationType(@"ExtContactRestoration", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@ExtContactRestoration, false, false);
                    Write9_ExtContactNamesType(@"ExtContactNames", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@ExtContactNames, false, false);
                    Write10_AnalogOutSourceType(@"AnalogOutSource", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@AnalogOutSource, false, false);
                    // This list is written with the same helper as the single AnalogOutSource
                    // member, so each item carries the same child elements, only under the element
                    // name AvailableAnalogOutSource.
                    global::System.Collections.Generic.List<Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType> availableSources = ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@AvailableAnalogOutSource;
                    if (availableSources != null) {
                        for (int j = 0; j < ((global::System.Collections.ICollection)availableSources).Count; j++) {
                            // Items are written in list order, and the reader appends them in the
                            // order it meets them, so the order survives a round trip.
                            Write10_AnalogOutSourceType(@"AvailableAnalogOutSource", @"", ((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)availableSources[j]), false, false);
                        }
                    }
                    Write11_AnalogInSourceType(@"AnalogInSource", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@AnalogInSource, false, false);
                    Write12_VoltageOutPortsType(@"VoltageOutPorts", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@VoltageOutPorts, false, false);
                    // Closes the UIDConfig element opened above. Every WriteStartElement in this
                    // class is paired with a WriteEndElement in the same method.
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the two voltage port flags as raw boolean child elements. Value-type
                /// members cannot be null, so both elements always appear whenever the object
                /// itself is not null.
                /// </summary>
                private void Write12_VoltageOutPortsType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != typeof(global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    // When requested, this would tag the element with xsi:type VoltageOutPortsType
                    // in the empty namespace. That is the only xsi:type the matching reader method
                    // accepts besides none at all.
                    if (needType) WriteXsiType(@"VoltageOutPortsType", @"");
                    // XmlConvert.ToString on a bool writes "true" or "false". The reader parses
                    // these back with XmlConvert.ToBoolean, which also accepts "1" and "0".
                    WriteElementStringRaw(@"VoltageOut5VEnabledAtStart", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsType)o).@VoltageOut5VEnabledAtStart));
                    WriteElementStringRaw(@"VoltageOut24VEnabledAtStart", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsType)o).@VoltageOut24VEnabledAtStart));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the analog input source. It has a single string member, so a non-null
                /// object whose AnalogInSignalUnit is null is written as an empty AnalogInSource
                /// element.
                /// </summary>
                private void Write11_AnalogInSourceType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != typeof(global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"AnalogInSourceType", @"");
                    WriteElementString(@"AnalogInSignalUnit", @"", ((global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceType)o).@AnalogInSignalUnit);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Shared by the single AnalogOutSource member and by each item of
                /// AvailableAnalogOutSource, since both hold the same type. The element name comes
                /// in through n, so only that name differs between the two uses.
                /// </summary>
                private void Write10_AnalogOutSourceType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != typeof(global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"AnalogOutSourceType", @"");
                    // ModuleType and SerialNumber here belong to the source object and not to the
                    // enclosing configuration. They share element names with the root's own
                    // members but sit one level deeper, so the reader keeps them apart by method.
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)o).@ModuleType);
                    WriteElementString(@"SerialNumber", @"", ((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)o).@SerialNumber);
                    // SignalNumber is an int written in invariant XML form, so 7 is written as "7"
                    // and -3 as "-3", whatever the current culture is.
                    WriteElementStringRaw(@"SignalNumber", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)o).@SignalNumber));
                    WriteElementString(@"Name", @"", ((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)o).@Name);
                    WriteElementString(@"Unit", @"", ((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)o).@Unit);
                    WriteElementStringRaw(@"LowerLimit", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)o).@LowerLimit));
                    WriteElementStringRaw(@"UpperLimit", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)o).@UpperLimit));
                    WriteElementStringRaw(@"Step", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)o).@Step));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the four contact names as string elements in a fixed order, Contact1 to
                /// Contact4. Any name that is null is left out, and after reading it back that
                /// member keeps the type's default value.
                /// </summary>
                private void Write9_ExtContactNamesType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != typeof(global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExtContactNamesType", @"");
                    WriteElementString(@"Contact1", @"", ((global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType)o).@Contact1);
                    WriteElementString(@"Contact2", @"", ((global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType)o).@Contact2);
                    WriteElementString(@"Contact3", @"", ((global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType)o).@Contact3);
                    WriteElementString(@"Contact4", @"", ((global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType)o).@Contact4);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes four restoration settings under the same Contact1 to Contact4 element
                /// names used by ExtContactNames. The values are enum member names, not free text.
                /// </summary>
                private void Write8_ExtContactRestorationType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != typeof(global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExtContactRestorationType", @"");
                    // The enum is turned into its member name before writing. Because an enum
                    // value is never null, each of the four elements always appears, or the call
                    // throws on an undefined value.
                    WriteElementString(@"Contact1", @"", Write7_RestorationEnum(((global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType)o).@Contact1));
                    WriteElementString(@"Contact2", @"", Write7_RestorationEnum(((global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType)o).@Contact2));
                    WriteElementString(@"Contact3", @"", Write7_RestorationEnum(((global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType)o).@Contact3));
                    WriteElementString(@"Contact4", @"", Write7_RestorationEnum(((global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType)o).@Contact4));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each RestorationEnum member to its exact member name, which is the text
                /// Read7_RestorationEnum expects back. Only the two listed members are written.
                /// </summary>
                private string Write7_RestorationEnum(global::Agilent.LCDrivers.UID.Serializer.RestorationEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.UID.Serializer.RestorationEnum.No_Restoration: s = @"No_Restoration"; break;
                        case global::Agilent.LCDrivers.UID.Serializer.RestorationEnum.Restoration_At_Run_End: s = @"Restoration_At_Run_End"; break;
                        // Any other numeric value, such as one made by casting 5 to
                        // RestorationEnum, throws an invalid-enum exception that carries "5"
                        // formatted in the invariant culture together with the enum's full name.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.UID.Serializer.RestorationEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the connection settings: the connection type as an enum name, then the
                /// host name and the IP address as strings. A null Hostname or IPAddress is left
                /// out.
                /// </summary>
                private void Write5_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = o.GetType();
                    if (!needType) {
                        if ((object)t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ConnectionInfoType", @"");
                    // ConnectionType is converted first, so an undefined value throws before
                    // Hostname and IPAddress are written.
                    WriteElementString(@"ConnectionType", @"", Write4_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o).@ConnectionType));
                    WriteElementString(@"Hostname", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o).@Hostname);
                    WriteElementString(@"IPAddress", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o).@IPAddress);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two ConnectionTypeEnum members to their names, the same strings that
                /// Read4_ConnectionTypeEnum accepts. Any other value throws with its number in
                /// invariant form.
                /// </summary>
                private string Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname: s = @"ConnectionType_Hostname"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress: s = @"ConnectionType_IPAddress"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one trace property: an int channel, a string name and two doubles. It is
                /// called once per list item from Write13_UIDConfig, each time under the element
                /// name DiagTraceProperties.
                /// </summary>
                private void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = o.GetType();
                    if (!needType) {
                        if ((object)t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DiagTraceProperty", @"");
                    // RawdataChannel is written raw in invariant integer form. TraceName below is
                    // the only member of this type that can be left out, when it is null.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)o).@RawdataChannel));
                    WriteElementString(@"TraceName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)o).@TraceName);
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)o).@YAxisMultiplier));
                    WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)o).@SampleInterval));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Overridden with an empty body because the writer registers no callbacks for
                /// types outside this file.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Builds a UIDConfig from XML through the base XmlSerializationReader, which owns the
            /// XmlReader. All element and attribute names are compared by reference with strings
            /// from the reader's NameTable. That only works after InitIDs has filled the fields
            /// below, which the base class does before deserialization.
            /// </summary>
            public class XmlSerializationReaderUIDConfig : global::System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each of these fields holds an atomized name from Reader.NameTable. The reader
                /// hands out LocalName and NamespaceURI from that same table, so an
                /// object-reference comparison against these fields means the strings are equal,
                /// and no character-by-character comparison is needed.
                /// </summary>
                private string id14_ExtContactNames;
                private string id39_Hostname;
                private string id37_ConnectionInfoType;
                private string id8_DiagTraceProperties;
                private string id20_VoltageOut5VEnabledAtStart;
                private string id21_VoltageOut24VEnabledAtStart;
                private string id43_TraceName;
                private string id17_AnalogInSource;
                private string id38_ConnectionType;
                private string id10_FirmwareRevision;
                private string id34_Contact3;
                private string id24_AnalogOutSourceType;
                private string id35_Contact4;
                private string id18_VoltageOutPorts;
                private string id3_schemaVersion;
                private string id44_YAxisMultiplier;
                private string id9_ConnectionInfo;
                private string id19_VoltageOutPortsType;
                private string id33_Contact2;
                private string id7_ModuleDisplayType;
                private string id15_AnalogOutSource;
                private string id30_Step;
                private string id13_ExtContactRestoration;
                private string id25_SignalNumber;
                /// <summary>
                /// Holds the atomized empty string. Every element and attribute in this format
                /// lives in the empty namespace, so every name check also compares NamespaceURI
                /// with this field.
                /// </summary>
                private string id2_Item;
                private string id45_SampleInterval;
                private string id40_IPAddress;
                private string id11_FirmwareRevisionOfHostedModule;
                /// <summary>
                /// Holds the atom for IsExternalContactsBoardInstalled; the field name does not
                /// follow the element name the way the others do.
                /// </summary>
                private string id12_Item;
                private string id23_AnalogInSignalUnit;
                private string id29_UpperLimit;
                private string id32_Contact1;
                private string id1_UIDConfig;
                private string id16_AvailableAnalogOutSource;
                private string id26_Name;
                private string id31_ExtContactNamesType;
                private string id4_DisplayName;
                private string id28_LowerLimit;
                private string id36_ExtContactRestorationType;
                private string id42_RawdataChannel;
                private string id5_SerialNumber;
                private string id22_AnalogInSourceType;
                private string id6_ModuleType;
                private string id27_Unit;
                private string id41_DiagTraceProperty;
                
                /// <summary>
                /// Root entry for deserialization. It returns object because
                /// XmlSerializer.Deserialize returns object, and the value is either a UIDConfig or
                /// null.
                /// </summary>
                public object Read14_UIDConfig() {
                    object o = null;
                    // Skips the XML declaration, comments, processing instructions and whitespace,
                    // so the node checked next is the first real node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                        // The root must be UIDConfig in the empty namespace, compared by reference
                        // against atoms from InitIDs. Read13_UIDConfig is called with isNullable
                        // false, so xsi:nil on the root is not treated as null.
                        if (((object) Reader.LocalName == (object)id1_UIDConfig) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read13_UIDConfig(false, true);
                        }
                        else {
                            // A root element with any other name or namespace throws at once, so a
                            // document whose root is, for example, ConnectionInfoType cannot be
                            // read as a UIDConfig.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // If the reader is not on an element, for example at the end of an empty
                        // stream, the node goes to UnknownNode and the method returns null rather
                        // than a UIDConfig.
                        UnknownNode(null, @":UIDConfig");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Reads the UIDConfig element that the reader is positioned on. Attributes come
                /// first, then child elements until the matching end tag. Nested types are handed
                /// to their own ReadN methods, and repeated elements go into the two list members.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.UIDConfig Read13_UIDConfig(bool isNullable, bool checkType) {
                    // With checkType true the element's xsi:type attribute, if any, is read as a
                    // qualified name. With false, the type check below is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // An element with no xsi:type passes. An xsi:type that fails this
                    // name-and-namespace comparison throws an unknown-type exception before any
                    // member is read.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    // isNull can only be true when a caller passes isNullable true and the element
                    // carries xsi:nil. Every caller in this file passes false.
                    if (isNull) return null;
                    // The object is made with its parameterless constructor. Members whose
                    // elements never appear keep whatever that constructor assigns.
                    global::Agilent.LCDrivers.UID.Serializer.UIDConfig o = new global::Agilent.LCDrivers.UID.Serializer.UIDConfig();
                    // Both list members are made non-null before reading, so a document with no
                    // DiagTraceProperties or AvailableAnalogOutSource elements still gives empty
                    // lists, and repeated elements can append to them directly.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DiagTraceProperties == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DiagTraceProperties = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                    }
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> diagTraceProperties = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DiagTraceProperties;
                    if (((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@AvailableAnalogOutSource == null) {
                        ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@AvailableAnalogOutSource = new global::System.Collections.Generic.List<Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType>();
                    }
                    global::System.Collections.Generic.List<Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType> availableSources = ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@AvailableAnalogOutSource;
                    // Holds one flag per member, indexed by member position: 0 to 3 for the string
                    // members, 5 for schemaVersion, 6 to 12 and 14 to 15 for the rest. Positions 4
                    // and 13 belong to the two lists, which are never flagged because their
                    // elements may repeat.
                    bool[] paramsRead = new bool[0x10];
                    // Walks every attribute of the UIDConfig element. schemaVersion is taken once.
                    // Namespace declarations are ignored. Anything else, including a second
                    // schemaVersion, goes to UnknownNode together with the list of expected names.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[5] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@schemaVersion = Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":schemaVersion");
                        }
                    }
                    // Moves the reader from the last attribute back to the element itself.
                    // IsEmptyElement and ReadStartElement below both need the reader on the
                    // element node.
                    Reader.MoveToElement();
                    // A self-closing UIDConfig element has no children. Skip moves past it, and
                    // the object is returned holding only the constructor values, empty lists and
                    // a schemaVersion if one was given.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then skips whitespace and comments so
                    // that the loop starts on the first child element or on the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // The iteration count and the reader's node count are handed to
                    // CheckReaderCount on every pass, so the base reader can tell whether the loop
                    // is still moving through the document.
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    // Runs until the closing UIDConfig tag, or until the stream ends (NodeType
                    // None) on truncated input. A truncated document then fails in ReadEndElement
                    // below rather than looping forever.
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            // Each scalar member is taken only the first time its element appears.
                            // A second DisplayName fails the flag test, falls through to
                            // UnknownNode, and does not overwrite the first value.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id4_DisplayName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DisplayName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_SerialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id6_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id7_ModuleDisplayType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id8_DiagTraceProperties) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (diagTraceProperties == null) Reader.Skip();
                                else diagTraceProperties.Add(Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_ConnectionInfo) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@ConnectionInfo = Read5_ConnectionInfoType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_FirmwareRevision) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@FirmwareRevision = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_FirmwareRevisionOfHostedModule) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@IsExternalContactsBoardInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_ExtContactRestoration) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@ExtContactRestoration = Read8_ExtContactRestorationType(false, true);
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_ExtContactNames) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@ExtContactNames = Read9_ExtContactNamesType(false, true);
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_AnalogOutSource) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@AnalogOutSource = Read10_AnalogOutSourceType(false, true);
                                paramsRead[12] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id16_AvailableAnalogOutSource) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (availableSources == null) Reader.Skip();
                                else availableSources.Add(Read10_AnalogOutSourceType(false, true));
                            }
                            else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id17_AnalogInSource) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@AnalogInSource = Read11_AnalogInSourceType(false, true);
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object) Reader.LocalName == (object)id18_VoltageOutPorts) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDConfig)o).@VoltageOutPorts = Read12_VoltageOutPortsType(false, true);
                                paramsRead[15] = true;
                            }
                            else {
                                // Any child element with an unknown name, or a repeat of a scalar
                                // member, is passed to UnknownNode together with the names this
                                // element accepts. It is reported through the XmlSerializer
                                // unknown-node events rather than failing the read.
                                UnknownNode(o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :ExtContactRestoration, :ExtContactNames, :AnalogOutSource, :AvailableAnalogOutSource, :AnalogInSource, :VoltageOutPorts");
                            }
                        }
                        else {
                            // Non-element content between children, such as text inside UIDConfig
                            // itself, is also handed to UnknownNode. Whitespace and comments were
                            // already skipped by MoveToContent.
                            UnknownNode(o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :ExtContactRestoration, :ExtContactNames, :AnalogOutSource, :AvailableAnalogOutSource, :AnalogInSource, :VoltageOutPorts");
                        }
                        // Every branch above leaves the reader just past the node it handled.
                        // MoveToContent then skips whitespace so the loop test sees the next
                        // element or the end tag.
                        Reader.MoveToContent();
                        // Passes the loop counters to the base reader, which uses them to detect a
                        // loop whose passes stop advancing through the document.
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    // Consumes the closing UIDConfig tag, so the caller's reader ends up on
                    // whatever follows the root element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the two voltage flags. Like every nested reader here, it expects the
                /// element that Read13_UIDConfig matched by name, ignores namespace declarations,
                /// and reports any other attribute as unknown.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsType Read12_VoltageOutPortsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id19_VoltageOutPortsType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsType o = new global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsType();
                    // Two flags, one per boolean member. A repeated VoltageOut5VEnabledAtStart
                    // keeps its first value.
                    bool[] paramsRead = new bool[2];
                    // This type has no attributes in the format, so every attribute except a
                    // namespace declaration is reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty VoltageOutPorts element gives an object whose two flags keep their
                    // constructor values, because there are no child elements to parse.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id20_VoltageOut5VEnabledAtStart) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // An empty VoltageOut5VEnabledAtStart element yields the empty
                                // string, which XmlConvert.ToBoolean rejects with a
                                // FormatException.
                                o.@VoltageOut5VEnabledAtStart = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id21_VoltageOut24VEnabledAtStart) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@VoltageOut24VEnabledAtStart = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":VoltageOut5VEnabledAtStart, :VoltageOut24VEnabledAtStart");
                            }
                        }
                        else {
                            UnknownNode(o, @":VoltageOut5VEnabledAtStart, :VoltageOut24VEnabledAtStart");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the analog input source. It has a single string member, which an empty
                /// child element sets to the empty string rather than null.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceType Read11_AnalogInSourceType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id22_AnalogInSourceType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceType o = new global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceType();
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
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
                    int readerCount5 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id23_AnalogInSignalUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@AnalogInSignalUnit = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode(o, @":AnalogInSignalUnit");
                            }
                        }
                        else {
                            UnknownNode(o, @":AnalogInSignalUnit");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Parses one analog output source. It is called both for the single
                /// AnalogOutSource member and for each AvailableAnalogOutSource item, and every
                /// call returns a new object, so list items never share an instance.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType Read10_AnalogOutSourceType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_AnalogOutSourceType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType o = new global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType();
                    // Eight flags in member order: ModuleType, SerialNumber, SignalNumber, Name,
                    // Unit, LowerLimit, UpperLimit, Step.
                    bool[] paramsRead = new bool[8];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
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
                    int readerCount6 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            // ModuleType and SerialNumber reuse the atoms of the root's members
                            // with the same names. The comparison only looks at the name, so which
                            // member gets set depends on which method is reading at the time.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id6_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_SerialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id25_SignalNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToInt32 accepts optional surrounding whitespace and a
                                // sign. "12" gives 12, while "1.5" throws a FormatException and
                                // "3000000000" throws an OverflowException.
                                o.@SignalNumber = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id26_Name) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Name = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id27_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Unit = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id28_LowerLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@LowerLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id29_UpperLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@UpperLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id30_Step) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Step = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode(o, @":ModuleType, :SerialNumber, :SignalNumber, :Name, :Unit, :LowerLimit, :UpperLimit, :Step");
                            }
                        }
                        else {
                            UnknownNode(o, @":ModuleType, :SerialNumber, :SignalNumber, :Name, :Unit, :LowerLimit, :UpperLimit, :Step");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the four contact names. Each is a plain string and can be missing, empty,
                /// or present just once, with later repeats reported as unknown.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType Read9_ExtContactNamesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id31_ExtContactNamesType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType o = new global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType();
                    // One flag per contact name, indexed Contact1 to Contact4 as 0 to 3.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id32_Contact1) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact1 = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id33_Contact2) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact2 = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id34_Contact3) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact3 = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id35_Contact4) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact4 = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                            UnknownNode(o, @":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the four restoration settings. The element names match ExtContactNames,
                /// but each value here is parsed as a RestorationEnum name instead of being kept as
                /// text.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType Read8_ExtContactRestorationType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id36_ExtContactRestorationType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType o = new global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id32_Contact1) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The element text must exactly match an enum member name, so an
                                // empty Contact1 element throws here rather than leaving the
                                // default value.
                                o.@Contact1 = Read7_RestorationEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id33_Contact2) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact2 = Read7_RestorationEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id34_Contact3) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact3 = Read7_RestorationEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id35_Contact4) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact4 = Read7_RestorationEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                            UnknownNode(o, @":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Case-sensitive inverse of Write7_RestorationEnum: "No_Restoration" and
                /// "Restoration_At_Run_End" map to their members.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.RestorationEnum Read7_RestorationEnum(string s) {
                    switch (s) {
                        case @"No_Restoration": return global::Agilent.LCDrivers.UID.Serializer.RestorationEnum.No_Restoration;
                        case @"Restoration_At_Run_End": return global::Agilent.LCDrivers.UID.Serializer.RestorationEnum.Restoration_At_Run_End;
                        // Any other text, for example "no_restoration" or a number such as "1",
                        // throws an unknown-constant exception naming the text and the enum type.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.UID.Serializer.RestorationEnum));
                    }
                }
                
                /// <summary>
                /// Reads the connection settings: ConnectionType is parsed as an enum name, and
                /// Hostname and IPAddress are kept as raw text with no format check.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id37_ConnectionInfoType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
                    // Three flags, for ConnectionType, Hostname and IPAddress in that order.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations10 = 0;
                    int readerCount10 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id38_ConnectionType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The text is mapped by Read4_ConnectionTypeEnum, so an unknown or
                                // empty value throws and aborts the whole document, not just this
                                // member.
                                o.@ConnectionType = Read4_ConnectionTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id39_Hostname) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Hostname = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id40_IPAddress) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IPAddress = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                        else {
                            UnknownNode(o, @":ConnectionType, :Hostname, :IPAddress");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Case-sensitive inverse of Write4_ConnectionTypeEnum. Only the two exact member
                /// names are recognized.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case @"ConnectionType_Hostname": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                        // For example "ConnectionType_hostname", which differs only in case,
                        // throws here with the rejected text and the enum's full name.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }
                
                /// <summary>
                /// Parses one trace property for the DiagTraceProperties list. Any members that are
                /// missing keep the values from the DiagTraceProperty constructor.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_DiagTraceProperty && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
                    // Four flags, for RawdataChannel, TraceName, YAxisMultiplier and
                    // SampleInterval in that order.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations11 = 0;
                    int readerCount11 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id42_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // RawdataChannel is parsed as an invariant int, so a non-integer
                                // value throws and stops reading the whole configuration.
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id43_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id44_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The two doubles accept the same invariant forms that the
                                // writer's XmlConvert.ToString produces, including "INF" and
                                // "NaN".
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id45_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                            }
                        }
                        else {
                            UnknownNode(o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Overridden with an empty body because this reader uses no fixup callbacks for
                /// referenced objects.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Puts every element, attribute and type name this reader compares into the
                /// reader's NameTable and keeps the returned atoms. Because the comparisons
                /// elsewhere use reference equality, a name added here under a different spelling
                /// would never match.
                /// </summary>
                protected override void InitIDs() {
                    id14_ExtContactNames = Reader.NameTable.Add(@"ExtContactNames");
                    id39_Hostname = Reader.NameTable.Add(@"Hostname");
                    id37_ConnectionInfoType = Reader.NameTable.Add(@"ConnectionInfoType");
                    id8_DiagTraceProperties = Reader.NameTable.Add(@"DiagTraceProperties");
                    id20_VoltageOut5VEnabledAtStart = Reader.NameTable.Add(@"VoltageOut5VEnabledAtStart");
                    id21_VoltageOut24VEnabledAtStart = Reader.NameTable.Add(@"VoltageOut24VEnabledAtStart");
                    id43_TraceName = Reader.NameTable.Add(@"TraceName");
                    id17_AnalogInSource = Reader.NameTable.Add(@"AnalogInSource");
                    id38_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    id10_FirmwareRevision = Reader.NameTable.Add(@"FirmwareRevision");
                    id34_Contact3 = Reader.NameTable.Add(@"Contact3");
                    id24_AnalogOutSourceType = Reader.NameTable.Add(@"AnalogOutSourceType");
                    id35_Contact4 = Reader.NameTable.Add(@"Contact4");
                    id18_VoltageOutPorts = Reader.NameTable.Add(@"VoltageOutPorts");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id44_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id9_ConnectionInfo = Reader.NameTable.Add(@"ConnectionInfo");
                    id19_VoltageOutPortsType = Reader.NameTable.Add(@"VoltageOutPortsType");
                    id33_Contact2 = Reader.NameTable.Add(@"Contact2");
                    id7_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    id15_AnalogOutSource = Reader.NameTable.Add(@"AnalogOutSource");
                    id30_Step = Reader.NameTable.Add(@"Step");
                    id13_ExtContactRestoration = Reader.NameTable.Add(@"ExtContactRestoration");
                    id25_SignalNumber = Reader.NameTable.Add(@"SignalNumber");
                    // The empty string is atomized too, because every namespace comparison in this
                    // reader is made against this atom.
                    id2_Item = Reader.NameTable.Add(@"");
                    id45_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id40_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    id11_FirmwareRevisionOfHostedModule = Reader.NameTable.Add(@"FirmwareRevisionOfHostedModule");
                    id12_Item = Reader.NameTable.Add(@"IsExternalContactsBoardInstalled");
                    id23_AnalogInSignalUnit = Reader.NameTable.Add(@"AnalogInSignalUnit");
                    id29_UpperLimit = Reader.NameTable.Add(@"UpperLimit");
                    id32_Contact1 = Reader.NameTable.Add(@"Contact1");
                    id1_UIDConfig = Reader.NameTable.Add(@"UIDConfig");
                    id16_AvailableAnalogOutSource = Reader.NameTable.Add(@"AvailableAnalogOutSource");
                    id26_Name = Reader.NameTable.Add(@"Name");
                    id31_ExtContactNamesType = Reader.NameTable.Add(@"ExtContactNamesType");
                    id4_DisplayName = Reader.NameTable.Add(@"DisplayName");
                    id28_LowerLimit = Reader.NameTable.Add(@"LowerLimit");
                    id36_ExtContactRestorationType = Reader.NameTable.Add(@"ExtContactRestorationType");
                    id42_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id5_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id22_AnalogInSourceType = Reader.NameTable.Add(@"AnalogInSourceType");
                    id6_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id27_Unit = Reader.NameTable.Add(@"Unit");
                    id41_DiagTraceProperty = Reader.NameTable.Add(@"DiagTraceProperty");
                }
            }
            
            /// <summary>
            /// Abstract base that tells XmlSerializer which reader and writer to use. A new reader
            /// or writer is created for each Deserialize or Serialize call, so no parsing state
            /// carries over between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    // Returns a new UIDConfig reader. The base serializer attaches the XmlReader
                    // to it and calls InitIDs before deserializing.
                    return new GeneratedSerializers.UIDConfigSerializer.Content.XmlSerializationReaderUIDConfig();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.UIDConfigSerializer.Content.XmlSerializationWriterUIDConfig();
                }
            }
            
            /// <summary>
            /// The concrete serializer that Create and XmlSerializerContract hand out. It only
            /// works with the reader and writer types made by XmlSerializer1, which is what its two
            /// casts rely on.
            /// </summary>
            public sealed class UIDConfigSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement first moves to content, then reports whether the current element
                /// is UIDConfig in the empty namespace, the same test Read14_UIDConfig applies to
                /// the root.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"UIDConfig", @"");
                }
                
                /// <summary>
                /// The cast holds because the base XmlSerializer passes in the writer from
                /// CreateWriter above.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterUIDConfig)writer).Write14_UIDConfig(objectToSerialize);
                }
                
                /// <summary>
                /// Returns null rather than throwing when the reader is not on an element, as
                /// Read14_UIDConfig does.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderUIDConfig)reader).Read14_UIDConfig();
                }
            }
            
            /// <summary>
            /// Type-to-serializer lookup for this file: it reports that exactly one type,
            /// UIDConfig, is supported, and lists that type's read method, write method and
            /// serializer under one shared key.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each table is built the first time its property is read and then cached in its
                /// field.
                /// </summary>
                private global::System.Collections.Hashtable readMethods;
                private global::System.Collections.Hashtable writeMethods;
                private global::System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Each read of this property makes a new reader, and the Writer property below
                /// does the same for writers, so callers get separate instances.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new GeneratedSerializers.UIDConfigSerializer.Content.XmlSerializationReaderUIDConfig(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new GeneratedSerializers.UIDConfigSerializer.Content.XmlSerializationWriterUIDConfig(); } }
                
                /// <summary>
                /// Maps the type key to the name of the root read method. The table holds one
                /// entry.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods { get {
                    if (readMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        // The same key string is used in all three tables, so a lookup with it
                        // finds the method names and the serializer for UIDConfig.
                        _tmp[@"Agilent.LCDrivers.UID.Serializer.UIDConfig:::False:"] = @"Read14_UIDConfig";
                        // The inner check keeps a table that another caller may already have
                        // stored, so the first table published is the one every caller sees from
                        // then on.
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return readMethods;
                } }
                
                /// <summary>
                /// Mirror of ReadMethods for writing: the key maps to the root write method's name.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods { get {
                    if (writeMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.UID.Serializer.UIDConfig:::False:"] = @"Write14_UIDConfig";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return writeMethods;
                } }
                
                /// <summary>
                /// Maps the same key to a serializer instance. That instance is made once with the
                /// table and reused for every later lookup.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers { get {
                    if (typedSerializers == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        // Add would throw on a duplicate key, but _tmp is a new table each time,
                        // so the single entry is always new.
                        _tmp.Add(@"Agilent.LCDrivers.UID.Serializer.UIDConfig:::False:", new GeneratedSerializers.UIDConfigSerializer.Content.UIDConfigSerializer());
                        if (typedSerializers == null) typedSerializers = _tmp;
                    }
                    return typedSerializers;
                } }
                
                /// <summary>
                /// The comparison is on exact type identity, so a subclass of UIDConfig, or any
                /// other type, is reported as not serializable.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDConfig)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for UIDConfig on each call, and null for any other
                /// type, including subclasses.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDConfig)) return new GeneratedSerializers.UIDConfigSerializer.Content.UIDConfigSerializer();
                    return null;
                }
            }
        }
    }
    #pragma warning restore 1591
}
