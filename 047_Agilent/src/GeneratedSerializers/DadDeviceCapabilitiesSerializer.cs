/*
 * Converts LCCapabilitiesBaseType object trees to XML and back through the XmlSerializer base
 * classes, using explicit type checks for each class in the tree. A writer class walks the objects
 * depth-first and writes one element per member in a fixed order. When a DeviceCapability or trace
 * item is a known subtype, the writer hands it to that subtype's method, which tags the element
 * with xsi:type. A reader class rebuilds new objects from the XML, matching element names against
 * interned strings and accepting children in any order. A sealed serializer class joins reader and
 * writer, and a contract class exposes the same serializer through lookup tables.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    using System;
    using System.Xml.Serialization;
    using System.Xml;


    /// <summary>
    /// Public entry point. Every other type lives in the private nested Content class, so callers
    /// can only get the serializer through Create and then use the ordinary Serialize and
    /// Deserialize methods of XmlSerializer on it. The returned serializer handles exactly one root
    /// type, LCCapabilitiesBaseType. Its root element carries that same name and the namespace
    /// literal that every writer call in this file passes.
    /// </summary>
    public static class DadDeviceCapabilitiesSerializer {

        /// <summary>
        /// Returns a new serializer on every call and caches nothing, so each caller gets its own
        /// instance. The reader and writer objects that do the work come from the CreateReader and
        /// CreateWriter overrides in XmlSerializer1. The XmlSerializer base asks for them on each
        /// Serialize or Deserialize call, so no parsing or writing state is shared between calls.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }

        /// <summary>
        /// Private container for the writer, reader, serializer and contract types. Because the
        /// container itself is private, its public nested classes can be reached only from inside
        /// DadDeviceCapabilitiesSerializer, which leaves Create as the only way in from outside.
        /// </summary>
        private static class Content {

            /// <summary>
            /// Writes an LCCapabilitiesBaseType tree with the helpers of XmlSerializationWriter.
            /// Each WriteN method serves one CLR type and follows the same steps: return early on
            /// null, check the runtime type, open an element, write the members in a fixed order,
            /// and close the element. The member order here is the order consumers see in the
            /// output. The reader in this file accepts any order, but other consumers of the XML
            /// may not.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {

                /// <summary>
                /// Root write path, called by LCCapabilitiesBaseTypeSerializer.Serialize. It takes
                /// object because the XmlSerializer API passes objects. A non-null argument of
                /// another type fails at the cast in the Write27 call with an InvalidCastException,
                /// which the base Serialize reports as a failure to write the document.
                /// </summary>
                public void Write28_LCCapabilitiesBaseType(object o) {
                    // Delegates to the base helper, which writes an XML declaration only if the
                    // underlying XmlWriter has not yet written anything. Serializing into a writer
                    // that is already inside another document therefore adds no second
                    // declaration.
                    WriteStartDocument();
                    // A null root still produces output: one LCCapabilitiesBaseType element marked
                    // xsi:nil. Read27 turns this back into null because Read28 reads the root with
                    // isNullable true.
                    if (o == null) {
                        WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    // Resets the set of objects currently being written. The WriteStartElement and
                    // WriteEndElement calls in every WriteN method receive the object itself and
                    // add it to or remove it from this set. A reference cycle in the tree
                    // therefore raises an error instead of recursing until the stack overflows.
                    TopLevelElement();
                    // isNullable true matches the nil handling above. needType false requires the
                    // object to be exactly LCCapabilitiesBaseType, so a subclass instance is
                    // rejected by the type check in Write27, since no derived root types are
                    // recognised here.
                    Write27_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
                }

                /// <summary>
                /// Writes one LCCapabilitiesBaseType element named n. The output order is the
                /// schemaVersion attribute, every DeviceCapability item, the DeviceUnits element,
                /// then every EMFEvents value. The attribute has to come first because attributes
                /// can only be added while the start tag is still open. A caller passing needType
                /// true gets an xsi:type attribute naming LCCapabilitiesBaseType. In this file only
                /// the root call reaches this method.
                /// </summary>
                void Write27_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    // Null handling shared by every WriteN method. With isNullable true a nil
                    // element is written; otherwise nothing is written at all. Because nested
                    // calls always pass false, a null member simply disappears, and on reading it
                    // keeps whatever value the class constructor gave it.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    global::System.Type type;
                    // When no xsi:type will be written, the object must be exactly the declared
                    // type, or the output could not be read back as the right class. A subclass
                    // instance gets the base class's unknown-type exception here instead of
                    // silently losing its extra members.
                    if (!needType) {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) { throw CreateUnknownTypeException(o); }
                    }

                    // Passes the object itself so that it joins the in-use set for cycle
                    // detection. The matching WriteEndElement at the end removes it again.
                    WriteStartElement(n, ns, o, false, null);
                    // The xsi:type attribute must follow WriteStartElement directly because it
                    // belongs to the start tag, which is still open at this point.
                    if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");

                    // Written as an attribute, not a child element. A null schemaVersion produces
                    // no attribute. Reading a document without the attribute leaves schemaVersion
                    // at the value the LCCapabilitiesBaseType constructor set.
                    WriteAttribute(@"schemaVersion", @"", ((global::System.String)o.@schemaVersion));

                    // Items are written unwrapped: each list entry becomes its own
                    // DeviceCapability element directly under the parent, with no container
                    // element. A null list and an empty list both write nothing, so the XML cannot
                    // tell them apart. Read27 always creates the list, so both come back as an
                    // empty list. Items are written in list order, and the reader keeps that order
                    // by appending.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a22i = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.@DeviceCapability);
                    if (a22i != null) {
                        for (int ia22i = 0; ia22i < a22i.Count; ia22i++) {
                            // Each item goes through Write9, which writes an exact
                            // DeviceCapabilityBaseType itself. It forwards
                            // LCDeviceCapabilityBaseType and DadDeviceCapabilityType items, with
                            // xsi:type, to their own writers. Because isNullable is false, a null
                            // entry is skipped without trace, so a list {a, null, b} reads back as
                            // {a, b}.
                            Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)a22i[ia22i]), false, false);
                        }
                    }
                    // DeviceUnits is a single child written after all DeviceCapability elements. A
                    // null value writes nothing, and Read27 then leaves DeviceUnits at its
                    // constructor value.
                    Write25_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o.@DeviceUnits), false, false);
                    // EMFEvents is a list of plain integers, and each value becomes its own
                    // EMFEvents element. A list {3, 17} produces two elements with the text 3 and
                    // 17. Read27 parses each one with XmlConvert.ToInt32 and appends it, so the
                    // order is preserved.
                    global::System.Collections.Generic.List<System.Int32> aii = ((global::System.Collections.Generic.List<System.Int32>)o.@EMFEvents);
                    if (aii != null) {
                        for (int iaii = 0; iaii < aii.Count; iaii++) {
                            // The raw variant skips text escaping. That is enough here because
                            // XmlConvert.ToString of an Int32 yields only digits and an optional
                            // leading minus sign, such as -5.
                            WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)aii[iaii])));
                        }
                    }
                    // Closes the element and removes the object from the in-use set. The same
                    // object may therefore appear again later in a sibling position without being
                    // taken for a cycle.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a DeviceUnitsType as a DefaultUnits child followed by any number of
                /// ModuleUnits children. It is reached only from Write27 with needType false, so
                /// the runtime type must be exactly DeviceUnitsType.
                /// </summary>
                void Write25_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    global::System.Type type;
                    if (!needType) {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceUnitsType", @"");

                    // DefaultUnits is a UnitDictionaryType and is written by Write23. A null value
                    // writes no element, which on reading leaves DefaultUnits at its constructor
                    // value.
                    Write23_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o.@DefaultUnits), false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a25i = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.@ModuleUnits);
                    if (a25i != null) {
                        for (int ia25i = 0; ia25i < a25i.Count; ia25i++) {
                            // Each ModuleUnits entry becomes a separate ModuleUnits element in
                            // list order. Null entries are dropped, as in the other unwrapped
                            // lists.
                            Write24_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)a25i[ia25i]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one ModuleUnits entry: its UnitDefinition items first, then the
                /// ModuleType string. The element content has the same shape as Write23's output
                /// for UnitDictionaryType. The exact-type check still requires
                /// DeviceUnitsTypeModuleUnits, so the two classes cannot stand in for each other.
                /// </summary>
                void Write24_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    global::System.Type type;
                    if (!needType) {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");

                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a24_UnitDefinition = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition);
                    if (a24_UnitDefinition != null) {
                        for (int ia24_UnitDefinition = 0; ia24_UnitDefinition < a24_UnitDefinition.Count; ia24_UnitDefinition++) {
                            Write22_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a24_UnitDefinition[ia24_UnitDefinition]), false, false);
                        }
                    }
                    // ModuleType is written after the list. WriteElementString writes nothing for
                    // a null string. An empty string produces an empty element, which reads back
                    // as an empty string rather than null.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a UnitDefinitionType as Type, PropertyName, one BaseUnit and any number
                /// of ConversionUnits. BaseUnit and the ConversionUnits entries share the
                /// UnitDescriptionType writer and differ only in element name. Read22 uses that
                /// name to tell the single base unit from the items of the conversion list.
                /// </summary>
                void Write22_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    global::System.Type type;
                    if (!needType) {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDefinitionType", @"");

                    // Type and PropertyName are plain strings, and each is omitted when null.
                    WriteElementString(@"Type", @"", ((global::System.String)o.@Type));
                    WriteElementString(@"PropertyName", @"", ((global::System.String)o.@PropertyName));
                    // A null BaseUnit is omitted rather than written as nil, because isNullable is
                    // false in this call.
                    Write21_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o.@BaseUnit), false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a21_ConversionUnits = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.@ConversionUnits);
                    if (a21_ConversionUnits != null) {
                        for (int ia21_ConversionUnits = 0; ia21_ConversionUnits < a21_ConversionUnits.Count; ia21_ConversionUnits++) {
                            Write21_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)a21_ConversionUnits[ia21_ConversionUnits]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a UnitDescriptionType as a Unit enum element followed by three optional
                /// strings. Unit is a value type, so its element is always written. An enum value
                /// without a listed case makes Write3_UnitEnum throw, which aborts the whole
                /// document rather than writing a partial one.
                /// </summary>
                void Write21_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDescriptionType", @"");

                    // Write3_UnitEnum converts Unit to text. For example, UnitEnum.Pressure_bar is
                    // written as Pressure_bar, and Read3_UnitEnum maps that exact text back.
                    WriteElementString(@"Unit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@Unit)));
                    // FormatString, MaskString and FirmwareFormatString are copied as given.
                    // WriteElementString escapes characters such as less-than and ampersand, so
                    // format strings containing them round-trip unchanged.
                    WriteElementString(@"FormatString", @"", ((global::System.String)o.@FormatString));
                    WriteElementString(@"MaskString", @"", ((global::System.String)o.@MaskString));
                    WriteElementString(@"FirmwareFormatString", @"", ((global::System.String)o.@FirmwareFormatString));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Converts the UnitEnum members listed in the switch to text equal to their member
                /// names, so renaming a member changes the XML and must be mirrored in
                /// Read3_UnitEnum. It is shared by the Unit, YAxisUnit, XAxisUnit and X2AxisUnit
                /// elements of every writer here, so a change affects units, signals, expected
                /// traces and spectra alike.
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
                        // Any value without a case throws, for instance an integer cast to
                        // UnitEnum that matches no listed member. The number goes into the message
                        // in the invariant culture, so the text is the same whatever the machine's
                        // regional settings.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a UnitDictionaryType as UnitDefinition entries followed by ModuleType. It
                /// is reached from Write25 for DefaultUnits. The layout matches Write24, and the
                /// reader side also keeps separate methods, so each element is rebuilt as the class
                /// it was written from.
                /// </summary>
                void Write23_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    global::System.Type type;
                    if (!needType) {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDictionaryType", @"");

                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a22_UnitDefinition = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition);
                    if (a22_UnitDefinition != null) {
                        for (int ia22_UnitDefinition = 0; ia22_UnitDefinition < a22_UnitDefinition.Count; ia22_UnitDefinition++) {
                            Write22_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a22_UnitDefinition[ia22_UnitDefinition]), false, false);
                        }
                    }
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a DeviceCapabilityBaseType or hands the object to a subtype writer. The
                /// base layout is ModuleType, XMLResources, the three signal lists, ExpectedTraces,
                /// ModuleShortName and MaxTimeTableEntries. Write12 and Write20 repeat this same
                /// sequence before adding their own members, so a change to the base members must
                /// be made in all three methods.
                /// </summary>
                void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    global::System.Type type;
                    if (!needType) {
                        type = o.GetType();
                        // Dispatch compares exact types, not assignability.
                        // LCDeviceCapabilityBaseType and DadDeviceCapabilityType are forwarded
                        // with needType true, so their elements carry xsi:type, which is what lets
                        // Read9 build the right class. A Dad item goes straight to Write20 without
                        // passing through Write12. Any other subclass, including one derived from
                        // DadDeviceCapabilityType, throws.
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)) {
                            if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                                Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                                return;
                            }
                            else if (type == typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)) {
                                Write20_DadDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");

                    // ModuleType and XMLResources are single children written before the lists,
                    // and either is omitted when null.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    // ChromTraces, AuxTraces and MonitorTraces hold the same item type and differ
                    // only by element name. An item that is a SpectrumProperties is written by
                    // Write6 with an xsi:type attribute. Spectra can therefore sit in any of these
                    // lists and still read back as SpectrumProperties.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6i = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                    if (a6i != null) {
                        for (int ia6i = 0; ia6i < a6i.Count; ia6i++) {
                            Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a6i[ia6i]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6i1 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                    if (a6i1 != null) {
                        for (int ia6i1 = 0; ia6i1 < a6i1.Count; ia6i1++) {
                            Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a6i1[ia6i1]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6i2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                    if (a6i2 != null) {
                        for (int ia6i2 = 0; ia6i2 < a6i2.Count; ia6i2++) {
                            Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a6i2[ia6i2]), false, false);
                        }
                    }
                    // ExpectedTraces entries go through Write8, which accepts only the exact
                    // ExpectedTracesProperties type and throws for any subclass.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                    if (a8 != null) {
                        for (int ia8 = 0; ia8 < a8.Count; ia8++) {
                            Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a8[ia8]), false, false);
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                    // MaxTimeTableEntries is an int with no Specified flag, so it is always
                    // written, even when it is 0. For example, 25 becomes the text 25, and a
                    // reader always finds this element in output from this writer.
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@MaxTimeTableEntries)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes an ExpectedTracesProperties in the order TTEntryType, TTEntryProperty,
                /// MethodProperty_Home, TraceRampType, TraceName, YAxisUnit, YAxisMultiplier. The
                /// two enum elements and the multiplier are value types and always appear. The four
                /// strings are omitted when null.
                /// </summary>
                void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");

                    WriteElementString(@"TTEntryType", @"", ((global::System.String)o.@TTEntryType));
                    WriteElementString(@"TTEntryProperty", @"", ((global::System.String)o.@TTEntryProperty));
                    WriteElementString(@"MethodProperty_Home", @"", ((global::System.String)o.@MethodProperty_Home));
                    // Write7_Item converts TraceRampType to text. Only RampUp and StepUp have
                    // text, and any other value throws before the element is started.
                    WriteElementString(@"TraceRampType", @"", Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)o.@TraceRampType)));
                    WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Converts the two listed TraceRampType members to text equal to their names.
                /// Read7_Item is the inverse, and both must change together if a member is added.
                /// </summary>
                string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp: s = @"RampUp"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp: s = @"StepUp"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a SignalProperties, or forwards a SpectrumProperties to Write5. Optional
                /// members use the companion Specified pattern. TraceType, CollectTrace,
                /// SampleInterval and SignalIndex are written only when their Specified flag is
                /// true. RawdataChannel, YAxisUnit and YAxisMultiplier are always written.
                /// </summary>
                void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type type = o.GetType();
                        // Only the exact SpectrumProperties type is forwarded. It goes with
                        // needType true, so an xsi:type attribute marks it, and Read6 relies on
                        // that attribute to call Read5. Other subclasses throw.
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)) {
                            if (type == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                                Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SignalProperties", @"");

                    // RawdataChannel is written unconditionally, so 0 appears as the text 0 rather
                    // than being left out.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@RawdataChannel)));
                    // If TraceTypeSpecified is false, TraceType is not written at all, even when
                    // it holds a nonzero number. The reader sets the flag to true only when the
                    // element is present, so a false flag round-trips as false.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).TraceTypeSpecified)
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@TraceType)));
                    WriteElementString(@"DetectorName", @"", ((global::System.String)o.@DetectorName));
                    WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    // CollectTrace follows the same rule. A true value is written as the text
                    // true, and a false CollectTraceSpecified drops the element whatever the value
                    // is.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).CollectTraceSpecified)
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@CollectTrace)));
                    // SampleInterval is a double written in invariant round-trip form, so 0.5
                    // becomes 0.5. It appears only when SampleIntervalSpecified is true.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SampleIntervalSpecified)
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SampleInterval)));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SignalIndexSpecified)
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@SignalIndex)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a SpectrumProperties. The first block repeats the SignalProperties
                /// members in the same order as Write6, so a spectrum element starts exactly like a
                /// signal element. The X axis members, the optional X2 axis pair and the optional
                /// SpectrumType follow. A change to SignalProperties must therefore be made here
                /// and in Write6.
                /// </summary>
                void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SpectrumProperties", @"");

                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@RawdataChannel)));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).TraceTypeSpecified)
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@TraceType)));
                    WriteElementString(@"DetectorName", @"", ((global::System.String)o.@DetectorName));
                    WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).CollectTraceSpecified)
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@CollectTrace)));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).SampleIntervalSpecified)
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SampleInterval)));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).SignalIndexSpecified)
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@SignalIndex)));
                    // XAxisUnit and XAxisMultiplier have no Specified flags and are always
                    // written, unlike the X2 pair and SpectrumType below.
                    WriteElementString(@"XAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@XAxisUnit)));
                    WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@XAxisMultiplier)));
                    // X2AxisUnit and X2AxisMultiplier have separate flags, so either can appear
                    // without the other.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).X2AxisUnitSpecified)
                        WriteElementString(@"X2AxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@X2AxisUnit)));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).X2AxisMultiplierSpecified)
                        WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@X2AxisMultiplier)));
                    // SpectrumType text comes from Write4_SpectrumTypeEnum, which throws for
                    // values outside its two cases.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).SpectrumTypeSpecified)
                        WriteElementString(@"SpectrumType", @"", Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)o.@SpectrumType)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Member names and XML text differ here: Item2DSpectrum is written as 2DSpectrum
                /// and Item3DSpectrum as 3DSpectrum. The text keeps a leading digit, which a C#
                /// member name cannot have. Read4_SpectrumTypeEnum undoes exactly this mapping.
                /// </summary>
                string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum: s = @"2DSpectrum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum: s = @"3DSpectrum"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the XMLResourcesType as ten optional string children in a fixed order,
                /// each omitted when null. No child is mandatory, so an XMLResources element can be
                /// empty.
                /// </summary>
                void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"XMLResourcesType", @"");

                    WriteElementString(@"MethodDefault", @"", ((global::System.String)o.@MethodDefault));
                    WriteElementString(@"MethodLower", @"", ((global::System.String)o.@MethodLower));
                    WriteElementString(@"MethodUpper", @"", ((global::System.String)o.@MethodUpper));
                    WriteElementString(@"ConfigDefault", @"", ((global::System.String)o.@ConfigDefault));
                    WriteElementString(@"StatusDefault", @"", ((global::System.String)o.@StatusDefault));
                    WriteElementString(@"ConfigDriverItems", @"", ((global::System.String)o.@ConfigDriverItems));
                    WriteElementString(@"DeviceCapabilityDriverItems", @"", ((global::System.String)o.@DeviceCapabilityDriverItems));
                    WriteElementString(@"StatusDriverItems", @"", ((global::System.String)o.@StatusDriverItems));
                    WriteElementString(@"DiagDriverItems", @"", ((global::System.String)o.@DiagDriverItems));
                    WriteElementString(@"MethodDriverItems", @"", ((global::System.String)o.@MethodDriverItems));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a DadDeviceCapabilityType. It writes the full DeviceCapabilityBaseType
                /// member sequence, then FirmwarePlatform, MinimumRequiredFirmwareRevision and
                /// DeviceSeries as in Write12, then Spectra, SpectraMonitor,
                /// SupportedDadCapabilities and Diagnostics. It repeats the inherited members
                /// inline instead of calling Write9 or Write12, because those methods open an
                /// element of their own.
                /// </summary>
                void Write20_DadDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DadDeviceCapabilityType", @"");

                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    // XMLResources is written by Write2, exactly as in the base writers.
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6i3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                    if (a6i3 != null) {
                        for (int ia6i3 = 0; ia6i3 < a6i3.Count; ia6i3++) {
                            Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a6i3[ia6i3]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6i4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                    if (a6i4 != null) {
                        for (int ia6i4 = 0; ia6i4 < a6i4.Count; ia6i4++) {
                            Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a6i4[ia6i4]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6i5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                    if (a6i5 != null) {
                        for (int ia6i5 = 0; ia6i5 < a6i5.Count; ia6i5++) {
                            Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a6i5[ia6i5]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a9 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                    if (a9 != null) {
                        for (int ia9 = 0; ia9 < a9.Count; ia9++) {
                            Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a9[ia9]), false, false);
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@MaxTimeTableEntries)));
                    // FirmwarePlatform and DeviceSeries are enums converted by Write10 and
                    // Write11. Both are always written, and a value without a case throws.
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.@FirmwarePlatform)));
                    // MinimumRequiredFirmwareRevision is kept as a plain string, so nothing here
                    // parses or compares it as a version number.
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::System.String)o.@MinimumRequiredFirmwareRevision));
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.@DeviceSeries)));
                    // Spectra and SpectraMonitor call Write5 directly with needType false. Entries
                    // must therefore be exactly SpectrumProperties, and no xsi:type is written.
                    // Read20 reads these elements with Read5 to match.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a68 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)o.@Spectra);
                    if (a68 != null) {
                        for (int ia68 = 0; ia68 < a68.Count; ia68++) {
                            Write5_SpectrumProperties(@"Spectra", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)a68[ia68]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a69 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)o.@SpectraMonitor);
                    if (a69 != null) {
                        for (int ia69 = 0; ia69 < a69.Count; ia69++) {
                            Write5_SpectrumProperties(@"SpectraMonitor", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)a69[ia69]), false, false);
                        }
                    }
                    // SupportedDadCapabilities and Diagnostics are single nested objects written
                    // last, and either is omitted when null.
                    Write16_SupportedDadCapabilitiesType(@"SupportedDadCapabilities", @"", ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o.@SupportedDadCapabilities), false, false);
                    Write19_DadDiagnosticsType(@"Diagnostics", @"", ((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o.@Diagnostics), false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a DadDiagnosticsType as all LampIntensityLimits entries followed by all
                /// HolmiumLimits entries. The type has only list members, so an object whose lists
                /// are both null or empty produces an empty element.
                /// </summary>
                void Write19_DadDiagnosticsType(string n, string ns, global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DadDiagnosticsType", @"");

                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType> a17 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType>)o.@LampIntensityLimits);
                    if (a17 != null) {
                        for (int ia17 = 0; ia17 < a17.Count; ia17++) {
                            Write17_LCIntensityLimitType(@"LampIntensityLimits", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)a17[ia17]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType> a18 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>)o.@HolmiumLimits);
                    if (a18 != null) {
                        for (int ia18 = 0; ia18 < a18.Count; ia18++) {
                            Write18_LCHolmiumWavelengthLimitType(@"HolmiumLimits", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)a18[ia18]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes three doubles in the order UpperDeviationLimit, LowerDeviationLimit,
                /// CertifiedWavelength, and all three are always present. The limits are not
                /// compared, so an upper limit below the lower one is written as given.
                /// </summary>
                void Write18_LCHolmiumWavelengthLimitType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"LCHolmiumWavelengthLimitType", @"");

                    WriteElementStringRaw(@"UpperDeviationLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@UpperDeviationLimit)));
                    WriteElementStringRaw(@"LowerDeviationLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@LowerDeviationLimit)));
                    WriteElementStringRaw(@"CertifiedWavelength", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@CertifiedWavelength)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes five doubles, always present, in the order LowerLimit, AverageLimit,
                /// UpperLimit, RangeFloor, RangeCeiling. No ordering between them is checked; a
                /// LowerLimit of 2.5 is written as 2.5 whatever the other values are.
                /// </summary>
                void Write17_LCIntensityLimitType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"LCIntensityLimitType", @"");

                    WriteElementStringRaw(@"LowerLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@LowerLimit)));
                    WriteElementStringRaw(@"AverageLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@AverageLimit)));
                    WriteElementStringRaw(@"UpperLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@UpperLimit)));
                    WriteElementStringRaw(@"RangeFloor", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@RangeFloor)));
                    WriteElementStringRaw(@"RangeCeiling", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@RangeCeiling)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the SupportedDadCapabilitiesType as fifteen children. Every member is a
                /// value type, so every element is always written. Booleans appear as true or false
                /// and NumberOfAnalogOutputChannels as a decimal integer. The three enums appear in
                /// their text forms, and a value without a case aborts serialization.
                /// </summary>
                void Write16_SupportedDadCapabilitiesType(string n, string ns, global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)) { throw CreateUnknownTypeException(o); }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedDadCapabilitiesType", @"");

                    // DeviceType comes first. Its text comes from Write13_DeviceTypeEnum, so only
                    // its three listed members can be written.
                    WriteElementString(@"DeviceType", @"", Write13_DeviceTypeEnum(((global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum)o.@DeviceType)));
                    // Each boolean is written as lowercase true or false, for example
                    // IsExternalContactsBoardSupported false gives the text false.
                    WriteElementStringRaw(@"IsExternalContactsBoardSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsExternalContactsBoardSupported)));
                    WriteElementStringRaw(@"IsSpectraAcquisitionSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsSpectraAcquisitionSupported)));
                    // PeakwidthRange goes through Write14_PeakwidthRangeEnum, whose texts carry
                    // leading minus signs for three of its members.
                    WriteElementString(@"PeakwidthRange", @"", Write14_PeakwidthRangeEnum(((global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum)o.@PeakwidthRange)));
                    WriteElementStringRaw(@"IsLampTagSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsLampTagSupported)));
                    WriteElementStringRaw(@"IsCellTagSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsCellTagSupported)));
                    WriteElementStringRaw(@"IsSignalNormalizationSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsSignalNormalizationSupported)));
                    WriteElementStringRaw(@"IsTemperatureControlSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsTemperatureControlSupported)));
                    WriteElementStringRaw(@"IsVisLampSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsVisLampSupported)));
                    // A count written as plain digits, so 2 becomes 2. A negative value would be
                    // written with a leading minus, since no range check happens here.
                    WriteElementStringRaw(@"NumberOfAnalogOutputChannels", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@NumberOfAnalogOutputChannels)));
                    WriteElementString(@"SlitRange", @"", Write15_SlitRangeEnum(((global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum)o.@SlitRange)));
                    WriteElementStringRaw(@"IsHighBrightnessLampSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsHighBrightnessLampSupported)));
                    WriteElementStringRaw(@"IsCellTagRequired", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsCellTagRequired)));
                    WriteElementStringRaw(@"IsExtendedCellInfoSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsExtendedCellInfoSupported)));
                    WriteElementStringRaw(@"IsHolmiumTestSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsHolmiumTestSupported)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// The text differs from the member names for the two range members: Item1mmTo8mm
                /// becomes 1mmTo8mm and Item1mmTo16mm becomes 1mmTo16mm, while NoSlit keeps its
                /// name. Read15_SlitRangeEnum expects exactly these strings.
                /// </summary>
                string Write15_SlitRangeEnum(global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.NoSlit: s = @"NoSlit"; break;
                        case global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.Item1mmTo8mm: s = @"1mmTo8mm"; break;
                        case global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.Item1mmTo16mm: s = @"1mmTo16mm"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Three of the four texts start with a minus sign that the member names lack.
                /// Item1_to_7 is written as -1_to_7, Item2_to_7 as -2_to_7 and Item3_to_7 as
                /// -3_to_7, while Item0_to_7 is written as 0_to_7. Anyone comparing member names
                /// with XML must use this table, not the names.
                /// </summary>
                string Write14_PeakwidthRangeEnum(global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item0_to_7: s = @"0_to_7"; break;
                        case global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item1_to_7: s = @"-1_to_7"; break;
                        case global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item2_to_7: s = @"-2_to_7"; break;
                        case global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item3_to_7: s = @"-3_to_7"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// The text equals the member name for all three listed members.
                /// Read13_DeviceTypeEnum is the inverse mapping.
                /// </summary>
                string Write13_DeviceTypeEnum(global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.Mwd: s = @"Mwd"; break;
                        case global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.Dad: s = @"Dad"; break;
                        case global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.CEDad: s = @"CEDad"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Two listed members, each written under its own name. Any other value throws with
                /// the number and the enum's type name in the message.
                /// </summary>
                string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200: s = @"LC11001200"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120: s = @"LC1120"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Three listed members, each written under its own name.
                /// Read10_FirmwarePlatformEnum mirrors this list, so additions must go into both.
                /// </summary>
                string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown: s = @"Unknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo: s = @"Leonardo"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus: s = @"Nucleus"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes an LCDeviceCapabilityBaseType: the DeviceCapabilityBaseType member
                /// sequence, then FirmwarePlatform, MinimumRequiredFirmwareRevision and
                /// DeviceSeries. Write9 reaches it with needType true, which writes xsi:type
                /// LCDeviceCapabilityBaseType so that Read9 can send the element to Read12.
                /// </summary>
                void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    global::System.Type type;
                    if (!needType) {
                        type = o.GetType();
                        // A DadDeviceCapabilityType passed in under this base type is forwarded to
                        // Write20 and keeps its extra members; other subclasses throw. The
                        // forwarded call passes needType true, so the element is tagged with the
                        // Dad type name.
                        if (type != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                            if (type == typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)) {
                                Write20_DadDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");

                    // The member sequence shared with Write9 starts here; the three LC members
                    // follow after MaxTimeTableEntries.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6i6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                    if (a6i6 != null) {
                        for (int ia6i6 = 0; ia6i6 < a6i6.Count; ia6i6++) {
                            Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a6i6[ia6i6]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6i7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                    if (a6i7 != null) {
                        for (int ia6i7 = 0; ia6i7 < a6i7.Count; ia6i7++) {
                            Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a6i7[ia6i7]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6i8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                    if (a6i8 != null) {
                        for (int ia6i8 = 0; ia6i8 < a6i8.Count; ia6i8++) {
                            Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a6i8[ia6i8]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a10 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                    if (a10 != null) {
                        for (int ia10 = 0; ia10 < a10.Count; ia10++) {
                            Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a10[ia10]), false, false);
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@MaxTimeTableEntries)));
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.@FirmwarePlatform)));
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::System.String)o.@MinimumRequiredFirmwareRevision));
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.@DeviceSeries)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// The base class requires this override; this writer registers no per-type
                /// callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Reads XML back into an LCCapabilitiesBaseType tree with the helpers of
            /// XmlSerializationReader. Each ReadN method checks an optional xsi:type, handles
            /// xsi:nil, creates the object and its lists, and checks attributes. It then loops over
            /// children until the parent's end tag. Children are recognised by name in any order,
            /// each single-valued member is taken once, and anything unrecognised goes to the base
            /// unknown-node handling and is skipped rather than stopping the read.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {

                /// <summary>
                /// Interned names from the reader's name table, filled in by InitIDs. Every name
                /// match below compares these strings by reference. That works because the
                /// XmlReader returns LocalName and NamespaceURI from the same table. Adding a
                /// recognised element therefore needs a field here, an entry in InitIDs and a
                /// branch in the right ReadN loop.
                /// </summary>
                string id29_MonitorTraces;
                string id69_SpectraMonitor;
                string id97_IsHighBrightnessLampSupported;
                string id67_DeviceSeries;
                string id84_RangeCeiling;
                string id8_DefaultUnits;
                string id42_SpectrumProperties;
                string id56_MethodLower;
                string id10_UnitDefinition;
                string id93_IsTemperatureControlSupported;
                string id89_PeakwidthRange;
                string id35_TTEntryProperty;
                string id21_FirmwareFormatString;
                string id44_TraceType;
                string id92_IsSignalNormalizationSupported;
                string id22_UnitDictionaryType;
                string id96_SlitRange;
                string id66_Item;
                string id53_SpectrumType;
                string id37_TraceRampType;
                string id45_DetectorName;
                string id77_LowerDeviationLimit;
                string id13_Type;
                string id65_FirmwarePlatform;
                string id76_UpperDeviationLimit;
                string id46_CollectTrace;
                string id99_IsExtendedCellInfoSupported;
                string id94_IsVisLampSupported;
                string id17_UnitDescriptionType;
                string id11_ModuleType;
                string id4_DeviceCapability;
                string id38_TraceName;
                string id62_StatusDriverItems;
                string id79_LCIntensityLimitType;
                string id36_MethodProperty_Home;
                /// <summary>
                /// Namespace atom checked in every element and attribute comparison. InitIDs fills
                /// it from the same literal the writer passes as namespace, so the reader accepts
                /// exactly the namespace the writer produces.
                /// </summary>
                string id2_Item;
                string id23_DeviceCapabilityBaseType;
                string id51_X2AxisUnit;
                string id95_NumberOfAnalogOutputChannels;
                string id27_ChromTraces;
                string id86_DeviceType;
                string id43_RawdataChannel;
                string id55_MethodDefault;
                string id32_MaxTimeTableEntries;
                string id24_LCDeviceCapabilityBaseType;
                string id15_BaseUnit;
                string id7_DeviceUnitsType;
                string id28_AuxTraces;
                string id3_schemaVersion;
                string id58_ConfigDefault;
                string id80_LowerLimit;
                string id39_YAxisUnit;
                string id18_Unit;
                string id48_SignalIndex;
                string id82_UpperLimit;
                string id60_ConfigDriverItems;
                string id31_ModuleShortName;
                string id57_MethodUpper;
                string id50_XAxisMultiplier;
                string id59_StatusDefault;
                string id47_SampleInterval;
                string id70_SupportedDadCapabilities;
                string id34_TTEntryType;
                string id63_DiagDriverItems;
                string id68_Spectra;
                string id73_LampIntensityLimits;
                string id100_IsHolmiumTestSupported;
                string id75_LCHolmiumWavelengthLimitType;
                string id54_XMLResourcesType;
                string id26_XMLResources;
                string id6_EMFEvents;
                string id52_X2AxisMultiplier;
                string id30_ExpectedTraces;
                string id25_DadDeviceCapabilityType;
                string id74_HolmiumLimits;
                string id87_Item;
                string id9_ModuleUnits;
                string id40_YAxisMultiplier;
                string id33_ExpectedTracesProperties;
                string id12_UnitDefinitionType;
                string id16_ConversionUnits;
                string id98_IsCellTagRequired;
                string id88_IsSpectraAcquisitionSupported;
                string id78_CertifiedWavelength;
                string id5_DeviceUnits;
                string id41_SignalProperties;
                string id83_RangeFloor;
                string id64_MethodDriverItems;
                string id90_IsLampTagSupported;
                string id49_XAxisUnit;
                string id85_SupportedDadCapabilitiesType;
                string id20_MaskString;
                string id14_PropertyName;
                string id72_DadDiagnosticsType;
                string id91_IsCellTagSupported;
                string id81_AverageLimit;
                string id19_FormatString;
                string id61_DeviceCapabilityDriverItems;
                string id71_Diagnostics;
                string id1_LCCapabilitiesBaseType;

                /// <summary>
                /// Root read path, called by LCCapabilitiesBaseTypeSerializer.Deserialize.
                /// MoveToContent skips the XML declaration, comments, processing instructions and
                /// whitespace. The first element must then be LCCapabilitiesBaseType in the
                /// expected namespace. The method returns null when no element is found.
                /// </summary>
                public object Read28_LCCapabilitiesBaseType() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Reference comparison against the InitIDs atoms. A root with a different
                        // name, such as DadDeviceCapabilityType, or one in another namespace fails
                        // this test.
                        if (((object)Reader.LocalName == (object)id1_LCCapabilitiesBaseType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable true lets an xsi:nil root return null. checkType true
                            // makes Read27 check any xsi:type on the root against
                            // LCCapabilitiesBaseType.
                            o = Read27_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            // A wrong root element throws instead of being skipped, so the base
                            // Deserialize reports an error for documents of another kind.
                            // CanDeserialize runs the same name test up front for callers who want
                            // to check first.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // The content is not an element, for example at end of input. The node
                        // goes to the unknown-node handling and null is returned.
                        UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Builds an LCCapabilitiesBaseType from the current element in a fixed order of
                /// steps. It reads xsi:type and xsi:nil while still on the start tag, creates the
                /// object and its lists, walks the attributes, returns early for an empty element,
                /// and then reads the children. The type and nil checks must happen before
                /// ReadStartElement, because after it the start tag's attributes are no longer
                /// available.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read27_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // GetXsiType returns null when the element has no xsi:type attribute, which is
                    // the normal case for output from this writer at the root.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // When the element is nil, ReadNull consumes it entirely, so after a true
                    // result the reader is already past it.
                    if (isNullable) isNull = ReadNull();
                    // An xsi:type naming anything other than LCCapabilitiesBaseType throws, since
                    // this root type has no subtypes to dispatch to. The check runs before the nil
                    // test, so a nil element with a wrong type still fails.
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id1_LCCapabilitiesBaseType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    // List members are created before any child is read, so missing list elements
                    // give empty lists, never null. If the constructor already made a list, it is
                    // reused and new items are appended after any items it already holds.
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).DeviceCapability == null) { ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).DeviceCapability = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a22 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).DeviceCapability);
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).EMFEvents == null) { ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).EMFEvents = new System.Collections.Generic.List<System.Int32>(); }
                    global::System.Collections.Generic.List<System.Int32> a27_EMFEvents = ((global::System.Collections.Generic.List<System.Int32>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).EMFEvents);

                    // Slot 1 guards DeviceUnits and slot 2 the schemaVersion attribute. The list
                    // members DeviceCapability and EMFEvents sit at slots 0 and 3 and never
                    // consult them, because repeated elements are expected for lists.
                    bool[] paramsRead = new bool[4];
                    // Walks every attribute of the start tag. schemaVersion is stored, namespace
                    // declarations are ignored, and any other attribute goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        // Only the first schemaVersion counts. Well-formed XML cannot repeat an
                        // attribute anyway, so this branch runs at most once per element.
                        if (!paramsRead[2] && ((object)Reader.LocalName == (object)id3_schemaVersion) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).@schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // Namespace declarations such as xmlns:xsi may appear on any element
                            // and are not reported. Every other attribute is reported with
                            // schemaVersion named as the expected one.
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Moves the reader from the last attribute back to the element node.
                    // IsEmptyElement and ReadStartElement below give meaningful results only on
                    // the element node.
                    Reader.MoveToElement();
                    // A self-closing element, such as one carrying only a schemaVersion attribute,
                    // ends here. Skip moves past it, and the object is returned with its attribute
                    // set and its lists empty.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag, so the loop begins at the first child or at the end
                    // tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // Counters handed to CheckReaderCount at the end of each pass. They let the
                    // base class detect a pass that did not move the reader forward, which could
                    // otherwise loop without end on malformed input.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Stops at this element's end tag or at end of input. Each branch below
                    // consumes at least the current node. DeviceCapability elements go through
                    // Read9 and DeviceUnits through Read25. Each EMFEvents element goes through
                    // XmlConvert.ToInt32: padded digits such as 42 parse, while 4.2 or an empty
                    // element throws a FormatException and 3000000000 an OverflowException.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // A DeviceCapability element may carry an xsi:type. Read9 runs with
                            // checkType true, so it can send LCDeviceCapabilityBaseType and
                            // DadDeviceCapabilityType elements to their readers. The resulting
                            // object, whatever its class, is appended in document order.
                            if (((object)Reader.LocalName == (object)id4_DeviceCapability) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)a22) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)a22).Add(Read9_DeviceCapabilityBaseType(false, true));
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id5_DeviceUnits) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).@DeviceUnits = Read25_DeviceUnitsType(false, true);
                                // DeviceUnits is accepted once. A second DeviceUnits element fails
                                // the flag test and falls through to UnknownNode, so the first
                                // occurrence wins.
                                paramsRead[1] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id6_EMFEvents) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((System.Collections.Generic.List<System.Int32>)a27_EMFEvents).Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                            }
                            else {
                                // An element with an unknown name, or a repeat of a single-valued
                                // one, is reported and skipped. The string lists the expected
                                // names for diagnostics.
                                UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            // Non-element content between children, such as stray text, is
                            // reported the same way. Whitespace and comments never get here
                            // because MoveToContent skips them.
                            UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        // Skips whitespace and comments after the child just read, so the loop
                        // condition sees the next child or the end tag.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the parent's end tag and leaves the reader on the node after this
                    // element, ready for the caller's own loop.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds a DeviceUnitsType from one optional DefaultUnits and any number of
                /// ModuleUnits, in any order. The element takes no attributes of its own: namespace
                /// declarations are ignored and any other attribute is reported.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read25_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id7_DeviceUnitsType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).ModuleUnits == null) { ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).ModuleUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a25 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).ModuleUnits);

                    // Slot 0 guards DefaultUnits; slot 1 belongs to ModuleUnits, which as a list
                    // never uses it.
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
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // The first DefaultUnits wins. Read23 parses it with checkType true,
                            // so an xsi:type other than UnitDictionaryType throws.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id8_DefaultUnits) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).@DefaultUnits = Read23_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id9_ModuleUnits) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // ModuleUnits elements go through Read24 and are appended in
                                // document order.
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)a25) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)a25).Add(Read24_DeviceUnitsTypeModuleUnits(false, true));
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
                /// Builds one ModuleUnits entry from UnitDefinition children and a single
                /// ModuleType string. It mirrors Read23 but produces a DeviceUnitsTypeModuleUnits.
                /// Which of the two runs depends only on the parent: DefaultUnits under DeviceUnits
                /// goes to Read23, and ModuleUnits comes here.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read24_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id2_Item || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)o).UnitDefinition == null) { ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)o).UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a24 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)o).UnitDefinition);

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
                            // UnitDefinition entries are parsed by Read22 and appended, with no
                            // limit on their number.
                            if (((object)Reader.LocalName == (object)id10_UnitDefinition) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)a24) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)a24).Add(Read22_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id11_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)o).@ModuleType = Reader.ReadElementString();
                                // ModuleType is read as raw text with ReadElementString. An empty
                                // element gives an empty string, a missing element leaves the
                                // constructor value, and a second ModuleType is reported as
                                // unknown.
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
                /// Builds a UnitDefinitionType from Type, PropertyName, BaseUnit and repeated
                /// ConversionUnits. One UnitDescriptionType reader serves both BaseUnit and
                /// ConversionUnits. The element name alone decides whether the result becomes the
                /// single BaseUnit or an item of the list.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read22_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id12_UnitDefinitionType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).ConversionUnits == null) { ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).ConversionUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a21 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).ConversionUnits);

                    // Slots 0 to 2 guard Type, PropertyName and BaseUnit; slot 3 stands for the
                    // ConversionUnits list and is never set.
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id13_Type) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id14_PropertyName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id15_BaseUnit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@BaseUnit = Read21_UnitDescriptionType(false, true);
                                // Only the first BaseUnit is kept. A second BaseUnit is not added
                                // to ConversionUnits; it is reported as unknown and skipped.
                                paramsRead[2] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id16_ConversionUnits) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)a21) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)a21).Add(Read21_UnitDescriptionType(false, true));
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
                /// Builds a UnitDescriptionType from a Unit enum and three strings. The type has no
                /// list members, so nothing is created in advance, and an empty element returns an
                /// object holding only its constructor values.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read21_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id17_UnitDescriptionType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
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
                            // The Unit text must match a listed member name exactly. An empty Unit
                            // element yields an empty string, which Read3_UnitEnum rejects by
                            // throwing.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id18_Unit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@Unit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id19_FormatString) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@FormatString = Reader.ReadElementString();
                                // FormatString, MaskString and FirmwareFormatString are stored as
                                // text, with entity references such as &amp; already decoded by
                                // the XmlReader.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id20_MaskString) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@MaskString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id21_FirmwareFormatString) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@FirmwareFormatString = Reader.ReadElementString();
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
                /// Inverse of Write3_UnitEnum. Matching is exact and case-sensitive with no
                /// trimming, so time_s, or Time_s with a trailing space, throws instead of falling
                /// back to Undefined. The names listed here are spelled exactly as in
                /// Write3_UnitEnum, which is why written units read back unchanged.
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
                        // Unknown text ends the whole read, since there is no fallback member. A
                        // unit added to UnitEnum has to be added to both switches before documents
                        // using it can be read.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }

                /// <summary>
                /// Builds a UnitDictionaryType from UnitDefinition children and one ModuleType
                /// string. It is used for the DefaultUnits element of DeviceUnits.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read23_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id22_UnitDictionaryType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).UnitDefinition == null) { ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a22 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).UnitDefinition);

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
                            if (((object)Reader.LocalName == (object)id10_UnitDefinition) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)a22) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)a22).Add(Read22_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id11_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@ModuleType = Reader.ReadElementString();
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
                /// Builds a DeviceCapabilityBaseType, or hands off to a subtype reader when the
                /// element's xsi:type names a known subtype. The subtype readers get checkType
                /// false because this method has already matched the xsi:type. Their result is
                /// returned as the base type, so the caller can add it to the DeviceCapability
                /// list.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // Without an xsi:type, or with xsi:type DeviceCapabilityBaseType, the element
                    // is read as the base class below. LCDeviceCapabilityBaseType goes to Read12,
                    // DadDeviceCapabilityType goes straight to Read20, and any other type name
                    // throws. An element tagged DadDeviceCapabilityType therefore comes back with
                    // its Spectra and Diagnostics filled in.
                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id23_DeviceCapabilityBaseType || (object)xsiType.Namespace != (object)id2_Item)) {
                            if (((object)xsiType.Name == (object)id24_LCDeviceCapabilityBaseType) && ((object)xsiType.Namespace == (object)id2_Item))
                                return (global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)Read12_LCDeviceCapabilityBaseType(isNullable, false);
                            if (((object)xsiType.Name == (object)id25_DadDeviceCapabilityType) && ((object)xsiType.Namespace == (object)id2_Item))
                                return (global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)Read20_DadDeviceCapabilityType(isNullable, false);
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    // The four list members are created first, so an element without any
                    // AuxTraces, for example, still yields an empty AuxTraces list.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ChromTraces == null) { ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ChromTraces);
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).AuxTraces == null) { ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a61 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).AuxTraces);
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MonitorTraces == null) { ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a62 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MonitorTraces);
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ExpectedTraces == null) { ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ExpectedTraces);

                    // Slots 0, 1, 6 and 7 guard ModuleType, XMLResources, ModuleShortName and
                    // MaxTimeTableEntries. Slots 2 to 5 correspond to the four lists and are never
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id11_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id26_XMLResources) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id27_ChromTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // ChromTraces, AuxTraces and MonitorTraces all use Read6, each
                                // appending to its own list. An item carrying xsi:type
                                // SpectrumProperties comes back as a SpectrumProperties inside the
                                // SignalProperties list.
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a6) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a6).Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id28_AuxTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a61) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a61).Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id29_MonitorTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a62) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a62).Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id30_ExpectedTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)a8) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)a8).Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id31_ModuleShortName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // MaxTimeTableEntries is parsed with XmlConvert.ToInt32. A missing
                                // element leaves the constructor value, and non-numeric text
                                // throws a FormatException.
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
                /// Builds an ExpectedTracesProperties from up to seven single-valued children, each
                /// accepted once and in any order. The type has no lists, so an empty element
                /// returns at once with constructor values.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id33_ExpectedTracesProperties || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();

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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id34_TTEntryType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id35_TTEntryProperty) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id36_MethodProperty_Home) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id37_TraceRampType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TraceRampType = Read7_Item(Reader.ReadElementString());
                                // TraceRampType text must be exactly RampUp or StepUp; Read7_Item
                                // throws for anything else.
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id38_TraceName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id39_YAxisUnit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id40_YAxisMultiplier) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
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
                /// Inverse of Write7_Item, with exact case-sensitive matching. Unknown text leaves
                /// the switch and throws an unknown-constant error.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
                        case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                }

                /// <summary>
                /// Builds a SignalProperties, or a SpectrumProperties when the element's xsi:type
                /// says so. Four members have Specified companions, and each flag becomes true
                /// exactly when its element is present. An object written with a false flag
                /// therefore comes back with a false flag and the value at its default.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id41_SignalProperties || (object)xsiType.Namespace != (object)id2_Item)) {
                            // A SpectrumProperties element found in a signal list is handed to
                            // Read5 with checkType false, since the type was already matched here.
                            // Any other xsi:type value throws.
                            if (((object)xsiType.Name == (object)id42_SpectrumProperties) && ((object)xsiType.Namespace == (object)id2_Item))
                                return (global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read5_SpectrumProperties(isNullable, false);
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();

                    // Nine slots, one per single-valued member from RawdataChannel to SignalIndex,
                    // in the writer's order. This type has no lists, so every slot is used.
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id43_RawdataChannel) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id44_TraceType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceTypeSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // The Specified flag is set before the value is parsed. If parsing
                                // throws, the whole read fails and the object is never returned,
                                // so a flag without a value cannot leak out.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id45_DetectorName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id38_TraceName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id39_YAxisUnit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id40_YAxisMultiplier) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id46_CollectTrace) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTraceSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0 after trimming
                                // whitespace. Text such as True or yes throws, so input must use
                                // the writer's lowercase form or the numeric form.
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id47_SampleInterval) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleIntervalSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id48_SignalIndex) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SignalIndexSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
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
                /// Builds a SpectrumProperties from the nine SignalProperties members plus the X
                /// axis, the optional X2 axis and the optional SpectrumType. It repeats the
                /// matching branches of Read6 instead of calling it, so both methods must change if
                /// SignalProperties gains a member.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id42_SpectrumProperties || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();

                    // Fourteen slots in the writer's order. Slots 0 to 8 match Read6, slots 9 and
                    // 10 are XAxisUnit and XAxisMultiplier, and slots 11 to 13 are the
                    // flag-guarded X2AxisUnit, X2AxisMultiplier and SpectrumType.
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id43_RawdataChannel) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id44_TraceType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@TraceTypeSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id45_DetectorName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id38_TraceName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id39_YAxisUnit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id40_YAxisMultiplier) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id46_CollectTrace) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@CollectTraceSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id47_SampleInterval) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SampleIntervalSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id48_SignalIndex) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SignalIndexSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id49_XAxisUnit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                // XAxisUnit has no Specified flag. When the element is missing,
                                // the member keeps its constructor value and is not marked absent,
                                // so the next write emits that value.
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object)Reader.LocalName == (object)id50_XAxisMultiplier) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object)Reader.LocalName == (object)id51_X2AxisUnit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisUnitSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                // Reading X2AxisUnit sets X2AxisUnitSpecified, so Write5 writes it
                                // back. Input without X2AxisUnit leaves the flag false, and the
                                // element stays absent on the next write.
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object)Reader.LocalName == (object)id52_X2AxisMultiplier) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisMultiplierSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object)Reader.LocalName == (object)id53_SpectrumType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SpectrumTypeSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
                                // SpectrumType must be 2DSpectrum or 3DSpectrum. Its flag ensures
                                // the value is written again only if it was read.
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
                /// Maps 2DSpectrum and 3DSpectrum back to the Item-prefixed members. Matching is
                /// case-sensitive, so 2dspectrum throws.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
                        case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                }

                /// <summary>
                /// Builds an XMLResourcesType from ten optional strings, each accepted once and in
                /// any order. Missing elements leave their properties at the constructor value,
                /// while empty ones give empty strings.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id54_XMLResourcesType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();

                    // Ten slots, one per string member, in the order the writer emits them.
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id55_MethodDefault) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id56_MethodLower) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id57_MethodUpper) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id58_ConfigDefault) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id59_StatusDefault) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id60_ConfigDriverItems) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id61_DeviceCapabilityDriverItems) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id62_StatusDriverItems) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id63_DiagDriverItems) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id64_MethodDriverItems) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodDriverItems = Reader.ReadElementString();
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
                /// Builds a DadDeviceCapabilityType. It is reached from Read9 or Read12 after their
                /// xsi:type check, with checkType false. It repeats the base readers' branches for
                /// inherited members and adds Spectra, SpectraMonitor, SupportedDadCapabilities and
                /// Diagnostics. Inherited members must therefore be kept in step across Read9,
                /// Read12 and this method.
                /// </summary>
                global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType Read20_DadDeviceCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id25_DadDeviceCapabilityType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType o;
                    o = new global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType();
                    // Six lists are created first: the four inherited trace lists plus Spectra and
                    // SpectraMonitor. Each comes back empty rather than null when its elements are
                    // absent.
                    if (((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).ChromTraces == null) { ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a65 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).ChromTraces);
                    if (((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).AuxTraces == null) { ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a66 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).AuxTraces);
                    if (((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).MonitorTraces == null) { ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a67 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).MonitorTraces);
                    if (((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).ExpectedTraces == null) { ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a9 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).ExpectedTraces);
                    if (((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).Spectra == null) { ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).Spectra = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a68 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).Spectra);
                    if (((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).SpectraMonitor == null) { ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).SpectraMonitor = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a69 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).SpectraMonitor);

                    // Fifteen slots in the writer's order. Slots 2 to 5, 11 and 12 belong to the
                    // six lists and are never set; the rest guard single-valued members.
                    bool[] paramsRead = new bool[15];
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id11_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id26_XMLResources) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id27_ChromTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a65) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a65).Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id28_AuxTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a66) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a66).Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id29_MonitorTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a67) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a67).Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id30_ExpectedTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)a9) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)a9).Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id31_ModuleShortName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id65_FirmwarePlatform) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                // FirmwarePlatform text is mapped by Read10_FirmwarePlatformEnum,
                                // and text outside its three cases throws.
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id66_Item) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                // MinimumRequiredFirmwareRevision is matched through the id66_Item
                                // atom, which InitIDs fills with that element name. It is stored
                                // as a string, so no version comparison takes place here.
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object)Reader.LocalName == (object)id67_DeviceSeries) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id68_Spectra) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Spectra and SpectraMonitor items go straight to Read5 with
                                // checkType true. An xsi:type other than SpectrumProperties on one
                                // of them throws, which matches the writer, since it writes these
                                // items without xsi:type.
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)a68) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)a68).Add(Read5_SpectrumProperties(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id69_SpectraMonitor) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)a69) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)a69).Add(Read5_SpectrumProperties(false, true));
                            }
                            else if (!paramsRead[13] && ((object)Reader.LocalName == (object)id70_SupportedDadCapabilities) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@SupportedDadCapabilities = Read16_SupportedDadCapabilitiesType(false, true);
                                // SupportedDadCapabilities and Diagnostics are single nested
                                // objects, each taken only from its first occurrence.
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object)Reader.LocalName == (object)id71_Diagnostics) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@Diagnostics = Read19_DadDiagnosticsType(false, true);
                                paramsRead[14] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :Spectra, :SpectraMonitor, :SupportedDadCapabilities, :Diagnostics");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :Spectra, :SpectraMonitor, :SupportedDadCapabilities, :Diagnostics");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds a DadDiagnosticsType from repeated LampIntensityLimits and HolmiumLimits
                /// children. Every member is a list, so there are no single-valued members to guard
                /// and no flag array is declared.
                /// </summary>
                global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType Read19_DadDiagnosticsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id72_DadDiagnosticsType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType o;
                    o = new global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType();
                    if (((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).LampIntensityLimits == null) { ((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).LampIntensityLimits = new System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType>(); }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType> a17 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType>)((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).LampIntensityLimits);
                    if (((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).HolmiumLimits == null) { ((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).HolmiumLimits = new System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>(); }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType> a18 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>)((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).HolmiumLimits);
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
                            // LampIntensityLimits and HolmiumLimits may be interleaved in the
                            // input. Each element is appended to its own list, keeping the order
                            // within each list.
                            if (((object)Reader.LocalName == (object)id73_LampIntensityLimits) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType>)a17) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType>)a17).Add(Read17_LCIntensityLimitType(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id74_HolmiumLimits) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>)a18) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>)a18).Add(Read18_LCHolmiumWavelengthLimitType(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":LampIntensityLimits, :HolmiumLimits");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":LampIntensityLimits, :HolmiumLimits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds an LCHolmiumWavelengthLimitType from three doubles, each accepted once.
                /// No relation between the upper and lower deviation limits is checked.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType Read18_LCHolmiumWavelengthLimitType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id75_LCHolmiumWavelengthLimitType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType();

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
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id76_UpperDeviationLimit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)o).@UpperDeviationLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id77_LowerDeviationLimit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)o).@LowerDeviationLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id78_CertifiedWavelength) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)o).@CertifiedWavelength = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":UpperDeviationLimit, :LowerDeviationLimit, :CertifiedWavelength");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":UpperDeviationLimit, :LowerDeviationLimit, :CertifiedWavelength");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds an LCIntensityLimitType from five doubles, each accepted once. Values are
                /// taken as given, so a LowerLimit of 10 with an UpperLimit of 5 reads without
                /// complaint.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType Read17_LCIntensityLimitType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id79_LCIntensityLimitType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType();

                    bool[] paramsRead = new bool[5];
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
                    int whileIterations14 = 0;
                    int readerCount14 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id80_LowerLimit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@LowerLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id81_AverageLimit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@AverageLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id82_UpperLimit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@UpperLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id83_RangeFloor) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@RangeFloor = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id84_RangeCeiling) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@RangeCeiling = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                UnknownNode((object)o, @":LowerLimit, :AverageLimit, :UpperLimit, :RangeFloor, :RangeCeiling");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":LowerLimit, :AverageLimit, :UpperLimit, :RangeFloor, :RangeCeiling");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds a SupportedDadCapabilitiesType from fifteen single-valued children, each
                /// accepted once and in any order. Booleans go through XmlConvert.ToBoolean, so 1
                /// and 0 work alongside true and false. Missing children keep their constructor
                /// values.
                /// </summary>
                global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType Read16_SupportedDadCapabilitiesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id85_SupportedDadCapabilitiesType || (object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType o;
                    o = new global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType();

                    // Fifteen slots, one per member, in the order Write16 emits them.
                    bool[] paramsRead = new bool[15];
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
                    int whileIterations15 = 0;
                    int readerCount15 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // DeviceType must be exactly Mwd, Dad or CEDad; Read13_DeviceTypeEnum
                            // throws for any other text.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id86_DeviceType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@DeviceType = Read13_DeviceTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id87_Item) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsExternalContactsBoardSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                // IsExternalContactsBoardSupported is matched through the
                                // id87_Item atom, which InitIDs fills with that element name.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id88_IsSpectraAcquisitionSupported) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsSpectraAcquisitionSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id89_PeakwidthRange) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@PeakwidthRange = Read14_PeakwidthRangeEnum(Reader.ReadElementString());
                                // PeakwidthRange text carries the leading minus signs that
                                // Write14_PeakwidthRangeEnum produces, so -2_to_7 reads as
                                // Item2_to_7.
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id90_IsLampTagSupported) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsLampTagSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id91_IsCellTagSupported) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsCellTagSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id92_IsSignalNormalizationSupported) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsSignalNormalizationSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id93_IsTemperatureControlSupported) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsTemperatureControlSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id94_IsVisLampSupported) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsVisLampSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id95_NumberOfAnalogOutputChannels) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@NumberOfAnalogOutputChannels = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // NumberOfAnalogOutputChannels accepts any Int32 text, including
                                // negative values such as -1, since no range check is made.
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object)Reader.LocalName == (object)id96_SlitRange) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@SlitRange = Read15_SlitRangeEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object)Reader.LocalName == (object)id97_IsHighBrightnessLampSupported) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsHighBrightnessLampSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object)Reader.LocalName == (object)id98_IsCellTagRequired) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsCellTagRequired = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object)Reader.LocalName == (object)id99_IsExtendedCellInfoSupported) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsExtendedCellInfoSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object)Reader.LocalName == (object)id100_IsHolmiumTestSupported) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsHolmiumTestSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else {
                                UnknownNode((object)o, @":DeviceType, :IsExternalContactsBoardSupported, :IsSpectraAcquisitionSupported, :PeakwidthRange, :IsLampTagSupported, :IsCellTagSupported, :IsSignalNormalizationSupported, :IsTemperatureControlSupported, :IsVisLampSupported, :NumberOfAnalogOutputChannels, :SlitRange, :IsHighBrightnessLampSupported, :IsCellTagRequired, :IsExtendedCellInfoSupported, :IsHolmiumTestSupported");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":DeviceType, :IsExternalContactsBoardSupported, :IsSpectraAcquisitionSupported, :PeakwidthRange, :IsLampTagSupported, :IsCellTagSupported, :IsSignalNormalizationSupported, :IsTemperatureControlSupported, :IsVisLampSupported, :NumberOfAnalogOutputChannels, :SlitRange, :IsHighBrightnessLampSupported, :IsCellTagRequired, :IsExtendedCellInfoSupported, :IsHolmiumTestSupported");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Inverse of Write15_SlitRangeEnum: 1mmTo8mm maps to Item1mmTo8mm and 1mmTo16mm to
                /// Item1mmTo16mm. Any other text throws.
                /// </summary>
                global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum Read15_SlitRangeEnum(string s) {
                    switch (s) {
                        case @"NoSlit": return global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.NoSlit;
                        case @"1mmTo8mm": return global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.Item1mmTo8mm;
                        case @"1mmTo16mm": return global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.Item1mmTo16mm;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum));
                }

                /// <summary>
                /// Inverse of Write14_PeakwidthRangeEnum. The minus sign is part of the key, so
                /// 1_to_7 without it matches nothing and throws instead of mapping to Item1_to_7.
                /// </summary>
                global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum Read14_PeakwidthRangeEnum(string s) {
                    switch (s) {
                        case @"0_to_7": return global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item0_to_7;
                        case @"-1_to_7": return global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item1_to_7;
                        case @"-2_to_7": return global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item2_to_7;
                        case @"-3_to_7": return global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item3_to_7;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum));
                }

                /// <summary>
                /// Inverse of Write13_DeviceTypeEnum. Matching is case-sensitive, so DAD in
                /// capitals throws.
                /// </summary>
                global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum Read13_DeviceTypeEnum(string s) {
                    switch (s) {
                        case @"Mwd": return global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.Mwd;
                        case @"Dad": return global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.Dad;
                        case @"CEDad": return global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.CEDad;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum));
                }

                /// <summary>
                /// Inverse of Write11_DeviceSeriesEnum for its two listed members; other text
                /// throws the unknown-constant error.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                    switch (s) {
                        case @"LC11001200": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                        case @"LC1120": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                }

                /// <summary>
                /// Inverse of Write10_FirmwarePlatformEnum for its three listed members; other text
                /// throws the unknown-constant error.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                    switch (s) {
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
                        case @"Leonardo": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
                        case @"Nucleus": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                }

                /// <summary>
                /// Builds an LCDeviceCapabilityBaseType, or a DadDeviceCapabilityType when xsi:type
                /// names it. Read9 calls it with checkType false after matching the xsi:type to
                /// LCDeviceCapabilityBaseType. On that path xsiType stays null, so the subtype
                /// dispatch here does not run a second time.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id24_LCDeviceCapabilityBaseType || (object)xsiType.Namespace != (object)id2_Item)) {
                            if (((object)xsiType.Name == (object)id25_DadDeviceCapabilityType) && ((object)xsiType.Namespace == (object)id2_Item))
                                return (global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)Read20_DadDeviceCapabilityType(isNullable, false);
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).ChromTraces == null) { ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).ChromTraces);
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).AuxTraces == null) { ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a61 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).AuxTraces);
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).MonitorTraces == null) { ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a62 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).MonitorTraces);
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).ExpectedTraces == null) { ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>(); }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a12_ExpectedTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).ExpectedTraces);

                    // Eleven slots. Slots 2 to 5 stand for the four lists; the others guard
                    // ModuleType, XMLResources, ModuleShortName, MaxTimeTableEntries,
                    // FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries.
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
                    int whileIterations16 = 0;
                    int readerCount16 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id11_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id26_XMLResources) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id27_ChromTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a6) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a6).Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id28_AuxTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a61) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a61).Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id29_MonitorTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a62) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)a62).Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id30_ExpectedTraces) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)a12_ExpectedTraces) == null) Reader.Skip();
                                else ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)a12_ExpectedTraces).Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id31_ModuleShortName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id65_FirmwarePlatform) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id66_Item) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object)Reader.LocalName == (object)id67_DeviceSeries) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                // DeviceSeries must be one of the two texts that
                                // Write11_DeviceSeriesEnum produces, or Read11_DeviceSeriesEnum
                                // throws.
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
                        CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The base class requires this override; this reader registers no per-type
                /// callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Interns every element, attribute and type name this reader compares, and stores
                /// the returned instances in the fields above. The base class calls it while
                /// setting up the reader, before any ReadN method runs. The reference comparisons
                /// in the loops therefore see the same string objects the XmlReader returns for
                /// LocalName and NamespaceURI.
                /// </summary>
                protected override void InitIDs() {
                    id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    id69_SpectraMonitor = Reader.NameTable.Add(@"SpectraMonitor");
                    id97_IsHighBrightnessLampSupported = Reader.NameTable.Add(@"IsHighBrightnessLampSupported");
                    id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                    id84_RangeCeiling = Reader.NameTable.Add(@"RangeCeiling");
                    id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                    id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    id93_IsTemperatureControlSupported = Reader.NameTable.Add(@"IsTemperatureControlSupported");
                    id89_PeakwidthRange = Reader.NameTable.Add(@"PeakwidthRange");
                    id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    id44_TraceType = Reader.NameTable.Add(@"TraceType");
                    id92_IsSignalNormalizationSupported = Reader.NameTable.Add(@"IsSignalNormalizationSupported");
                    id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    id96_SlitRange = Reader.NameTable.Add(@"SlitRange");
                    // id66_Item holds the MinimumRequiredFirmwareRevision atom used by Read12 and
                    // Read20.
                    id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    id77_LowerDeviationLimit = Reader.NameTable.Add(@"LowerDeviationLimit");
                    id13_Type = Reader.NameTable.Add(@"Type");
                    id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                    id76_UpperDeviationLimit = Reader.NameTable.Add(@"UpperDeviationLimit");
                    id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    id99_IsExtendedCellInfoSupported = Reader.NameTable.Add(@"IsExtendedCellInfoSupported");
                    id94_IsVisLampSupported = Reader.NameTable.Add(@"IsVisLampSupported");
                    id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    id79_LCIntensityLimitType = Reader.NameTable.Add(@"LCIntensityLimitType");
                    id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    // id2_Item is interned from the same literal the writer uses as namespace, so
                    // every comparison against it matches the writer's output.
                    id2_Item = Reader.NameTable.Add(@"");
                    id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    id95_NumberOfAnalogOutputChannels = Reader.NameTable.Add(@"NumberOfAnalogOutputChannels");
                    id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                    id86_DeviceType = Reader.NameTable.Add(@"DeviceType");
                    id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                    id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                    id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                    id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                    id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                    id80_LowerLimit = Reader.NameTable.Add(@"LowerLimit");
                    id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    id18_Unit = Reader.NameTable.Add(@"Unit");
                    id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    id82_UpperLimit = Reader.NameTable.Add(@"UpperLimit");
                    id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id70_SupportedDadCapabilities = Reader.NameTable.Add(@"SupportedDadCapabilities");
                    id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    id68_Spectra = Reader.NameTable.Add(@"Spectra");
                    id73_LampIntensityLimits = Reader.NameTable.Add(@"LampIntensityLimits");
                    id100_IsHolmiumTestSupported = Reader.NameTable.Add(@"IsHolmiumTestSupported");
                    id75_LCHolmiumWavelengthLimitType = Reader.NameTable.Add(@"LCHolmiumWavelengthLimitType");
                    id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                    id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    id25_DadDeviceCapabilityType = Reader.NameTable.Add(@"DadDeviceCapabilityType");
                    id74_HolmiumLimits = Reader.NameTable.Add(@"HolmiumLimits");
                    // id87_Item holds the IsExternalContactsBoardSupported atom used by Read16.
                    id87_Item = Reader.NameTable.Add(@"IsExternalContactsBoardSupported");
                    id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                    id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    id98_IsCellTagRequired = Reader.NameTable.Add(@"IsCellTagRequired");
                    id88_IsSpectraAcquisitionSupported = Reader.NameTable.Add(@"IsSpectraAcquisitionSupported");
                    id78_CertifiedWavelength = Reader.NameTable.Add(@"CertifiedWavelength");
                    id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    id83_RangeFloor = Reader.NameTable.Add(@"RangeFloor");
                    id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    id90_IsLampTagSupported = Reader.NameTable.Add(@"IsLampTagSupported");
                    id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    id85_SupportedDadCapabilitiesType = Reader.NameTable.Add(@"SupportedDadCapabilitiesType");
                    id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    id72_DadDiagnosticsType = Reader.NameTable.Add(@"DadDiagnosticsType");
                    id91_IsCellTagSupported = Reader.NameTable.Add(@"IsCellTagSupported");
                    id81_AverageLimit = Reader.NameTable.Add(@"AverageLimit");
                    id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    id71_Diagnostics = Reader.NameTable.Add(@"Diagnostics");
                    id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                }
            }

            /// <summary>
            /// Supplies the reader and writer to the XmlSerializer base. Its public Serialize and
            /// Deserialize call CreateWriter and CreateReader to get a new instance per operation,
            /// then call the protected overloads that LCCapabilitiesBaseTypeSerializer overrides.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderLCCapabilitiesBaseType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// The concrete serializer returned by Create and by the contract class. It only routes
            /// calls: Serialize casts the writer and calls Write28, and Deserialize casts the
            /// reader and calls Read28. The casts succeed because XmlSerializer1 creates exactly
            /// those classes.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : XmlSerializer1 {

                /// <summary>
                /// IsStartElement skips non-content nodes and tests the first element's name and
                /// namespace. Nothing beyond that is checked, so a true result does not guarantee
                /// that Deserialize will succeed.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }

                /// <summary>
                /// The object arrives untyped; Write28 handles null and the cast to
                /// LCCapabilitiesBaseType.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCCapabilitiesBaseType)writer).Write28_LCCapabilitiesBaseType(objectToSerialize);
                }

                /// <summary>
                /// Returns whatever Read28 builds, which is null for a nil root or when no root
                /// element is found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCCapabilitiesBaseType)reader).Read28_LCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// Describes the serializer to the XmlSerializer infrastructure through the
            /// XmlSerializerImplementation members. These are factories for the reader and writer,
            /// tables mapping a type key to method names and to a serializer instance, and the
            /// CanSerialize and GetSerializer type tests. Only LCCapabilitiesBaseType is covered;
            /// subtypes and other types are not.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each property access creates a new reader or writer, so no parsing or writing
                /// state is shared between callers.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderLCCapabilitiesBaseType(); } }
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterLCCapabilitiesBaseType(); } }
                /// <summary>
                /// Built on the first access to ReadMethods and then kept for the life of this
                /// contract instance.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is filled in a local variable and stored in the field only
                        // once complete, so the field never holds a half-filled table.
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key is the root type's full name followed by two colons. The
                            // value is the name of the reader method that parses that type.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read28_LCCapabilitiesBaseType";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Same key format as ReadMethods, here pointing to the name of the
                            // root write method.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write28_LCCapabilitiesBaseType";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Maps the same key to one serializer instance, created once and
                            // reused on every lookup through this table, whereas GetSerializer
                            // creates a new one per call.
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new LCCapabilitiesBaseTypeSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Exact type match only: a subclass of LCCapabilitiesBaseType returns false even
                /// though it would pass a cast.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for LCCapabilitiesBaseType and null for every other
                /// type, including subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return new LCCapabilitiesBaseTypeSerializer();
                    return null;
                }
            }
        }
    }
}

#pragma warning restore 1591
