/*
 * Converts LCCapabilitiesBaseType object trees to and from XML using the System.Xml.Serialization
 * base classes. The writer class walks the tree from the top, with one private method per type,
 * and writes child elements in a fixed order. The reader class mirrors it but accepts children in
 * any order, matching names by reference against strings prepared in InitIDs. Both sides handle
 * subtypes the same way: device capability entries may be base, LC or UID objects, and signal
 * entries may be spectrum objects, told apart by xsi:type. The serializer and contract classes at
 * the end only hand out these reader and writer objects.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.UID.Serializer;

namespace GeneratedSerializers {
    /// <summary>
    /// Public entry point; the nested Content class holds every worker type, so outside code
    /// reaches them only through Create.
    /// </summary>
    public static class UIDDeviceCapabilitiesSerializer {
        /// <summary>
        /// Returns a new serializer on each call and caches nothing, so a caller that wants reuse
        /// must keep the returned instance. Serialize and Deserialize on that instance lead into
        /// the writer's Write26 and the reader's Read26 methods.
        /// </summary>
        public static XmlSerializer Create() {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }
        /// <summary>
        /// Private container for the writer, reader, serializer and contract classes; because the
        /// container is private, none of these types can be named outside
        /// UIDDeviceCapabilitiesSerializer.
        /// </summary>
        private static class Content {

            /// <summary>
            /// Turns an object tree into XML. Each WriteN method takes the element name n, the
            /// namespace ns, the object, isNullable and needType. With isNullable true, a null
            /// object becomes an xsi:nil element instead of nothing. With needType true, a caller
            /// has already dispatched on the runtime type, so the method adds xsi:type and skips
            /// its own exact-type check. Only Write26 is public; all the others are reached through
            /// it.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {

                /// <summary>
                /// Root entry, called by LCCapabilitiesBaseTypeSerializer.Serialize with the
                /// caller's object. It starts the document, then either writes a nil root or passes
                /// the object to Write25 with isNullable true and needType false. The root must
                /// therefore be exactly LCCapabilitiesBaseType and never carries xsi:type.
                /// </summary>
                public void Write26_LCCapabilitiesBaseType(object o) {
                    // The document start is written before the null check, so a null input still
                    // yields a well-formed document whose only element is the nil root.
                    WriteStartDocument();
                    // A null root becomes an LCCapabilitiesBaseType element marked xsi:nil rather
                    // than empty output; the reader's Read25 recognizes this marker through
                    // ReadNull and returns null.
                    if (o == null) {
                        WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    // Flags the next start tag, written by Write25, as the top-level element for
                    // the base writer; it must come after the null check and directly before that
                    // element.
                    TopLevelElement();
                    // The cast is the only check at this point: an object of an unrelated type
                    // fails here with an InvalidCastException before the root start tag is
                    // written.
                    Write25_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
                }

                /// <summary>
                /// Writes the root record in this order: the schemaVersion attribute, every
                /// DeviceCapability entry, DeviceUnits, then every EMFEvents value. Members
                /// inherited from CapabilitiesBaseType are reached through casts to that type,
                /// while EMFEvents is read directly from o.
                /// </summary>
                private void Write25_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When no caller has dispatched on type, the object must be exactly
                    // LCCapabilitiesBaseType. A derived instance is refused with an unknown-type
                    // exception, because this writer has no method that would list its extra
                    // members.
                    if (!needType) {
                        System.Type type0 = o.GetType();
                        if (type0 != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // Passing o here and again to WriteEndElement lets the base writer track the
                    // object while its element is open. The false argument writes the name without
                    // a prefix, and the null adds no extra xmlns declarations.
                    WriteStartElement(n, ns, o, false, null);
                    // xsi:type is written only when a caller has already dispatched here as a
                    // subtype; Write26 is the only caller and passes false, so the root never
                    // carries it.
                    if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    // schemaVersion is the only attribute this writer produces apart from xsi
                    // markers. Attributes must come before any child content, so this call has to
                    // stay directly after the start tag.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).schemaVersion);
                    // A null DeviceCapability list writes nothing, the same as an empty list, so
                    // the reader cannot tell the two apart and always gives a non-null root a
                    // non-null list.
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a1 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).DeviceCapability;
                    if (a1 != null) {
                        for (int ia = 0; ia < a1.Count; ia++) {
                            // Each entry becomes its own DeviceCapability element directly under
                            // the root, with no wrapper element. needType false lets Write9
                            // inspect the runtime type and write LC or UID entries with xsi:type.
                            // Null entries are dropped because isNullable is false; for example,
                            // three entries with the middle one null produce two DeviceCapability
                            // elements.
                            Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)a1[ia]), false, false);
                        }
                    }
                    // DeviceUnits is written after every DeviceCapability entry. A null
                    // DeviceUnits is left out because isNullable is false, and the reader then
                    // leaves the property as constructed.
                    Write23_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).DeviceUnits), false, false);
                    // EMFEvents is a flat list of integers, and each value becomes a separate
                    // EMFEvents element: a list [5, 12] writes two sibling elements with the texts
                    // 5 and 12.
                    List<System.Int32> a2 = o.EMFEvents;
                    if (a2 != null) {
                        for (int ib = 0; ib < a2.Count; ib++) {
                            // XmlConvert output for an Int32 holds only digits and a minus sign,
                            // so the raw variant can skip escaping; the text does not depend on
                            // the current culture.
                            WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)a2[ib])));
                        }
                    }
                    // Closes the root and ends the tracking of the object that began at
                    // WriteStartElement; in every WriteN method each start is matched by an end on
                    // the same object.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes DeviceUnits as DefaultUnits, a UnitDictionaryType, followed by any number
                /// of ModuleUnits entries. Its only caller is Write25, which passes isNullable and
                /// needType false, so a null value writes nothing and a subclass throws.
                /// </summary>
                private void Write23_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type1 = o.GetType();
                        if (type1 != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceUnitsType", @"");
                    // DefaultUnits reuses the UnitDictionaryType writer under its own element
                    // name. Element names come from the caller rather than from the type, which is
                    // why one WriteN method can serve several properties.
                    Write21_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o.DefaultUnits), false, false);
                    // ModuleUnits entries are written one element each, after DefaultUnits. A null
                    // list writes nothing, and the reader rebuilds it as an empty list.
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a3 = o.ModuleUnits;
                    if (a3 != null) {
                        for (int ic = 0; ic < a3.Count; ic++) {
                            Write22_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)a3[ic]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one ModuleUnits entry. Its UnitDefinition list and ModuleType are reached
                /// through a cast to UnitDictionaryType, so the content has the same shape as what
                /// Write21 writes for DefaultUnits: definitions first, then ModuleType.
                /// </summary>
                private void Write22_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type2 = o.GetType();
                        if (type2 != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a4 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).UnitDefinition;
                    if (a4 != null) {
                        for (int id = 0; id < a4.Count; id++) {
                            Write20_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a4[id]), false, false);
                        }
                    }
                    // ModuleType comes after all UnitDefinition elements. The reader accepts it
                    // anywhere among them but keeps only its first occurrence.
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).ModuleType);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one unit definition: Type and PropertyName as plain text, the BaseUnit
                /// description, then zero or more ConversionUnits descriptions. Write21 and Write22
                /// both call it, once per list entry.
                /// </summary>
                private void Write20_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type3 = o.GetType();
                        if (type3 != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDefinitionType", @"");
                    // Strings go through the escaping WriteElementString, so characters such as <
                    // or & in a property name are written as entities and restored by the reader.
                    WriteElementString(@"Type", @"", o.Type);
                    WriteElementString(@"PropertyName", @"", o.PropertyName);
                    // BaseUnit and each ConversionUnits entry share Write19, and only the element
                    // name tells them apart. The reader keeps the first BaseUnit element but
                    // collects every ConversionUnits element.
                    Write19_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o.BaseUnit), false, false);
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a5 = o.ConversionUnits;
                    if (a5 != null) {
                        for (int ie = 0; ie < a5.Count; ie++) {
                            Write19_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)a5[ie]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a unit description: the Unit enum as its name text, then three format
                /// strings. The casts to UnitDescriptionType do nothing on an object already
                /// declared as that type.
                /// </summary>
                private void Write19_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type4 = o.GetType();
                        if (type4 != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDescriptionType", @"");
                    // Write3_UnitEnum converts the enum before anything is written. A value
                    // outside the named members throws there, so the element is never written with
                    // a bare number.
                    WriteElementString(@"Unit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).Unit));
                    // FormatString, MaskString and FirmwareFormatString are written as escaped
                    // text in this order, and the reader maps each back by element name.
                    WriteElementString(@"FormatString", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).FormatString);
                    WriteElementString(@"MaskString", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).MaskString);
                    WriteElementString(@"FirmwareFormatString", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).FirmwareFormatString);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps each named UnitEnum member to text spelled exactly like the member. The
                /// reader's Read3_UnitEnum holds the reverse table, so a member added to one switch
                /// must be added to the other or round trips fail.
                /// </summary>
                private string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                    string s = null;
                    // Each case compares against one enum constant, so flag combinations and
                    // integers cast to the enum never match a case.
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
                        // Unnamed values end here. For example, (UnitEnum)999 reaches the default
                        // case; its value is formatted as 999 with the invariant culture, and an
                        // invalid-enum exception naming the UnitEnum type is thrown, which stops
                        // serialization.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a UnitDictionaryType, used for DefaultUnits: every UnitDefinition entry,
                /// then ModuleType. Its content has the same shape as Write22's output; only the
                /// type check and the xsi:type name differ.
                /// </summary>
                private void Write21_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type5 = o.GetType();
                        if (type5 != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDictionaryType", @"");
                    // Each entry is written as a UnitDefinition element through Write20. Null
                    // entries are skipped, and a null list is written like an empty one.
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a6 = o.UnitDefinition;
                    if (a6 != null) {
                        for (int ig = 0; ig < a6.Count; ig++) {
                            Write20_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a6[ig]), false, false);
                        }
                    }
                    WriteElementString(@"ModuleType", @"", o.ModuleType);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a device capability entry after dispatching on its runtime type. An exact
                /// DeviceCapabilityBaseType is written here. LCDeviceCapabilityBaseType and
                /// UIDDeviceCapabilityType go to their own writers with needType true, so the
                /// element gains an xsi:type attribute that the reader uses to rebuild the right
                /// class.
                /// </summary>
                private void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Dispatch happens only when needType is false. A caller that has already
                    // dispatched passes true, and the object is then written here as the base type
                    // without another check.
                    if (!needType) {
                        System.Type type6 = o.GetType();
                        if (type6 != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)) {
                            // Types are compared for exact equality, so the order of the two
                            // subtype checks does not matter. A class derived from either subtype
                            // matches neither and falls through to the exception.
                            if (type6 == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                                Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                                return;
                            }
                            // The same element name n and namespace are passed on, so a UID entry
                            // still appears as DeviceCapability and differs only by its xsi:type
                            // value, UIDDeviceCapabilityType.
                            if (type6 == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType)) {
                                global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType a8 = ((global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType)o);
                                Write18_UIDDeviceCapabilityType(n, ns, a8, isNullable, true);
                                return;
                            }
                            // Any other runtime type stops serialization with an unknown-type
                            // exception, rather than writing only the base members.
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // Base members follow in a fixed order: ModuleType, XMLResources, the three
                    // signal lists, ExpectedTraces, ModuleShortName and MaxTimeTableEntries.
                    // Write12 and Write18 repeat this exact sequence before adding their own
                    // members.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleType);
                    // XMLResources is a nested element. If the property is null it is left out,
                    // and the reader then leaves XMLResources null.
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).XMLResources), false, false);
                    // ChromTraces, AuxTraces and MonitorTraces all hold SignalProperties and all
                    // go through Write6, so only the element name tells them apart. Each list's
                    // entries appear as consecutive siblings named after the list.
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a9 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ChromTraces;
                    if (a9 != null) {
                        for (int ih = 0; ih < a9.Count; ih++) {
                            Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a9[ih]), false, false);
                        }
                    }
                    // AuxTraces entries follow all ChromTraces entries; any of them may be a
                    // SpectrumProperties, which Write6 tags with xsi:type.
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a10 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).AuxTraces;
                    if (a10 != null) {
                        for (int ii = 0; ii < a10.Count; ii++) {
                            Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a10[ii]), false, false);
                        }
                    }
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a11 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MonitorTraces;
                    if (a11 != null) {
                        for (int ij = 0; ij < a11.Count; ij++) {
                            Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a11[ij]), false, false);
                        }
                    }
                    // ExpectedTraces entries are written through Write8 after the three signal
                    // lists; null entries are dropped.
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a12 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ExpectedTraces;
                    if (a12 != null) {
                        for (int ik = 0; ik < a12.Count; ik++) {
                            Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a12[ik]), false, false);
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleShortName);
                    // MaxTimeTableEntries is an Int32, a value type, so it is always written; an
                    // unset value appears as the text 0.
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MaxTimeTableEntries)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one expected-trace description: three string members, the ramp type enum,
                /// TraceName, the Y-axis unit and its multiplier. None of these members is
                /// optional, so both enum conversions run for every entry.
                /// </summary>
                private void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type7 = o.GetType();
                        if (type7 != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
                    WriteElementString(@"TTEntryType", @"", o.TTEntryType);
                    WriteElementString(@"TTEntryProperty", @"", o.TTEntryProperty);
                    WriteElementString(@"MethodProperty_Home", @"", o.MethodProperty_Home);
                    // TraceRampType goes through Write7_Item, which knows only RampUp and StepUp;
                    // any other value throws before the element is written.
                    WriteElementString(@"TraceRampType", @"", Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)o.TraceRampType)));
                    WriteElementString(@"TraceName", @"", o.TraceName);
                    // The Y-axis unit uses the same UnitEnum table as unit descriptions, so its
                    // text matches the member name, for example Absorbance_mAU.
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.YAxisMultiplier)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps ExpectedTracesPropertiesTraceRampType to text, writing each of the two
                /// named members under its own spelling; the reader's Read7_Item reverses the
                /// mapping.
                /// </summary>
                private string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp: s = @"RampUp"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp: s = @"StepUp"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }

                /// <summary>
                /// Writes one signal description. When needType is false and the object is in fact
                /// a SpectrumProperties, control moves to Write5 with needType true. The element is
                /// then tagged with xsi:type SpectrumProperties, and its extra axis members are
                /// written as well.
                /// </summary>
                private void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type8 = o.GetType();
                        if (type8 != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)) {
                            if (type8 == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                                Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SignalProperties", @"");
                    // RawdataChannel, DetectorName, TraceName, YAxisUnit and YAxisMultiplier are
                    // always written. The four members paired with a Specified flag are written
                    // only when that flag is true.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.RawdataChannel)));
                    // TraceType is optional: with TraceTypeSpecified false the element is left
                    // out, whatever value TraceType holds. The reader sets TraceTypeSpecified to
                    // true only when it finds a TraceType element, so the flag and the value
                    // round-trip together.
                    if ((bool)o.TraceTypeSpecified) {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.TraceType)));
                    }
                    WriteElementString(@"DetectorName", @"", o.DetectorName);
                    WriteElementString(@"TraceName", @"", o.TraceName);
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.YAxisMultiplier)));
                    // XmlConvert writes CollectTrace as true or false; on the read side,
                    // XmlConvert.ToBoolean also accepts 1 and 0.
                    if ((bool)o.CollectTraceSpecified) {
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)o.CollectTrace)));
                    }
                    // SampleInterval and SignalIndex follow the same Specified rule. The reader
                    // matches each optional element by name, so their position among the other
                    // elements does not matter to it.
                    if ((bool)o.SampleIntervalSpecified) {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.SampleInterval)));
                    }
                    if ((bool)o.SignalIndexSpecified) {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.SignalIndex)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a SpectrumProperties. It first writes every SignalProperties member in
                /// Write6's order and under the same Specified rules. Then come the X-axis unit and
                /// multiplier, the optional second axis and the spectrum type. Write6 reaches it
                /// with needType true, so it adds xsi:type SpectrumProperties.
                /// </summary>
                private void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type9 = o.GetType();
                        if (type9 != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SpectrumProperties", @"");
                    // The base members are written here again instead of calling Write6, because
                    // Write6 would open and close its own element; all members must sit inside
                    // this one element.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).RawdataChannel)));
                    if ((bool)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).TraceTypeSpecified) {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).TraceType)));
                    }
                    WriteElementString(@"DetectorName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).DetectorName);
                    WriteElementString(@"TraceName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).TraceName);
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).YAxisMultiplier)));
                    if ((bool)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).CollectTraceSpecified) {
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).CollectTrace)));
                    }
                    if ((bool)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SampleIntervalSpecified) {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SampleInterval)));
                    }
                    if ((bool)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SignalIndexSpecified) {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).SignalIndex)));
                    }
                    // XAxisUnit and XAxisMultiplier have no Specified flag, so they are always
                    // written, after SignalIndex.
                    WriteElementString(@"XAxisUnit", @"", Write3_UnitEnum(o.XAxisUnit));
                    WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.XAxisMultiplier)));
                    // X2AxisUnit and X2AxisMultiplier have separate Specified flags, so either one
                    // can appear without the other.
                    if ((bool)o.X2AxisUnitSpecified) {
                        WriteElementString(@"X2AxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.X2AxisUnit)));
                    }
                    if ((bool)o.X2AxisMultiplierSpecified) {
                        WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.X2AxisMultiplier)));
                    }
                    // SpectrumType is optional; when its flag is set, Write4_SpectrumTypeEnum
                    // converts the enum to text.
                    if ((bool)o.SpectrumTypeSpecified) {
                        WriteElementString(@"SpectrumType", @"", Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)o.SpectrumType)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps SpectrumTypeEnum to the texts 2DSpectrum and 3DSpectrum. The members carry
                /// an Item prefix because a C# identifier cannot begin with a digit, while the XML
                /// text does; Read4_SpectrumTypeEnum maps those texts back.
                /// </summary>
                private string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum: s = @"2DSpectrum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum: s = @"3DSpectrum"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes XMLResources as ten text elements in a fixed order, from MethodDefault to
                /// MethodDriverItems. All its members are strings, so the element has no nested
                /// structure.
                /// </summary>
                private void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type10 = o.GetType();
                        if (type10 != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"XMLResourcesType", @"");
                    // Each of the ten members is independent. The reader keeps the first
                    // occurrence of each name and reports any repeat.
                    WriteElementString(@"MethodDefault", @"", o.MethodDefault);
                    WriteElementString(@"MethodLower", @"", o.MethodLower);
                    WriteElementString(@"MethodUpper", @"", o.MethodUpper);
                    WriteElementString(@"ConfigDefault", @"", o.ConfigDefault);
                    WriteElementString(@"StatusDefault", @"", o.StatusDefault);
                    WriteElementString(@"ConfigDriverItems", @"", o.ConfigDriverItems);
                    WriteElementString(@"DeviceCapabilityDriverItems", @"", o.DeviceCapabilityDriverItems);
                    WriteElementString(@"StatusDriverItems", @"", o.StatusDriverItems);
                    WriteElementString(@"DiagDriverItems", @"", o.DiagDriverItems);
                    WriteElementString(@"MethodDriverItems", @"", o.MethodDriverItems);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a UID device capability in three parts. First come the base members as
                /// Write9 writes them, then the LC members as Write12 writes them. Last come
                /// SupportedUIDCapabilities, PossibleAnalogOutSources and SupportedERIModes. Write9
                /// reaches it directly and Write12 passes objects on to it, both with needType
                /// true, so xsi:type UIDDeviceCapabilityType is added.
                /// </summary>
                private void Write18_UIDDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type11 = o.GetType();
                        if (type11 != typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UIDDeviceCapabilityType", @"");
                    // The base members are repeated here rather than delegated, for the same
                    // reason as in Write5: any other WriteN method would open a separate element.
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleType);
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).XMLResources), false, false);
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a13 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ChromTraces;
                    if (a13 != null) {
                        for (int il = 0; il < a13.Count; il++) {
                            Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a13[il]), false, false);
                        }
                    }
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a14 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).AuxTraces;
                    if (a14 != null) {
                        for (int im = 0; im < a14.Count; im++) {
                            Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a14[im]), false, false);
                        }
                    }
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a15 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MonitorTraces;
                    if (a15 != null) {
                        for (int io = 0; io < a15.Count; io++) {
                            Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a15[io]), false, false);
                        }
                    }
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a16 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ExpectedTraces;
                    if (a16 != null) {
                        for (int ip = 0; ip < a16.Count; ip++) {
                            Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a16[ip]), false, false);
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleShortName);
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MaxTimeTableEntries)));
                    // FirmwarePlatform and DeviceSeries are enums converted through Write10 and
                    // Write11. Unnamed values throw, so a device series cast from an unknown
                    // integer stops the whole document.
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.FirmwarePlatform)));
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", o.MinimumRequiredFirmwareRevision);
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.DeviceSeries)));
                    // SupportedUIDCapabilities is a single nested element that holds the
                    // analog-output limits; a null value leaves it out.
                    Write14_SupportedUIDCapabilitiesType(@"SupportedUIDCapabilities", @"", ((global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType)o.SupportedUIDCapabilities), false, false);
                    // Each analog output source becomes one PossibleAnalogOutSources element; the
                    // list is written as siblings with no wrapper.
                    List<global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType> a17 = o.PossibleAnalogOutSources;
                    if (a17 != null) {
                        for (int iq = 0; iq < a17.Count; iq++) {
                            Write15_PossibleAnalogOutSourceType(@"PossibleAnalogOutSources", @"", ((global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType)a17[iq]), false, false);
                        }
                    }
                    // This writer always places SupportedERIModes last, although the reader also
                    // accepts them mixed among the other members.
                    List<global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType> a18 = o.SupportedERIModes;
                    if (a18 != null) {
                        for (int ir = 0; ir < a18.Count; ir++) {
                            Write17_SupportedERIModeType(@"SupportedERIModes", @"", ((global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType)a18[ir]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one ERI mode entry: its enum text and the firmware string that goes with
                /// it.
                /// </summary>
                private void Write17_SupportedERIModeType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type12 = o.GetType();
                        if (type12 != typeof(global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedERIModeType", @"");
                    // The enum must be Any, GPIO or Remote; Write16_ERIModeEnum throws for any
                    // other value.
                    WriteElementString(@"ERIMode", @"", Write16_ERIModeEnum(((global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum)o.ERIMode)));
                    WriteElementString(@"ERIModeFwString", @"", ((global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType)o).ERIModeFwString);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps ERIModeEnum to text using each member's own name. Read16_ERIModeEnum is the
                /// reverse mapping and must list the same three names.
                /// </summary>
                private string Write16_ERIModeEnum(global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Any: s = @"Any"; break;
                        case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.GPIO: s = @"GPIO"; break;
                        case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Remote: s = @"Remote"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.UID.Serializer.ERIModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes one analog output source: the module type, the signal number, two
                /// resource IDs, then the lower limit, upper limit and step as doubles.
                /// </summary>
                private void Write15_PossibleAnalogOutSourceType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type13 = o.GetType();
                        if (type13 != typeof(global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PossibleAnalogOutSourceType", @"");
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType)o).ModuleType);
                    // SignalNumber is an Int32 written with XmlConvert, so a negative number keeps
                    // its minus sign and no grouping separators appear.
                    WriteElementStringRaw(@"SignalNumber", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)((global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType)o).SignalNumber)));
                    WriteElementString(@"SignalNameResourceID", @"", ((global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType)o).SignalNameResourceID);
                    WriteElementString(@"UnitResourceID", @"", ((global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType)o).UnitResourceID);
                    WriteElementStringRaw(@"LowerLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)((global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType)o).LowerLimit)));
                    WriteElementStringRaw(@"UpperLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)((global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType)o).UpperLimit)));
                    WriteElementStringRaw(@"Step", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)((global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType)o).Step)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the SupportedUIDCapabilities wrapper, whose only content is the
                /// AnalogOutSourceLimits element.
                /// </summary>
                private void Write14_SupportedUIDCapabilitiesType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type14 = o.GetType();
                        if (type14 != typeof(global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedUIDCapabilitiesType", @"");
                    // A null AnalogOutSourceLimits produces an empty SupportedUIDCapabilities
                    // element, which the reader turns back into an object with that member unset.
                    Write13_AnalogOutSourceLimitsType(@"AnalogOutSourceLimits", @"", ((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType)((global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType)o).AnalogOutSourceLimits), false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the limits as LowerLimit, UpperLimit and Step. Write15 uses the same
                /// element names, and the reader uses the same name strings for both.
                /// </summary>
                private void Write13_AnalogOutSourceLimitsType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type15 = o.GetType();
                        if (type15 != typeof(global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"AnalogOutSourceLimitsType", @"");
                    // Values are written as held, in the order lower, upper, step; the reader
                    // accepts the three in any order.
                    WriteElementStringRaw(@"LowerLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType)o).LowerLimit)));
                    WriteElementStringRaw(@"UpperLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType)o).UpperLimit)));
                    WriteElementStringRaw(@"Step", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType)o).Step)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps DeviceSeriesEnum to the texts LC11001200 and LC1120;
                /// Read11_DeviceSeriesEnum holds the reverse mapping.
                /// </summary>
                private string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200: s = @"LC11001200"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120: s = @"LC1120"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Maps FirmwarePlatformEnum to Unknown, Leonardo or Nucleus; an unnamed value
                /// throws an invalid-enum exception that names the type.
                /// </summary>
                private string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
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
                /// Writes an LC device capability: the base members in Write9's order, followed by
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. An exact
                /// UIDDeviceCapabilityType arriving here with needType false goes on to Write18.
                /// </summary>
                private void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Write9 calls this method with needType true, so the dispatch below runs only
                    // when another caller passes false. A UID object is then sent on to Write18,
                    // and any other subclass throws.
                    if (!needType) {
                        System.Type type16 = o.GetType();
                        if (type16 != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                            if (type16 == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType)) {
                                Write18_UIDDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleType);
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).XMLResources), false, false);
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a19 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ChromTraces;
                    if (a19 != null) {
                        for (int is0 = 0; is0 < a19.Count; is0++) {
                            Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a19[is0]), false, false);
                        }
                    }
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a20 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).AuxTraces;
                    if (a20 != null) {
                        for (int it = 0; it < a20.Count; it++) {
                            Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a20[it]), false, false);
                        }
                    }
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a21 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MonitorTraces;
                    if (a21 != null) {
                        for (int iu = 0; iu < a21.Count; iu++) {
                            Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a21[iu]), false, false);
                        }
                    }
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a22 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ExpectedTraces;
                    if (a22 != null) {
                        for (int iv = 0; iv < a22.Count; iv++) {
                            Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a22[iv]), false, false);
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).ModuleShortName);
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).MaxTimeTableEntries)));
                    // The LC members follow MaxTimeTableEntries in the same order Write18 uses, so
                    // the two subtypes share the same opening sequence of elements.
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.FirmwarePlatform)));
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", o.MinimumRequiredFirmwareRevision);
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.DeviceSeries)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Required override of the base writer; no callbacks are registered, so the method
                /// is empty.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Rebuilds the object tree from XML. Each ReadN method takes isNullable, which honours
            /// xsi:nil, and checkType, which reads xsi:type and either accepts it or dispatches to
            /// a subtype reader. List members are gathered across repeated elements. A bool array
            /// for each object stops single-valued members from being read twice.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {

                /// <summary>
                /// Name strings for every element, attribute and type name the reader checks.
                /// InitIDs fills them from the reader's name table, so comparisons with
                /// Reader.LocalName can be made by reference; until InitIDs runs they are null and
                /// no element would match.
                /// </summary>
                private string id29_MonitorTraces;
                private string id67_DeviceSeries;
                private string id8_DefaultUnits;
                private string id42_SpectrumProperties;
                private string id56_MethodLower;
                private string id10_UnitDefinition;
                private string id69_PossibleAnalogOutSources;
                private string id72_ERIMode;
                private string id35_TTEntryProperty;
                private string id21_FirmwareFormatString;
                private string id44_TraceType;
                private string id22_UnitDictionaryType;
                private string id81_SupportedUIDCapabilitiesType;
                private string id53_SpectrumType;
                private string id77_UnitResourceID;
                private string id37_TraceRampType;
                private string id45_DetectorName;
                private string id13_Type;
                private string id65_FirmwarePlatform;
                private string id78_LowerLimit;
                private string id17_UnitDescriptionType;
                private string id11_ModuleType;
                private string id25_UIDDeviceCapabilityType;
                private string id38_TraceName;
                private string id62_StatusDriverItems;
                private string id70_SupportedERIModes;
                private string id76_SignalNameResourceID;
                /// <summary>
                /// Namespace string paired with every local-name comparison in this class, so an
                /// element matches only when both its name and its namespace URI are these exact
                /// instances.
                /// </summary>
                private string id2_Item;
                private string id23_DeviceCapabilityBaseType;
                private string id51_X2AxisUnit;
                private string id27_ChromTraces;
                private string id43_RawdataChannel;
                private string id55_MethodDefault;
                private string id32_MaxTimeTableEntries;
                private string id24_LCDeviceCapabilityBaseType;
                private string id15_BaseUnit;
                private string id7_DeviceUnitsType;
                private string id28_AuxTraces;
                private string id3_schemaVersion;
                private string id58_ConfigDefault;
                private string id74_PossibleAnalogOutSourceType;
                private string id39_YAxisUnit;
                private string id18_Unit;
                private string id48_SignalIndex;
                private string id79_UpperLimit;
                private string id26_XMLResources;
                private string id60_ConfigDriverItems;
                private string id36_MethodProperty_Home;
                private string id31_ModuleShortName;
                private string id57_MethodUpper;
                private string id50_XAxisMultiplier;
                private string id59_StatusDefault;
                private string id47_SampleInterval;
                private string id82_AnalogOutSourceLimits;
                private string id34_TTEntryType;
                private string id63_DiagDriverItems;
                private string id30_ExpectedTraces;
                private string id46_CollectTrace;
                private string id54_XMLResourcesType;
                private string id68_SupportedUIDCapabilities;
                private string id6_EMFEvents;
                private string id52_X2AxisMultiplier;
                private string id83_AnalogOutSourceLimitsType;
                /// <summary>
                /// Name string for the MinimumRequiredFirmwareRevision element, compared in Read12
                /// and Read18.
                /// </summary>
                private string id66_Item;
                private string id9_ModuleUnits;
                private string id40_YAxisMultiplier;
                private string id33_ExpectedTracesProperties;
                private string id73_ERIModeFwString;
                private string id12_UnitDefinitionType;
                private string id16_ConversionUnits;
                private string id5_DeviceUnits;
                private string id41_SignalProperties;
                private string id64_MethodDriverItems;
                private string id80_Step;
                private string id49_XAxisUnit;
                private string id20_MaskString;
                private string id75_SignalNumber;
                private string id14_PropertyName;
                private string id4_DeviceCapability;
                private string id19_FormatString;
                private string id61_DeviceCapabilityDriverItems;
                private string id71_SupportedERIModeType;
                private string id1_LCCapabilitiesBaseType;

                /// <summary>
                /// Root entry, called by LCCapabilitiesBaseTypeSerializer.Deserialize. It returns
                /// the rebuilt LCCapabilitiesBaseType, or null when the document holds a nil root
                /// or no element at all.
                /// </summary>
                public object Read26_LCCapabilitiesBaseType() {
                    object o = null;
                    // Skips whitespace, comments and processing instructions so that the next
                    // check sees the first element.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Both the name and the namespace are compared by reference against the
                        // strings set in InitIDs; the root must be named LCCapabilitiesBaseType.
                        if (((object)Reader.LocalName == (object)id1_LCCapabilitiesBaseType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read25_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            // A root element with any other name stops deserialization with an
                            // exception, whereas unexpected children are only reported.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // Reached when no element follows, for example at the end of the input;
                        // the node is reported and null is returned.
                        UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Reads the root element: the optional nil and xsi:type checks, the schemaVersion
                /// attribute, then DeviceCapability, DeviceUnits and EMFEvents children in any
                /// order. The lists are created before parsing, so even an empty root element
                /// yields non-null DeviceCapability and EMFEvents lists.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read25_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // xsi:type is read only when checkType is true. Read26 passes true, so a root
                    // that carries a foreign xsi:type is refused.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull recognizes an xsi:nil root, but the type check below still runs
                    // first and null is returned only after it.
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        // An absent xsi:type, or one naming LCCapabilitiesBaseType, is accepted;
                        // the root has no subtypes here, so any other name throws.
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id1_LCCapabilitiesBaseType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    // A new object is created here, and the DeviceCapability and EMFEvents lists
                    // are made non-null before reading so that elements can be appended as they
                    // arrive.
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o678 = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o678).DeviceCapability == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o678).DeviceCapability = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a23_DeviceCapability = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o678).DeviceCapability;
                    if (o678.EMFEvents == null) o678.EMFEvents = new List<System.Int32>();
                    List<System.Int32> a24_EMFEvents = o678.EMFEvents;
                    // Slots 1 and 2 guard DeviceUnits and schemaVersion. The list members never
                    // set a slot, because each of their elements adds another entry.
                    bool[] paramsRead = new bool[4];
                    // Walks the attributes before any child content. The first schemaVersion is
                    // stored, namespace declarations are ignored, and any other attribute is
                    // reported through UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] && ((object)Reader.LocalName == (object)id3_schemaVersion && (object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o678).schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o678, @":schemaVersion");
                        }
                    }
                    // Moves the reader from the last attribute back to the element, so that
                    // IsEmptyElement and ReadStartElement act on the element itself.
                    Reader.MoveToElement();
                    // A self-closing root is complete at this point: it is skipped and returned
                    // with empty lists and DeviceUnits as constructed.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o678;
                    }
                    // Consumes the start tag; MoveToContent then places the reader on the first
                    // child, skipping whitespace.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These two counters feed CheckReaderCount, which lets the base class detect a
                    // pass through the loop that did not move the reader forward.
                    int whileIterations25 = 0;
                    int readerCount26 = ReaderCount;
                    // The loop ends at the root's end tag, or at None when the input runs out
                    // before that tag.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Every DeviceCapability element is read with checkType true, so its
                            // xsi:type chooses the base, LC or UID class through Read9.
                            if ((object)Reader.LocalName == (object)id4_DeviceCapability && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a23_DeviceCapability == null) Reader.Skip();
                                else a23_DeviceCapability.Add(Read9_DeviceCapabilityBaseType(false, true));
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id5_DeviceUnits && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o678).DeviceUnits = Read23_DeviceUnitsType(false, true);
                                // Once the first DeviceUnits has been kept, a second one no longer
                                // matches this branch and falls through to UnknownNode.
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id6_EMFEvents && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // ReadElementString returns the element's text and moves past the
                                // element. XmlConvert.ToInt32 then rejects text such as 1.5 or abc
                                // with a format exception, which stops deserialization.
                                a24_EMFEvents.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                            }
                            else {
                                // Unrecognized elements are reported together with the list of
                                // expected names and then skipped, so extra content does not stop
                                // reading.
                                UnknownNode((object)o678, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            // Content other than elements, such as text between children, is
                            // reported in the same way.
                            UnknownNode((object)o678, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        // Moves past whitespace before the next test, so the loop sees the next
                        // element or end tag rather than whitespace.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations25, ref readerCount26);
                    }
                    // Consumes the root's end tag, leaving the reader after the element.
                    ReadEndElement();
                    return o678;
                }

                /// <summary>
                /// Reads DeviceUnits: DefaultUnits once and ModuleUnits any number of times. No
                /// attributes are expected, and any besides namespace declarations are reported.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read23_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id7_DeviceUnitsType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o685 = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    // ModuleUnits is created before reading, so an element with no ModuleUnits
                    // children still ends with an empty list.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o685).ModuleUnits == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o685).ModuleUnits = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a26_ModuleUnits = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o685).ModuleUnits;
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o685);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o685;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations27 = 0;
                    int readerCount28 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Only the first DefaultUnits element is read. The type check inside
                            // Read21 accepts either no xsi:type or UnitDictionaryType.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id8_DefaultUnits && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o685).DefaultUnits = Read21_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id9_ModuleUnits && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // Read22 parses each ModuleUnits element, and the results are
                                // appended in document order.
                                if (a26_ModuleUnits == null) Reader.Skip();
                                else a26_ModuleUnits.Add(Read22_DeviceUnitsTypeModuleUnits(false, true));
                            }
                            else {
                                UnknownNode((object)o685, @":DefaultUnits, :ModuleUnits");
                            }
                        }
                        else {
                            UnknownNode((object)o685, @":DefaultUnits, :ModuleUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations27, ref readerCount28);
                    }
                    ReadEndElement();
                    return o685;
                }

                /// <summary>
                /// Reads a ModuleUnits entry: UnitDefinition elements, gathered into the list
                /// declared on UnitDictionaryType, and a single ModuleType text. Its loop mirrors
                /// Read21's.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read22_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o689 = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    // The list is reached through UnitDictionaryType, where UnitDefinition is
                    // declared, and created if missing so that appends never meet null.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o689).UnitDefinition == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o689).UnitDefinition = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a27_UnitDefinition = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o689).UnitDefinition;
                    bool[] paramsRead = new bool[2];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o689);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o689;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations29 = 0;
                    int readerCount30 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Read20 parses each UnitDefinition, and the results are appended;
                            // their number is not limited.
                            if ((object)Reader.LocalName == (object)id10_UnitDefinition && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a27_UnitDefinition == null) Reader.Skip();
                                else a27_UnitDefinition.Add(Read20_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o689).ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o689, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode((object)o689, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations29, ref readerCount30);
                    }
                    ReadEndElement();
                    return o689;
                }

                /// <summary>
                /// Reads a unit definition: Type, PropertyName and BaseUnit once each, and
                /// ConversionUnits any number of times.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read20_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id12_UnitDefinitionType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o691 = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o691).ConversionUnits == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o691).ConversionUnits = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a28_ConversionUnits = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o691).ConversionUnits;
                    bool[] paramsRead = new bool[4];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o691);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o691;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations31 = 0;
                    int readerCount32 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Type and PropertyName are taken as plain element text; an empty
                            // element yields an empty string.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id13_Type && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o691).Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id14_PropertyName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o691).PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id15_BaseUnit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o691).BaseUnit = Read19_UnitDescriptionType(false, true);
                                // BaseUnit is marked as read only after Read19 has consumed the
                                // whole nested element.
                                paramsRead[2] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id16_ConversionUnits && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // ConversionUnits and BaseUnit share Read19; the element name
                                // alone decides whether the result goes into the list or into the
                                // single property.
                                if (a28_ConversionUnits == null) Reader.Skip();
                                else a28_ConversionUnits.Add(Read19_UnitDescriptionType(false, true));
                            }
                            else {
                                UnknownNode((object)o691, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                            }
                        }
                        else {
                            UnknownNode((object)o691, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations31, ref readerCount32);
                    }
                    ReadEndElement();
                    return o691;
                }

                /// <summary>
                /// Reads a unit description: the Unit enum name and three format strings, each
                /// accepted once.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read19_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id17_UnitDescriptionType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o695 = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                    bool[] paramsRead = new bool[4];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o695);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o695;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations33 = 0;
                    int readerCount34 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Read3_UnitEnum maps the Unit text. An unknown name throws before
                            // paramsRead[0] is set, which ends deserialization.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id18_Unit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o695).Unit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id19_FormatString && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o695).FormatString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id20_MaskString && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o695).MaskString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id21_FirmwareFormatString && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o695).FirmwareFormatString = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o695, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                            }
                        }
                        else {
                            UnknownNode((object)o695, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations33, ref readerCount34);
                    }
                    ReadEndElement();
                    return o695;
                }

                /// <summary>
                /// Reverse of Write3_UnitEnum. Matching is exact and case-sensitive, so time_s or a
                /// numeric text such as 4 matches no case.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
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
                        // Any text not in the table raises an unknown-constant exception that
                        // carries the text and the UnitEnum type.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }

                /// <summary>
                /// Reads a UnitDictionaryType for DefaultUnits; apart from its type check and
                /// return type, it follows Read22 step for step.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read21_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id22_UnitDictionaryType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o709 = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o709).UnitDefinition == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o709).UnitDefinition = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a29_UnitDefinition = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o709).UnitDefinition;
                    bool[] paramsRead = new bool[2];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o709);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o709;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations35 = 0;
                    int readerCount36 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if ((object)Reader.LocalName == (object)id10_UnitDefinition && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a29_UnitDefinition == null) Reader.Skip();
                                else a29_UnitDefinition.Add(Read20_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o709).ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o709, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode((object)o709, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations35, ref readerCount36);
                    }
                    ReadEndElement();
                    return o709;
                }

                /// <summary>
                /// Reads a device capability entry. With checkType true it reads xsi:type first. No
                /// xsi:type, or DeviceCapabilityBaseType, builds the base class here.
                /// LCDeviceCapabilityBaseType goes to Read12, UIDDeviceCapabilityType goes to
                /// Read18, and any other name throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id23_DeviceCapabilityBaseType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else {
                            // The subtype readers are called with checkType false because the
                            // xsi:type has already been matched here; they go straight on to
                            // attributes and content.
                            if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item) {
                                return (global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)Read12_LCDeviceCapabilityBaseType(isNullable, false);
                            }
                            else if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_UIDDeviceCapabilityType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item) {
                                // The result is cast up to the base type so that it can sit in
                                // DeviceCapability lists alongside base entries.
                                return (global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)Read18_UIDDeviceCapabilityType(isNullable, false);
                            }
                            else
                                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                        }
                    }
                    // A nil element returns null only after the type check, so a nil entry with an
                    // unknown xsi:type still throws.
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o710 = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    // All four list members are created before reading, so a self-closing
                    // DeviceCapability element still yields empty, non-null lists.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).ChromTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).ChromTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a30_ChromTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).ChromTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).AuxTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).AuxTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a31_AuxTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).AuxTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).MonitorTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).MonitorTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a32_MonitorTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).MonitorTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).ExpectedTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).ExpectedTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a33_ExpectedTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).ExpectedTraces;
                    // Slots 0, 1, 6 and 7 guard ModuleType, XMLResources, ModuleShortName and
                    // MaxTimeTableEntries. Slots 2 to 5 stay unused because those positions are
                    // lists.
                    bool[] paramsRead = new bool[8];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o710);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o710;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations37 = 0;
                    int readerCount38 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // ModuleType is accepted only once; a second ModuleType element is
                            // reported and skipped.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id26_XMLResources && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id27_ChromTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // ChromTraces, AuxTraces and MonitorTraces elements may be
                                // interleaved. Each is appended to the list its element name
                                // selects, and document order is kept within each list.
                                if (a30_ChromTraces == null) Reader.Skip();
                                else a30_ChromTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id28_AuxTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a31_AuxTraces == null) Reader.Skip();
                                else a31_AuxTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id29_MonitorTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a32_MonitorTraces == null) Reader.Skip();
                                else a32_MonitorTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id30_ExpectedTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a33_ExpectedTraces == null) Reader.Skip();
                                else a33_ExpectedTraces.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id31_ModuleShortName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id32_MaxTimeTableEntries && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o710).MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // MaxTimeTableEntries text must be a valid Int32;
                                // XmlConvert.ToInt32 rejects 2147483648, one above Int32.MaxValue,
                                // with an overflow exception.
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode((object)o710, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                        }
                        else {
                            UnknownNode((object)o710, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations37, ref readerCount38);
                    }
                    ReadEndElement();
                    return o710;
                }

                /// <summary>
                /// Reads an expected-trace entry, accepting each of its seven members once, in any
                /// order.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id33_ExpectedTracesProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o716 = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    bool[] paramsRead = new bool[7];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o716);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o716;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations39 = 0;
                    int readerCount40 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id34_TTEntryType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o716.@TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id35_TTEntryProperty && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o716.@TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id36_MethodProperty_Home && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o716.@MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id37_TraceRampType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // TraceRampType must be RampUp or StepUp; Read7_Item throws for
                                // any other text.
                                o716.@TraceRampType = Read7_Item(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id38_TraceName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o716.@TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id39_YAxisUnit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o716.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id40_YAxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o716.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode((object)o716, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                            }
                        }
                        else {
                            UnknownNode((object)o716, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations39, ref readerCount40);
                    }
                    ReadEndElement();
                    return o716;
                }

                /// <summary>
                /// Reverse of Write7_Item, matching RampUp and StepUp exactly.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
                        case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                    }
                }

                /// <summary>
                /// Reads a signal entry. An xsi:type of SpectrumProperties sends the element to
                /// Read5, which returns a subclass instance. Otherwise a SignalProperties is built
                /// here, and each optional member is flagged as it is found.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_SignalProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else {
                            // This branch lets ChromTraces, AuxTraces and MonitorTraces hold
                            // spectrum entries that Write5 wrote with xsi:type.
                            if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item) {
                                return (global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read5_SpectrumProperties(isNullable, false);
                            }
                            else
                                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                        }
                    }
                    if (isNull) return null;
                    // A new object starts with whatever Specified flags its constructor sets; this
                    // method only ever sets them to true.
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o724 = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    bool[] paramsRead = new bool[9];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o724);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o724;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations41 = 0;
                    int readerCount42 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id43_RawdataChannel && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o724.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id44_TraceType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // The Specified flag is set before the value is parsed. If parsing
                                // throws, deserialization stops and this object is not returned.
                                o724.@TraceTypeSpecified = true;
                                o724.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id45_DetectorName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o724.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id38_TraceName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o724.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id39_YAxisUnit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o724.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id40_YAxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o724.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id46_CollectTrace && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o724.@CollectTraceSpecified = true;
                                // CollectTrace text goes through XmlConvert.ToBoolean, which
                                // accepts true, false, 1 and 0; any other text throws.
                                o724.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id47_SampleInterval && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o724.@SampleIntervalSpecified = true;
                                o724.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id48_SignalIndex && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o724.@SignalIndexSpecified = true;
                                o724.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode((object)o724, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                            }
                        }
                        else {
                            UnknownNode((object)o724, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations41, ref readerCount42);
                    }
                    ReadEndElement();
                    return o724;
                }

                /// <summary>
                /// Reads a SpectrumProperties: the nine SignalProperties members handled as in
                /// Read6, plus XAxisUnit, XAxisMultiplier, the optional second axis and
                /// SpectrumType, each once.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o733 = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    // Slots 0 to 8 follow Read6's layout for the inherited members, and slots 9 to
                    // 13 cover the spectrum members.
                    bool[] paramsRead = new bool[14];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o733);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o733;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations43 = 0;
                    int readerCount44 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id43_RawdataChannel && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id44_TraceType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@TraceTypeSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id45_DetectorName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id38_TraceName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id39_YAxisUnit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id40_YAxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id46_CollectTrace && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@CollectTraceSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id47_SampleInterval && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@SampleIntervalSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id48_SignalIndex && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@SignalIndexSpecified = true;
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o733).@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id49_XAxisUnit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // XAxisUnit has no Specified flag, so when its element is absent
                                // the property keeps its initial value.
                                o733.@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)id50_XAxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o733.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && (object)Reader.LocalName == (object)id51_X2AxisUnit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // X2AxisUnit and X2AxisMultiplier set their own flags
                                // independently, matching the writer, which writes each one only
                                // when it is flagged.
                                o733.@X2AxisUnitSpecified = true;
                                o733.@X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && (object)Reader.LocalName == (object)id52_X2AxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o733.@X2AxisMultiplierSpecified = true;
                                o733.@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && (object)Reader.LocalName == (object)id53_SpectrumType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // SpectrumType text must be 2DSpectrum or 3DSpectrum; the flag is
                                // set first, then the text is mapped to the enum.
                                o733.@SpectrumTypeSpecified = true;
                                o733.@SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else {
                                UnknownNode((object)o733, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                            }
                        }
                        else {
                            UnknownNode((object)o733, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations43, ref readerCount44);
                    }
                    ReadEndElement();
                    return o733;
                }

                /// <summary>
                /// Reverse of Write4_SpectrumTypeEnum: the texts beginning with digits map to the
                /// Item-prefixed members.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
                        case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                    }
                }

                /// <summary>
                /// Reads XMLResources as up to ten text members, each with its own paramsRead slot.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id54_XMLResourcesType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o740 = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    // Ten slots, one per string member, so a second element with the same name is
                    // reported rather than overwriting the first value.
                    bool[] paramsRead = new bool[10];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o740);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o740;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations45 = 0;
                    int readerCount46 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id55_MethodDefault && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o740.@MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id56_MethodLower && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o740.@MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id57_MethodUpper && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o740.@MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id58_ConfigDefault && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o740.@ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id59_StatusDefault && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o740.@StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id60_ConfigDriverItems && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o740.@ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id61_DeviceCapabilityDriverItems && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o740.@DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id62_StatusDriverItems && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o740.@StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id63_DiagDriverItems && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o740.@DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id64_MethodDriverItems && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o740.@MethodDriverItems = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else {
                                UnknownNode((object)o740, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                            }
                        }
                        else {
                            UnknownNode((object)o740, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations45, ref readerCount46);
                    }
                    ReadEndElement();
                    return o740;
                }

                /// <summary>
                /// Reads a UID device capability: the base members, the LC members, then
                /// SupportedUIDCapabilities and the two UID lists, all in any order. Read9 and
                /// Read12 reach it with checkType false after their xsi:type check matched.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType Read18_UIDDeviceCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_UIDDeviceCapabilityType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType o755 = new global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).ChromTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).ChromTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a34_ChromTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).ChromTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).AuxTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).AuxTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a35_AuxTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).AuxTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).MonitorTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).MonitorTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a36_MonitorTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).MonitorTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).ExpectedTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).ExpectedTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a37_ExpectedTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).ExpectedTraces;
                    // The two UID lists are created together with the four inherited lists, so all
                    // six are non-null even for an empty element.
                    if (o755.@PossibleAnalogOutSources == null) o755.@PossibleAnalogOutSources = new List<global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType>();
                    List<global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType> a38_PossibleAnalogOutSources = o755.@PossibleAnalogOutSources;
                    if (o755.@SupportedERIModes == null) o755.@SupportedERIModes = new List<global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType>();
                    List<global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType> a39_SupportedERIModes = o755.@SupportedERIModes;
                    // The first eleven slots follow Read12's layout. Slot 11 guards
                    // SupportedUIDCapabilities, and slots 12 and 13 stay unused because they
                    // belong to lists.
                    bool[] paramsRead = new bool[14];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o755);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o755;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations47 = 0;
                    int readerCount48 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id26_XMLResources && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id27_ChromTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a34_ChromTraces == null) Reader.Skip();
                                else a34_ChromTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id28_AuxTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a35_AuxTraces == null) Reader.Skip();
                                else a35_AuxTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id29_MonitorTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a36_MonitorTraces == null) Reader.Skip();
                                else a36_MonitorTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id30_ExpectedTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a37_ExpectedTraces == null) Reader.Skip();
                                else a37_ExpectedTraces.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id31_ModuleShortName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id32_MaxTimeTableEntries && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o755).MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id65_FirmwarePlatform && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // FirmwarePlatform text must be Unknown, Leonardo or Nucleus;
                                // Read10 throws for anything else.
                                o755.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id66_Item && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o755.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)id67_DeviceSeries && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o755.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && (object)Reader.LocalName == (object)id68_SupportedUIDCapabilities && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // SupportedUIDCapabilities is read once through Read14; if its
                                // element was empty, the returned object has AnalogOutSourceLimits
                                // unset.
                                o755.@SupportedUIDCapabilities = Read14_SupportedUIDCapabilitiesType(false, true);
                                paramsRead[11] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id69_PossibleAnalogOutSources && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // Each PossibleAnalogOutSources element yields one entry, read
                                // through Read15.
                                if (a38_PossibleAnalogOutSources == null) Reader.Skip();
                                else a38_PossibleAnalogOutSources.Add(Read15_PossibleAnalogOutSourceType(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id70_SupportedERIModes && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a39_SupportedERIModes == null) Reader.Skip();
                                else a39_SupportedERIModes.Add(Read17_SupportedERIModeType(false, true));
                            }
                            else {
                                UnknownNode((object)o755, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedUIDCapabilities, :PossibleAnalogOutSources, :SupportedERIModes");
                            }
                        }
                        else {
                            UnknownNode((object)o755, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedUIDCapabilities, :PossibleAnalogOutSources, :SupportedERIModes");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations47, ref readerCount48);
                    }
                    ReadEndElement();
                    return o755;
                }

                /// <summary>
                /// Reads one ERI mode entry: its enum text and its firmware string, each once.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType Read17_SupportedERIModeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id71_SupportedERIModeType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType o763 = new global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType();
                    bool[] paramsRead = new bool[2];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o763);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o763;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations49 = 0;
                    int readerCount50 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id72_ERIMode && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // ERIMode text goes through Read16_ERIModeEnum and must be Any,
                                // GPIO or Remote.
                                o763.@ERIMode = Read16_ERIModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id73_ERIModeFwString && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o763.@ERIModeFwString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o763, @":ERIMode, :ERIModeFwString");
                            }
                        }
                        else {
                            UnknownNode((object)o763, @":ERIMode, :ERIModeFwString");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations49, ref readerCount50);
                    }
                    ReadEndElement();
                    return o763;
                }

                /// <summary>
                /// Reverse of Write16_ERIModeEnum, using the same three names.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum Read16_ERIModeEnum(string s) {
                    switch (s) {
                        case @"Any": return global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Any;
                        case @"GPIO": return global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.GPIO;
                        case @"Remote": return global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Remote;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum));
                    }
                }

                /// <summary>
                /// Reads an analog output source, accepting each of its seven members once, in any
                /// order.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType Read15_PossibleAnalogOutSourceType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id74_PossibleAnalogOutSourceType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType o772 = new global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType();
                    bool[] paramsRead = new bool[7];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o772);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o772;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations51 = 0;
                    int readerCount52 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o772.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id75_SignalNumber && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // SignalNumber must parse as an Int32, so a value written with a
                                // decimal point, such as 2.0, is rejected.
                                o772.@SignalNumber = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id76_SignalNameResourceID && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o772.@SignalNameResourceID = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id77_UnitResourceID && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o772.@UnitResourceID = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id78_LowerLimit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o772.@LowerLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id79_UpperLimit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o772.@UpperLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id80_Step && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o772.@Step = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode((object)o772, @":ModuleType, :SignalNumber, :SignalNameResourceID, :UnitResourceID, :LowerLimit, :UpperLimit, :Step");
                            }
                        }
                        else {
                            UnknownNode((object)o772, @":ModuleType, :SignalNumber, :SignalNameResourceID, :UnitResourceID, :LowerLimit, :UpperLimit, :Step");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations51, ref readerCount52);
                    }
                    ReadEndElement();
                    return o772;
                }

                /// <summary>
                /// Reads the SupportedUIDCapabilities wrapper, whose only member is
                /// AnalogOutSourceLimits.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType Read14_SupportedUIDCapabilitiesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id81_SupportedUIDCapabilitiesType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType o778 = new global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType();
                    // A single slot, since the wrapper has one member; a repeated
                    // AnalogOutSourceLimits element is reported.
                    bool[] paramsRead = new bool[1];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o778);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o778;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations53 = 0;
                    int readerCount54 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id82_AnalogOutSourceLimits && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o778.@AnalogOutSourceLimits = Read13_AnalogOutSourceLimitsType(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode((object)o778, @":AnalogOutSourceLimits");
                            }
                        }
                        else {
                            UnknownNode((object)o778, @":AnalogOutSourceLimits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations53, ref readerCount54);
                    }
                    ReadEndElement();
                    return o778;
                }

                /// <summary>
                /// Reads the limits LowerLimit, UpperLimit and Step as doubles, each once. Read15
                /// accepts the same three element names and compares them against the same strings.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType Read13_AnalogOutSourceLimitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id83_AnalogOutSourceLimitsType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType o782 = new global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType();
                    bool[] paramsRead = new bool[3];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o782);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o782;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations55 = 0;
                    int readerCount56 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id78_LowerLimit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o782.@LowerLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id79_UpperLimit && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o782.@UpperLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id80_Step && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o782.@Step = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o782, @":LowerLimit, :UpperLimit, :Step");
                            }
                        }
                        else {
                            UnknownNode((object)o782, @":LowerLimit, :UpperLimit, :Step");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations55, ref readerCount56);
                    }
                    ReadEndElement();
                    return o782;
                }

                /// <summary>
                /// Reverse of Write11_DeviceSeriesEnum for the two series names.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                    switch (s) {
                        case @"LC11001200": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                        case @"LC1120": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                    }
                }

                /// <summary>
                /// Reverse of Write10_FirmwarePlatformEnum for the three platform names.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                    switch (s) {
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
                        case @"Leonardo": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
                        case @"Nucleus": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                    }
                }

                /// <summary>
                /// Reads an LC device capability: the base members as in Read9, plus
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. An xsi:type
                /// naming UIDDeviceCapabilityType is passed on to Read18.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        }
                        else {
                            // This dispatch applies only when Read12 checks the type itself; Read9
                            // calls it with checkType false.
                            if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_UIDDeviceCapabilityType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item) {
                                return (global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)Read18_UIDDeviceCapabilityType(isNullable, false);
                            }
                            else
                                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o790 = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).ChromTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).ChromTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a40_ChromTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).ChromTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).AuxTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).AuxTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a41_AuxTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).AuxTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).MonitorTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).MonitorTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a42_MonitorTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).MonitorTraces;
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).ExpectedTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).ExpectedTraces = new List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a43_ExpectedTraces = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).ExpectedTraces;
                    // Eleven slots: 0, 1, 6 and 7 as in Read9, and 8 to 10 for the LC members;
                    // slots 2 to 5 stay unused because they belong to lists.
                    bool[] paramsRead = new bool[11];

                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o790);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o790;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations57 = 0;
                    int readerCount58 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id26_XMLResources && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id27_ChromTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a40_ChromTraces == null) Reader.Skip();
                                else a40_ChromTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id28_AuxTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a41_AuxTraces == null) Reader.Skip();
                                else a41_AuxTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id29_MonitorTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a42_MonitorTraces == null) Reader.Skip();
                                else a42_MonitorTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id30_ExpectedTraces && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (a43_ExpectedTraces == null) Reader.Skip();
                                else a43_ExpectedTraces.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id31_ModuleShortName && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id32_MaxTimeTableEntries && (object)Reader.NamespaceURI == (object)id2_Item) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o790).MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id65_FirmwarePlatform && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o790.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id66_Item && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o790.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)id67_DeviceSeries && (object)Reader.NamespaceURI == (object)id2_Item) {
                                o790.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else {
                                UnknownNode((object)o790, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                            }
                        }
                        else {
                            UnknownNode((object)o790, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations57, ref readerCount58);
                    }
                    ReadEndElement();
                    return o790;
                }

                /// <summary>
                /// Required override of the base reader; no callbacks are registered, so the method
                /// is empty.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Adds every name the reader compares against to the reader's name table and keeps
                /// the instance returned for each. The XmlReader reports names from that same
                /// table, so equal names are the same object, and the reference comparisons
                /// throughout this class work.
                /// </summary>
                protected override void InitIDs() {
                    id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                    id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                    id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    id69_PossibleAnalogOutSources = Reader.NameTable.Add(@"PossibleAnalogOutSources");
                    id72_ERIMode = Reader.NameTable.Add(@"ERIMode");
                    id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    id44_TraceType = Reader.NameTable.Add(@"TraceType");
                    id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    id81_SupportedUIDCapabilitiesType = Reader.NameTable.Add(@"SupportedUIDCapabilitiesType");
                    id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    id77_UnitResourceID = Reader.NameTable.Add(@"UnitResourceID");
                    id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    id13_Type = Reader.NameTable.Add(@"Type");
                    id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                    id78_LowerLimit = Reader.NameTable.Add(@"LowerLimit");
                    id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id25_UIDDeviceCapabilityType = Reader.NameTable.Add(@"UIDDeviceCapabilityType");
                    id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    id70_SupportedERIModes = Reader.NameTable.Add(@"SupportedERIModes");
                    id76_SignalNameResourceID = Reader.NameTable.Add(@"SignalNameResourceID");
                    // The namespace string compared alongside every local name in the read
                    // methods.
                    id2_Item = Reader.NameTable.Add(@"");
                    id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                    id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                    id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                    id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                    id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                    id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                    id74_PossibleAnalogOutSourceType = Reader.NameTable.Add(@"PossibleAnalogOutSourceType");
                    id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    id18_Unit = Reader.NameTable.Add(@"Unit");
                    id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    id79_UpperLimit = Reader.NameTable.Add(@"UpperLimit");
                    id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id82_AnalogOutSourceLimits = Reader.NameTable.Add(@"AnalogOutSourceLimits");
                    id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    id68_SupportedUIDCapabilities = Reader.NameTable.Add(@"SupportedUIDCapabilities");
                    id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                    id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    id83_AnalogOutSourceLimitsType = Reader.NameTable.Add(@"AnalogOutSourceLimitsType");
                    id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                    id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    id73_ERIModeFwString = Reader.NameTable.Add(@"ERIModeFwString");
                    id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    id80_Step = Reader.NameTable.Add(@"Step");
                    id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    id75_SignalNumber = Reader.NameTable.Add(@"SignalNumber");
                    id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    id71_SupportedERIModeType = Reader.NameTable.Add(@"SupportedERIModeType");
                    // The root name string, used by Read26 and by the root's type check in Read25.
                    id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                }
            }

            /// <summary>
            /// Base for the typed serializer. It creates a new reader or writer object on every
            /// call, so no instance state of a reader or writer carries over from one call to the
            /// next.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new UIDDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new UIDDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// Serializer for LCCapabilitiesBaseType; its overrides connect XmlSerializer's
            /// Serialize and Deserialize to Write26 and Read26.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : UIDDeviceCapabilitiesSerializer.Content.XmlSerializer1 {

                /// <summary>
                /// Returns true only when the reader is on a start element named
                /// LCCapabilitiesBaseType with the same namespace argument the writer uses; the
                /// content is not checked.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }

                /// <summary>
                /// The writer passed in is the one CreateWriter returned, so the cast to the
                /// concrete writer class holds.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((UIDDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType)writer).Write26_LCCapabilitiesBaseType(objectToSerialize);
                }

                /// <summary>
                /// Casts the reader that CreateReader returned and returns Read26's result, which
                /// may be null.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((UIDDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType)reader).Read26_LCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// Describes this serializer set to the XmlSerializer infrastructure: which types it
            /// handles, and through which read, write and serializer entries. It covers exactly one
            /// type, LCCapabilitiesBaseType.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each access creates a new reader, so two reads of this property never return the
                /// same object.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new UIDDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType(); } }

                /// <summary>
                /// Each access likewise creates a new writer instance.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new UIDDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType(); } }

                /// <summary>
                /// Filled lazily by ReadMethods and null until the first access.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;

                /// <summary>
                /// Maps the type key, the full type name followed by ::, to the name of the root
                /// read method.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read26_LCCapabilitiesBaseType";
                            // The table is filled completely in a local variable before it is
                            // stored, and it is stored only if the field is still null at that
                            // point.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                private System.Collections.Hashtable writeMethods = null;

                /// <summary>
                /// Uses the same lazy pattern to map the type key to
                /// Write26_LCCapabilitiesBaseType.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write26_LCCapabilitiesBaseType";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                private System.Collections.Hashtable typedSerializers = null;

                /// <summary>
                /// Maps the same key to a serializer instance. Add is used on a new local table, so
                /// the key cannot already be present.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // This single instance is shared by everyone who reads the table,
                            // whereas GetSerializer creates a new serializer on each call.
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new UIDDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Types are compared for exact equality, so a class derived from
                /// LCCapabilitiesBaseType is reported as unsupported.
                /// </summary>
                public override System.Boolean CanSerialize(global::System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for the one supported type.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return new UIDDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
                    // Any other type, subclasses included, gets null rather than an exception.
                    return null;
                }
            }
        }
    }
}
