/*
 * Converts an LCCapabilitiesBaseType object graph to XML and back, using XmlSerializer subclasses
 * that hand the work to one writer class and one reader class. Create returns an
 * LCCapabilitiesBaseTypeSerializer, whose Serialize and Deserialize cast the writer and reader
 * made by XmlSerializer1 and call Write23 or Read23, while XmlSerializerContract exposes the same
 * pieces through XmlSerializerImplementation lookup tables. The writer descends the graph with one
 * WriteN method per class, writing base-class members before derived ones, and adds xsi:type when
 * a list item's runtime type is a known subclass. The reader mirrors this: each ReadN method
 * checks xsi:type, creates the object, then loops over child elements, matching names by reference
 * against strings atomized in InitIDs. Both sides agree on element names, enum spellings and the
 * Specified convention for optional values, so a written graph reads back, except that null list
 * entries disappear.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace GeneratedSerializers {
    /// <summary>
    /// Public surface is the single Create method; all of the reader, writer and lookup machinery
    /// sits in the nested private Content class, so callers reach it only through the XmlSerializer
    /// that Create returns.
    /// </summary>
    public static class ValveDeviceCapabilitiesSerializer {

        /// <summary>
        /// Returns a new serializer on every call and caches nothing, so callers that serialize
        /// often may keep the instance themselves. The result handles documents whose root element
        /// is LCCapabilitiesBaseType; Deserialize on any other root throws from Read23.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }

        /// <summary>
        /// Private static container, so the nested types, although declared public, can only be
        /// named from inside ValveDeviceCapabilitiesSerializer.
        /// </summary>
        private static class Content {

            /// <summary>
            /// Base serializer that ties every subclass to the concrete reader and writer declared
            /// below. XmlSerializer calls CreateReader or CreateWriter and then passes that object
            /// to the protected Serialize or Deserialize override, which is why the casts in
            /// LCCapabilitiesBaseTypeSerializer hold.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// A new reader for each deserialization, so the idN name strings and the reader
                /// position are never shared between two calls.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderLCCapabilitiesBaseType();
                }
                
                /// <summary>
                /// A new writer for each serialization; the writer helpers keep no fields of their
                /// own, so all output state lives in the base XmlSerializationWriter instance.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// The one concrete serializer in this class. Being sealed, no subclass can override
            /// CreateReader or CreateWriter, so the reader and writer it receives are the ones
            /// XmlSerializer1 creates.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement first skips to content (whitespace, comments, the XML
                /// declaration), then checks for a start tag named LCCapabilitiesBaseType in the
                /// namespace given as the second argument; attributes and children are not
                /// examined, so true does not promise that Deserialize will succeed.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }
                
                /// <summary>
                /// The cast holds because the writer came from CreateWriter. Write23 then casts the
                /// object itself: an unrelated type fails that cast with InvalidCastException,
                /// while a subclass of LCCapabilitiesBaseType passes it and is then rejected by
                /// Write22's exact type check.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCCapabilitiesBaseType)writer).Write23_LCCapabilitiesBaseType(objectToSerialize);
                }
                
                /// <summary>
                /// Returns what Read23 produces: the filled LCCapabilitiesBaseType, null for a root
                /// marked xsi:nil="true", or null when the reader is not positioned on an element
                /// at all.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCCapabilitiesBaseType)reader).Read23_LCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// Lookup object that the XmlSerializer infrastructure can query through
            /// XmlSerializerImplementation for readers, writers and per-type serializers. Every
            /// answer it gives concerns the single type LCCapabilitiesBaseType; other types get
            /// false or null.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Caches for the three tables below. Each stays null until its property is first
                /// read and afterwards holds a one-entry Hashtable for the rest of this object's
                /// life.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Hands out a new reader on every access rather than sharing one, the same policy
                /// as CreateReader in XmlSerializer1, so two deserializations through this contract
                /// never share reader state.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderLCCapabilitiesBaseType();
                    }
                }

                /// <summary>
                /// Same policy for output: a new XmlSerializationWriterLCCapabilitiesBaseType per
                /// access.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterLCCapabilitiesBaseType();
                    }
                }

                /// <summary>
                /// Maps the type key to the name of the reader method that deserializes that type;
                /// the one entry names Read23_LCCapabilitiesBaseType, the public root method of the
                /// reader class, so renaming that method requires updating this string.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((readMethods == null)) {
                            // The table is filled in a local first, and the inner null check
                            // stores it only when no table is stored yet. Two callers racing here
                            // may each build one, but both tables hold the same single entry, so
                            // either one answers alike.
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Key is the root type's full name followed by two colons. The
                            // identical key string appears in WriteMethods and TypedSerializers,
                            // and the three tables must be changed together or lookups by key will
                            // disagree.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read23_LCCapabilitiesBaseType";
                            if ((readMethods == null)) {
                                readMethods = _tmp;
                            }
                        }
                        return readMethods;
                    }
                }

                /// <summary>
                /// Counterpart of ReadMethods, naming Write23_LCCapabilitiesBaseType, the writer
                /// method that also starts the document and handles a null root.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write23_LCCapabilitiesBaseType";
                            if ((writeMethods == null)) {
                                writeMethods = _tmp;
                            }
                        }
                        return writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key to a serializer object. Unlike the Reader and Writer
                /// properties, this instance is created once and then returned on every later
                /// lookup through this contract object.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Add throws on a duplicate key, which cannot arise here because the
                            // table is new and receives exactly one entry.
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new LCCapabilitiesBaseTypeSerializer());
                            if ((typedSerializers == null)) {
                                typedSerializers = _tmp;
                            }
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Compares Type objects for equality, so a subclass of LCCapabilitiesBaseType, or
                /// its base CapabilitiesBaseType, answers false. This matches Write22, which
                /// rejects any runtime type other than LCCapabilitiesBaseType itself.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer per call for the one supported type and null for every
                /// other type, subclasses included, so a caller must be ready for null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return new LCCapabilitiesBaseTypeSerializer();
                    }
                    return null;
                }
            }

            /// <summary>
            /// Turns the object graph into XML. Each class writer takes the element name n,
            /// namespace ns, the object, isNullable (write an xsi:nil element for null instead of
            /// nothing) and needType (set by a caller that chose this method for a subclass, which
            /// skips the exact-type check and adds xsi:type). Enum helpers return text rather than
            /// writing.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Root entry point reached from Serialize. It starts the document and then writes
                /// either a nil root element for null or the full LCCapabilitiesBaseType tree below
                /// a root marked as the top-level element.
                /// </summary>
                public void Write23_LCCapabilitiesBaseType(object o) {
                    // Runs before any element, including for a null root, so the output is always
                    // a complete document, even when it holds only the nil element.
                    WriteStartDocument();
                    if (o == null) {
                        // A null root becomes an LCCapabilitiesBaseType element carrying
                        // xsi:nil="true" instead of empty output; Read23 passes isNullable true,
                        // so that element reads back as null.
                        WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    // Marks the next element as the document root so the base writer attaches its
                    // namespace declarations to it; it must come after the null check and before
                    // the element is started.
                    TopLevelElement();
                    // isNullable true and needType false: the root's runtime type must be exactly
                    // LCCapabilitiesBaseType, and the root element gets no xsi:type attribute.
                    Write22_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
                }
                
                /// <summary>
                /// Writes the root element in this order: the schemaVersion attribute, the
                /// inherited CapabilitiesBaseType members (each DeviceCapability item, then
                /// DeviceUnits), then the LCCapabilitiesBaseType member EMFEvents as a run of
                /// integer elements.
                /// </summary>
                void Write22_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    // The cast to object makes this a plain reference test, unaffected by any ==
                    // operator the class might define; every class writer below opens with the
                    // same test.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // needType false means the caller expects exactly this class. This method
                    // lists no subclasses, so an instance of a type derived from
                    // LCCapabilitiesBaseType goes to CreateUnknownTypeException instead of being
                    // written.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    // Opens the element. The attribute below must be written before any child
                    // element, because attributes can only be added while the start tag is still
                    // open.
                    WriteStartElement(n, ns, o, false, null);
                    // Only set when a caller dispatched here for a subclass; Write23 passes false,
                    // so the root normally carries no xsi:type.
                    if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    // schemaVersion is declared on the base CapabilitiesBaseType, hence the cast;
                    // a null value leaves the attribute out, and Read22 then leaves schemaVersion
                    // untouched.
                    WriteAttribute("schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).schemaVersion);
                    {
                        // Each list item becomes one DeviceCapability element written by Write9,
                        // which picks a subclass writer from the runtime type. A null list writes
                        // nothing, and a null item writes nothing too because isNullable is false.
                        // Example: [a, null, b] yields two DeviceCapability elements and reads
                        // back as a two-item list.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).DeviceCapability;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(a[ia]));
                                    Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(e)), false, false);
                                }
                            }
                        }
                    }
                    // DeviceUnits is a single child written after all DeviceCapability elements;
                    // null omits it, and a runtime subclass of DeviceUnitsType would throw in
                    // Write20 because needType is false.
                    Write20_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).DeviceUnits, false, false);
                    {
                        // Each int becomes its own EMFEvents element after DeviceUnits. Example:
                        // the list [3, -1] gives
                        // <EMFEvents>3</EMFEvents><EMFEvents>-1</EMFEvents>, and Read22 parses
                        // each back with XmlConvert.ToInt32 into a list of the same order.
                        global::System.Collections.Generic.List<int> a = ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).EMFEvents;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::System.Int32 e = ((global::System.Int32)(a[ia]));
                                    // The Raw variant writes the text without escaping; XmlConvert
                                    // integer text holds only digits and a sign, so nothing needs
                                    // escaping.
                                    WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString(e));
                                }
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a DeviceUnitsType: one DefaultUnits child followed by the ModuleUnits
                /// children in list order.
                /// </summary>
                void Write20_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    // Nested callers pass isNullable false, as in every class writer below, so a
                    // null object produces no element at all rather than an xsi:nil one, and the
                    // reader sees the member as absent.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceUnitsType", @"");
                    // DefaultUnits goes through Write18 with needType false, so its runtime type
                    // must be exactly UnitDictionaryType; an instance of any class derived from it
                    // would throw there.
                    Write18_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).DefaultUnits, false, false);
                    {
                        // ModuleUnits items are written in list order through Write19; null items
                        // are dropped, as in the other lists, shifting later items down one
                        // position after a round trip.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).ModuleUnits;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)(a[ia]));
                                    Write19_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)(e)), false, false);
                                }
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one ModuleUnits item: its UnitDefinition children followed by its
                /// ModuleType text, reading both through the UnitDictionaryType cast, the same
                /// child layout Write18 produces.
                /// </summary>
                void Write19_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    {
                        // UnitDefinition items come first, each written by Write17 with needType
                        // false, so each must be exactly UnitDefinitionType.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).UnitDefinition;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a[ia]));
                                    Write17_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(e)), false, false);
                                }
                            }
                        }
                    }
                    // A null ModuleType writes no element, so Read19 leaves that property at
                    // whatever the constructor set.
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).ModuleType);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a UnitDefinitionType as Type, PropertyName, BaseUnit, then the
                /// ConversionUnits list. Read17 accepts these children in any order, so the order
                /// here matters for the output's appearance, not for reading it back.
                /// </summary>
                void Write17_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDefinitionType", @"");
                    // Type and PropertyName are plain strings; a null value omits its element
                    // entirely rather than writing an empty one.
                    WriteElementString(@"Type", @"", o.Type);
                    WriteElementString(@"PropertyName", @"", o.PropertyName);
                    // BaseUnit and each ConversionUnits item share the UnitDescriptionType writer
                    // and differ only by element name, which is how Read17 later tells the single
                    // BaseUnit from the repeated conversion entries.
                    Write16_UnitDescriptionType(@"BaseUnit", @"", o.BaseUnit, false, false);
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a = o.ConversionUnits;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(a[ia]));
                                    Write16_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(e)), false, false);
                                }
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a UnitDescriptionType: Unit as enum text, then FormatString, MaskString
                /// and FirmwareFormatString.
                /// </summary>
                void Write16_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDescriptionType", @"");
                    // Write3_UnitEnum runs after this element's start tag was written, so an
                    // undefined Unit value throws and aborts serialization partway through the
                    // document.
                    WriteElementString(@"Unit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).Unit));
                    // The three strings are independent; any one that is null is simply missing
                    // from the output and left at its constructor value when read back.
                    WriteElementString(@"FormatString", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).FormatString);
                    WriteElementString(@"MaskString", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).MaskString);
                    WriteElementString(@"FirmwareFormatString", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).FirmwareFormatString);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each named UnitEnum constant to text identical to its identifier.
                /// Read3_UnitEnum holds the inverse table, so a new constant needs a case in both
                /// switches or values will write but not read, or the reverse.
                /// </summary>
                string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined: s = @"Undefined"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit: s = @"NoUnit"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h: s = @"Time_h"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m: s = @"Time_m"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s: s = @"Time_s"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms: s = @"Time_ms"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus: s = @"Time_mus"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar: s = @"Pressure_mbar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar: s = @"Pressure_bar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi: s = @"Pressure_psi"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l: s = @"Volume_l"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml: s = @"Volume_ml"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul: s = @"Volume_mul"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min: s = @"Flow_ml_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min: s = @"Flow_mul_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2: s = @"FlowRamp_ml_min2"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent: s = @"Percent"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar: s = @"Compress_1_bar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C: s = @"Temperature_C"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm: s = @"Wavelength_nm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU: s = @"Absorbance_mAU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU: s = @"Absorbance_AU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU: s = @"Luminescence_LU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU: s = @"RefractiveIndex_nRIU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts: s = @"Counts"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm: s = @"Length_cm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm: s = @"Length_mm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum: s = @"Length_mum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa: s = @"Pressure_kPa"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V: s = @"Voltage_V"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV: s = @"Voltage_mV"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A: s = @"Current_A"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA: s = @"Current_mA"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA: s = @"Current_muA"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV: s = @"Voltage_KV"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W: s = @"Power_W"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW: s = @"Power_mW"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa: s = @"Pressure_MPa"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP: s = @"Viscosity_cP"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM: s = @"Molarity_mM"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl: s = @"Volume_nl"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min: s = @"Flow_nl_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom: s = @"Angstrom"; break;
                        // A value with no case, for example (UnitEnum)999, throws with its number
                        // as invariant-culture text ("999") and the enum's full name; combined or
                        // cast values are not written.
                        default: throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a UnitDictionaryType: its UnitDefinition items followed by its ModuleType
                /// string, the layout Read18 reads.
                /// </summary>
                void Write18_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDictionaryType", @"");
                    {
                        // Same list pattern as DeviceCapability: one UnitDefinition element per
                        // non-null item, in list order.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).UnitDefinition;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a[ia]));
                                    Write17_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(e)), false, false);
                                }
                            }
                        }
                    }
                    // Written after the list here, but Read18 also accepts ModuleType before or
                    // between UnitDefinition elements.
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).ModuleType);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one DeviceCapability item. With needType false it routes runtime
                /// subclasses: LCDeviceCapabilityBaseType goes to Write12 and
                /// ValveDeviceCapabilityType to Write15, each with needType true so xsi:type tells
                /// Read9 which class to build.
                /// </summary>
                void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        // The comparison is exact, so each known subclass must be listed; a
                        // further subclass of either one falls through to
                        // CreateUnknownTypeException.
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))) {
                            // Example: an LCDeviceCapabilityBaseType in the list is written by
                            // Write12 under the same element name with
                            // xsi:type="LCDeviceCapabilityBaseType", and Read9, seeing that
                            // xsi:type, calls Read12.
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                                Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                                // Return at once; the dispatched writer has already produced the
                                // whole element, end tag included.
                                return;
                            }
                            // Tested on its own because the check is exact:
                            // ValveDeviceCapabilityType derives from LCDeviceCapabilityBaseType,
                            // yet that does not make the previous comparison match.
                            if ((t == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType))) {
                                Write15_ValveDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    // Write22 passes needType false, so a plain DeviceCapabilityBaseType item is
                    // written without xsi:type, and Read9 then builds the base class for it.
                    if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    // Base members in fixed order: ModuleType, XMLResources, ChromTraces,
                    // AuxTraces, MonitorTraces, ExpectedTraces, ModuleShortName,
                    // MaxTimeTableEntries. Write12 and Write15 repeat this sequence before their
                    // own members, so a change to these members must be made in all three.
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleType);
                    // XMLResources is a single optional child; null omits it, and a subclass of
                    // XMLResourcesType would throw in Write2.
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).XMLResources, false, false);
                    {
                        // ChromTraces, AuxTraces and MonitorTraces hold the same item type; only
                        // the element name records which list an item came from, and the reader
                        // uses that name to choose the target list.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ChromTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia]));
                                    // Write6 itself routes SpectrumProperties items to Write5 with
                                    // xsi:type, so one list can mix plain signal and spectrum
                                    // entries.
                                    Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).AuxTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia]));
                                    Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MonitorTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia]));
                                    Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    {
                        // ExpectedTraces items go through Write8, which has no subclass routing,
                        // so every item must be exactly ExpectedTracesProperties.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ExpectedTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a[ia]));
                                    Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleShortName);
                    // MaxTimeTableEntries is an int without a Specified flag, so it is written on
                    // every call, 0 included.
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MaxTimeTableEntries));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an ExpectedTracesProperties: three strings, the TraceRampType enum, the
                /// TraceName string, the YAxisUnit enum and the YAxisMultiplier double, in that
                /// order.
                /// </summary>
                void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
                    WriteElementString(@"TTEntryType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).TTEntryType);
                    WriteElementString(@"TTEntryProperty", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).TTEntryProperty);
                    WriteElementString(@"MethodProperty_Home", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).MethodProperty_Home);
                    // TraceRampType has its own two-value map; a value outside those two throws
                    // here.
                    WriteElementString(@"TraceRampType", @"", Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).TraceRampType));
                    WriteElementString(@"TraceName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).TraceName);
                    // YAxisUnit reuses Write3_UnitEnum, the same map used for units and signal
                    // axes.
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).YAxisUnit));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).YAxisMultiplier));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Two-constant map for TraceRampType; pairs with Read7_Item on the reader side.
                /// </summary>
                string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp: s = @"RampUp"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp: s = @"StepUp"; break;
                        // Any other numeric value throws, reported by number and by the enum's
                        // full name.
                        default: throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one SignalProperties item. A SpectrumProperties instance is handed to
                /// Write5, which writes the inherited members itself and then the spectrum ones,
                /// under the same element name.
                /// </summary>
                void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))) {
                            // Example: a SpectrumProperties in ChromTraces becomes <ChromTraces
                            // xsi:type="SpectrumProperties">, which Read6 routes to Read5.
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                                Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SignalProperties", @"");
                    // RawdataChannel has no Specified flag, so it is written on every call, 0
                    // included.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).RawdataChannel));
                    // Optional value members follow the Specified pattern: TraceType is written
                    // only while TraceTypeSpecified is true, whatever TraceType holds, and Read6
                    // sets the flag back to true when it finds the element.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).TraceTypeSpecified) {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).TraceType));
                    }
                    WriteElementString(@"DetectorName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).DetectorName);
                    WriteElementString(@"TraceName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).TraceName);
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).YAxisUnit));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).YAxisMultiplier));
                    // CollectTrace, SampleInterval and SignalIndex are gated the same way.
                    // Example: SampleInterval 0.5 with SampleIntervalSpecified false writes no
                    // SampleInterval element, so a round trip loses the 0.5.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).CollectTraceSpecified) {
                        // XmlConvert writes booleans as lowercase true or false.
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).CollectTrace));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SampleIntervalSpecified) {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SampleInterval));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SignalIndexSpecified) {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SignalIndex));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SpectrumProperties by repeating the SignalProperties members in
                /// Write6's order rather than calling Write6, which would write its own start and
                /// end tags; the spectrum-only members follow.
                /// </summary>
                void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SpectrumProperties", @"");
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).RawdataChannel));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).TraceTypeSpecified) {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).TraceType));
                    }
                    WriteElementString(@"DetectorName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).DetectorName);
                    WriteElementString(@"TraceName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).TraceName);
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).YAxisUnit));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).YAxisMultiplier));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).CollectTraceSpecified) {
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).CollectTrace));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SampleIntervalSpecified) {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SampleInterval));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SignalIndexSpecified) {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SignalIndex));
                    }
                    // XAxisUnit and XAxisMultiplier have no Specified flag and are written on
                    // every call; the X2 pair and SpectrumType below depend on their flags.
                    WriteElementString(@"XAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).XAxisUnit));
                    WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).XAxisMultiplier));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).X2AxisUnitSpecified) {
                        WriteElementString(@"X2AxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).X2AxisUnit));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).X2AxisMultiplierSpecified) {
                        WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).X2AxisMultiplier));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).SpectrumTypeSpecified) {
                        // SpectrumType text is 2DSpectrum or 3DSpectrum, not the constant names,
                        // since a C# identifier cannot start with a digit.
                        WriteElementString(@"SpectrumType", @"", Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).SpectrumType));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two SpectrumTypeEnum constants to their digit-leading XML names;
                /// Read4_SpectrumTypeEnum reverses them.
                /// </summary>
                string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum: s = @"2DSpectrum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum: s = @"3DSpectrum"; break;
                        default: throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes XMLResourcesType as ten string children in fixed order. Each null string
                /// is left out, and Read2 accepts the children in any order, each at most once.
                /// </summary>
                void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"XMLResourcesType", @"");
                    WriteElementString(@"MethodDefault", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).MethodDefault);
                    WriteElementString(@"MethodLower", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).MethodLower);
                    WriteElementString(@"MethodUpper", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).MethodUpper);
                    WriteElementString(@"ConfigDefault", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).ConfigDefault);
                    WriteElementString(@"StatusDefault", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).StatusDefault);
                    WriteElementString(@"ConfigDriverItems", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).ConfigDriverItems);
                    WriteElementString(@"DeviceCapabilityDriverItems", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).DeviceCapabilityDriverItems);
                    WriteElementString(@"StatusDriverItems", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).StatusDriverItems);
                    WriteElementString(@"DiagDriverItems", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).DiagDriverItems);
                    WriteElementString(@"MethodDriverItems", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).MethodDriverItems);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ValveDeviceCapabilityType: the DeviceCapabilityBaseType members, then
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries, then
                /// SupportedValveCapabilities. Write9 and Write12 call it with needType true, which
                /// adds xsi:type="ValveDeviceCapabilityType".
                /// </summary>
                void Write15_ValveDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        // With needType false only this exact class is accepted; no further
                        // subclasses are listed.
                        if ((t != typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ValveDeviceCapabilityType", @"");
                    // The base members are repeated here rather than shared, so a change to
                    // DeviceCapabilityBaseType's serialized members must be made here, in Write9
                    // and in Write12.
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleType);
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).XMLResources, false, false);
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ChromTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia]));
                                    Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).AuxTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia]));
                                    Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MonitorTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia]));
                                    Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ExpectedTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a[ia]));
                                    Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleShortName);
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MaxTimeTableEntries));
                    // FirmwarePlatform and DeviceSeries are enums without Specified flags, so they
                    // are written on every call; an undefined numeric value throws from its map.
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)o).FirmwarePlatform));
                    // MinimumRequiredFirmwareRevision is plain text; null omits it.
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)o).MinimumRequiredFirmwareRevision);
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)o).DeviceSeries));
                    // SupportedValveCapabilities must be exactly SupportedValveCapabilitiesType or
                    // null; null writes nothing.
                    Write14_SupportedValveCapabilitiesType(@"SupportedValveCapabilities", @"", ((global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)o).SupportedValveCapabilities, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the valve block: DeviceType, the IsExchangableValveHeadSuppported
                /// boolean, two counts, the PositionName list and the
                /// IsPressureClusterPartnerSupported boolean.
                /// </summary>
                void Write14_SupportedValveCapabilitiesType(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedValveCapabilitiesType", @"");
                    WriteElementString(@"DeviceType", @"", Write13_DeviceTypeEnum(((global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType)o).DeviceType));
                    // Element name spelled exactly as the property,
                    // IsExchangableValveHeadSuppported; Read14 matches the same spelling through
                    // id71_Item, so renaming it on one side alone breaks round trips.
                    WriteElementStringRaw(@"IsExchangableValveHeadSuppported", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType)o).IsExchangableValveHeadSuppported));
                    // Counts are written as XmlConvert integers, e.g. 6 becomes "6", and appear on
                    // every call since they have no Specified flag.
                    WriteElementStringRaw(@"NumberOfPositions", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType)o).NumberOfPositions));
                    WriteElementStringRaw(@"NumberOfPorts", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType)o).NumberOfPorts));
                    {
                        // Each position name is its own element in list order. A null name is
                        // skipped, so ["A", null, "B"] reads back as two names, with "B" moved
                        // from index 2 to index 1.
                        global::System.Collections.Generic.List<string> a = ((global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType)o).PositionName;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::System.String e = ((global::System.String)(a[ia]));
                                    WriteElementString(@"PositionName", @"", e);
                                }
                            }
                        }
                    }
                    // Written after the list, though Read14 accepts it anywhere among the
                    // children.
                    WriteElementStringRaw(@"IsPressureClusterPartnerSupported", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType)o).IsPressureClusterPartnerSupported));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Two-constant map for the valve DeviceType; Read13_DeviceTypeEnum holds the
                /// inverse.
                /// </summary>
                string Write13_DeviceTypeEnum(global::Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum.StandardValve: s = @"StandardValve"; break;
                        case global::Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum.LowFlowValve: s = @"LowFlowValve"; break;
                        default: throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Two-constant map for DeviceSeriesEnum, used by Write12 and Write15; any other
                /// value throws.
                /// </summary>
                string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200: s = @"LC11001200"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120: s = @"LC1120"; break;
                        default: throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Three-constant map for FirmwarePlatformEnum, used by Write12 and Write15; the
                /// text equals the constant names.
                /// </summary>
                string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown: s = @"Unknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo: s = @"Leonardo"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus: s = @"Nucleus"; break;
                        default: throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes an LCDeviceCapabilityBaseType: the base DeviceCapabilityBaseType members
                /// followed by FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries.
                /// With needType false it routes ValveDeviceCapabilityType instances to Write15, as
                /// Write9 does.
                /// </summary>
                void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                            if ((t == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType))) {
                                Write15_ValveDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    };
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    // Same base-member sequence as Write9 and Write15; a
                    // ValveDeviceCapabilityType's output differs from this one only by the added
                    // SupportedValveCapabilities element and the xsi:type value.
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleType);
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).XMLResources, false, false);
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ChromTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia]));
                                    Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).AuxTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia]));
                                    Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MonitorTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia]));
                                    Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ExpectedTraces;
                        if (a != null) {
                            for (int ia = 0; (ia < a.Count); ia++) {
                                {
                                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties e = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a[ia]));
                                    Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(e)), false, false);
                                }
                            }
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleShortName);
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MaxTimeTableEntries));
                    // These three members follow MaxTimeTableEntries, the order Write15 also uses.
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).FirmwarePlatform));
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).MinimumRequiredFirmwareRevision);
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).DeviceSeries));
                    WriteEndElement(o);
                }

                /// <summary>
                /// No callbacks are registered; nothing in this writer depends on them.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Reads the XML back into objects. Each class reader ReadN(isNullable, checkType)
            /// reads xsi:nil when isNullable is set, checks or dispatches on xsi:type when
            /// checkType is set, creates the object with its lists ready, rejects stray attributes,
            /// and then loops over child elements. A paramsRead flag per single-valued member sends
            /// a repeated element to UnknownNode instead of overwriting the first value.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Each idN field holds the NameTable copy of one element, attribute or type name,
                /// set in InitIDs. The reader returns names from that same table, so the Read
                /// methods compare them by reference; a field left null or filled from another
                /// NameTable would make every match fail and route all content to UnknownNode.
                /// </summary>
                private string id30_ExpectedTraces;
                private string id55_MethodDefault;
                private string id3_schemaVersion;
                private string id67_DeviceSeries;
                private string id36_MethodProperty_Home;
                private string id65_FirmwarePlatform;
                private string id59_StatusDefault;
                private string id73_NumberOfPorts;
                private string id56_MethodLower;
                private string id9_ModuleUnits;
                private string id63_DiagDriverItems;
                private string id47_SampleInterval;
                private string id23_DeviceCapabilityBaseType;
                private string id4_DeviceCapability;
                private string id19_FormatString;
                private string id45_DetectorName;
                private string id61_DeviceCapabilityDriverItems;
                private string id33_ExpectedTracesProperties;
                private string id21_FirmwareFormatString;
                private string id11_ModuleType;
                private string id44_TraceType;
                private string id75_Item;
                private string id48_SignalIndex;
                private string id6_EMFEvents;
                private string id10_UnitDefinition;
                private string id26_XMLResources;
                private string id69_SupportedValveCapabilitiesType;
                private string id37_TraceRampType;
                private string id13_Type;
                private string id53_SpectrumType;
                private string id43_RawdataChannel;
                private string id60_ConfigDriverItems;
                private string id66_Item;
                private string id42_SpectrumProperties;
                private string id71_Item;
                private string id25_ValveDeviceCapabilityType;
                private string id50_XAxisMultiplier;
                private string id57_MethodUpper;
                private string id72_NumberOfPositions;
                private string id31_ModuleShortName;
                private string id64_MethodDriverItems;
                /// <summary>
                /// Namespace that every element and attribute match below also requires, and the
                /// namespace accepted for xsi:type names.
                /// </summary>
                private string id2_Item;
                private string id46_CollectTrace;
                private string id15_BaseUnit;
                private string id28_AuxTraces;
                private string id58_ConfigDefault;
                private string id17_UnitDescriptionType;
                private string id51_X2AxisUnit;
                private string id27_ChromTraces;
                private string id62_StatusDriverItems;
                private string id54_XMLResourcesType;
                private string id40_YAxisMultiplier;
                private string id20_MaskString;
                private string id39_YAxisUnit;
                private string id70_DeviceType;
                private string id14_PropertyName;
                private string id34_TTEntryType;
                private string id52_X2AxisMultiplier;
                private string id41_SignalProperties;
                private string id24_LCDeviceCapabilityBaseType;
                private string id29_MonitorTraces;
                private string id5_DeviceUnits;
                private string id49_XAxisUnit;
                private string id38_TraceName;
                private string id7_DeviceUnitsType;
                private string id32_MaxTimeTableEntries;
                private string id35_TTEntryProperty;
                private string id68_SupportedValveCapabilities;
                private string id12_UnitDefinitionType;
                private string id16_ConversionUnits;
                private string id22_UnitDictionaryType;
                private string id8_DefaultUnits;
                private string id74_PositionName;
                private string id18_Unit;
                /// <summary>
                /// Root element name, also the only xsi:type name Read22 accepts for the root.
                /// </summary>
                private string id1_LCCapabilitiesBaseType;
                
                /// <summary>
                /// Root entry point reached from Deserialize. It skips to the first content node
                /// and requires it to be the LCCapabilitiesBaseType element in the id2_Item
                /// namespace.
                /// </summary>
                public object Read23_LCCapabilitiesBaseType() {
                    object o = null;
                    // MoveToContent skips the XML declaration, whitespace, comments and processing
                    // instructions, so any of these may precede the root element.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Reference comparison against the atomized names; a root with the right
                        // local name in any other namespace fails this test and throws.
                        if (((object) Reader.LocalName == (object)id1_LCCapabilitiesBaseType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable true lets a root with xsi:nil="true" come back as null;
                            // checkType true allows an xsi:type on the root, but only the
                            // LCCapabilitiesBaseType name passes.
                            o = Read22_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            // An element with any other name as root is an error, not something
                            // skipped.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // Not on an element, for instance when MoveToContent has reached the end
                        // of input: the node goes to UnknownNode and the method returns null.
                        UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Builds an LCCapabilitiesBaseType from the current element: reads the
                /// schemaVersion attribute, then collects DeviceCapability items, a single
                /// DeviceUnits child and EMFEvents integers in whatever order they appear.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read22_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // GetXsiType reads only the xsi:type attribute. With checkType false it is not
                    // consulted at all, which is how a dispatched reader avoids checking a type
                    // its caller already chose.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull reports an xsi:nil="true" element; the type check still runs before
                    // the null return, so a nil root with a foreign xsi:type throws instead of
                    // giving null.
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // No xsi:type, or exactly LCCapabilitiesBaseType in the id2_Item namespace,
                    // passes. This reader dispatches to no subclass here, so any other name
                    // throws.
                    if (xsiType == null || ((xsiType.Name == id1_LCCapabilitiesBaseType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    // Lists are created before any child is read, so an empty or childless element
                    // still yields empty lists rather than null, and matching children can be
                    // appended as they arrive.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)(o)).DeviceCapability == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)(o)).DeviceCapability = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    }
                    // Local alias for the DeviceCapability list, so each matching child is
                    // appended without repeating the cast.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a_0_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)(o)).DeviceCapability;
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)(o)).EMFEvents == null) {
                        ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)(o)).EMFEvents = new global::System.Collections.Generic.List<int>();
                    }
                    global::System.Collections.Generic.List<int> a_6_0 = ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)(o)).EMFEvents;
                    // Four slots: index 2 guards schemaVersion and index 1 DeviceUnits. Slots 0
                    // and 3 belong to the DeviceCapability and EMFEvents lists, which may repeat
                    // and are never flagged.
                    bool[] paramsRead = new bool[4];
                    // Attribute pass: schemaVersion is stored once, namespace declarations are
                    // ignored, and any other attribute goes to UnknownNode with schemaVersion
                    // named as the expected attribute.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)(o)).schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Moves from the last attribute back to the element node, so IsEmptyElement
                    // and ReadStartElement act on the element itself.
                    Reader.MoveToElement();
                    // A self-closing root ends here: Skip consumes the tag, and the object keeps
                    // its schemaVersion, two empty lists and DeviceUnits at its constructor value.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag, leaving the reader on the first child, text or end
                    // tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // Iteration counter and reader-position snapshot passed to CheckReaderCount on
                    // each pass, so the base reader can detect a loop that has stopped advancing
                    // through the input.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Stops at this element's end tag, or at None when the input runs out.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // DeviceCapability may repeat; each occurrence is read by Read9 with
                            // checkType true, so its own xsi:type decides whether a base, LC or
                            // valve capability object is appended.
                            if (((object) Reader.LocalName == (object)id4_DeviceCapability) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_0_0 == null) Reader.Skip(); else a_0_0.Add(Read9_DeviceCapabilityBaseType(false, true));
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_DeviceUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)(o)).DeviceUnits = Read20_DeviceUnitsType(false, true);
                                // Once DeviceUnits is stored, this flag makes a second DeviceUnits
                                // element miss the branch and fall through to UnknownNode, so the
                                // first value wins.
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id6_EMFEvents) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ReadElementString reads the text and moves past the element; an
                                // element with child elements throws. XmlConvert.ToInt32 accepts
                                // surrounding whitespace such as " 7 " but throws on "abc" or an
                                // out-of-range "3000000000".
                                a_6_0.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                            }
                            else {
                                // The string lists the names this element expects; UnknownNode
                                // passes it to the base reader's unknown-node handling, which also
                                // moves past the node so the loop keeps advancing.
                                UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            // Non-element content between children, such as stray text, takes the
                            // same route.
                            UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        // Skips whitespace and comments so the loop test sees the next element or
                        // the end tag.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes this element's end tag, leaving the reader on whatever follows it.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a DeviceUnitsType from at most one DefaultUnits and any number of
                /// ModuleUnits children, in any order.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read20_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Only no xsi:type or exactly DeviceUnitsType passes; there is no subclass
                    // dispatch here.
                    if (xsiType == null || ((xsiType.Name == id7_DeviceUnitsType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)(o)).ModuleUnits == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)(o)).ModuleUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a_1_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)(o)).ModuleUnits;
                    // Two slots: 0 guards DefaultUnits; 1 belongs to the ModuleUnits list and is
                    // never set.
                    bool[] paramsRead = new bool[2];
                    // This element defines no attributes, so every attribute except namespace
                    // declarations goes to UnknownNode.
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
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // DefaultUnits is read by Read18, which builds exactly a
                            // UnitDictionaryType; a second DefaultUnits goes to UnknownNode.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_DefaultUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)(o)).DefaultUnits = Read18_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id9_ModuleUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each ModuleUnits element appends one item built by Read19, in
                                // document order.
                                if (a_1_0 == null) Reader.Skip(); else a_1_0.Add(Read19_DeviceUnitsTypeModuleUnits(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":DefaultUnits, :ModuleUnits");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":DefaultUnits, :ModuleUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one ModuleUnits item, filling UnitDefinition and ModuleType through the
                /// UnitDictionaryType cast; the child layout is the one Read18 reads.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read19_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id2_Item) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o)).UnitDefinition == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o)).UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_0_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o)).UnitDefinition;
                    // Slot 1 guards ModuleType; slot 0 is the UnitDefinition list and stays unset.
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // UnitDefinition items are appended in document order, each built by
                            // Read17.
                            if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_0_0 == null) Reader.Skip(); else a_0_0.Add(Read17_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o)).ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a UnitDefinitionType from Type, PropertyName, a single BaseUnit and a
                /// ConversionUnits list.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read17_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id12_UnitDefinitionType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    // ConversionUnits is created up front, so a definition without conversion
                    // entries still carries an empty list.
                    if (o.ConversionUnits == null) {
                        o.ConversionUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a_5_0 = o.ConversionUnits;
                    // Slots 0 to 2 guard Type, PropertyName and BaseUnit; slot 3 belongs to
                    // ConversionUnits and stays unset.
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
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id13_Type) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id14_PropertyName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id15_BaseUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // BaseUnit and ConversionUnits share Read16; the element name
                                // alone decides which member receives the result, and a second
                                // BaseUnit goes to UnknownNode.
                                o.BaseUnit = Read16_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id16_ConversionUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_5_0 == null) Reader.Skip(); else a_5_0.Add(Read16_UnitDescriptionType(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a UnitDescriptionType from Unit, given as enum text, and three strings,
                /// each accepted once.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read16_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id17_UnitDescriptionType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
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
                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The whole text must match a UnitEnum name exactly, case
                                // included; "time_h" or " Time_h" throws from Read3_UnitEnum.
                                o.Unit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_FormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FormatString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id20_MaskString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaskString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id21_FirmwareFormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareFormatString = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Text-to-enum inverse of Write3_UnitEnum; the switch compares strings ordinally,
                /// so matching is case-sensitive.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
                    switch (s) {
                        case @"Undefined": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined;
                        case @"NoUnit": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit;
                        case @"Time_h": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h;
                        case @"Time_m": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m;
                        case @"Time_s": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s;
                        case @"Time_ms": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms;
                        case @"Time_mus": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus;
                        case @"Pressure_mbar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar;
                        case @"Pressure_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar;
                        case @"Pressure_psi": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi;
                        case @"Volume_l": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l;
                        case @"Volume_ml": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml;
                        case @"Volume_mul": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul;
                        case @"Flow_ml_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min;
                        case @"Flow_mul_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min;
                        case @"FlowRamp_ml_min2": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2;
                        case @"Percent": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent;
                        case @"Compress_1_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar;
                        case @"Temperature_C": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C;
                        case @"Wavelength_nm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm;
                        case @"Absorbance_mAU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU;
                        case @"Absorbance_AU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU;
                        case @"Luminescence_LU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU;
                        case @"RefractiveIndex_nRIU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU;
                        case @"Counts": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts;
                        case @"Length_cm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm;
                        case @"Length_mm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm;
                        case @"Length_mum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum;
                        case @"Pressure_kPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa;
                        case @"Voltage_V": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V;
                        case @"Voltage_mV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV;
                        case @"Current_A": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A;
                        case @"Current_mA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA;
                        case @"Current_muA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA;
                        case @"Voltage_KV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV;
                        case @"Power_W": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W;
                        case @"Power_mW": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW;
                        case @"Pressure_MPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa;
                        case @"Viscosity_cP": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP;
                        case @"Molarity_mM": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM;
                        case @"Volume_nl": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl;
                        case @"Flow_nl_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min;
                        case @"Angstrom": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom;
                        // Unknown text, including a number such as "5", throws an exception naming
                        // the text and UnitEnum; numbers are not accepted in place of names.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }
                
                /// <summary>
                /// Builds an exact UnitDictionaryType; the body matches Read19 apart from the class
                /// created and the xsi:type name accepted.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read18_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id22_UnitDictionaryType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o)).UnitDefinition == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o)).UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_0_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o)).UnitDefinition;
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations5 = 0;
                    int readerCount5 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Repeated UnitDefinition elements accumulate in the list, while a
                            // repeated ModuleType goes to UnknownNode.
                            if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_0_0 == null) Reader.Skip(); else a_0_0.Add(Read17_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o)).ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one DeviceCapability item. With checkType set it looks at xsi:type: none
                /// or DeviceCapabilityBaseType builds the base class here,
                /// LCDeviceCapabilityBaseType hands over to Read12, and ValveDeviceCapabilityType
                /// to Read15, each with checkType false so they skip their own type check.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // These xsi:type comparisons use string ==, a value comparison, unlike the
                    // reference checks on element names inside the loops.
                    if (xsiType == null || ((xsiType.Name == id23_DeviceCapabilityBaseType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else if ((xsiType.Name == id24_LCDeviceCapabilityBaseType) && (xsiType.Namespace == id2_Item)) {
                        // The dispatched reader receives isNullable unchanged and returns the
                        // finished subclass object, so nothing after this point runs for it.
                        return Read12_LCDeviceCapabilityBaseType(isNullable, false);
                    }
                    else if ((xsiType.Name == id25_ValveDeviceCapabilityType) && (xsiType.Namespace == id2_Item)) {
                        // Example: <DeviceCapability xsi:type="ValveDeviceCapabilityType"> yields
                        // a ValveDeviceCapabilityType, which Read22 adds to the DeviceCapability
                        // list.
                        return Read15_ValveDeviceCapabilityType(isNullable, false);
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    // All four trace lists are created before reading, so a capability element
                    // with no trace children still gets four empty lists.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ChromTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ChromTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).AuxTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_8_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).AuxTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MonitorTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_12_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MonitorTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ExpectedTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_16_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ExpectedTraces;
                    // Eight slots: 0 ModuleType, 1 XMLResources, 6 ModuleShortName, 7
                    // MaxTimeTableEntries; slots 2 to 5 belong to the four lists and are never
                    // set.
                    bool[] paramsRead = new bool[8];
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
                    int whileIterations6 = 0;
                    int readerCount6 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Trace items go to the list named by their element; each item's
                                // own xsi:type can still make it a SpectrumProperties.
                                if (a_4_0 == null) Reader.Skip(); else a_4_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_8_0 == null) Reader.Skip(); else a_8_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_12_0 == null) Reader.Skip(); else a_12_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_16_0 == null) Reader.Skip(); else a_16_0.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // MaxTimeTableEntries text must parse as Int32; when the element
                                // is absent the value stays as the constructor set it.
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds an ExpectedTracesProperties from seven single-valued children, each
                /// accepted once and in any order.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id33_ExpectedTracesProperties) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    // Slot i guards the i-th child in the order the writer emits them, from 0 for
                    // TTEntryType to 6 for YAxisMultiplier.
                    bool[] paramsRead = new bool[7];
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
                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id34_TTEntryType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_TTEntryProperty) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id36_MethodProperty_Home) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id37_TraceRampType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // TraceRampType text must be exactly RampUp or StepUp; anything
                                // else throws from Read7_Item.
                                o.TraceRampType = Read7_Item(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode((object)o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write7_Item for the two ramp constants; other text throws.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
                        case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                    }
                }
                
                /// <summary>
                /// Builds one SignalProperties item, or hands over to Read5 when xsi:type names
                /// SpectrumProperties.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id41_SignalProperties) && (xsiType.Namespace == id2_Item))) {
                    }
                    else if ((xsiType.Name == id42_SpectrumProperties) && (xsiType.Namespace == id2_Item)) {
                        return Read5_SpectrumProperties(isNullable, false);
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    // Nine slots, 0 for RawdataChannel through 8 for SignalIndex, all
                    // single-valued members.
                    bool[] paramsRead = new bool[9];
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
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).TraceTypeSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // Setting TraceTypeSpecified is what makes the writer emit
                                // TraceType again, so a read-then-write round trip keeps the
                                // element.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).CollectTraceSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0; "True" or
                                // "yes" throw.
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).SampleIntervalSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).SignalIndexSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a SpectrumProperties: the nine SignalProperties children with the same
                /// slot numbers as Read6, plus XAxisUnit, XAxisMultiplier, X2AxisUnit,
                /// X2AxisMultiplier and SpectrumType in slots 9 to 13.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id42_SpectrumProperties) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    bool[] paramsRead = new bool[14];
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
                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).TraceTypeSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).CollectTraceSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).SampleIntervalSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).SignalIndexSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(o)).SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id49_XAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XAxisUnit has no Specified flag; when absent it keeps the
                                // constructor's value.
                                o.XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id50_XAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id51_X2AxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // X2AxisUnitSpecified is set so the writer will emit X2AxisUnit
                                // again; absent elements leave their Specified flags as they were.
                                o.X2AxisUnitSpecified = true;
                                o.X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id52_X2AxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.X2AxisMultiplierSpecified = true;
                                o.X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id53_SpectrumType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SpectrumTypeSpecified = true;
                                // SpectrumType text must be 2DSpectrum or 3DSpectrum, matching
                                // Write4_SpectrumTypeEnum.
                                o.SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else {
                                UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write4_SpectrumTypeEnum, mapping the digit-leading text to the
                /// Item2DSpectrum and Item3DSpectrum constants.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
                        case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                    }
                }
                
                /// <summary>
                /// Builds an XMLResourcesType from up to ten string children; slot i guards the
                /// i-th name in the expected-names list passed to UnknownNode.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id54_XMLResourcesType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    bool[] paramsRead = new bool[10];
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id55_MethodDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id56_MethodLower) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id57_MethodUpper) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id58_ConfigDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id59_StatusDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id60_ConfigDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id61_DeviceCapabilityDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id62_StatusDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id63_DiagDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id64_MethodDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodDriverItems = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else {
                                UnknownNode((object)o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a ValveDeviceCapabilityType from the eight DeviceCapabilityBaseType
                /// members, the three LCDeviceCapabilityBaseType members and
                /// SupportedValveCapabilities, in any order. Read9 and Read12 call it with
                /// checkType false after reading xsi:type themselves.
                /// </summary>
                global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType Read15_ValveDeviceCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id25_ValveDeviceCapabilityType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType o;
                    o = new global::Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ChromTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ChromTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).AuxTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_8_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).AuxTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MonitorTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_12_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MonitorTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ExpectedTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_16_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ExpectedTraces;
                    // Twelve slots: 0, 1, 6 and 7 are the base single members, 8 to 10
                    // FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries, 11
                    // SupportedValveCapabilities; 2 to 5 belong to the lists and stay unset.
                    bool[] paramsRead = new bool[12];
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_4_0 == null) Reader.Skip(); else a_4_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_8_0 == null) Reader.Skip(); else a_8_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_12_0 == null) Reader.Skip(); else a_12_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_16_0 == null) Reader.Skip(); else a_16_0.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The text must be one of the three FirmwarePlatformEnum names,
                                // matched exactly.
                                o.FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // id66_Item holds the MinimumRequiredFirmwareRevision element
                                // name, as set in InitIDs.
                                o.MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id68_SupportedValveCapabilities) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Read14 with checkType true accepts only no xsi:type or
                                // SupportedValveCapabilitiesType.
                                o.SupportedValveCapabilities = Read14_SupportedValveCapabilitiesType(false, true);
                                paramsRead[11] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedValveCapabilities");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedValveCapabilities");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a SupportedValveCapabilitiesType from DeviceType, two booleans, two Int32
                /// counts, repeated PositionName texts and one more boolean.
                /// </summary>
                global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType Read14_SupportedValveCapabilitiesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id69_SupportedValveCapabilitiesType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType o;
                    o = new global::Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType();
                    // PositionName is created up front, so a valve block without names still
                    // carries an empty list.
                    if (o.PositionName == null) {
                        o.PositionName = new global::System.Collections.Generic.List<string>();
                    }
                    global::System.Collections.Generic.List<string> a_6_0 = o.PositionName;
                    // Six slots; slot 4 belongs to the PositionName list and is never set.
                    bool[] paramsRead = new bool[6];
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
                    int whileIterations12 = 0;
                    int readerCount12 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id70_DeviceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DeviceType = Read13_DeviceTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id71_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // id71_Item holds the IsExchangableValveHeadSuppported element
                                // name; the text must be an XmlConvert boolean.
                                o.IsExchangableValveHeadSuppported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id72_NumberOfPositions) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.NumberOfPositions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id73_NumberOfPorts) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.NumberOfPorts = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id74_PositionName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each PositionName element appends its text in document order;
                                // duplicate names are kept as separate entries.
                                a_6_0.Add(Reader.ReadElementString());
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id75_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // id75_Item holds the IsPressureClusterPartnerSupported element
                                // name.
                                o.IsPressureClusterPartnerSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else {
                                UnknownNode((object)o, @":DeviceType, :IsExchangableValveHeadSuppported, :NumberOfPositions, :NumberOfPorts, :PositionName, :IsPressureClusterPartnerSupported");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":DeviceType, :IsExchangableValveHeadSuppported, :NumberOfPositions, :NumberOfPorts, :PositionName, :IsPressureClusterPartnerSupported");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write13_DeviceTypeEnum; any other text throws.
                /// </summary>
                global::Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum Read13_DeviceTypeEnum(string s) {
                    switch (s) {
                        case @"StandardValve": return global::Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum.StandardValve;
                        case @"LowFlowValve": return global::Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum.LowFlowValve;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write11_DeviceSeriesEnum; exact text match only.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                    switch (s) {
                        case @"LC11001200": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                        case @"LC1120": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write10_FirmwarePlatformEnum for its three constants.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                    switch (s) {
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
                        case @"Leonardo": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
                        case @"Nucleus": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                    }
                }
                
                /// <summary>
                /// Builds an LCDeviceCapabilityBaseType from the base members and the three LC
                /// members; an xsi:type of ValveDeviceCapabilityType is handed to Read15 instead.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((xsiType.Name == id24_LCDeviceCapabilityBaseType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else if ((xsiType.Name == id25_ValveDeviceCapabilityType) && (xsiType.Namespace == id2_Item)) {
                        // Taken only when Read12 runs with checkType true; Read9 calls it with
                        // false, having already made this choice itself.
                        return Read15_ValveDeviceCapabilityType(isNullable, false);
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ChromTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ChromTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).AuxTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_8_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).AuxTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MonitorTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_12_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MonitorTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ExpectedTraces == null) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_16_0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ExpectedTraces;
                    // Eleven slots, numbered as in Read15 but without SupportedValveCapabilities.
                    bool[] paramsRead = new bool[11];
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
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_4_0 == null) Reader.Skip(); else a_4_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_8_0 == null) Reader.Skip(); else a_8_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_12_0 == null) Reader.Skip(); else a_12_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_16_0 == null) Reader.Skip(); else a_16_0.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(o)).MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// No callbacks are registered for the reader either.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Fills every idN field from Reader.NameTable. It must run with the same reader
                /// the Read methods use, because every element and attribute match is a reference
                /// comparison against these strings.
                /// </summary>
                protected override void InitIDs() {
                    // NameTable.Add returns the existing instance when the string is already
                    // present, so each field holds the very object the reader hands back for that
                    // name.
                    id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                    id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                    id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    id73_NumberOfPorts = Reader.NameTable.Add(@"NumberOfPorts");
                    id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                    id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                    id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id44_TraceType = Reader.NameTable.Add(@"TraceType");
                    // id75_Item pairs with IsPressureClusterPartnerSupported here, the name Read14
                    // matches.
                    id75_Item = Reader.NameTable.Add(@"IsPressureClusterPartnerSupported");
                    id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                    id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    id69_SupportedValveCapabilitiesType = Reader.NameTable.Add(@"SupportedValveCapabilitiesType");
                    id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    id13_Type = Reader.NameTable.Add(@"Type");
                    id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    id71_Item = Reader.NameTable.Add(@"IsExchangableValveHeadSuppported");
                    id25_ValveDeviceCapabilityType = Reader.NameTable.Add(@"ValveDeviceCapabilityType");
                    id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    id72_NumberOfPositions = Reader.NameTable.Add(@"NumberOfPositions");
                    id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    // Set like the other fields; every NamespaceURI check in the reader compares
                    // against this instance.
                    id2_Item = Reader.NameTable.Add(@"");
                    id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                    id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                    id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                    id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                    id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    id70_DeviceType = Reader.NameTable.Add(@"DeviceType");
                    id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                    id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                    id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    id68_SupportedValveCapabilities = Reader.NameTable.Add(@"SupportedValveCapabilities");
                    id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    id74_PositionName = Reader.NameTable.Add(@"PositionName");
                    id18_Unit = Reader.NameTable.Add(@"Unit");
                    // Set last, but the order of these assignments does not matter, since no
                    // comparison happens until a Read method runs.
                    id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                }
            }
        }
    }
}
