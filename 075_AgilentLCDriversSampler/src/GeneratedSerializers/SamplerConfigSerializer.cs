/*
 * Converts SamplerConfig objects to and from XML using the System.Xml.Serialization base classes,
 * with no reflection over the object at run time. Create returns the nested serializer, whose base
 * class supplies a matching writer and reader. The XmlSerializer base then calls Serialize or
 * Deserialize, which cast to those types and enter Write11_SamplerConfig or Read11_SamplerConfig.
 * The writer emits fixed element names in a fixed order. The reader accepts the child elements in
 * any order and matches names by reference against strings atomized in InitIDs.
 * XmlSerializerContract exposes the same pieces as tables keyed by a type string and handles only
 * the exact SamplerConfig type.
 */
namespace GeneratedSerializers {
    /// <summary>
    /// This is the outside entry point; the nested class of the same name does the work. Inside
    /// Content, the bare name SamplerConfigSerializer resolves to that nested class, not to this
    /// static one.
    /// </summary>
    public static class SamplerConfigSerializer {
        
        /// <summary>
        /// Each call builds a new serializer instance, and nothing is cached here. The Content
        /// qualification is needed because this static class shares its name with the nested
        /// serializer.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new SamplerConfigSerializer.Content.SamplerConfigSerializer();
        }
        
        /// <summary>
        /// Content is private, so code outside the outer class reaches these serializer types only
        /// through Create, which returns them as the XmlSerializer base type.
        /// </summary>
        private static class Content {
        
            /// <summary>
            /// Binds the root element name to the writer and reader entry points. It inherits
            /// CreateReader and CreateWriter from XmlSerializer1, which is why the casts in
            /// Serialize and Deserialize succeed: the XmlSerializer base creates the writer or
            /// reader through those overrides and hands that instance back here.
            /// </summary>
            public sealed class SamplerConfigSerializer : global::GeneratedSerializers.SamplerConfigSerializer.Content.XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // IsStartElement moves past whitespace, comments and processing instructions
                    // before it tests, so leading content before the root still matches. The name
                    // and namespace tested here are the same ones that Read11_SamplerConfig
                    // requires.
                    return xmlReader.IsStartElement(@"SamplerConfig", @"");
                }
                
                /// <summary>
                /// The cast is unchecked. It works because the writer passed in comes from
                /// CreateWriter in XmlSerializer1; a writer of any other type would throw
                /// InvalidCastException.
                /// </summary>
                protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterSamplerConfig)writer).Write11_SamplerConfig(objectToSerialize);
                }
                
                /// <summary>
                /// As with Serialize, the cast relies on the reader having come from CreateReader
                /// in XmlSerializer1.
                /// </summary>
                protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderSamplerConfig)reader).Read11_SamplerConfig();
                }
            }
            
            /// <summary>
            /// Abstract base that pairs the serializer with this file's reader and writer. Each
            /// override returns a fresh instance, so no reading or writing state carries over from
            /// one call to the next.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    // A new reader each time; its InitIDs fills the atom fields against that
                    // reader's own name table.
                    return new XmlSerializationReaderSamplerConfig();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterSamplerConfig();
                }
            }
            
            /// <summary>
            /// Lookup surface for the XmlSerializer infrastructure. It maps a type key string to
            /// the names of the read and write entry points and to a serializer instance, and it
            /// answers type queries. Its three tables are built on first access and then reused by
            /// the same contract instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Cache for ReadMethods; it stays null until that getter first runs.
                /// </summary>
                private System.Collections.Hashtable readMethods;
                
                /// <summary>
                /// Cache for WriteMethods, built lazily like readMethods.
                /// </summary>
                private System.Collections.Hashtable writeMethods;
                
                /// <summary>
                /// Cache for TypedSerializers, built lazily and then reused.
                /// </summary>
                private System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Returns a new reader on every get, so two reads of this property never share
                /// parsing state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderSamplerConfig();
                    }
                }
                
                /// <summary>
                /// Returns a new writer on every get, the same as the Reader property.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterSamplerConfig();
                    }
                }
                
                /// <summary>
                /// The table holds one entry, mapping the type key to the name
                /// Read11_SamplerConfig. That string must stay in step with the method name in
                /// XmlSerializationReaderSamplerConfig.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            // The table is filled in a local first and stored in the field only
                            // after its entry is added. The repeated null check keeps whichever
                            // table was stored first.
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Sampler.Serializer.SamplerConfig:::False:"] = @"Read11_SamplerConfig";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                /// <summary>
                /// Uses the same key as ReadMethods, here mapped to the name of the writer's entry
                /// point Write11_SamplerConfig.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Sampler.Serializer.SamplerConfig:::False:"] = @"Write11_SamplerConfig";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key to a serializer instance, which is created once when the table
                /// is built and then reused on every later lookup.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add throws on a duplicate key, unlike the indexer used in the other
                            // two getters; here it runs once on a fresh table. The bare name means
                            // the nested serializer class.
                            _tmp.Add(@"Agilent.LCDrivers.Sampler.Serializer.SamplerConfig:::False:", new SamplerConfigSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// The type comparison is exact, so a class derived from SamplerConfig returns
                /// false. This matches the writer, which throws for any runtime type other than
                /// SamplerConfig.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerConfig)) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for SamplerConfig and null for any other type,
                /// including derived types, so callers must handle null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerConfig)) {
                        return new SamplerConfigSerializer();
                    }
                    return null;
                }
            }
            
            /// <summary>
            /// Writes a SamplerConfig tree. Each WriteN method takes the element name and namespace
            /// and two flags. isNullable decides whether a null object produces an xsi:nil element
            /// or nothing. needType both turns off the exact-type check and adds an xsi:type
            /// attribute.
            /// </summary>
            public class XmlSerializationWriterSamplerConfig : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Root entry point called from Serialize. It starts the document before anything
                /// else is written. A null root yields an empty SamplerConfig element rather than
                /// no output, so there is still exactly one root element.
                /// </summary>
                public void Write11_SamplerConfig(System.Object o) {
                    this.WriteStartDocument();
                    if (o == null) {
                        this.WriteEmptyTag(@"SamplerConfig", @"");
                        return;
                    }
                    TopLevelElement();
                    // The root is written with isNullable and needType both false: the null case
                    // was already handled above, and no xsi:type attribute is added to the root.
                    this.Write10_SamplerConfig(@"SamplerConfig", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerConfig)o), false, false);
                }
                
                /// <summary>
                /// Order of output: the inherited ConfigBaseType members first, then
                /// DiagTraceProperties and ConnectionInfo, then the sampler's own values, and
                /// ThermostatConfig last. The reader in this file accepts the children in any
                /// order, so a change of order here still reads back.
                /// </summary>
                private void Write10_SamplerConfig(System.String n, System.String ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerConfig o, bool isNullable, bool needType) {
                    // Every call in this file passes isNullable false, so a null object at this
                    // level produces no element at all.
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // With needType false the runtime type must be exactly SamplerConfig. An
                    // instance of a derived class throws here, before any output is written for
                    // this element.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerConfig)) throw this.CreateUnknownTypeException(o);
                    }
                    
                    // The same object is passed here and to WriteEndElement(o) at the end, so the
                    // two calls form a pair around the children.
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(null, @"");
                    // The attribute must be written before the first child element, because an XML
                    // writer accepts attributes only while the start tag is still open.
                    this.WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@schemaVersion);
                    // Members inherited from ConfigBaseType are read through a cast to that type.
                    this.WriteElementString(@"DisplayName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DisplayName);
                    this.WriteElementString(@"SerialNumber", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@SerialNumber);
                    this.WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@ModuleType);
                    this.WriteElementString(@"ModuleDisplayType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@ModuleDisplayType);
                    // Each list entry becomes its own DiagTraceProperties element directly under
                    // SamplerConfig, with no wrapping element; a null list writes nothing.
                    // Example: a list holding a, null and b yields two elements, because
                    // Write2_DiagTraceProperty writes nothing for a null entry when isNullable is
                    // false.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> traceProperties = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DiagTraceProperties;
                    if (traceProperties != null) {
                        for (int i = 0; i < ((global::System.Collections.ICollection)traceProperties).Count; i++) {
                            this.Write2_DiagTraceProperty(@"DiagTraceProperties", @"", traceProperties[i], false, false);
                        }
                    }
                    // A null ConnectionInfo is left out rather than written as nil, since
                    // isNullable is false.
                    this.Write5_ConnectionInfoType(@"ConnectionInfo", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o.@ConnectionInfo), false, false);
                    {
                        // Both firmware strings follow the connection info and come before the
                        // boolean and numeric values.
                        this.WriteElementString(@"FirmwareRevision", @"", ((global::System.String)o.@FirmwareRevision));
                        this.WriteElementString(@"FirmwareRevisionOfHostedModule", @"", ((global::System.String)o.@FirmwareRevisionOfHostedModule));
                        // XmlConvert.ToString writes booleans as lowercase true or false and
                        // numbers in a culture-independent form, so the output does not depend on
                        // the machine's locale.
                        this.WriteElementStringRaw(@"IsExternalContactsBoardInstalled", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsExternalContactsBoardInstalled)));
                        this.WriteElementStringRaw(@"IsThermostatInstalled", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsThermostatInstalled)));
                        // Optional values are written only when their Specified flag is set, and
                        // the reader sets that flag when the element appears. Example: with
                        // IsThermostatControlledByMethodSpecified false and the value true, no
                        // element is written. Reading back leaves the flag false and the value as
                        // a new SamplerConfig starts it.
                        if (o.@IsThermostatControlledByMethodSpecified) {
                            this.WriteElementStringRaw(@"IsThermostatControlledByMethod", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsThermostatControlledByMethod)));
                        }
                        // SyringeVolume, SeatCapillary and LoopCapillary have no Specified flag
                        // and are written unconditionally, even when zero.
                        this.WriteElementStringRaw(@"SyringeVolume", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@SyringeVolume)));
                        this.WriteElementStringRaw(@"SeatCapillary", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@SeatCapillary)));
                        this.WriteElementStringRaw(@"LoopCapillary", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@LoopCapillary)));
                        // The three back-side values each have their own flag, so any one of them
                        // can be present without the others.
                        if (o.@IsBackSeatInstalledSpecified) {
                            this.WriteElementStringRaw(@"IsBackSeatInstalled", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsBackSeatInstalled)));
                        }
                        if (o.@BackSeatCapillarySpecified) {
                            this.WriteElementStringRaw(@"BackSeatCapillary", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@BackSeatCapillary)));
                        }
                        if (o.@BackLoopCapillarySpecified) {
                            this.WriteElementStringRaw(@"BackLoopCapillary", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@BackLoopCapillary)));
                        }
                        // FlexCubeInstalled has no Specified flag: it is written only when true,
                        // so false is represented by the element being absent. A missing element
                        // leaves the property at its initial value, so false reads back as false
                        // only if a new SamplerConfig starts with it false.
                        if (((global::System.Boolean)o.@FlexCubeInstalled) != false) {
                            this.WriteElementStringRaw(@"FlexCubeInstalled", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@FlexCubeInstalled)));
                        }
                        // Both rinse valve booleans are written unconditionally, false included.
                        this.WriteElementStringRaw(@"RinseValveInstalled", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@RinseValveInstalled)));
                        this.WriteElementStringRaw(@"RinseValveEnabled", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@RinseValveEnabled)));
                        if (o.@BCDUsageSpecified) {
                            // The enum goes through Write7_BCDUsageEnum, which throws for a value
                            // outside its two named members rather than writing a number.
                            this.WriteElementString(@"BCDUsage", @"", Write7_BCDUsageEnum(((global::Agilent.LCDrivers.Sampler.Serializer.BCDUsageEnum)o.@BCDUsage)));
                        }
                        if (o.@BCDFormatSpecified) {
                            // BCDFormat is gated by its own flag independently of BCDUsage, so
                            // either can be present alone.
                            this.WriteElementString(@"BCDFormat", @"", Write8_BCDFormatEnum(((global::Agilent.LCDrivers.Sampler.Serializer.BCDFormatEnum)o.@BCDFormat)));
                        }
                        if (o.@WaitTimeSpecified) {
                            // WaitTime is an Int32 written in invariant decimal form; for example,
                            // 1500 becomes the text 1500 with no grouping separators.
                            this.WriteElementStringRaw(@"WaitTime", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@WaitTime)));
                        }
                        if (o.@IsExternalTrayInstalledSpecified) {
                            this.WriteElementStringRaw(@"IsExternalTrayInstalled", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsExternalTrayInstalled)));
                        }
                    }
                    // Written last, after all sampler values; a null ThermostatConfig is left out.
                    this.Write9_ThermostatConfigType(@"ThermostatConfig", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.ThermostatConfigType)o.@ThermostatConfig), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Same null and type rules as Write10_SamplerConfig. When needType is true, the
                /// xsi:type value ThermostatConfigType is added.
                /// </summary>
                private void Write9_ThermostatConfigType(System.String n, System.String ns, global::Agilent.LCDrivers.Sampler.Serializer.ThermostatConfigType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.ThermostatConfigType)) throw this.CreateUnknownTypeException(o);
                    }
                    
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ThermostatConfigType", @"");
                    {
                        // Three string children in the fixed order Type, SerialNumber, Revision,
                        // matching the names that Read9_ThermostatConfigType looks for.
                        this.WriteElementString(@"Type", @"", ((global::System.String)o.@Type));
                        this.WriteElementString(@"SerialNumber", @"", ((global::System.String)o.@SerialNumber));
                        this.WriteElementString(@"Revision", @"", ((global::System.String)o.@Revision));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each named member to its XML text. Any other numeric value, for example
                /// (BCDFormatEnum)7, throws an invalid-enum exception that quotes 7. The value is
                /// widened to Int64 and formatted with the invariant culture first.
                /// </summary>
                private System.String Write8_BCDFormatEnum(global::Agilent.LCDrivers.Sampler.Serializer.BCDFormatEnum v) {
                    System.String s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.BCDFormatEnum.@BCD: s = @"BCD"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.BCDFormatEnum.@Binary: s = @"Binary"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.BCDFormatEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Inverse of Read7_BCDUsageEnum. The two sets of strings must stay identical, or
                /// files written here stop reading back.
                /// </summary>
                private System.String Write7_BCDUsageEnum(global::Agilent.LCDrivers.Sampler.Serializer.BCDUsageEnum v) {
                    System.String s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.BCDUsageEnum.@Location: s = @"Location"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.BCDUsageEnum.@InjectorProgramOutput: s = @"InjectorProgramOutput"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.BCDUsageEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes ConnectionType first, converted by Write4_ConnectionTypeEnum, then
                /// Hostname and IPAddress. Both strings are written whichever connection type is
                /// selected.
                /// </summary>
                private void Write5_ConnectionInfoType(System.String n, System.String ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)) throw this.CreateUnknownTypeException(o);
                    }
                    
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ConnectionInfoType", @"");
                    {
                        this.WriteElementString(@"ConnectionType", @"", Write4_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)o.@ConnectionType)));
                        this.WriteElementString(@"Hostname", @"", ((global::System.String)o.@Hostname));
                        this.WriteElementString(@"IPAddress", @"", ((global::System.String)o.@IPAddress));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// The text written is the member name itself. Read4_ConnectionTypeEnum expects
                /// these exact strings, letter case included.
                /// </summary>
                private System.String Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    System.String s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_Hostname: s = @"ConnectionType_Hostname"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_IPAddress: s = @"ConnectionType_IPAddress"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one list entry. The element name comes from the caller as
                /// DiagTraceProperties, not from the type, so each entry appears under the list's
                /// name; needType true would add xsi:type DiagTraceProperty.
                /// </summary>
                private void Write2_DiagTraceProperty(System.String n, System.String ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)) throw this.CreateUnknownTypeException(o);
                    }
                    
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"DiagTraceProperty", @"");
                    {
                        // RawdataChannel is an Int32, and the two doubles go through XmlConvert;
                        // for example, 0.5 is written as 0.5 whatever decimal separator the
                        // current culture uses.
                        this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@RawdataChannel)));
                        this.WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                        this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@YAxisMultiplier)));
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@SampleInterval)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Nothing to register; every type here is written by a direct method call.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads a SamplerConfig tree. Name checks compare string references, not contents. The
            /// reader's name table returns one shared instance per distinct name, and InitIDs
            /// stores those same instances in the id fields, so equal references mean equal names.
            /// This holds only because InitIDs runs against this reader's name table before any
            /// read method.
            /// </summary>
            public class XmlSerializationReaderSamplerConfig : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Root entry point. MoveToContent first skips the declaration, whitespace and
                /// comments. A root element with any other name throws. If the reader is not on an
                /// element at all, the node goes to UnknownNode and the method returns null.
                /// </summary>
                public System.Object Read11_SamplerConfig() {
                    System.Object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object) Reader.LocalName == (object)id1_SamplerConfig) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // checkType true makes the root honour an xsi:type attribute;
                            // isNullable false means xsi:nil is not examined.
                            o = Read10_SamplerConfig(false, true);
                        }
                        else {
                            // CreateUnknownNodeException only builds the exception; the throw here
                            // aborts the whole read.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // The expected name is passed to UnknownNode for its reporting; o stays
                        // null and is returned as such.
                        UnknownNode(null, @":SamplerConfig");
                    }
                    return (System.Object)o;
                }
                
                /// <summary>
                /// Order of work: check xsi:type, create the object, read attributes, then loop
                /// over child elements until the closing tag. Each child is accepted once, except
                /// DiagTraceProperties, which may repeat and is appended each time.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerConfig Read10_SamplerConfig(bool isNullable, bool checkType) {
                    // GetXsiType returns null when there is no xsi:type attribute, and that case
                    // is accepted. A present xsi:type must match the expected name and namespace
                    // atoms, or CreateUnknownTypeException is thrown.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // xsi:nil is checked only when the caller allows nulls; every call in this
                    // file passes false.
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // The empty statement means a matching or absent xsi:type simply continues.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                    ; 
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerConfig o;
                    // A fresh object is created before reading, so any element that never appears
                    // keeps the value the SamplerConfig constructor gave it.
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerConfig();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> traceProperties = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DiagTraceProperties;
                    // One flag per property slot, indexed as in the comparisons below. A set flag
                    // makes a later element with the same name fall through to UnknownNode instead
                    // of overwriting the first value. Example: two DisplayName elements keep the
                    // first text and skip the second.
                    bool[] paramsRead = new bool[26];
                    // Ensures there is a list to append to, so DiagTraceProperties entries have
                    // somewhere to go even if the constructor left the list null.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DiagTraceProperties == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                    traceProperties = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DiagTraceProperties;
                    // Attributes are examined before the child elements. schemaVersion is taken
                    // once, namespace declaration attributes are ignored, and anything else goes
                    // to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[5] && (object) Reader.LocalName == (object)id3_schemaVersion && (object) Reader.NamespaceURI == (object)id2_Item) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@schemaVersion = Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // The second argument names the one attribute this element expects,
                            // for UnknownNode's reporting.
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Returns from the last attribute to the element node; IsEmptyElement and
                    // ReadStartElement below need the reader positioned on the element.
                    Reader.MoveToElement();
                    // A self-closing SamplerConfig has no children. Skip consumes it and the
                    // object is returned with only its attributes applied, with no ReadEndElement
                    // call because there is no end tag.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();

                        return o;
                    }
                    // Consumes the start tag; MoveToContent then skips whitespace and comments to
                    // the first child or to the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // Loop counter and a snapshot of ReaderCount, handed to CheckReaderCount after
                    // each pass so the base class can check that the reader keeps moving forward.
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    // Runs until the parent's end tag, or until None if the input ends early. Each
                    // branch must move the reader forward, either by reading the element or by
                    // letting UnknownNode consume it.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Every branch tests its already-read flag first, then the local name
                            // and the namespace by reference.
                            if (!paramsRead[0] && (object) Reader.LocalName == (object)id4_DisplayName && (object) Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@DisplayName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object) Reader.LocalName == (object)id5_SerialNumber && (object) Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object) Reader.LocalName == (object)id6_ModuleType && (object) Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object) Reader.LocalName == (object)id7_ModuleDisplayType && (object) Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).@ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((object) Reader.LocalName == (object)id8_DiagTraceProperties && (object) Reader.NamespaceURI == (object)id2_Item) {
                                if (traceProperties == null) Reader.Skip(); else traceProperties.Add(Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[6] && (object) Reader.LocalName == (object)id9_ConnectionInfo && (object) Reader.NamespaceURI == (object)id2_Item) {
                                // checkType true lets Read5_ConnectionInfoType check any xsi:type
                                // on the nested element.
                                o.@ConnectionInfo = Read5_ConnectionInfoType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object) Reader.LocalName == (object)id10_FirmwareRevision && (object) Reader.NamespaceURI == (object)id2_Item) {
                                // ReadElementString reads the element's text and moves the reader
                                // past its end tag, so the next pass starts at the following
                                // sibling.
                                o.@FirmwareRevision = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object) Reader.LocalName == (object)id11_FirmwareRevisionOfHostedModule && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object) Reader.LocalName == (object)id12_Item && (object) Reader.NamespaceURI == (object)id2_Item) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0, so element
                                // text 1 sets true; any other text throws FormatException.
                                o.@IsExternalContactsBoardInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object) Reader.LocalName == (object)id13_IsThermostatInstalled && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@IsThermostatInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && (object) Reader.LocalName == (object)id14_IsThermostatControlledByMethod && (object) Reader.NamespaceURI == (object)id2_Item) {
                                // The element's presence sets the Specified flag, which makes the
                                // writer emit the value again on the next save.
                                o.@IsThermostatControlledByMethodSpecified = true;
                                o.@IsThermostatControlledByMethod = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && (object) Reader.LocalName == (object)id15_SyringeVolume && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@SyringeVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && (object) Reader.LocalName == (object)id16_SeatCapillary && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@SeatCapillary = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && (object) Reader.LocalName == (object)id17_LoopCapillary && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@LoopCapillary = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && (object) Reader.LocalName == (object)id18_IsBackSeatInstalled && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@IsBackSeatInstalledSpecified = true;
                                o.@IsBackSeatInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && (object) Reader.LocalName == (object)id19_BackSeatCapillary && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@BackSeatCapillarySpecified = true;
                                o.@BackSeatCapillary = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && (object) Reader.LocalName == (object)id20_BackLoopCapillary && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@BackLoopCapillarySpecified = true;
                                o.@BackLoopCapillary = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && (object) Reader.LocalName == (object)id21_FlexCubeInstalled && (object) Reader.NamespaceURI == (object)id2_Item) {
                                // An empty FlexCubeInstalled element is skipped and leaves the
                                // property unchanged. The flag below is still set, so a second
                                // FlexCubeInstalled element is not read.
                                if (Reader.IsEmptyElement) {
                                    Reader.Skip();
                                }
                                else {
                                    o.@FlexCubeInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                }
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && (object) Reader.LocalName == (object)id22_RinseValveInstalled && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@RinseValveInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && (object) Reader.LocalName == (object)id23_RinseValveEnabled && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@RinseValveEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && (object) Reader.LocalName == (object)id24_BCDUsage && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@BCDUsageSpecified = true;
                                // The text must match a member name exactly. Read7_BCDUsageEnum
                                // throws for anything else, including the same word in different
                                // letter case.
                                o.@BCDUsage = Read7_BCDUsageEnum(Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && (object) Reader.LocalName == (object)id25_BCDFormat && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@BCDFormatSpecified = true;
                                o.@BCDFormat = Read8_BCDFormatEnum(Reader.ReadElementString());
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && (object) Reader.LocalName == (object)id26_WaitTime && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@WaitTimeSpecified = true;
                                // ToInt32 throws on text outside the Int32 range or text with a
                                // fractional part.
                                o.@WaitTime = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[23] = true;
                            }
                            else if (!paramsRead[24] && (object) Reader.LocalName == (object)id27_IsExternalTrayInstalled && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@IsExternalTrayInstalledSpecified = true;
                                o.@IsExternalTrayInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[24] = true;
                            }
                            else if (!paramsRead[25] && (object) Reader.LocalName == (object)id28_ThermostatConfig && (object) Reader.NamespaceURI == (object)id2_Item) {
                                // The nested element is read by Read9_ThermostatConfigType, which
                                // returns with the reader past ThermostatConfig's end tag.
                                o.@ThermostatConfig = Read9_ThermostatConfigType(false, true);
                                paramsRead[25] = true;
                            }
                            else {
                                // Unrecognised elements, and second copies of ones already read,
                                // go to UnknownNode together with the list of expected names.
                                // UnknownNode consumes the node, so the loop advances.
                                UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :IsThermostatInstalled, :IsThermostatControlledByMethod, :SyringeVolume, :SeatCapillary, :LoopCapillary, :IsBackSeatInstalled, :BackSeatCapillary, :BackLoopCapillary, :FlexCubeInstalled, :RinseValveInstalled, :RinseValveEnabled, :BCDUsage, :BCDFormat, :WaitTime, :IsExternalTrayInstalled, :ThermostatConfig");
                            }
                        }
                        else {
                            // Non-element content between children, such as text, gets the same
                            // handling.
                            UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :IsThermostatInstalled, :IsThermostatControlledByMethod, :SyringeVolume, :SeatCapillary, :LoopCapillary, :IsBackSeatInstalled, :BackSeatCapillary, :BackLoopCapillary, :FlexCubeInstalled, :RinseValveInstalled, :RinseValveEnabled, :BCDUsage, :BCDFormat, :WaitTime, :IsExternalTrayInstalled, :ThermostatConfig");
                        }
                        // Skips whitespace and comments so the loop test sees the next element or
                        // the end tag.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    // Consumes the SamplerConfig end tag and leaves the reader after the element.
                    ReadEndElement();
                    return (global::Agilent.LCDrivers.Sampler.Serializer.SamplerConfig)o;
                }
                
                /// <summary>
                /// Same pattern as Read10_SamplerConfig, for three string children. This element
                /// takes no attributes, so every attribute that is not a namespace declaration goes
                /// to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.ThermostatConfigType Read9_ThermostatConfigType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id29_ThermostatConfigType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                    ; 
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.ThermostatConfigType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.ThermostatConfigType();
                    // Three slots, one each for Type, SerialNumber and Revision, in the order they
                    // are tested below.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o); 
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing ThermostatConfig yields a new object with constructor
                    // defaults and no end tag to read.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();

                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object) Reader.LocalName == (object)id30_Type && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object) Reader.LocalName == (object)id5_SerialNumber && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object) Reader.LocalName == (object)id31_Revision && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@Revision = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                // Any other child, or a repeat of one already read, is consumed by
                                // UnknownNode.
                                UnknownNode((object)o, @":Type, :SerialNumber, :Revision");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Type, :SerialNumber, :Revision");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return (global::Agilent.LCDrivers.Sampler.Serializer.ThermostatConfigType)o;
                }
                
                /// <summary>
                /// Exact, case-sensitive match of the text written by Write8_BCDFormatEnum. An
                /// unknown string such as bcd throws CreateUnknownConstantException, which names
                /// the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.BCDFormatEnum Read8_BCDFormatEnum(System.String s) {
                    switch (s) {
                        case @"BCD": return global::Agilent.LCDrivers.Sampler.Serializer.BCDFormatEnum.@BCD;
                        case @"Binary": return global::Agilent.LCDrivers.Sampler.Serializer.BCDFormatEnum.@Binary;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.BCDFormatEnum));
                    }
                }
                
                /// <summary>
                /// Accepts only the two strings written by Write7_BCDUsageEnum; anything else
                /// throws CreateUnknownConstantException.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.BCDUsageEnum Read7_BCDUsageEnum(System.String s) {
                    switch (s) {
                        case @"Location": return global::Agilent.LCDrivers.Sampler.Serializer.BCDUsageEnum.@Location;
                        case @"InjectorProgramOutput": return global::Agilent.LCDrivers.Sampler.Serializer.BCDUsageEnum.@InjectorProgramOutput;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.BCDUsageEnum));
                    }
                }
                
                /// <summary>
                /// Reads ConnectionType, Hostname and IPAddress in any order, each at most once,
                /// with the same attribute and empty-element handling as the other nested readers.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id32_ConnectionInfoType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                    ; 
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o); 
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object) Reader.LocalName == (object)id33_ConnectionType && (object) Reader.NamespaceURI == (object)id2_Item) {
                                // The ConnectionType text is decoded by Read4_ConnectionTypeEnum,
                                // which throws on any text other than its two member names.
                                o.@ConnectionType = Read4_ConnectionTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object) Reader.LocalName == (object)id34_Hostname && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@Hostname = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object) Reader.LocalName == (object)id35_IPAddress && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@IPAddress = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return (global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o;
                }
                
                /// <summary>
                /// Inverse of Write4_ConnectionTypeEnum; the strings in both methods must stay
                /// identical.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(System.String s) {
                    switch (s) {
                        case @"ConnectionType_Hostname": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.@ConnectionType_IPAddress;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)); 
                    }
                }
                
                /// <summary>
                /// Reads one DiagTraceProperties entry. Read10_SamplerConfig calls it once per list
                /// element and appends the result; an empty element yields an entry with
                /// constructor defaults.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id36_DiagTraceProperty && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                    ; 
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
                    // Four slots for RawdataChannel, TraceName, YAxisMultiplier and
                    // SampleInterval.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o); 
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object) Reader.LocalName == (object)id37_RawdataChannel && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object) Reader.LocalName == (object)id38_TraceName && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object) Reader.LocalName == (object)id39_YAxisMultiplier && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object) Reader.LocalName == (object)id40_SampleInterval && (object) Reader.NamespaceURI == (object)id2_Item) {
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                        }
                        Reader.MoveToContent();
                        // Same forward-progress check as in the other read loops, with its own
                        // counters.
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return (global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)o;
                }
                
                /// <summary>
                /// Nothing to register; each nested type is read by a direct method call.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Atomized names filled in by InitIDs. Each holds the name table's single instance
                /// for one element or attribute name, so reads can compare by reference. They are
                /// null until InitIDs runs.
                /// </summary>
                private string id34_Hostname;
                
                private string id32_ConnectionInfoType;
                
                private string id8_DiagTraceProperties;
                
                private string id38_TraceName;
                
                private string id22_RinseValveInstalled;
                
                private string id29_ThermostatConfigType;
                
                private string id10_FirmwareRevision;
                
                private string id3_schemaVersion;
                
                private string id30_Type;
                
                private string id9_ConnectionInfo;
                
                private string id15_SyringeVolume;
                
                private string id31_Revision;
                
                private string id39_YAxisMultiplier;
                
                private string id21_FlexCubeInstalled;
                
                private string id25_BCDFormat;
                
                private string id1_SamplerConfig;
                
                private string id24_BCDUsage;
                
                /// <summary>
                /// This atom is compared against every NamespaceURI in the read methods and against
                /// the namespace of any xsi:type.
                /// </summary>
                private string id2_Item;
                
                private string id40_SampleInterval;
                
                private string id35_IPAddress;
                
                private string id11_FirmwareRevisionOfHostedModule;
                
                private string id23_RinseValveEnabled;
                
                private string id26_WaitTime;
                
                private string id19_BackSeatCapillary;
                
                private string id5_SerialNumber;
                
                private string id18_IsBackSeatInstalled;
                
                private string id7_ModuleDisplayType;
                
                private string id13_IsThermostatInstalled;
                
                private string id4_DisplayName;
                
                private string id16_SeatCapillary;
                
                /// <summary>
                /// Holds the atom for IsExternalContactsBoardInstalled, as its assignment in
                /// InitIDs shows.
                /// </summary>
                private string id12_Item;
                
                private string id17_LoopCapillary;
                
                private string id37_RawdataChannel;
                
                private string id14_IsThermostatControlledByMethod;
                
                private string id27_IsExternalTrayInstalled;
                
                private string id28_ThermostatConfig;
                
                private string id6_ModuleType;
                
                private string id33_ConnectionType;
                
                private string id36_DiagTraceProperty;
                
                private string id20_BackLoopCapillary;
                
                /// <summary>
                /// NameTable.Add returns the existing instance when the name is already present, so
                /// each field ends up as the same string the reader returns from LocalName for that
                /// name. A new element name needs both a field and an assignment here; otherwise
                /// the reference comparison never matches and the element falls to UnknownNode.
                /// </summary>
                protected override void InitIDs() {
                    id34_Hostname = Reader.NameTable.Add(@"Hostname");
                    id32_ConnectionInfoType = Reader.NameTable.Add(@"ConnectionInfoType");
                    id8_DiagTraceProperties = Reader.NameTable.Add(@"DiagTraceProperties");
                    id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    id22_RinseValveInstalled = Reader.NameTable.Add(@"RinseValveInstalled");
                    id29_ThermostatConfigType = Reader.NameTable.Add(@"ThermostatConfigType");
                    id10_FirmwareRevision = Reader.NameTable.Add(@"FirmwareRevision");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id30_Type = Reader.NameTable.Add(@"Type");
                    id9_ConnectionInfo = Reader.NameTable.Add(@"ConnectionInfo");
                    id15_SyringeVolume = Reader.NameTable.Add(@"SyringeVolume");
                    id31_Revision = Reader.NameTable.Add(@"Revision");
                    id39_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id21_FlexCubeInstalled = Reader.NameTable.Add(@"FlexCubeInstalled");
                    id25_BCDFormat = Reader.NameTable.Add(@"BCDFormat");
                    id1_SamplerConfig = Reader.NameTable.Add(@"SamplerConfig");
                    id24_BCDUsage = Reader.NameTable.Add(@"BCDUsage");
                    id2_Item = Reader.NameTable.Add(@"");
                    id40_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id35_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    id11_FirmwareRevisionOfHostedModule = Reader.NameTable.Add(@"FirmwareRevisionOfHostedModule");
                    id23_RinseValveEnabled = Reader.NameTable.Add(@"RinseValveEnabled");
                    id26_WaitTime = Reader.NameTable.Add(@"WaitTime");
                    id19_BackSeatCapillary = Reader.NameTable.Add(@"BackSeatCapillary");
                    // SerialNumber is atomized once and used by both the SamplerConfig and
                    // ThermostatConfigType readers.
                    id5_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id18_IsBackSeatInstalled = Reader.NameTable.Add(@"IsBackSeatInstalled");
                    id7_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    id13_IsThermostatInstalled = Reader.NameTable.Add(@"IsThermostatInstalled");
                    id4_DisplayName = Reader.NameTable.Add(@"DisplayName");
                    id16_SeatCapillary = Reader.NameTable.Add(@"SeatCapillary");
                    id12_Item = Reader.NameTable.Add(@"IsExternalContactsBoardInstalled");
                    id17_LoopCapillary = Reader.NameTable.Add(@"LoopCapillary");
                    id37_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id14_IsThermostatControlledByMethod = Reader.NameTable.Add(@"IsThermostatControlledByMethod");
                    id27_IsExternalTrayInstalled = Reader.NameTable.Add(@"IsExternalTrayInstalled");
                    id28_ThermostatConfig = Reader.NameTable.Add(@"ThermostatConfig");
                    id6_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id33_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    id36_DiagTraceProperty = Reader.NameTable.Add(@"DiagTraceProperty");
                    id20_BackLoopCapillary = Reader.NameTable.Add(@"BackLoopCapillary");
                }
            }
        }
    }
}
