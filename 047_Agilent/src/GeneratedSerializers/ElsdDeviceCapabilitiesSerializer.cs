/*
 * Converts an ElsdDeviceCapabilitiesType object graph to and from XML on top of the
 * System.Xml.Serialization base classes, with one dedicated write method and one dedicated read
 * method per type instead of reflection. Create hands out an XmlSerializer subclass whose
 * CreateWriter and CreateReader supply the writer and reader below; Serialize and Deserialize then
 * enter at Write19 and Read19, which descend through device capabilities, unit tables, trace
 * descriptions and resource names. The writer and reader share no state, only the element names
 * each spells out, so a name changed on one side stops written XML from reading back. The reader
 * compares names by reference and depends on InitIDs having filled every id field from the
 * XmlReader's NameTable before any Read method runs.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace GeneratedSerializers {
    /// <summary>
    /// Static entry point; all serializer classes sit in the private nested Content class, so
    /// Create is the only member callers can reach.
    /// </summary>
    public static class ElsdDeviceCapabilitiesSerializer {

        /// <summary>
        /// Returns a new serializer on every call and caches nothing, so a caller that serializes
        /// often can keep the returned instance. The serializer only handles
        /// ElsdDeviceCapabilitiesType rooted at an ElsdDeviceCapabilities element.
        /// </summary>
        public static XmlSerializer Create() {
            return new Content.ElsdDeviceCapabilitiesTypeSerializer();
        }

        /// <summary>
        /// Holds the writer, reader, abstract serializer base, concrete serializer and contract;
        /// they name each other through the ElsdDeviceCapabilitiesSerializer.Content prefix.
        /// </summary>
        private static class Content {

            /// <summary>
            /// Writes the object graph as XML. Every WriteN method takes the element name n, the
            /// namespace ns, the object, isNullable and needType: isNullable decides whether a null
            /// object produces an xsi:nil element or nothing at all, and needType decides whether
            /// the exact-type check is skipped and an xsi:type attribute is written. In this file
            /// every call passes isNullable false, so a null object is always dropped silently
            /// rather than written as nil.
            /// </summary>
            public class XmlSerializationWriterElsdDeviceCapabilitiesType : XmlSerializationWriter {

                /// <summary>
                /// Top-level write called by Serialize: starts the document, then writes either a
                /// bare ElsdDeviceCapabilities tag for a null argument or the full tree for an
                /// ElsdDeviceCapabilitiesType. Any other object type fails at the cast with
                /// InvalidCastException after the document has been started but before the root
                /// element is opened.
                /// </summary>
                public void Write19_ElsdDeviceCapabilities(object o) {
                    WriteStartDocument();
                    // A null root still yields one empty root element; reading that back through
                    // Read18 returns a new object with default values and an empty
                    // DeviceCapability list, not null.
                    if (o == null) {
                        WriteEmptyTag(@"ElsdDeviceCapabilities", @"");
                        return;
                    }
                    // Marks the next element as the document's top-level element so the base
                    // writer treats it as the root when writing namespace declarations.
                    TopLevelElement();
                    // Both flags false: the root is never written as xsi:nil and must be exactly
                    // ElsdDeviceCapabilitiesType, because Write18 has no branch for subclasses.
                    Write18_ElsdDeviceCapabilitiesType(@"ElsdDeviceCapabilities", @"", ((global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType)o), false, false);
                }

                /// <summary>
                /// Writes the root element: the schemaVersion attribute first, then each
                /// DeviceCapability child, then DeviceUnits. The attribute must be written before
                /// any child element, since attributes can only be added while the start tag is
                /// still open.
                /// </summary>
                void Write18_ElsdDeviceCapabilitiesType(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType o, bool isNullable, bool needType) {
                    // With isNullable false, a null object writes nothing, so a caller that passes
                    // a null property simply leaves the element out of the output.
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Unless the caller already dispatched on the runtime type, only the exact
                    // declared type is accepted; an instance of any subclass gets
                    // CreateUnknownTypeException because this method has no branch for derived
                    // types.
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    // Opens the element; the object is handed to the base writer along with the
                    // name, and the trailing false and null request no forced prefix and no extra
                    // namespace declarations.
                    WriteStartElement(n, ns, o, false, null);
                    // needType is true only when a caller has already dispatched on the runtime
                    // type; the xsi:type then names the schema type so the reader can choose the
                    // matching Read method.
                    if (needType) WriteXsiType(@"ElsdDeviceCapabilitiesType", @"");
                    // schemaVersion is the only attribute this file writes; every other member
                    // becomes a child element.
                    WriteAttribute(@"schemaVersion", @"", o.@schemaVersion);
                    {
                        // Each DeviceCapability item becomes a sibling element of that name with
                        // no wrapper element. A null list writes nothing, and a null item inside
                        // the list is also skipped, because Write9 is called with isNullable false
                        // and returns at its null check.
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> list = o.@DeviceCapability;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                // Items go through Write9, which redirects
                                // ElsdDeviceCapabilityType instances to Write11 so derived
                                // capabilities keep their extra member and carry an xsi:type
                                // naming it.
                                Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", list[i], false, false);
                            }
                        }
                    }
                    // DeviceUnits follows all DeviceCapability elements; the reader accepts the
                    // two in any order, but output always has this order.
                    Write16_DeviceUnitsType(@"DeviceUnits", @"", o.@DeviceUnits, false, false);
                    // Closes the element opened by WriteStartElement; o is passed back so the base
                    // writer can end its handling of the same object it was given at the start.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes DeviceUnits: a single DefaultUnits dictionary followed by any number of
                /// ModuleUnits entries, each entry a separate element.
                /// </summary>
                void Write16_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceUnitsType", @"");
                    // DefaultUnits goes through the UnitDictionaryType writer, whose layout of
                    // UnitDefinition items then ModuleType matches a ModuleUnits entry; only the
                    // xsi:type name written under needType differs.
                    Write14_UnitDictionaryType(@"DefaultUnits", @"", o.@DefaultUnits, false, false);
                    {
                        // ModuleUnits entries are written in list order; Read16 adds them back in
                        // document order, so list order survives a round trip.
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> list = o.@ModuleUnits;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write15_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", list[i], false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one ModuleUnits entry: its UnitDefinition items first, then the
                /// ModuleType string.
                /// </summary>
                void Write15_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    // No type name is passed here; Read15's type check accordingly compares the
                    // xsi:type name against the id2_Item atom rather than a named type atom.
                    if (needType) WriteXsiType(null, @"");
                    {
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> list = o.@UnitDefinition;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write13_UnitDefinitionType(@"UnitDefinition", @"", list[i], false, false);
                            }
                        }
                    }
                    // ModuleType comes after all UnitDefinition elements; WriteElementString
                    // escapes the text, so markup characters in the string survive as text.
                    WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one unit definition: Type and PropertyName as strings, the BaseUnit
                /// description, then zero or more ConversionUnits descriptions, all as child
                /// elements in that order.
                /// </summary>
                void Write13_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDefinitionType", @"");
                    WriteElementString(@"Type", @"", o.@Type);
                    WriteElementString(@"PropertyName", @"", o.@PropertyName);
                    // BaseUnit and every ConversionUnits item share Write12; only the element name
                    // differs, so the reader tells them apart by name alone and routes the first
                    // to a single field and the rest into a list.
                    Write12_UnitDescriptionType(@"BaseUnit", @"", o.@BaseUnit, false, false);
                    {
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> list = o.@ConversionUnits;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write12_UnitDescriptionType(@"ConversionUnits", @"", list[i], false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one unit description: the Unit enum as text, then FormatString,
                /// MaskString and FirmwareFormatString as plain strings.
                /// </summary>
                void Write12_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDescriptionType", @"");
                    // Write3_UnitEnum throws for a Unit value it has no case for, so one bad enum
                    // value aborts serialization partway through the document rather than writing
                    // a placeholder.
                    WriteElementString(@"Unit", @"", Write3_UnitEnum(o.@Unit));
                    WriteElementString(@"FormatString", @"", o.@FormatString);
                    WriteElementString(@"MaskString", @"", o.@MaskString);
                    WriteElementString(@"FirmwareFormatString", @"", o.@FirmwareFormatString);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps each UnitEnum member to its XML text, which here is spelled exactly like
                /// the member name; for example Flow_ml_min becomes "Flow_ml_min" and Temperature_C
                /// becomes "Temperature_C". Read3_UnitEnum is the exact inverse, so a member added
                /// to the enum needs a case in both switches or writing or reading it will throw.
                /// </summary>
                string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                    string text = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Undefined: text = @"Undefined"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@NoUnit: text = @"NoUnit"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_h: text = @"Time_h"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_m: text = @"Time_m"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_s: text = @"Time_s"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_ms: text = @"Time_ms"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_mus: text = @"Time_mus"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_mbar: text = @"Pressure_mbar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_bar: text = @"Pressure_bar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_psi: text = @"Pressure_psi"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_l: text = @"Volume_l"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_ml: text = @"Volume_ml"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_mul: text = @"Volume_mul"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_ml_min: text = @"Flow_ml_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_mul_min: text = @"Flow_mul_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@FlowRamp_ml_min2: text = @"FlowRamp_ml_min2"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Percent: text = @"Percent"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Compress_1_bar: text = @"Compress_1_bar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Temperature_C: text = @"Temperature_C"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Wavelength_nm: text = @"Wavelength_nm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_mAU: text = @"Absorbance_mAU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_AU: text = @"Absorbance_AU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Luminescence_LU: text = @"Luminescence_LU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@RefractiveIndex_nRIU: text = @"RefractiveIndex_nRIU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Counts: text = @"Counts"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_cm: text = @"Length_cm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mm: text = @"Length_mm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mum: text = @"Length_mum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_kPa: text = @"Pressure_kPa"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_V: text = @"Voltage_V"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_mV: text = @"Voltage_mV"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_A: text = @"Current_A"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_mA: text = @"Current_mA"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_muA: text = @"Current_muA"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_KV: text = @"Voltage_KV"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_W: text = @"Power_W"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_mW: text = @"Power_mW"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_MPa: text = @"Pressure_MPa"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Viscosity_cP: text = @"Viscosity_cP"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Molarity_mM: text = @"Molarity_mM"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_nl: text = @"Volume_nl"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_nl_min: text = @"Flow_nl_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Angstrom: text = @"Angstrom"; break;
                        // A value without a case, such as an integer cast into the enum, is
                        // reported with its number, widened to Int64 and formatted with the
                        // invariant culture, together with the enum's full type name.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return text;
                }

                /// <summary>
                /// Writes a UnitDictionaryType with the same child layout as a ModuleUnits entry:
                /// UnitDefinition items, then ModuleType.
                /// </summary>
                void Write14_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDictionaryType", @"");
                    {
                        // The UnitDefinition items reuse Write13, the same writer used inside
                        // ModuleUnits entries, so both places produce identical unit definition
                        // elements.
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> list = o.@UnitDefinition;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write13_UnitDefinitionType(@"UnitDefinition", @"", list[i], false, false);
                            }
                        }
                    }
                    WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a device capability. Unlike most writers here it knows one derived type:
                /// an ElsdDeviceCapabilityType is handed to Write11 with needType true, which
                /// writes the xsi:type and the extra SupporteElsdCapabilities child. The base
                /// fields run in a fixed order: ModuleType, XMLResources, the three trace lists,
                /// ExpectedTraces, ModuleShortName and MaxTimeTableEntries.
                /// </summary>
                void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)) {
                            // The runtime-type test uses exact equality, so a further subclass of
                            // ElsdDeviceCapabilityType is not matched here and still ends in
                            // CreateUnknownTypeException.
                            if (type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilityType)) {
                                // isNullable is passed through unchanged; needType true makes
                                // Write11 skip its own type check and emit xsi:type, which is how
                                // Read9 later knows to call Read11.
                                Write11_ElsdDeviceCapabilityType(n, ns, (global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilityType)o, isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    // The field order here must stay in step with Write11, which repeats the same
                    // base fields before adding its own member.
                    WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    // XMLResources is one nested element of resource name strings; a null value
                    // drops the element entirely.
                    Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
                    {
                        // ChromTraces, AuxTraces and MonitorTraces are three separate repeated
                        // element names sharing the SignalProperties writer; each list is written
                        // in full before the next one begins.
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> list = o.@ChromTraces;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                // Write6 may redirect an item to Write5, so a SpectrumProperties
                                // entry in this list carries an xsi:type and the spectrum-only
                                // fields.
                                Write6_SignalProperties(@"ChromTraces", @"", list[i], false, false);
                            }
                        }
                    }
                    {
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> list = o.@AuxTraces;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write6_SignalProperties(@"AuxTraces", @"", list[i], false, false);
                            }
                        }
                    }
                    {
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> list = o.@MonitorTraces;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write6_SignalProperties(@"MonitorTraces", @"", list[i], false, false);
                            }
                        }
                    }
                    {
                        // ExpectedTraces items are written with Write8 and, unlike the trace lists
                        // above, never get redirected to a derived type.
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> list = o.@ExpectedTraces;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", list[i], false, false);
                            }
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
                    // MaxTimeTableEntries is written in every case, as invariant integer text; for
                    // example 64 becomes "64", with no grouping separators.
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((int)o.@MaxTimeTableEntries));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one expected trace description; all seven child elements are written in
                /// fixed order, with TraceRampType and YAxisUnit passed through their enum
                /// converters first.
                /// </summary>
                void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
                    WriteElementString(@"TTEntryType", @"", o.@TTEntryType);
                    WriteElementString(@"TTEntryProperty", @"", o.@TTEntryProperty);
                    WriteElementString(@"MethodProperty_Home", @"", o.@MethodProperty_Home);
                    // Write7_Item throws for a TraceRampType value other than RampUp or StepUp,
                    // ending the write at this point.
                    WriteElementString(@"TraceRampType", @"", Write7_Item(o.@TraceRampType));
                    WriteElementString(@"TraceName", @"", o.@TraceName);
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(o.@YAxisUnit));
                    // XmlConvert formats the double with invariant, round-trippable text, so 0.001
                    // is written as "0.001" whatever the thread culture, and infinity as "INF".
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)o.@YAxisMultiplier));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Converts the trace ramp enum to its XML text, which matches the member name;
                /// Read7_Item is the inverse and both must gain any new member together.
                /// </summary>
                string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string text = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp: text = @"RampUp"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp: text = @"StepUp"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return text;
                }

                /// <summary>
                /// Writes a signal description. RawdataChannel, DetectorName, TraceName, YAxisUnit
                /// and YAxisMultiplier are written in every case, while TraceType, CollectTrace,
                /// SampleInterval and SignalIndex appear only when their matching Specified flag is
                /// set.
                /// </summary>
                void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)) {
                            // SpectrumProperties instances are forwarded to Write5 with needType
                            // true, giving them an xsi:type that Read6 later uses to choose Read5.
                            if (type == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                                Write5_SpectrumProperties(n, ns, (global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o, isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SignalProperties", @"");
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@RawdataChannel));
                    // With TraceTypeSpecified false the element is left out even if TraceType
                    // holds a nonzero value, and after reading back TraceTypeSpecified stays false
                    // and TraceType keeps its default.
                    if (o.@TraceTypeSpecified) {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@TraceType));
                    }
                    WriteElementString(@"DetectorName", @"", o.@DetectorName);
                    WriteElementString(@"TraceName", @"", o.@TraceName);
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(o.@YAxisUnit));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)o.@YAxisMultiplier));
                    if (o.@CollectTraceSpecified) {
                        // XmlConvert writes booleans as the XSD text "true" or "false".
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@CollectTrace));
                    }
                    if (o.@SampleIntervalSpecified) {
                        // SampleInterval uses the same invariant double formatting as
                        // YAxisMultiplier, so a value of 0.5 is written as "0.5".
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)o.@SampleInterval));
                    }
                    if (o.@SignalIndexSpecified) {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@SignalIndex));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a spectrum description: the full SignalProperties field list in the same
                /// order as Write6, followed by XAxisUnit and XAxisMultiplier, the optional second
                /// X axis fields and the optional spectrum type.
                /// </summary>
                void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SpectrumProperties", @"");
                    // These first fields repeat Write6 line for line; a change to the
                    // SignalProperties layout has to be made in both methods and in both reader
                    // methods.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@RawdataChannel));
                    if (o.@TraceTypeSpecified) {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@TraceType));
                    }
                    WriteElementString(@"DetectorName", @"", o.@DetectorName);
                    WriteElementString(@"TraceName", @"", o.@TraceName);
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(o.@YAxisUnit));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)o.@YAxisMultiplier));
                    if (o.@CollectTraceSpecified) {
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@CollectTrace));
                    }
                    if (o.@SampleIntervalSpecified) {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)o.@SampleInterval));
                    }
                    if (o.@SignalIndexSpecified) {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@SignalIndex));
                    }
                    // XAxisUnit and XAxisMultiplier have no Specified flag and are written in
                    // every case, unlike the X2 axis pair below.
                    WriteElementString(@"XAxisUnit", @"", Write3_UnitEnum(o.@XAxisUnit));
                    WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)o.@XAxisMultiplier));
                    if (o.@X2AxisUnitSpecified) {
                        WriteElementString(@"X2AxisUnit", @"", Write3_UnitEnum(o.@X2AxisUnit));
                    }
                    if (o.@X2AxisMultiplierSpecified) {
                        WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)o.@X2AxisMultiplier));
                    }
                    if (o.@SpectrumTypeSpecified) {
                        // SpectrumType is converted by Write4_SpectrumTypeEnum; for example
                        // Item3DSpectrum is written as "3DSpectrum".
                        WriteElementString(@"SpectrumType", @"", Write4_SpectrumTypeEnum(o.@SpectrumType));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps SpectrumTypeEnum to XML text. The member names carry an Item prefix that
                /// the XML text drops: Item2DSpectrum is written as "2DSpectrum", since a C#
                /// identifier may not begin with a digit.
                /// </summary>
                string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string text = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item2DSpectrum: text = @"2DSpectrum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item3DSpectrum: text = @"3DSpectrum"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return text;
                }

                /// <summary>
                /// Writes the XML resource name set as ten string elements in fixed order, from
                /// MethodDefault to MethodDriverItems.
                /// </summary>
                void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"XMLResourcesType", @"");
                    WriteElementString(@"MethodDefault", @"", o.@MethodDefault);
                    WriteElementString(@"MethodLower", @"", o.@MethodLower);
                    WriteElementString(@"MethodUpper", @"", o.@MethodUpper);
                    WriteElementString(@"ConfigDefault", @"", o.@ConfigDefault);
                    WriteElementString(@"StatusDefault", @"", o.@StatusDefault);
                    WriteElementString(@"ConfigDriverItems", @"", o.@ConfigDriverItems);
                    WriteElementString(@"DeviceCapabilityDriverItems", @"", o.@DeviceCapabilityDriverItems);
                    WriteElementString(@"StatusDriverItems", @"", o.@StatusDriverItems);
                    WriteElementString(@"DiagDriverItems", @"", o.@DiagDriverItems);
                    WriteElementString(@"MethodDriverItems", @"", o.@MethodDriverItems);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes an Elsd-specific capability: the same base fields in the same order as
                /// Write9, then the SupporteElsdCapabilities child. In this file it is reached only
                /// from Write9 with needType true, so the type check is skipped and the xsi:type is
                /// written; the element keeps the name the caller passed, usually DeviceCapability,
                /// so derived and base items differ in the XML only by xsi:type and the extra
                /// child.
                /// </summary>
                void Write11_ElsdDeviceCapabilityType(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilityType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilityType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ElsdDeviceCapabilityType", @"");
                    WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
                    {
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> list = o.@ChromTraces;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write6_SignalProperties(@"ChromTraces", @"", list[i], false, false);
                            }
                        }
                    }
                    {
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> list = o.@AuxTraces;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write6_SignalProperties(@"AuxTraces", @"", list[i], false, false);
                            }
                        }
                    }
                    {
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> list = o.@MonitorTraces;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write6_SignalProperties(@"MonitorTraces", @"", list[i], false, false);
                            }
                        }
                    }
                    {
                        List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> list = o.@ExpectedTraces;
                        if (list != null) {
                            for (int i = 0; i < list.Count; i++) {
                                Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", list[i], false, false);
                            }
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@MaxTimeTableEntries));
                    // The element name must match the id64 atom the reader compares against, so a
                    // spelling change here needs the same change in InitIDs.
                    Write10_SupportedElsdCapabilitiesType(@"SupporteElsdCapabilities", @"", o.@SupporteElsdCapabilities, false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the set of supported Elsd features, a single boolean that is written in
                /// every case.
                /// </summary>
                void Write10_SupportedElsdCapabilitiesType(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.SupportedElsdCapabilitiesType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.SupportedElsdCapabilitiesType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedElsdCapabilitiesType", @"");
                    WriteElementStringRaw(@"IsExternalContactsBoardSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsExternalContactsBoardSupported));
                    WriteEndElement(o);
                }

                /// <summary>
                /// The writer registers no callbacks; every type is handled directly by the methods
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Reads the XML back into objects. Each ReadN method is entered with the reader on the
            /// element's start tag, returns a new object, and leaves the reader just past that
            /// element's end tag. Names are compared by reference against the atomized id fields,
            /// which only works because InitIDs added them to the same NameTable the XmlReader
            /// uses, so its LocalName and NamespaceURI strings are the identical instances.
            /// </summary>
            public class XmlSerializationReaderElsdDeviceCapabilitiesType : XmlSerializationReader {

                /// <summary>
                /// Atomized element, attribute and type names filled by InitIDs; they start null,
                /// so any Read method run before InitIDs would match nothing.
                /// </summary>
                string id1_ElsdDeviceCapabilities;
                /// <summary>
                /// The atom used as the namespace in every name check in this class, and also as
                /// the accepted type name for ModuleUnits entries in Read15.
                /// </summary>
                string id2_Item;
                string id3_ElsdDeviceCapabilitiesType;
                string id4_schemaVersion;
                string id5_DeviceCapability;
                string id6_DeviceUnits;
                string id7_DeviceUnitsType;
                string id8_DefaultUnits;
                string id9_ModuleUnits;
                string id10_UnitDefinition;
                string id11_ModuleType;
                string id12_UnitDefinitionType;
                string id13_Type;
                string id14_PropertyName;
                string id15_BaseUnit;
                string id16_ConversionUnits;
                string id17_UnitDescriptionType;
                string id18_Unit;
                string id19_FormatString;
                string id20_MaskString;
                string id21_FirmwareFormatString;
                string id22_UnitDictionaryType;
                string id23_DeviceCapabilityBaseType;
                string id24_ElsdDeviceCapabilityType;
                string id25_XMLResources;
                string id26_ChromTraces;
                string id27_AuxTraces;
                string id28_MonitorTraces;
                string id29_ExpectedTraces;
                string id30_ModuleShortName;
                string id31_MaxTimeTableEntries;
                string id32_ExpectedTracesProperties;
                string id33_TTEntryType;
                string id34_TTEntryProperty;
                string id35_MethodProperty_Home;
                string id36_TraceRampType;
                string id37_TraceName;
                string id38_YAxisUnit;
                string id39_YAxisMultiplier;
                string id40_SignalProperties;
                string id41_SpectrumProperties;
                string id42_RawdataChannel;
                string id43_TraceType;
                string id44_DetectorName;
                string id45_CollectTrace;
                string id46_SampleInterval;
                string id47_SignalIndex;
                string id48_XAxisUnit;
                string id49_XAxisMultiplier;
                string id50_X2AxisUnit;
                string id51_X2AxisMultiplier;
                string id52_SpectrumType;
                string id53_XMLResourcesType;
                string id54_MethodDefault;
                string id55_MethodLower;
                string id56_MethodUpper;
                string id57_ConfigDefault;
                string id58_StatusDefault;
                string id59_ConfigDriverItems;
                string id60_DeviceCapabilityDriverItems;
                string id61_StatusDriverItems;
                string id62_DiagDriverItems;
                string id63_MethodDriverItems;
                string id64_SupporteElsdCapabilities;
                string id65_SupportedElsdCapabilitiesType;
                string id66_Item;

                /// <summary>
                /// Entry point used by Deserialize. Skips leading non-content nodes, requires the
                /// root element to be ElsdDeviceCapabilities in the id2_Item namespace, then reads
                /// it with type checking on.
                /// </summary>
                public object Read19_ElsdDeviceCapabilities() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Reference comparison: LocalName and NamespaceURI come from the
                        // NameTable, so a root with any other name or namespace fails here and
                        // CreateUnknownNodeException is thrown.
                        if (((object) Reader.LocalName == (object)id1_ElsdDeviceCapabilities) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read18_ElsdDeviceCapabilitiesType(false, true);
                        }
                        else
                            throw CreateUnknownNodeException();
                    }
                    else {
                        // When the current node is not an element, for example at end of input,
                        // the node is reported and the method returns null instead of an object.
                        UnknownNode(null, @":ElsdDeviceCapabilities");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Reads the root element into an ElsdDeviceCapabilitiesType. An xsi:type, if
                /// present, must name ElsdDeviceCapabilitiesType. The schemaVersion attribute is
                /// read first, then child elements in any order until the end tag.
                /// </summary>
                global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType Read18_ElsdDeviceCapabilitiesType(bool isNullable, bool checkType) {
                    // GetXsiType reads the xsi:type attribute of the current element; when the
                    // attribute is absent it yields null, which passes the check below.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // Every caller in this file passes isNullable false, so ReadNull is never
                    // consulted for these elements and isNull stays false.
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    // The empty branch accepts a missing xsi:type or one naming
                    // ElsdDeviceCapabilitiesType in the expected namespace; any other name throws
                    // before an object is created.
                    if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id3_ElsdDeviceCapabilitiesType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else 
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    // The object starts with its constructor defaults, so any member absent from
                    // the XML keeps that default value.
                    global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType o = new global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType();
                    // The list is created when the constructor left it null, so the result always
                    // has a non-null DeviceCapability list, empty when no such child element
                    // appears.
                    if ((object)(o.@DeviceCapability) == null) o.@DeviceCapability = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> deviceCapabilities = o.@DeviceCapability;

                    // One flag per single-valued member: index 2 tracks the schemaVersion
                    // attribute and index 1 DeviceUnits, while the repeated DeviceCapability needs
                    // none. A second occurrence of a flagged name falls through to UnknownNode
                    // instead of overwriting the first value.
                    global::System.Boolean[] paramsRead = new global::System.Boolean[3];
                    // Walks every attribute; namespace declarations are ignored and any attribute
                    // other than the first schemaVersion goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] && ((object) Reader.LocalName == (object)id4_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Returns from the attributes to the element node, because IsEmptyElement and
                    // ReadStartElement below must see the element, not an attribute.
                    Reader.MoveToElement();
                    // A self-closing element has no children and no end tag, so Skip moves past it
                    // and the object returns with only its attribute and defaults set.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    // Consumes the start tag; MoveToContent then skips whitespace, comments and
                    // processing instructions to reach the first child.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    // Loop-guard counters: CheckReaderCount uses them to notice an iteration that
                    // did not move the reader forward, so a stuck loop raises an error instead of
                    // spinning forever.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Stops at this element's end tag or at end of input, where NodeType is None;
                    // text between children is not an Element and lands in UnknownNode.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((object) Reader.LocalName == (object)id5_DeviceCapability) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Read9 is called with checkType true, so an xsi:type of
                                // ElsdDeviceCapabilityType yields the derived object; each result
                                // is appended in document order.
                                if (deviceCapabilities == null) Reader.Skip(); else deviceCapabilities.Add(Read9_DeviceCapabilityBaseType(false, true));
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id6_DeviceUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // DeviceUnits is read once; a later DeviceUnits element fails the
                                // flag test and is handed to UnknownNode.
                                o.@DeviceUnits = Read16_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                // The expected-names string goes to UnknownNode so its report can
                                // list which elements were allowed at this point.
                                UnknownNode((object)o, @":DeviceCapability, :DeviceUnits");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":DeviceCapability, :DeviceUnits");
                        }
                        // After each child, moves past whitespace and comments to the next element
                        // or end tag so the loop test sees real content.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }

                    // ReadEndElement consumes this element's end tag, leaving the reader on
                    // whatever follows for the caller.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads DeviceUnits: at most one DefaultUnits and any number of ModuleUnits, in
                /// any order, with no attributes of its own.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read16_DeviceUnitsType(bool isNullable, bool checkType) {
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
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    // ModuleUnits is always left as a list, empty when the XML has no ModuleUnits
                    // elements.
                    if ((object)(o.@ModuleUnits) == null) o.@ModuleUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> moduleUnits = o.@ModuleUnits;

                    // Index 0 guards DefaultUnits; the repeated ModuleUnits has no flag.
                    global::System.Boolean[] paramsRead = new global::System.Boolean[2];
                    while (Reader.MoveToNextAttribute()) {
                        // This element takes no attributes: every attribute other than a namespace
                        // declaration is passed to UnknownNode.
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_DefaultUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DefaultUnits = Read14_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id9_ModuleUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each ModuleUnits element becomes one new entry; two such
                                // elements give a two-item list in document order.
                                if (moduleUnits == null) Reader.Skip(); else moduleUnits.Add(Read15_DeviceUnitsTypeModuleUnits(false, true));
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
                /// Reads one ModuleUnits entry: UnitDefinition items and a single ModuleType,
                /// accepted in any order.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read15_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    // The accepted xsi:type name is the id2_Item atom, matching Write15, which
                    // passes no type name to WriteXsiType.
                    if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else 
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    if ((object)(o.@UnitDefinition) == null) o.@UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> unitDefinitions = o.@UnitDefinition;

                    global::System.Boolean[] paramsRead = new global::System.Boolean[2];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Unit definitions are read by Read13, the same method used for
                                // UnitDictionaryType, and appended in document order.
                                if (unitDefinitions == null) Reader.Skip(); else unitDefinitions.Add(Read13_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ReadElementString returns the element's text and moves past its
                                // end tag; an element that contains child elements makes it throw.
                                o.@ModuleType = Reader.ReadElementString();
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
                /// Reads a unit definition. Type and PropertyName are strings, BaseUnit is a single
                /// UnitDescriptionType and ConversionUnits a list of them.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read13_UnitDefinitionType(bool isNullable, bool checkType) {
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
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    // ConversionUnits is always non-null after reading, empty when no
                    // ConversionUnits element appears.
                    if ((object)(o.@ConversionUnits) == null) o.@ConversionUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> conversionUnits = o.@ConversionUnits;

                    // Flags 0 to 2 guard Type, PropertyName and BaseUnit; index 3 is never set
                    // because ConversionUnits repeats.
                    global::System.Boolean[] paramsRead = new global::System.Boolean[4];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id13_Type) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id14_PropertyName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id15_BaseUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The first BaseUnit element fills the field; a second one is not
                                // added to ConversionUnits but goes to UnknownNode.
                                o.@BaseUnit = Read12_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id16_ConversionUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each ConversionUnits element adds one description in document
                                // order, so two such elements give a two-item list.
                                if (conversionUnits == null) Reader.Skip(); else conversionUnits.Add(Read12_UnitDescriptionType(false, true));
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
                /// Reads one unit description: the Unit enum text and three format strings, each at
                /// most once and in any order.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read12_UnitDescriptionType(bool isNullable, bool checkType) {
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
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                    // Four flags for Unit, FormatString, MaskString and FirmwareFormatString, at
                    // indexes 0 to 3.
                    global::System.Boolean[] paramsRead = new global::System.Boolean[4];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The text is mapped by Read3_UnitEnum without trimming or case
                                // folding, so " Time_s" with a leading space or "time_s" in lower
                                // case throws as an unknown constant.
                                o.@Unit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_FormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
                /// Exact, case-sensitive inverse of Write3_UnitEnum; for example "Pressure_bar"
                /// returns Pressure_bar, while "pressure_bar" reaches the default case and throws.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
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
                        // Text with no case throws CreateUnknownConstantException naming the text
                        // and the enum type, ending the whole read.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }

                /// <summary>
                /// Reads a UnitDictionaryType with the same child layout as Read15; here the only
                /// accepted xsi:type name is UnitDictionaryType.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read14_UnitDictionaryType(bool isNullable, bool checkType) {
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
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    if ((object)(o.@UnitDefinition) == null) o.@UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> unitDefinitions = o.@UnitDefinition;

                    // Index 0 is never set; index 1 guards ModuleType, and UnitDefinition repeats
                    // without a flag.
                    global::System.Boolean[] paramsRead = new global::System.Boolean[2];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (unitDefinitions == null) Reader.Skip(); else unitDefinitions.Add(Read13_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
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
                /// Reads a device capability or, when xsi:type says so, the Elsd-specific subtype.
                /// Eight flags follow the member order of the writer, with the four list slots at
                /// indexes 2 to 5 never set because lists repeat.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    // A missing xsi:type or DeviceCapabilityBaseType reads the base type here;
                    // ElsdDeviceCapabilityType jumps to Read11 with checkType false because the
                    // type is already decided; any other name throws.
                    if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id23_DeviceCapabilityBaseType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else if (((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_ElsdDeviceCapabilityType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        // isNullable is passed on, and Read11 reads the same element from its
                        // start, attributes included, so nothing has been consumed yet at this
                        // point.
                        return Read11_ElsdDeviceCapabilityType(isNullable, false);
                    }
                    else 
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    // All four trace lists are created up front so a capability with no trace
                    // children still has empty, non-null lists.
                    if ((object)(o.@ChromTraces) == null) o.@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> chromTraces = o.@ChromTraces;

                    if ((object)(o.@AuxTraces) == null) o.@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> auxTraces = o.@AuxTraces;

                    if ((object)(o.@MonitorTraces) == null) o.@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> monitorTraces = o.@MonitorTraces;

                    if ((object)(o.@ExpectedTraces) == null) o.@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> expectedTraces = o.@ExpectedTraces;

                    global::System.Boolean[] paramsRead = new global::System.Boolean[8];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id25_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id26_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The three SignalProperties lists differ only by element name;
                                // Read6 may return a SpectrumProperties object when the item's
                                // xsi:type names it.
                                if (chromTraces == null) Reader.Skip(); else chromTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id27_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (auxTraces == null) Reader.Skip(); else auxTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id28_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (monitorTraces == null) Reader.Skip(); else monitorTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id29_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (expectedTraces == null) Reader.Skip(); else expectedTraces.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id30_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id31_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToInt32 parses invariant XSD integer text: "64" gives
                                // 64, while "64.0" throws a format error and a value above
                                // 2147483647 throws an overflow error.
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                // Any unexpected child, including a SupporteElsdCapabilities
                                // element under a base-typed capability, goes to UnknownNode with
                                // this list of expected names.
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
                /// Reads one expected trace description: five strings and two enums plus a double,
                /// each at most once and in any order.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id32_ExpectedTracesProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else 
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    // Seven flags, one per member, at indexes matching the writer's output order.
                    global::System.Boolean[] paramsRead = new global::System.Boolean[7];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id33_TTEntryType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id34_TTEntryProperty) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id35_MethodProperty_Home) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id36_TraceRampType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Read7_Item accepts only the exact texts "RampUp" and "StepUp".
                                o.@TraceRampType = Read7_Item(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id37_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id38_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id39_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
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
                /// Exact inverse of Write7_Item; any other text throws
                /// CreateUnknownConstantException.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp;
                        case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                    }
                }

                /// <summary>
                /// Reads a signal description, or a spectrum description when the element's
                /// xsi:type names SpectrumProperties.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id40_SignalProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else if (((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_SpectrumProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        // Read5 starts again on the same element with type checking off, so the
                        // derived object gets the spectrum-only fields as well.
                        return Read5_SpectrumProperties(isNullable, false);
                    }
                    else 
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    // Nine flags, indexes 0 to 8, in the order the writer emits the fields.
                    global::System.Boolean[] paramsRead = new global::System.Boolean[9];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id42_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id43_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The Specified flag is set before parsing; if the text is not a
                                // valid integer the exception ends the whole read, so the
                                // partially filled object is never returned.
                                o.@TraceTypeSpecified = true;
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id44_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id37_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // TraceName shares the id37 atom with ExpectedTracesProperties;
                                // the element name is the same in both places.
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id38_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id39_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id45_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // CollectTrace accepts XSD boolean text: "true", "false", "1" or
                                // "0"; any other text throws.
                                o.@CollectTraceSpecified = true;
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id46_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // SampleIntervalSpecified is set as soon as the element is seen,
                                // so writing the object again reproduces the element even when its
                                // value equals the default.
                                o.@SampleIntervalSpecified = true;
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id47_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SignalIndexSpecified = true;
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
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
                /// Reads a spectrum description: the SignalProperties fields plus the X axis pair,
                /// the optional second X axis pair and the optional spectrum type. In this file it
                /// is reached only from Read6, with checkType false.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_SpectrumProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else 
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    // Fourteen flags: indexes 0 to 8 mirror Read6 and 9 to 13 cover the
                    // spectrum-only fields.
                    global::System.Boolean[] paramsRead = new global::System.Boolean[14];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id42_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id43_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceTypeSpecified = true;
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id44_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id37_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id38_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id39_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id45_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@CollectTraceSpecified = true;
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id46_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SampleIntervalSpecified = true;
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id47_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SignalIndexSpecified = true;
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id48_XAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XAxisUnit has no Specified flag; when the element is absent the
                                // field keeps its constructor default.
                                o.@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id49_XAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id50_X2AxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Setting X2AxisUnitSpecified here is what makes Write5 emit
                                // X2AxisUnit again on the next write.
                                o.@X2AxisUnitSpecified = true;
                                o.@X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id51_X2AxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@X2AxisMultiplierSpecified = true;
                                o.@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id52_SpectrumType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SpectrumTypeSpecified = true;
                                // SpectrumType text goes through Read4_SpectrumTypeEnum, so only
                                // "2DSpectrum" or "3DSpectrum" is accepted.
                                o.@SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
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
                /// Inverse of Write4_SpectrumTypeEnum: "2DSpectrum" maps to Item2DSpectrum, while
                /// the member name text "Item2DSpectrum" is rejected.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item2DSpectrum;
                        case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item3DSpectrum;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                    }
                }

                /// <summary>
                /// Reads the resource name set: ten string fields, each at most once and in any
                /// order.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id53_XMLResourcesType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else 
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    // One flag per resource string, indexes 0 to 9 in the writer's order.
                    global::System.Boolean[] paramsRead = new global::System.Boolean[10];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id54_MethodDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each value is the raw element text; an empty element gives an
                                // empty string rather than leaving the field unchanged.
                                o.@MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id55_MethodLower) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id56_MethodUpper) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id57_ConfigDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id58_StatusDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id59_ConfigDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id60_DeviceCapabilityDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id61_StatusDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id62_DiagDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id63_MethodDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodDriverItems = Reader.ReadElementString();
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
                /// Reads an Elsd-specific capability. It repeats Read9's base-field handling with
                /// the same flag indexes 0 to 7 and adds index 8 for SupporteElsdCapabilities, so
                /// the two methods must be changed together.
                /// </summary>
                global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilityType Read11_ElsdDeviceCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    // When reached from Read9, checkType is false and this block is skipped
                    // because the xsi:type already matched id24.
                    if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_ElsdDeviceCapabilityType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else 
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilityType o = new global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilityType();
                    if ((object)(o.@ChromTraces) == null) o.@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> chromTraces = o.@ChromTraces;

                    if ((object)(o.@AuxTraces) == null) o.@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> auxTraces = o.@AuxTraces;

                    if ((object)(o.@MonitorTraces) == null) o.@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> monitorTraces = o.@MonitorTraces;

                    if ((object)(o.@ExpectedTraces) == null) o.@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> expectedTraces = o.@ExpectedTraces;

                    // Nine flags; index 8 is the only one Read9 lacks.
                    global::System.Boolean[] paramsRead = new global::System.Boolean[9];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id25_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id26_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (chromTraces == null) Reader.Skip(); else chromTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id27_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (auxTraces == null) Reader.Skip(); else auxTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id28_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (monitorTraces == null) Reader.Skip(); else monitorTraces.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id29_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (expectedTraces == null) Reader.Skip(); else expectedTraces.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id30_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id31_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id64_SupporteElsdCapabilities) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SupporteElsdCapabilities = Read10_SupportedElsdCapabilitiesType(false, true);
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :SupporteElsdCapabilities");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :SupporteElsdCapabilities");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the supported Elsd feature set, a single optional boolean child.
                /// </summary>
                global::Agilent.NonLCDrivers.Elsd.Serializer.SupportedElsdCapabilitiesType Read10_SupportedElsdCapabilitiesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id65_SupportedElsdCapabilitiesType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else 
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.SupportedElsdCapabilitiesType o = new global::Agilent.NonLCDrivers.Elsd.Serializer.SupportedElsdCapabilitiesType();
                    global::System.Boolean[] paramsRead = new global::System.Boolean[1];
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && (int)Reader.NodeType != (int)System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // id66_Item holds the IsExternalContactsBoardSupported element name.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Parses XSD boolean text; when the element is absent the field
                                // keeps its constructor default.
                                o.@IsExternalContactsBoardSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode((object)o, @":IsExternalContactsBoardSupported");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":IsExternalContactsBoardSupported");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The reader registers no callbacks; every type is read directly by the methods
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Adds every name the Read methods compare against to the reader's NameTable and
                /// keeps the returned atoms. Add returns the existing instance when a name is
                /// already present, which is what lets the reference comparisons match the strings
                /// the XmlReader produces. The call order does not matter, but each id field has to
                /// be assigned here, or every comparison against it fails.
                /// </summary>
                protected override void InitIDs() {
                    id29_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    id65_SupportedElsdCapabilitiesType = Reader.NameTable.Add(@"SupportedElsdCapabilitiesType");
                    id54_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                    id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id35_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    id58_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    id1_ElsdDeviceCapabilities = Reader.NameTable.Add(@"ElsdDeviceCapabilities");
                    id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                    id3_ElsdDeviceCapabilitiesType = Reader.NameTable.Add(@"ElsdDeviceCapabilitiesType");
                    id46_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    id5_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    id44_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    id60_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    id24_ElsdDeviceCapabilityType = Reader.NameTable.Add(@"ElsdDeviceCapabilityType");
                    id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id43_TraceType = Reader.NameTable.Add(@"TraceType");
                    id47_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    id25_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    id64_SupporteElsdCapabilities = Reader.NameTable.Add(@"SupporteElsdCapabilities");
                    id13_Type = Reader.NameTable.Add(@"Type");
                    id52_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    id66_Item = Reader.NameTable.Add(@"IsExternalContactsBoardSupported");
                    id42_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id59_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    id32_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    id41_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    id62_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    id36_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    id49_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    id56_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    id30_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    id63_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    // This atom serves as the namespace for every element and type check in the
                    // reader.
                    id2_Item = Reader.NameTable.Add(@"");
                    id45_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                    id27_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                    id57_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                    id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    id50_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    id26_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                    id61_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    id53_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    id39_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    id38_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    id33_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    id51_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    id40_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    id28_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    id6_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    id48_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    id37_TraceName = Reader.NameTable.Add(@"TraceName");
                    id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                    id31_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                    id34_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    id18_Unit = Reader.NameTable.Add(@"Unit");
                    id55_MethodLower = Reader.NameTable.Add(@"MethodLower");
                }
            }

            /// <summary>
            /// Abstract base that ties the XmlSerializer pipeline to this file's reader and writer:
            /// the base class obtains a reader or writer from these overrides and passes it to
            /// Deserialize or Serialize.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    // Returns a new reader each time, so no id atoms or reader state carry over
                    // from one deserialization to the next.
                    return new ElsdDeviceCapabilitiesSerializer.Content.XmlSerializationReaderElsdDeviceCapabilitiesType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new ElsdDeviceCapabilitiesSerializer.Content.XmlSerializationWriterElsdDeviceCapabilitiesType();
                }
            }

            /// <summary>
            /// Concrete serializer returned by Create and by the contract; it binds the
            /// ElsdDeviceCapabilities root element to the Write19 and Read19 entry points.
            /// </summary>
            public sealed class ElsdDeviceCapabilitiesTypeSerializer : XmlSerializer1 {

                /// <summary>
                /// True only when the reader is on a start element named ElsdDeviceCapabilities in
                /// the namespace the writer uses; IsStartElement first moves to content, so leading
                /// whitespace or an XML declaration does not prevent a match.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ElsdDeviceCapabilities", @"");
                }

                /// <summary>
                /// The writer comes from CreateWriter above, which is why the downcast to the
                /// writer class matches.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterElsdDeviceCapabilitiesType)writer).Write19_ElsdDeviceCapabilities(objectToSerialize);
                }

                /// <summary>
                /// The reader comes from CreateReader above; the result is the object built by
                /// Read19, or null when no root element was found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderElsdDeviceCapabilitiesType)reader).Read19_ElsdDeviceCapabilities();
                }
            }

            /// <summary>
            /// Exposes this file's serializers through XmlSerializerImplementation: fresh reader
            /// and writer objects, lookup tables from a mapping key string to entry-method names or
            /// serializer instances, and type checks. It covers only ElsdDeviceCapabilitiesType.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each get returns a new reader; the reader and writer objects are not shared
                /// between calls.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new ElsdDeviceCapabilitiesSerializer.Content.XmlSerializationReaderElsdDeviceCapabilitiesType(); } }
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new ElsdDeviceCapabilitiesSerializer.Content.XmlSerializationWriterElsdDeviceCapabilitiesType(); } }

                /// <summary>
                /// Filled on first access of ReadMethods and then reused for later calls.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is filled in a local first and stored only if the field is
                        // still null, so a table stored in the meantime is kept and the stored
                        // table is never seen half filled.
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Maps the single mapping key to the name of the reader's entry
                            // method; the key string must be identical to the ones in WriteMethods
                            // and TypedSerializers.
                            _tmp[@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType::ElsdDeviceCapabilities:False:"] = @"Read19_ElsdDeviceCapabilities";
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
                            // Same key, pointing to the writer's entry method
                            // Write19_ElsdDeviceCapabilities.
                            _tmp[@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType::ElsdDeviceCapabilities:False:"] = @"Write19_ElsdDeviceCapabilities";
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
                            // The stored serializer instance is returned on every later lookup of
                            // this key, unlike GetSerializer, which builds a new one on each call.
                            _tmp.Add(@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType::ElsdDeviceCapabilities:False:", new ElsdDeviceCapabilitiesSerializer.Content.ElsdDeviceCapabilitiesTypeSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Exact type match, so a subclass of ElsdDeviceCapabilitiesType is reported as not
                /// serializable.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for the one supported type and null for any other type,
                /// subclasses included.
                /// </summary>
                public override XmlSerializer GetSerializer(Type type) {
                    if (type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilitiesType)) return new ElsdDeviceCapabilitiesSerializer.Content.ElsdDeviceCapabilitiesTypeSerializer();
                    return null;
                }
            }
        }
    }
}
