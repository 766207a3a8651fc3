/*
 * Turns an LCCapabilitiesBaseType object tree into XML and back, writing every element and
 * attribute with an empty namespace argument. Create returns a serializer whose writer and reader
 * classes are defined here: Serialize enters at Write23_LCCapabilitiesBaseType and Deserialize at
 * Read23_LCCapabilitiesBaseType. Each WriteN or ReadN routine handles one type. It emits or
 * consumes that type's child elements and calls the routine of each nested type, so control walks
 * down the tree and back up as closing tags finish. Known subclasses travel as an xsi:type
 * attribute, which the writer adds and the reader uses to pick the subclass routine.
 * XmlSerializerContract exposes the same entry points as lookup tables.
 */
namespace GeneratedSerializers {
    /// <summary>
    /// Static holder whose only member outside Content is Create. It keeps no fields, so the
    /// serializers Create hands out share nothing through this class.
    /// </summary>
    public static class FlexCubeDeviceCapabilitiesSerializer {
        /// <summary>
        /// Returns a fresh LCCapabilitiesBaseTypeSerializer on each call, typed as the base
        /// XmlSerializer so callers use the standard Serialize and Deserialize methods. That
        /// serializer accepts only a root element named LCCapabilitiesBaseType on input. On output
        /// it accepts only objects whose runtime type is exactly LCCapabilitiesBaseType, because
        /// Write22_LCCapabilitiesBaseType rejects subclasses.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            // No instance is cached, so two calls give two independent serializers; each one in
            // turn creates a new reader or writer for every Serialize or Deserialize call.
            return new FlexCubeDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
        }
        /// <summary>
        /// Content is private, so its public nested classes are reachable from outside only through
        /// the instance Create returns. The writer, the reader, the serializer classes and the
        /// contract all live here and refer to one another directly by name.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writer half, with one private routine per type. Each routine takes the element name
            /// n, the namespace ns, the object, isNullable and needType. isNullable means a null is
            /// written as an xsi:nil element instead of nothing. needType means xsi:type is written
            /// and the exact-type check is skipped. The public entry is
            /// Write23_LCCapabilitiesBaseType, and the base class supplies the underlying XmlWriter
            /// and the element helpers used throughout.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Serializes the root. The object arrives untyped from Serialize, so the cast in
                /// the last line throws InvalidCastException when something other than an
                /// LCCapabilitiesBaseType is passed. XmlSerializer.Serialize reports failures
                /// raised in here wrapped in an InvalidOperationException.
                /// </summary>
                public void Write23_LCCapabilitiesBaseType(object o) {
                    // Emits the XML declaration before any element. The base class writes it only
                    // while the underlying writer is still in its start state, so serializing into
                    // a writer that already holds content adds no second declaration.
                    WriteStartDocument();
                    if (o == null) {
                        // A null root becomes <LCCapabilitiesBaseType xsi:nil="true"/>. Read23
                        // passes isNullable true to Read22, whose ReadNull call turns that element
                        // back into null, so null survives a round trip.
                        WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    // Starts the base class's tracking of objects in progress, which
                    // WriteStartElement and WriteEndElement use below. It comes after the null
                    // check because the nil tag above is written without any object.
                    TopLevelElement();
                    // needType false makes Write22 insist on the exact runtime type
                    // LCCapabilitiesBaseType and write no xsi:type attribute on the root element.
                    Write22_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
                }
                
                /// <summary>
                /// Writes one LCCapabilitiesBaseType element in a fixed order: the schemaVersion
                /// attribute, each DeviceCapability, DeviceUnits, then each EMFEvents value. The
                /// attribute must come before any child, because the XML writer only accepts
                /// attributes while the start tag is still open. Read22_LCCapabilitiesBaseType
                /// accepts the children in any order, so that reader does not depend on the child
                /// order used here.
                /// </summary>
                private void Write22_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    // Null handling is the same in every WriteN routine. With isNullable true a
                    // null becomes an empty element carrying xsi:nil; otherwise nothing is
                    // written. Every nested call in this writer passes false, so a null child
                    // property simply has no element, and the matching ReadN leaves the new
                    // object's property as constructed.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Exact-type check. With needType false the object must be this very type,
                    // compared with == on System.Type, so a subclass of LCCapabilitiesBaseType is
                    // rejected here rather than written as its base. Unlike
                    // Write9_DeviceCapabilityBaseType, this routine has no subclass branches.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element with no prefix and no extra namespace declarations.
                    // Passing o here, and again to WriteEndElement(o), lets the base class notice
                    // an object that contains itself and fail instead of recursing without end.
                    WriteStartElement(n, ns, o, false, null);
                    // needType is false on the only call, from Write23, so the root element never
                    // carries xsi:type.
                    if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    // A null schemaVersion produces no attribute at all, and Read22 then leaves
                    // the property as the new object has it. An empty string, by contrast,
                    // produces schemaVersion="" and reads back as an empty string.
                    WriteAttribute(@"schemaVersion", @"", o.schemaVersion);
                    // A null list and an empty list both produce no DeviceCapability elements.
                    // Read22 always ends with a list, so after a round trip the property is not
                    // null even if it was null when written.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a22 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.@DeviceCapability;
                    if (a22 != null) {
                        // Items are written as sibling DeviceCapability elements with no wrapper.
                        // A list of three gives three consecutive <DeviceCapability> elements
                        // directly under the root, and Read22 appends them back in document order.
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a22).Count; ia++) {
                            // needType is false here, so a plain DeviceCapabilityBaseType item is
                            // written without xsi:type. An LCDeviceCapabilityBaseType or
                            // FlexCubeDeviceCapabilityType item is redirected inside Write9 and
                            // gains xsi:type. A null item in the list writes nothing, so the list
                            // read back is shorter by one.
                            Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)a22[ia]), false, false);
                        }
                    }
                    // A single child, not a list, so a null DeviceUnits writes nothing. The
                    // element is named after the property, DeviceUnits, not after its type
                    // DeviceUnitsType.
                    Write20_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o.@DeviceUnits), false, false);
                    // EMFEvents is a list of plain ints with no nested routine. The same
                    // null-or-empty rule as DeviceCapability applies: either one gives no
                    // elements.
                    global::System.Collections.Generic.List<int> a31 = (global::System.Collections.Generic.List<int>)o.@EMFEvents;
                    if (a31 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a31).Count; ia++) {
                            // Each int is formatted with XmlConvert, which does not depend on the
                            // culture: the list [3, -17] becomes
                            // <EMFEvents>3</EMFEvents><EMFEvents>-17</EMFEvents>. The raw variant
                            // writes the text without escaping; in this writer each raw call
                            // carries XmlConvert output for a number or a boolean.
                            WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString((int)((global::System.Int32)a31[ia])));
                        }
                    }
                    // Closes the element opened above and removes o from the objects-in-progress
                    // set. Because of that removal, the same object may appear again later as a
                    // sibling; only nesting an object inside itself is refused.
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a DeviceUnitsType: DefaultUnits first, then one ModuleUnits element per
                /// list entry. Its only caller is Write22, with isNullable and needType false, so
                /// the exact type DeviceUnitsType is always enforced.
                /// </summary>
                private void Write20_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceUnitsType", @"");
                    // DefaultUnits is a UnitDictionaryType written by Write18. Its element name
                    // comes from this call; the text "UnitDictionaryType" would appear only as an
                    // xsi:type value.
                    Write18_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o.@DefaultUnits), false, false);
                    // ModuleUnits is a list of DeviceUnitsTypeModuleUnits, written after
                    // DefaultUnits, so in the output the single DefaultUnits element always
                    // precedes the repeated ModuleUnits elements.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a50 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.@ModuleUnits;
                    if (a50 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a50).Count; ia++) {
                            // Each entry of ModuleUnits becomes its own ModuleUnits element.
                            // Read20 rebuilds the list in the same order, and null entries are
                            // dropped on the way out.
                            Write19_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)a50[ia]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one ModuleUnits entry: every UnitDefinition in its list, then ModuleType.
                /// It has the same element layout as Write18_UnitDictionaryType but serves a
                /// different C# type, so a change made to one routine does not reach the other.
                /// </summary>
                private void Write19_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    // needType is false on the only call, at Write20, so no xsi:type is written
                    // for ModuleUnits entries.
                    if (needType) WriteXsiType(null, @"");
                    // The UnitDefinition list is written before ModuleType. An empty or null list
                    // leaves ModuleType as the only child, or nothing at all if ModuleType is also
                    // null.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a63 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition;
                    if (a63 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a63).Count; ia++) {
                            Write17_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a63[ia]), false, false);
                        }
                    }
                    // WriteElementString skips a null value entirely, so a null ModuleType leaves
                    // no element, and Read19 then leaves the property as constructed. An empty
                    // string, by contrast, is written as an empty element and read back as an
                    // empty string.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a UnitDefinitionType in this order: Type, PropertyName, BaseUnit, then
                /// each ConversionUnits entry. It is reached from both Write19 and Write18, so a
                /// change to this layout affects ModuleUnits and DefaultUnits alike.
                /// </summary>
                private void Write17_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDefinitionType", @"");
                    // Type and PropertyName are plain strings, and each is omitted when null.
                    WriteElementString(@"Type", @"", ((global::System.String)o.@Type));
                    WriteElementString(@"PropertyName", @"", ((global::System.String)o.@PropertyName));
                    // BaseUnit and ConversionUnits share Write16_UnitDescriptionType, and only the
                    // element name tells them apart. Read17 uses that name to decide whether a
                    // UnitDescriptionType goes to BaseUnit or is appended to ConversionUnits.
                    Write16_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o.@BaseUnit), false, false);
                    // ConversionUnits is the list part. When it is empty nothing follows BaseUnit,
                    // and Read17 still returns a non-null empty list.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a77 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.@ConversionUnits;
                    if (a77 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a77).Count; ia++) {
                            Write16_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)a77[ia]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a UnitDescriptionType: the Unit enum, then FormatString, MaskString and
                /// FirmwareFormatString. Unit is always present, because Write3_UnitEnum either
                /// returns text or throws. Each of the three strings is omitted when null.
                /// </summary>
                private void Write16_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDescriptionType", @"");
                    // The enum is converted to text before WriteElementString runs, so an
                    // out-of-range Unit value throws from Write3_UnitEnum before any Unit element
                    // is started.
                    WriteElementString(@"Unit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@Unit)));
                    // The three format strings are written as given, with the usual XML escaping
                    // from WriteElementString, so characters such as < or & inside them are safe
                    // to round-trip.
                    WriteElementString(@"FormatString", @"", ((global::System.String)o.@FormatString));
                    WriteElementString(@"MaskString", @"", ((global::System.String)o.@MaskString));
                    WriteElementString(@"FirmwareFormatString", @"", ((global::System.String)o.@FirmwareFormatString));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Converts a UnitEnum value to its XML text, which in every case is the member's
                /// own name: Pressure_bar becomes "Pressure_bar". Read3_UnitEnum holds the reverse
                /// table. A member added to one switch and not the other makes the value written
                /// here unreadable there, or the reverse.
                /// </summary>
                private string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Undefined: s = @"Undefined"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@NoUnit: s = @"NoUnit"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_h: s = @"Time_h"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_m: s = @"Time_m"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_s: s = @"Time_s"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_ms: s = @"Time_ms"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_mus: s = @"Time_mus"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_mbar: s = @"Pressure_mbar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_bar: s = @"Pressure_bar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_psi: s = @"Pressure_psi"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_l: s = @"Volume_l"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_ml: s = @"Volume_ml"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_mul: s = @"Volume_mul"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_ml_min: s = @"Flow_ml_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_mul_min: s = @"Flow_mul_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@FlowRamp_ml_min2: s = @"FlowRamp_ml_min2"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Percent: s = @"Percent"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Compress_1_bar: s = @"Compress_1_bar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Temperature_C: s = @"Temperature_C"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Wavelength_nm: s = @"Wavelength_nm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_mAU: s = @"Absorbance_mAU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_AU: s = @"Absorbance_AU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Luminescence_LU: s = @"Luminescence_LU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@RefractiveIndex_nRIU: s = @"RefractiveIndex_nRIU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Counts: s = @"Counts"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_cm: s = @"Length_cm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mm: s = @"Length_mm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mum: s = @"Length_mum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_kPa: s = @"Pressure_kPa"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_V: s = @"Voltage_V"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_mV: s = @"Voltage_mV"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_A: s = @"Current_A"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_mA: s = @"Current_mA"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_muA: s = @"Current_muA"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_KV: s = @"Voltage_KV"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_W: s = @"Power_W"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_mW: s = @"Power_mW"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_MPa: s = @"Pressure_MPa"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Viscosity_cP: s = @"Viscosity_cP"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Molarity_mM: s = @"Molarity_mM"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_nl: s = @"Volume_nl"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_nl_min: s = @"Flow_nl_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Angstrom: s = @"Angstrom"; break;
                        // A numeric value with no case, such as (UnitEnum)999, reaches here. The
                        // number is formatted with the invariant culture, so the message reads
                        // "999" on any machine, and the base class builds the exception naming
                        // UnitEnum.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a UnitDictionaryType as the DefaultUnits child of DeviceUnitsType: each
                /// UnitDefinition through Write17, then ModuleType. Only Write20 calls it, with
                /// needType false.
                /// </summary>
                private void Write18_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDictionaryType", @"");
                    // Entries are written through the same Write17 routine as ModuleUnits entries,
                    // so both places produce identical UnitDefinition markup.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a95 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition;
                    if (a95 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a95).Count; ia++) {
                            Write17_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a95[ia]), false, false);
                        }
                    }
                    // ModuleType comes after all UnitDefinition elements, as in Write19; a null
                    // value writes nothing.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one device capability and acts as the writer's main polymorphic switch. A
                /// DeviceCapabilityBaseType is written here, while LCDeviceCapabilityBaseType and
                /// FlexCubeDeviceCapabilityType objects are handed to their own routines with
                /// needType true. Write22 calls it for each DeviceCapability entry.
                /// </summary>
                private void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        // Runtime types are compared with ==, not by assignability, so each known
                        // subclass needs its own branch. A class derived from
                        // FlexCubeDeviceCapabilityType, for example, matches none of them and
                        // falls through to the exception.
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))) {
                            if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                                // Passing needType true makes Write12 write
                                // xsi:type="LCDeviceCapabilityBaseType" and skip its own type
                                // check. The same element name n is kept, so the XML still says
                                // DeviceCapability and only the attribute reveals the subclass.
                                Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                                return;
                            }
                            if (t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceCapabilityType)) {
                                // FlexCubeDeviceCapabilityType is matched here directly rather
                                // than through Write12. Its element therefore gets
                                // xsi:type="FlexCubeDeviceCapabilityType", which Read9 maps
                                // straight to Read15.
                                Write15_FlexCubeDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    // Base fields are written in a fixed order: ModuleType, XMLResources, the
                    // three trace lists, ExpectedTraces, ModuleShortName, then
                    // MaxTimeTableEntries. Write12 and Write15 repeat this same sequence before
                    // their own fields. A field added to the base type therefore has to be added
                    // to all three writers and to Read9, Read12 and Read15.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    // XMLResources is a single nested element, and a null value writes nothing.
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a107 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                    if (a107 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a107).Count; ia++) {
                            // ChromTraces, AuxTraces and MonitorTraces all hold SignalProperties
                            // and all go through Write6, so only the element name separates them.
                            // An entry that is a SpectrumProperties object gains xsi:type inside
                            // Write6.
                            Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a107[ia]), false, false);
                        }
                    }
                    // AuxTraces follows ChromTraces. A null or empty list leaves no trace of the
                    // property in the output, and the reader cannot tell which of the two it was.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a110 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                    if (a110 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a110).Count; ia++) {
                            Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a110[ia]), false, false);
                        }
                    }
                    // MonitorTraces is the third SignalProperties list and uses the same routine
                    // and rules as the two above.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a112 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                    if (a112 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a112).Count; ia++) {
                            Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a112[ia]), false, false);
                        }
                    }
                    // ExpectedTraces entries use Write8, which has no subclass branches, so every
                    // entry must be exactly ExpectedTracesProperties or the write throws.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a115 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    if (a115 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a115).Count; ia++) {
                            Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a115[ia]), false, false);
                        }
                    }
                    // ModuleShortName is a plain string and is omitted when null.
                    WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                    // An int with no Specified flag is always written, so a default 0 still
                    // produces <MaxTimeTableEntries>0</MaxTimeTableEntries>. On reading, a missing
                    // element leaves the value as constructed, and an empty element fails to
                    // parse.
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((int)((global::System.Int32)o.@MaxTimeTableEntries)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an ExpectedTracesProperties: TTEntryType, TTEntryProperty,
                /// MethodProperty_Home, TraceRampType, TraceName, YAxisUnit and YAxisMultiplier.
                /// The two enums and the double are always written, while the four strings are
                /// dropped when null.
                /// </summary>
                private void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
                    // The three leading strings describe the entry, and each is written only when
                    // not null.
                    WriteElementString(@"TTEntryType", @"", ((global::System.String)o.@TTEntryType));
                    WriteElementString(@"TTEntryProperty", @"", ((global::System.String)o.@TTEntryProperty));
                    WriteElementString(@"MethodProperty_Home", @"", ((global::System.String)o.@MethodProperty_Home));
                    // TraceRampType is converted by Write7_Item before the element is written, so
                    // an undefined value throws without leaving a partial TraceRampType element.
                    WriteElementString(@"TraceRampType", @"", Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)o.@TraceRampType)));
                    WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two TraceRampType members to their own names, and Read7_Item is the
                /// reverse. Any other numeric value, such as
                /// (ExpectedTracesPropertiesTraceRampType)5, throws with "5" in the message.
                /// </summary>
                private string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp: s = @"RampUp"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp: s = @"StepUp"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a SignalProperties trace. RawdataChannel, YAxisUnit and YAxisMultiplier
                /// are always written, and DetectorName and TraceName unless null. TraceType,
                /// CollectTrace, SampleInterval and SignalIndex appear only when their Specified
                /// flags are true. A SpectrumProperties object is sent to Write5 with needType
                /// true.
                /// </summary>
                private void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))) {
                            // SpectrumProperties is the only subclass handled. The call adds
                            // xsi:type="SpectrumProperties", so that Read6 can choose Read5 when
                            // reading the same element back.
                            if (t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                                Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SignalProperties", @"");
                    // RawdataChannel is an int without a Specified flag and is therefore always
                    // present, even when it is 0.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((int)((global::System.Int32)o.@RawdataChannel)));
                    // Optional-value pattern: when TraceTypeSpecified is false there is no
                    // TraceType element at all, whatever TraceType holds. Read6 sets the flag back
                    // to true only when it meets the element, so a round trip keeps present and
                    // absent values apart.
                    if (o.@TraceTypeSpecified) {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((int)((global::System.Int32)o.@TraceType)));
                    }
                    // DetectorName and TraceName are strings with no flag; null is their way of
                    // being absent.
                    WriteElementString(@"DetectorName", @"", ((global::System.String)o.@DetectorName));
                    WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    // YAxisUnit has no Specified flag, so the enum is always written and must hold
                    // a defined UnitEnum value or the write fails.
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    if (o.@CollectTraceSpecified) {
                        // Booleans are written as lowercase "true" or "false" by XmlConvert.
                        // XmlConvert.ToBoolean in Read6 also accepts "1" and "0".
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@CollectTrace)));
                    }
                    if (o.@SampleIntervalSpecified) {
                        // SampleInterval and SignalIndex follow the same Specified rule.
                        // SampleIntervalSpecified true with SampleInterval 0.5 writes
                        // <SampleInterval>0.5</SampleInterval>, while the flag false writes
                        // nothing even though the value is 0.5.
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SampleInterval)));
                    }
                    if (o.@SignalIndexSpecified) {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@SignalIndex)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SpectrumProperties: the SignalProperties fields in the same order as
                /// Write6, then XAxisUnit and XAxisMultiplier, then the optional X2AxisUnit,
                /// X2AxisMultiplier and SpectrumType. The inherited part is repeated here rather
                /// than shared, so changes to Write6 must be mirrored in this routine and in Read5.
                /// </summary>
                private void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    // Reached from Write6 with needType true, so the element carries
                    // xsi:type="SpectrumProperties" alongside its usual element name.
                    if (needType) WriteXsiType(@"SpectrumProperties", @"");
                    // From here to SignalIndex the sequence is identical to Write6, field for
                    // field and flag for flag.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((int)((global::System.Int32)o.@RawdataChannel)));
                    if (o.@TraceTypeSpecified) {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((int)((global::System.Int32)o.@TraceType)));
                    }
                    WriteElementString(@"DetectorName", @"", ((global::System.String)o.@DetectorName));
                    WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    if (o.@CollectTraceSpecified) {
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@CollectTrace)));
                    }
                    if (o.@SampleIntervalSpecified) {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SampleInterval)));
                    }
                    if (o.@SignalIndexSpecified) {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@SignalIndex)));
                    }
                    // XAxisUnit and XAxisMultiplier have no Specified flag and are always written.
                    // X2AxisUnit and X2AxisMultiplier each have their own flag, so either one can
                    // be present without the other.
                    WriteElementString(@"XAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@XAxisUnit)));
                    WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@XAxisMultiplier)));
                    if (o.@X2AxisUnitSpecified) {
                        // The X2 unit is only converted when its flag is set, so an undefined
                        // X2AxisUnit value throws only if X2AxisUnitSpecified is true.
                        WriteElementString(@"X2AxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@X2AxisUnit)));
                    }
                    if (o.@X2AxisMultiplierSpecified) {
                        WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@X2AxisMultiplier)));
                    }
                    if (o.@SpectrumTypeSpecified) {
                        // The SpectrumType text comes from Write4_SpectrumTypeEnum and is written
                        // only when SpectrumTypeSpecified is true.
                        WriteElementString(@"SpectrumType", @"", Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)o.@SpectrumType)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// C# member names cannot start with a digit, so the members Item2DSpectrum and
                /// Item3DSpectrum are written as "2DSpectrum" and "3DSpectrum". The XML text
                /// therefore differs from the member name, and Read4_SpectrumTypeEnum maps it back.
                /// </summary>
                private string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item2DSpectrum: s = @"2DSpectrum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item3DSpectrum: s = @"3DSpectrum"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes an XMLResourcesType as ten string children in a fixed order, each omitted
                /// when null. An object with all ten null becomes an empty XMLResources element,
                /// which Read2 turns back into a new object with nothing set.
                /// </summary>
                private void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"XMLResourcesType", @"");
                    // No string here is checked or transformed; each is written verbatim, with
                    // escaping, under its property's name.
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
                /// Writes a FlexCubeDeviceCapabilityType: the base fields as in Write9, the
                /// LCDeviceCapabilityBaseType fields as in Write12, then
                /// SupportedFlexCubeCapabilities. It is reached with needType true from Write9 and
                /// Write12, so its element always carries xsi:type="FlexCubeDeviceCapabilityType".
                /// </summary>
                private void Write15_FlexCubeDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceCapabilityType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceCapabilityType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"FlexCubeDeviceCapabilityType", @"");
                    // The inherited fields start here, in exactly the base order, so a reader for
                    // the base type would recognise the leading children of this element too.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    // The trace lists behave as in Write9: each entry goes through Write6, and a
                    // null entry or a null list writes nothing.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a136 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                    if (a136 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a136).Count; ia++) {
                            Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a136[ia]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a139 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                    if (a139 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a139).Count; ia++) {
                            Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a139[ia]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a141 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                    if (a141 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a141).Count; ia++) {
                            Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a141[ia]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a144 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    if (a144 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a144).Count; ia++) {
                            Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a144[ia]), false, false);
                        }
                    }
                    // After the base fields come ModuleShortName and MaxTimeTableEntries, still
                    // inherited, and then the LC-level fields.
                    WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((int)((global::System.Int32)o.@MaxTimeTableEntries)));
                    // FirmwarePlatform and DeviceSeries are enums converted by Write10 and
                    // Write11, so they are always written. MinimumRequiredFirmwareRevision is a
                    // string and is skipped when null.
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.@FirmwarePlatform)));
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::System.String)o.@MinimumRequiredFirmwareRevision));
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.@DeviceSeries)));
                    // The nested capabilities go through Write14_Item and Write13_Item. Neither
                    // allows subclasses, so SupportedFlexCubeCapabilities and its PumpCapabilities
                    // must be exactly their declared types.
                    Write14_Item("SupportedFlexCubeCapabilities", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubeCapabilitiesType)o.@SupportedFlexCubeCapabilities), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SupportedFlexCubeCapabilitiesType, whose single child is
                /// PumpCapabilities. A null PumpCapabilities leaves this element empty, and Read14
                /// then returns an object whose PumpCapabilities is as constructed.
                /// </summary>
                private void Write14_Item(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubeCapabilitiesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubeCapabilitiesType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedFlexCubeCapabilitiesType", @"");
                    // The element name PumpCapabilities comes from the property, and needType is
                    // false, so no xsi:type appears on it.
                    Write13_Item("PumpCapabilities", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubePumpCapabilitiesType)o.@PumpCapabilities), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SupportedFlexCubePumpCapabilitiesType: two int pressure limits and
                /// three double flow values. All five are always written, because none has a
                /// Specified flag. MaxFlow 5.0 is written as "5", and FlowIncrements 0.001 as
                /// "0.001".
                /// </summary>
                private void Write13_Item(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubePumpCapabilitiesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubePumpCapabilitiesType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedFlexCubePumpCapabilitiesType", @"");
                    // The pressure limits are ints formatted with XmlConvert, so a value of -1 is
                    // written as "-1" with no validation of range or sign.
                    WriteElementStringRaw(@"HighPressureLimit", @"", System.Xml.XmlConvert.ToString((int)((global::System.Int32)o.@HighPressureLimit)));
                    WriteElementStringRaw(@"LowPressureLimit", @"", System.Xml.XmlConvert.ToString((int)((global::System.Int32)o.@LowPressureLimit)));
                    WriteElementStringRaw(@"FlowIncrements", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@FlowIncrements)));
                    WriteElementStringRaw(@"MaxFlow", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@MaxFlow)));
                    WriteElementStringRaw(@"MinFlow", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@MinFlow)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two DeviceSeriesEnum members to their own names. Read11 mirrors it and
                /// rejects any other text.
                /// </summary>
                private string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC11001200: s = @"LC11001200"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC1120: s = @"LC1120"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the three FirmwarePlatformEnum members to their own names. Any other
                /// numeric value throws here, and Read10 throws on any other text.
                /// </summary>
                private string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Unknown: s = @"Unknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Leonardo: s = @"Leonardo"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Nucleus: s = @"Nucleus"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes an LCDeviceCapabilityBaseType: the base fields in Write9's order, plus
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. With
                /// needType false it checks the exact type and forwards a
                /// FlexCubeDeviceCapabilityType to Write15. Reached from Write9, needType is true
                /// and the object is written as this type.
                /// </summary>
                private void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                            if (t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceCapabilityType)) {
                                Write15_FlexCubeDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    // With needType true the element gains xsi:type="LCDeviceCapabilityBaseType",
                    // which Read9 uses to choose Read12.
                    if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    // These lists are handled as in Write9; the routine does not call Write9 for
                    // the shared part, so both copies must stay identical.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a160 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                    if (a160 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a160).Count; ia++) {
                            Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a160[ia]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a163 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                    if (a163 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a163).Count; ia++) {
                            Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a163[ia]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a165 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                    if (a165 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a165).Count; ia++) {
                            Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a165[ia]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a168 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    if (a168 != null) {
                        for (int ia=0;ia < ((global::System.Collections.ICollection)a168).Count; ia++) {
                            Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a168[ia]), false, false);
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((int)((global::System.Int32)o.@MaxTimeTableEntries)));
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.@FirmwarePlatform)));
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::System.String)o.@MinimumRequiredFirmwareRevision));
                    // DeviceSeries is the last child, so the LC-level fields always end with
                    // DeviceSeries for this type, while Write15 continues with
                    // SupportedFlexCubeCapabilities.
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.@DeviceSeries)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// The base writer requires this override, and this writer registers no callbacks,
                /// so the body is empty.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reader half, mirroring the writer with one ReadN routine per type. Each takes
            /// isNullable, which honours xsi:nil, and checkType, which reads xsi:type and validates
            /// or dispatches on it. Each creates the object, reads its attributes, then loops over
            /// the child elements, matching names against the atomized id fields.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Atomized names. InitIDs stores each one from Reader.NameTable.Add, and the
                /// reader returns names from that same table, so the routines compare
                /// Reader.LocalName with these fields by reference. They are null until InitIDs
                /// runs, which the base class does before any ReadN is called.
                /// </summary>
                string id30_ExpectedTraces;
                string id68_SupportedFlexCubeCapabilities;
                string id55_MethodDefault;
                string id71_Item;
                string id3_schemaVersion;
                string id67_DeviceSeries;
                string id36_MethodProperty_Home;
                string id65_FirmwarePlatform;
                string id59_StatusDefault;
                string id69_Item;
                string id56_MethodLower;
                string id9_ModuleUnits;
                string id63_DiagDriverItems;
                string id47_SampleInterval;
                string id23_DeviceCapabilityBaseType;
                string id4_DeviceCapability;
                string id19_FormatString;
                string id73_LowPressureLimit;
                string id45_DetectorName;
                string id61_DeviceCapabilityDriverItems;
                string id33_ExpectedTracesProperties;
                string id21_FirmwareFormatString;
                string id11_ModuleType;
                string id44_TraceType;
                string id48_SignalIndex;
                string id6_EMFEvents;
                string id10_UnitDefinition;
                string id26_XMLResources;
                string id13_Type;
                string id74_FlowIncrements;
                string id53_SpectrumType;
                string id70_PumpCapabilities;
                string id43_RawdataChannel;
                string id60_ConfigDriverItems;
                string id66_Item;
                string id42_SpectrumProperties;
                string id75_MaxFlow;
                string id37_TraceRampType;
                string id50_XAxisMultiplier;
                string id57_MethodUpper;
                string id31_ModuleShortName;
                string id64_MethodDriverItems;
                string id2_Item;
                string id46_CollectTrace;
                string id15_BaseUnit;
                string id28_AuxTraces;
                string id25_FlexCubeDeviceCapabilityType;
                string id17_UnitDescriptionType;
                string id51_X2AxisUnit;
                string id27_ChromTraces;
                string id58_ConfigDefault;
                string id62_StatusDriverItems;
                string id54_XMLResourcesType;
                string id40_YAxisMultiplier;
                string id20_MaskString;
                string id39_YAxisUnit;
                string id72_HighPressureLimit;
                string id14_PropertyName;
                string id34_TTEntryType;
                string id52_X2AxisMultiplier;
                string id41_SignalProperties;
                string id24_LCDeviceCapabilityBaseType;
                string id29_MonitorTraces;
                string id76_MinFlow;
                string id5_DeviceUnits;
                string id49_XAxisUnit;
                string id38_TraceName;
                string id7_DeviceUnitsType;
                string id32_MaxTimeTableEntries;
                string id35_TTEntryProperty;
                string id12_UnitDefinitionType;
                string id16_ConversionUnits;
                string id22_UnitDictionaryType;
                string id8_DefaultUnits;
                string id18_Unit;
                string id1_LCCapabilitiesBaseType;
                
                /// <summary>
                /// Entry point from Deserialize. Returns the root object, or null when the content
                /// is not an element or the root is nil. A root element with any other name or
                /// namespace throws, so callers that want to test first use CanDeserialize.
                /// </summary>
                public object Read23_LCCapabilitiesBaseType() {
                    object o = null;
                    // Skips whitespace, comments and processing instructions, so the test below
                    // sees the first real node, normally the root start tag.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Reference equality is enough here, because LocalName and NamespaceURI
                        // come back atomized from the reader's NameTable, the same table InitIDs
                        // filled.
                        if (((object) Reader.LocalName == (object)id1_LCCapabilitiesBaseType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable and checkType are both true, so the root may be nil and
                            // may carry an xsi:type, which must then name LCCapabilitiesBaseType.
                            o = Read22_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            // Wrong root element: the base class builds an exception describing
                            // the node found, and Deserialize reports it wrapped in an
                            // InvalidOperationException.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // Not an element: the node is reported through UnknownNode with the
                        // expected root name as a hint, and o stays null.
                        UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Reads the root: the schemaVersion attribute, then any mix of DeviceCapability,
                /// DeviceUnits and EMFEvents children in any order. The lists accept repeats and
                /// keep document order. DeviceUnits takes its first occurrence, and a second one is
                /// passed to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read22_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // xsi:type is read only when the caller asks. Read23 does, so a root carrying
                    // an xsi:type that does not name LCCapabilitiesBaseType is rejected below.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // When xsi:nil is true, ReadNull consumes the whole nil element. The type
                    // check still runs before the early return, so a nil root with a foreign
                    // xsi:type throws rather than yielding null.
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id1_LCCapabilitiesBaseType) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o;
                    // A new object is built only after the nil and type checks pass, so a rejected
                    // element leaves no half-built object behind.
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a2_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.@DeviceCapability;
                    // Lists are prepared before attributes or children are read, so an empty
                    // <LCCapabilitiesBaseType/> still yields non-null, empty lists. A list already
                    // set by the constructor is kept and appended to.
                    if ((object)(o.@DeviceCapability) == null) o.@DeviceCapability = a2_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    global::System.Collections.Generic.List<int> a6_0 = (global::System.Collections.Generic.List<int>)o.@EMFEvents;
                    if ((object)(o.@EMFEvents) == null) o.@EMFEvents = a6_0 = new global::System.Collections.Generic.List<int>();
                    // One flag per member, indexed by the member's position. A flag is set when a
                    // single-valued member has been read, so a repeat is not assigned twice; here
                    // index 2 marks schemaVersion and index 1 marks DeviceUnits.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        // schemaVersion is taken on its first sight. The attribute value is stored
                        // as given, with no check of its format or content.
                        if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":schemaVersion");
                        }
                    }
                    // Moves back from the last attribute to the element node, because
                    // IsEmptyElement and ReadStartElement below work only on the element itself.
                    Reader.MoveToElement();
                    // A self-closing root has no children and no end tag, so Skip moves past it
                    // and the object returns with only its attribute and the empty lists. Without
                    // this branch, ReadStartElement would step past the empty element, and the
                    // loop would read the following siblings as if they were children.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag, and MoveToContent then lands on the first child
                    // element, on text, or on the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations0 and readerCount0 feed CheckReaderCount below, which lets
                    // the base class detect a loop pass that did not advance the reader.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Runs until the root's end tag, or until the input ends (NodeType None). Each
                    // pass consumes one child node, through a ReadN call, ReadElementString or
                    // UnknownNode.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((object) Reader.LocalName == (object)id4_DeviceCapability) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a2_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    // Each DeviceCapability is read with checkType true, so its
                                    // xsi:type chooses between the base,
                                    // LCDeviceCapabilityBaseType and FlexCubeDeviceCapabilityType
                                    // routines. The result is appended whatever its concrete type.
                                    a2_0.Add(Read9_DeviceCapabilityBaseType(false, true));
                                }
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_DeviceUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // DeviceUnits is single-valued. After the first one, paramsRead[1]
                                // is true, so a second DeviceUnits element matches no branch and
                                // goes to UnknownNode instead of replacing the first.
                                o.@DeviceUnits = Read20_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id6_EMFEvents) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each EMFEvents element is parsed with XmlConvert.ToInt32, so
                                // "42" gives 42. Empty text, non-numeric text or a value beyond
                                // the Int32 range, such as "2147483648", throws, and the whole
                                // Deserialize call fails.
                                a6_0.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                            }
                            else {
                                // Unknown element name: UnknownNode reports it with the expected
                                // names and steps over the element, and the object is not changed.
                                UnknownNode(o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            // Non-element content between children, such as stray text, also goes
                            // to UnknownNode, which steps over it so the loop moves on.
                            UnknownNode(o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        // After a child is consumed, whitespace and comments are skipped, so the
                        // loop condition sees the next child or the end tag.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the root's closing tag, leaving the reader just after the element
                    // for Read23 to return.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a DeviceUnitsType: DefaultUnits once and ModuleUnits any number of times,
                /// in any order. It expects no attributes, so every attribute other than a
                /// namespace declaration goes to UnknownNode.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read20_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // Always reached with isNullable false from Read22, so xsi:nil is not looked
                    // at here and a nil DeviceUnits element is read as an ordinary empty one.
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id7_DeviceUnitsType) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a19_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.@ModuleUnits;
                    // ModuleUnits is created before reading, so <DeviceUnits/> yields an object
                    // with an empty ModuleUnits list and DefaultUnits as constructed.
                    if ((object)(o.@ModuleUnits) == null) o.@ModuleUnits = a19_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_DefaultUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // DefaultUnits is read by Read18 with checkType true, so an
                                // xsi:type other than UnitDictionaryType on that element throws.
                                o.@DefaultUnits = Read18_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id9_ModuleUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a19_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    // ModuleUnits entries are appended in document order;
                                    // interleaving them with DefaultUnits makes no difference.
                                    a19_0.Add(Read19_DeviceUnitsTypeModuleUnits(false, true));
                                }
                            }
                            else {
                                UnknownNode(o, @":DefaultUnits, :ModuleUnits");
                            }
                        }
                        else {
                            UnknownNode(o, @":DefaultUnits, :ModuleUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one ModuleUnits entry: UnitDefinition elements appended to a list, plus
                /// ModuleType taken once.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read19_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        // The xsi:type name is compared with id2_Item, the same atomized string
                        // InitIDs stores for the namespace, so any other xsi:type name on a
                        // ModuleUnits element throws.
                        if ((xsiType.Name != id2_Item) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a20_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition;
                    if ((object)(o.@UnitDefinition) == null) o.@UnitDefinition = a20_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a20_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    // Each UnitDefinition is read by the shared Read17 with
                                    // checkType true.
                                    a20_0.Add(Read17_UnitDefinitionType(false, true));
                                }
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ModuleType is read as text. <ModuleType/> gives an empty string,
                                // while a missing element leaves the property as constructed.
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode(o, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a UnitDefinitionType: Type, PropertyName and BaseUnit each once, and
                /// ConversionUnits any number of times. Read19 and Read18 both call it, mirroring
                /// Write17.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read17_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id12_UnitDefinitionType) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a16_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.@ConversionUnits;
                    // ConversionUnits is the only list here and is created up front; BaseUnit
                    // stays as constructed until a BaseUnit element arrives.
                    if ((object)(o.@ConversionUnits) == null) o.@ConversionUnits = a16_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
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
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id13_Type) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Type is read as text. A second Type element is reported through
                                // UnknownNode, and the first value is kept.
                                o.@Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id14_PropertyName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id15_BaseUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // BaseUnit and ConversionUnits both parse a UnitDescriptionType
                                // with Read16. The element name alone decides whether the result
                                // is stored as BaseUnit or appended to ConversionUnits.
                                o.@BaseUnit = Read16_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id16_ConversionUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a16_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a16_0.Add(Read16_UnitDescriptionType(false, true));
                                }
                            }
                            else {
                                UnknownNode(o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                            }
                        }
                        else {
                            UnknownNode(o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a UnitDescriptionType: Unit, FormatString, MaskString and
                /// FirmwareFormatString, each accepted once and in any order.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read16_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id17_UnitDescriptionType) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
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
                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The Unit text is mapped by Read3_UnitEnum and must match a
                                // member name exactly, so "pressure_bar", or "Pressure_bar" with
                                // surrounding spaces, throws.
                                o.@Unit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_FormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The format strings are stored verbatim; their content is not
                                // checked against any format syntax.
                                o.@FormatString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id20_MaskString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MaskString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id21_FirmwareFormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FirmwareFormatString = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                            }
                        }
                        else {
                            UnknownNode(o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write3_UnitEnum: a case-sensitive switch from text to member. Unknown
                /// text such as "Pressure_Pa" throws through CreateUnknownConstantException,
                /// carrying the text and the enum type.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
                    switch (s) {
                        case @"Undefined": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Undefined;
                        case @"NoUnit": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@NoUnit;
                        case @"Time_h": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_h;
                        case @"Time_m": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_m;
                        case @"Time_s": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_s;
                        case @"Time_ms": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_ms;
                        case @"Time_mus": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_mus;
                        case @"Pressure_mbar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_mbar;
                        case @"Pressure_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_bar;
                        case @"Pressure_psi": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_psi;
                        case @"Volume_l": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_l;
                        case @"Volume_ml": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_ml;
                        case @"Volume_mul": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_mul;
                        case @"Flow_ml_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_ml_min;
                        case @"Flow_mul_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_mul_min;
                        case @"FlowRamp_ml_min2": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@FlowRamp_ml_min2;
                        case @"Percent": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Percent;
                        case @"Compress_1_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Compress_1_bar;
                        case @"Temperature_C": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Temperature_C;
                        case @"Wavelength_nm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Wavelength_nm;
                        case @"Absorbance_mAU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_mAU;
                        case @"Absorbance_AU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_AU;
                        case @"Luminescence_LU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Luminescence_LU;
                        case @"RefractiveIndex_nRIU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@RefractiveIndex_nRIU;
                        case @"Counts": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Counts;
                        case @"Length_cm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_cm;
                        case @"Length_mm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mm;
                        case @"Length_mum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mum;
                        case @"Pressure_kPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_kPa;
                        case @"Voltage_V": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_V;
                        case @"Voltage_mV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_mV;
                        case @"Current_A": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_A;
                        case @"Current_mA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_mA;
                        case @"Current_muA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_muA;
                        case @"Voltage_KV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_KV;
                        case @"Power_W": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_W;
                        case @"Power_mW": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_mW;
                        case @"Pressure_MPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_MPa;
                        case @"Viscosity_cP": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Viscosity_cP;
                        case @"Molarity_mM": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Molarity_mM;
                        case @"Volume_nl": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_nl;
                        case @"Flow_nl_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_nl_min;
                        case @"Angstrom": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Angstrom;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }
                
                /// <summary>
                /// Reads a UnitDictionaryType, the payload of DefaultUnits: UnitDefinition entries
                /// appended in order and ModuleType once. It has the same element layout as Read19
                /// but builds a different type.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read18_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id22_UnitDictionaryType) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a17_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition;
                    if ((object)(o.@UnitDefinition) == null) o.@UnitDefinition = a17_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    bool[] paramsRead = new bool[2];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a17_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    // UnitDefinition entries here go through the same Read17 as in
                                    // Read19, so both places accept identical markup.
                                    a17_0.Add(Read17_UnitDefinitionType(false, true));
                                }
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode(o, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one device capability and acts as the reader's polymorphic switch. Without
                /// xsi:type, or with xsi:type DeviceCapabilityBaseType, it builds the base type.
                /// With LCDeviceCapabilityBaseType or FlexCubeDeviceCapabilityType it returns what
                /// Read12 or Read15 builds. Any other xsi:type throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id23_DeviceCapabilityBaseType) || (xsiType.Namespace != id2_Item)) {
                            if ((xsiType.Name == id24_LCDeviceCapabilityBaseType) && (xsiType.Namespace == id2_Item)) {
                                // checkType is false because this routine has already consumed and
                                // validated xsi:type, so the subclass reader goes straight to its
                                // own fields.
                                return Read12_LCDeviceCapabilityBaseType(isNullable, false);
                            }
                            if ((xsiType.Name == id25_FlexCubeDeviceCapabilityType) && (xsiType.Namespace == id2_Item)) {
                                return Read15_FlexCubeDeviceCapabilityType(isNullable, false);
                            }
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o;
                    // The base object is built only when no subclass was named; its four list
                    // properties are created now so that empty lists survive a round trip.
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a25_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                    if ((object)(o.@ChromTraces) == null) o.@ChromTraces = a25_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a28_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                    if ((object)(o.@AuxTraces) == null) o.@AuxTraces = a28_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a29_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                    if ((object)(o.@MonitorTraces) == null) o.@MonitorTraces = a29_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a33_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    if ((object)(o.@ExpectedTraces) == null) o.@ExpectedTraces = a33_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    // Eight flags for eight members. The four list members do not set theirs and
                    // so accept repeats, while ModuleType, XMLResources, ModuleShortName and
                    // MaxTimeTableEntries take only their first occurrence.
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
                    // Children may arrive in any order; the writer's fixed order is not required,
                    // so hand-edited XML with reordered children still loads.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XMLResources is read by Read2 with checkType true, and only the
                                // first XMLResources element is used.
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a25_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    // Three list names map to the same Read6 routine. A
                                    // SpectrumProperties entry, marked by xsi:type, is read by
                                    // Read5 and appended as a SignalProperties.
                                    a25_0.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a28_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a28_0.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a29_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a29_0.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a33_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    // ExpectedTraces entries go through Read8, which accepts no
                                    // subclass xsi:type.
                                    a33_0.Add(Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ModuleShortName is plain text, and the first occurrence wins.
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // MaxTimeTableEntries must be an integer within the Int32 range,
                                // so "1.5" or an empty element throws.
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode(o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                        }
                        else {
                            UnknownNode(o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an ExpectedTracesProperties: seven single-valued members, each taken the
                /// first time it appears.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id33_ExpectedTracesProperties) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    bool[] paramsRead = new bool[7];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id34_TTEntryType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The three leading strings are stored as read, and a repeat of
                                // any one goes to UnknownNode.
                                o.@TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_TTEntryProperty) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id36_MethodProperty_Home) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id37_TraceRampType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The TraceRampType text is mapped by Read7_Item, which accepts
                                // only "RampUp" and "StepUp".
                                o.@TraceRampType = Read7_Item(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // YAxisUnit uses the same Read3_UnitEnum table as the unit
                                // descriptions, so both accept the same set of names.
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode(o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                            }
                        }
                        else {
                            UnknownNode(o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write7_Item. Any other text, including an empty element, throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp;
                        case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                    }
                }
                
                /// <summary>
                /// Reads a SignalProperties trace, or returns Read5's SpectrumProperties when
                /// xsi:type says SpectrumProperties. Its nine single-valued members are each taken
                /// once, in any order.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id41_SignalProperties) || (xsiType.Namespace != id2_Item)) {
                            // Dispatch happens before any object is built, so the
                            // SpectrumProperties path creates only the subclass object.
                            if ((xsiType.Name == id42_SpectrumProperties) && (xsiType.Namespace == id2_Item)) {
                                return Read5_SpectrumProperties(isNullable, false);
                            }
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    bool[] paramsRead = new bool[9];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // RawdataChannel has no Specified flag. A missing element leaves
                                // the value as constructed, which Write6 then still writes out.
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The Specified flag is set as soon as the element is found, so a
                                // present TraceType always marks itself specified. A missing
                                // element leaves both the flag and the value as constructed.
                                o.@TraceTypeSpecified = true;
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // YAxisUnit is mapped by Read3_UnitEnum and has no flag; an
                                // unrecognised unit name throws.
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@CollectTraceSpecified = true;
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", while
                                // "True" or "yes" throws.
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SampleIntervalSpecified = true;
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SignalIndexSpecified = true;
                                // SignalIndex is an Int32 with its own flag, set the same way as
                                // TraceType.
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode(o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                            }
                        }
                        else {
                            UnknownNode(o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a SpectrumProperties: the nine SignalProperties members at the same flag
                /// indices as Read6, then five more for the X axes and SpectrumType. Read6 reaches
                /// it with checkType false after reading xsi:type itself.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id42_SpectrumProperties) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    // Fourteen flags: indices 0 to 8 repeat Read6's members, and 9 to 13 cover the
                    // spectrum-only ones.
                    bool[] paramsRead = new bool[14];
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
                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceTypeSpecified = true;
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@CollectTraceSpecified = true;
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SampleIntervalSpecified = true;
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SignalIndexSpecified = true;
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id49_XAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XAxisUnit and XAxisMultiplier have no flag and simply overwrite
                                // the constructed values when present.
                                o.@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id50_XAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id51_X2AxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // X2AxisUnit sets its Specified flag on sight, matching the
                                // writer, which emits it only when that flag is true.
                                o.@X2AxisUnitSpecified = true;
                                o.@X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id52_X2AxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@X2AxisMultiplierSpecified = true;
                                o.@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id53_SpectrumType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SpectrumTypeSpecified = true;
                                // SpectrumType text is mapped by Read4_SpectrumTypeEnum, and its
                                // flag is set first.
                                o.@SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else {
                                UnknownNode(o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                            }
                        }
                        else {
                            UnknownNode(o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write4_SpectrumTypeEnum. The text is "2DSpectrum" or "3DSpectrum",
                /// not the member names, so "Item2DSpectrum" throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item2DSpectrum;
                        case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item3DSpectrum;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                    }
                }
                
                /// <summary>
                /// Reads an XMLResourcesType: ten string members, each taken once. Missing ones
                /// stay as constructed, and empty elements become empty strings.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id54_XMLResourcesType) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    bool[] paramsRead = new bool[10];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id55_MethodDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id56_MethodLower) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id57_MethodUpper) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id58_ConfigDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id59_StatusDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id60_ConfigDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id61_DeviceCapabilityDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id62_StatusDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id63_DiagDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id64_MethodDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodDriverItems = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else {
                                UnknownNode(o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                            }
                        }
                        else {
                            UnknownNode(o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a FlexCubeDeviceCapabilityType: the eight base members, the three
                /// LCDeviceCapabilityBaseType members and SupportedFlexCubeCapabilities, twelve
                /// flags in all. Read9 and Read12 reach it with checkType false.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceCapabilityType Read15_FlexCubeDeviceCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id25_FlexCubeDeviceCapabilityType) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceCapabilityType o;
                    o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceCapabilityType();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a2_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                    if ((object)(o.@ChromTraces) == null) o.@ChromTraces = a2_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a5_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                    if ((object)(o.@AuxTraces) == null) o.@AuxTraces = a5_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                    if ((object)(o.@MonitorTraces) == null) o.@MonitorTraces = a6_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a10_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    if ((object)(o.@ExpectedTraces) == null) o.@ExpectedTraces = a10_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    // Flag indices 0 to 7 match Read9, indices 8 to 10 match Read12, and 11 is
                    // SupportedFlexCubeCapabilities.
                    bool[] paramsRead = new bool[12];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a2_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a2_0.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a5_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a5_0.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a6_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a6_0.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a10_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a10_0.Add(Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // FirmwarePlatform text is mapped by Read10_FirmwarePlatformEnum,
                                // and unknown text throws.
                                o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // MinimumRequiredFirmwareRevision is matched through id66_Item,
                                // which InitIDs sets to that element name. The value is kept as
                                // text, with no version parsing.
                                o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // DeviceSeries text is mapped by Read11_DeviceSeriesEnum, and
                                // unknown text throws.
                                o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id68_SupportedFlexCubeCapabilities) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // SupportedFlexCubeCapabilities is read by Read14_Item with
                                // checkType true, and the first occurrence wins.
                                o.@SupportedFlexCubeCapabilities = Read14_Item(false, true);
                                paramsRead[11] = true;
                            }
                            else {
                                UnknownNode(o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedFlexCubeCapabilities");
                            }
                        }
                        else {
                            UnknownNode(o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedFlexCubeCapabilities");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a SupportedFlexCubeCapabilitiesType, whose only child is PumpCapabilities.
                /// An xsi:type other than SupportedFlexCubeCapabilitiesType throws.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubeCapabilitiesType Read14_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id69_Item) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubeCapabilitiesType o;
                    o = new global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubeCapabilitiesType();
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
                    int whileIterations12 = 0;
                    int readerCount12 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id70_PumpCapabilities) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // PumpCapabilities is read by Read13_Item; a second
                                // PumpCapabilities element goes to UnknownNode.
                                o.@PumpCapabilities = Read13_Item(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode(o, @":PumpCapabilities");
                            }
                        }
                        else {
                            UnknownNode(o, @":PumpCapabilities");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a SupportedFlexCubePumpCapabilitiesType: HighPressureLimit and
                /// LowPressureLimit as Int32, and FlowIncrements, MaxFlow and MinFlow as double.
                /// Nothing compares the values with one another, so a LowPressureLimit above
                /// HighPressureLimit is read as written.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubePumpCapabilitiesType Read13_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id71_Item) || (xsiType.Namespace != id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubePumpCapabilitiesType o;
                    o = new global::Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubePumpCapabilitiesType();
                    bool[] paramsRead = new bool[5];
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
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id72_HighPressureLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The pressure limits must parse as Int32, so "400.5" throws while
                                // "400" gives 400.
                                o.@HighPressureLimit = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id73_LowPressureLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@LowPressureLimit = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id74_FlowIncrements) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The flow values accept any XmlConvert double text, including
                                // "1E-3" for 0.001.
                                o.@FlowIncrements = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id75_MaxFlow) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MaxFlow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id76_MinFlow) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MinFlow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                UnknownNode(o, @":HighPressureLimit, :LowPressureLimit, :FlowIncrements, :MaxFlow, :MinFlow");
                            }
                        }
                        else {
                            UnknownNode(o, @":HighPressureLimit, :LowPressureLimit, :FlowIncrements, :MaxFlow, :MinFlow");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write11_DeviceSeriesEnum, accepting only the two member names.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                    switch (s) {
                        case @"LC11001200": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC11001200;
                        case @"LC1120": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC1120;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                    }
                }
                
                /// <summary>
                /// Reverse of Write10_FirmwarePlatformEnum; text other than the three member names
                /// throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                    switch (s) {
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Unknown;
                        case @"Leonardo": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Leonardo;
                        case @"Nucleus": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Nucleus;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                    }
                }
                
                /// <summary>
                /// Reads an LCDeviceCapabilityBaseType: the base members plus FirmwarePlatform,
                /// MinimumRequiredFirmwareRevision and DeviceSeries, with eleven flags. When
                /// entered with checkType true, an xsi:type of FlexCubeDeviceCapabilityType is
                /// forwarded to Read15.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if ((xsiType.Name != id24_LCDeviceCapabilityBaseType) || (xsiType.Namespace != id2_Item)) {
                            if ((xsiType.Name == id25_FlexCubeDeviceCapabilityType) && (xsiType.Namespace == id2_Item)) {
                                return Read15_FlexCubeDeviceCapabilityType(isNullable, false);
                            }
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a2_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                    if ((object)(o.@ChromTraces) == null) o.@ChromTraces = a2_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a5_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                    if ((object)(o.@AuxTraces) == null) o.@AuxTraces = a5_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                    if ((object)(o.@MonitorTraces) == null) o.@MonitorTraces = a6_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a10_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    if ((object)(o.@ExpectedTraces) == null) o.@ExpectedTraces = a10_0 = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    // Eleven flags, laid out like Read15's first eleven, so the same index means
                    // the same member in both routines.
                    bool[] paramsRead = new bool[11];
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
                    int whileIterations14 = 0;
                    int readerCount14 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a2_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a2_0.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a5_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a5_0.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a6_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a6_0.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a10_0) == null) {
                                    Reader.Skip();
                                }
                                else {
                                    a10_0.Add(Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Same element and handling as in Read15; the revision is kept as
                                // plain text.
                                o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else {
                                UnknownNode(o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                            }
                        }
                        else {
                            UnknownNode(o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// The base reader requires this override, and no callbacks are registered.
                /// </summary>
                protected override void InitCallbacks() {
                }
                /// <summary>
                /// Atomizes every element, attribute and type name the reader compares against,
                /// storing the table's instance in the matching field. A new element needs a new
                /// field assigned here; a field left unassigned stays null and never matches, so
                /// that element would always reach UnknownNode.
                /// </summary>
                protected override void InitIDs() {
                    id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    id68_SupportedFlexCubeCapabilities = Reader.NameTable.Add(@"SupportedFlexCubeCapabilities");
                    id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                    // id71_Item and id69_Item hold the two capability type names that Read13 and
                    // Read14 compare with incoming xsi:type names.
                    id71_Item = Reader.NameTable.Add(@"SupportedFlexCubePumpCapabilitiesType");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                    id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                    id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    id69_Item = Reader.NameTable.Add(@"SupportedFlexCubeCapabilitiesType");
                    id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                    id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                    id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    id73_LowPressureLimit = Reader.NameTable.Add(@"LowPressureLimit");
                    id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id44_TraceType = Reader.NameTable.Add(@"TraceType");
                    id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                    id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    id13_Type = Reader.NameTable.Add(@"Type");
                    id74_FlowIncrements = Reader.NameTable.Add(@"FlowIncrements");
                    id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    id70_PumpCapabilities = Reader.NameTable.Add(@"PumpCapabilities");
                    id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    // id66_Item holds the element name MinimumRequiredFirmwareRevision used by
                    // Read12 and Read15.
                    id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    id75_MaxFlow = Reader.NameTable.Add(@"MaxFlow");
                    id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    // id2_Item holds the atomized empty string. It serves as the namespace in
                    // every name check, and in Read19 as the expected xsi:type name.
                    id2_Item = Reader.NameTable.Add(@"");
                    id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                    id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                    id25_FlexCubeDeviceCapabilityType = Reader.NameTable.Add(@"FlexCubeDeviceCapabilityType");
                    id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                    id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                    id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    id72_HighPressureLimit = Reader.NameTable.Add(@"HighPressureLimit");
                    id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    id76_MinFlow = Reader.NameTable.Add(@"MinFlow");
                    id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                    id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                    id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    id18_Unit = Reader.NameTable.Add(@"Unit");
                    // id1_LCCapabilitiesBaseType is used both for the root element name in Read23
                    // and for the root's xsi:type check in Read22.
                    id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                }
            }
            
            /// <summary>
            /// Abstract base linking XmlSerializer to the classes above. XmlSerializer's Serialize
            /// and Deserialize call CreateWriter or CreateReader to get a fresh instance for each
            /// call, then hand it to the Serialize or Deserialize override.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    // A new reader per call, so the id fields and any reader state never carry
                    // over between two Deserialize calls.
                    return new XmlSerializationReaderLCCapabilitiesBaseType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    // A new writer per call as well, so the objects-in-progress tracking starts
                    // empty for each Serialize call.
                    return new XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }
            
            /// <summary>
            /// Concrete serializer for the root type, handed out by Create and by the contract.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // Returns true only when the reader is at a start element named
                    // LCCapabilitiesBaseType with an empty namespace. IsStartElement may first
                    // move past whitespace and comments.
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }
                
                /// <summary>
                /// Casts the writer back to this file's writer type, which works because
                /// CreateWriter supplies that type, then writes the whole tree through Write23.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCCapabilitiesBaseType)writer).Write23_LCCapabilitiesBaseType(objectToSerialize);
                }
                
                /// <summary>
                /// Same pattern for reading: the reader comes from CreateReader, and Read23 returns
                /// the root or null.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCCapabilitiesBaseType)reader).Read23_LCCapabilitiesBaseType();
                }
            }
            
            /// <summary>
            /// Contract object exposing this serializer through lookup tables: read and write
            /// method names and serializer instances, all keyed by the same string, plus
            /// CanSerialize and GetSerializer for the one supported type.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each get builds a new reader, and the Writer getter below does the same, so no
                /// reader or writer is shared between callers.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderLCCapabilitiesBaseType(); } }
                
                public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterLCCapabilitiesBaseType(); } }
                
                /// <summary>
                /// Cached on first use. The table is filled in a local and stored only if the field
                /// is still null, so the field only ever receives a completely filled table.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key joins the root type's full name with "::". The same key
                            // appears in WriteMethods and TypedSerializers, and the value here is
                            // the name of the reader's entry method.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read23_LCCapabilitiesBaseType";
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
                            // Names Write23_LCCapabilitiesBaseType as the writer entry for the
                            // same key.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write23_LCCapabilitiesBaseType";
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
                            // Holds a single serializer instance for the root type, which every
                            // caller of TypedSerializers receives once the table is cached.
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new LCCapabilitiesBaseTypeSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                public override System.Boolean CanSerialize(System.Type type) {
                    // Exact type match: a subclass of LCCapabilitiesBaseType gets false here, in
                    // line with Write22 refusing subclasses.
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the root type and null for any other type,
                /// subclasses included, so callers must check for null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return new LCCapabilitiesBaseTypeSerializer();
                    return null;
                }
            }
        }
    }
}
