/*
 * Converts an LCCapabilitiesBaseType object graph to and from XML on top of the framework
 * XmlSerializer base classes, reading and writing each member by direct property access in a fixed
 * order. Create hands out an LCCapabilitiesBaseTypeSerializer. Its Serialize and Deserialize cast
 * the framework's writer and reader to the two Content classes and call their Write23 and Read23
 * entry points. The writer walks the tree depth-first with one method per type, and the reader
 * mirrors it, matching element names by reference against strings that InitIDs atomizes in the
 * reader's name table. Subtypes of DeviceCapabilityBaseType and SignalProperties are told apart by
 * runtime type when writing and by the xsi:type attribute when reading. XmlSerializerContract
 * exposes the same entry points to the XmlSerializer infrastructure as lookup tables.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using System.Xml.Schema;
using Agilent.LCDrivers.ColumnComp.Serializer;

namespace GeneratedSerializers
{
    /// <summary>
    /// Static entry point. Callers can obtain a serializer only through Create, because every other
    /// type here sits inside the private Content class and cannot be named from outside.
    /// </summary>
    public static class ColumnCompDeviceCapabilitiesSerializer
    {
        /// <summary>
        /// Returns a new LCCapabilitiesBaseTypeSerializer on each call, typed as the framework
        /// XmlSerializer so callers use the ordinary Serialize and Deserialize methods. Those
        /// methods call CreateWriter or CreateReader from XmlSerializer1 to obtain the Content
        /// writer or reader, then pass it to the protected Serialize or Deserialize override.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create()
        {
            return new GeneratedSerializers.ColumnCompDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
        }
        /// <summary>
        /// Private container for the writer, reader and serializer classes. The serializer reaches
        /// the writer and reader only through XmlSerializer1's factory overrides and the casts in
        /// LCCapabilitiesBaseTypeSerializer, so the factory methods and the casts must always name
        /// the same two classes.
        /// </summary>
        private static class Content
        {
            /// <summary>
            /// Writes an LCCapabilitiesBaseType graph as XML. Each WriteNN method handles one type,
            /// takes the element name n and namespace ns from its caller, and follows the same
            /// pattern. It handles null according to isNullable, checks for the exact runtime type
            /// when needType is false, writes the start tag, writes the members in a fixed order
            /// and closes the element. needType true adds an xsi:type attribute naming the type, so
            /// the reader can pick the matching ReadNN method.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter
            {
                /// <summary>
                /// Top-level write used by Serialize. The object arrives untyped and is cast at the
                /// call below. A wholly unrelated object fails with InvalidCastException. A
                /// subclass of LCCapabilitiesBaseType passes the cast but is then rejected by
                /// Write22's exact-type check.
                /// </summary>
                public void Write23_LCCapabilitiesBaseType(object o) {
                    // Starts the XML document before anything else is written, so the root
                    // element, or the nil tag below, is the first element in the output.
                    WriteStartDocument();
                    // A null root still produces a document: a single LCCapabilitiesBaseType
                    // element marked nil. Read23 passes isNullable true to Read22, whose ReadNull
                    // call turns that element back into null.
                    if (o == null) {
                        WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    // Marks for the base writer that the element about to be written is the
                    // document's root, before Write22 opens it.
                    TopLevelElement();
                    // isNullable true would allow a nil tag, and needType false makes Write22
                    // demand the exact LCCapabilitiesBaseType type. The element name and namespace
                    // are the same pair that Read23 and CanDeserialize look for.
                    Write22_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
                }
    
                /// <summary>
                /// Writes the root element: the schemaVersion attribute, then every
                /// DeviceCapability entry, the DeviceUnits child and every EMFEvents value, in that
                /// order. The attribute must be written directly after WriteStartElement, because
                /// an XmlWriter accepts attributes only before any child content.
                /// </summary>
                private void Write22_LCCapabilitiesBaseType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    // With isNullable false a null object writes nothing at all, so its element is
                    // simply absent from the output. With isNullable true it becomes an element
                    // marked nil.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = o.GetType();
                    // No xsi:type is written on this path, so the reader can only rebuild the
                    // declared type. Any subclass instance is therefore rejected here with
                    // CreateUnknownTypeException, instead of being written without its extra
                    // members.
                    if (!needType) {
                        t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) throw CreateUnknownTypeException(o);
                    }
                    
                    // Opens the element with the caller's name and namespace. For the root these
                    // are LCCapabilitiesBaseType and the ns passed from Write23.
                    WriteStartElement(n, ns, o, false, null);
                    // needType is false on the only call path, from Write23, so the root carries
                    // no xsi:type attribute.
                    if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    // WriteAttribute skips a null value. A null schemaVersion therefore leaves the
                    // attribute out, and Read22 leaves the property as the constructor set it.
                    WriteAttribute(@"schemaVersion", @"", ((string)o.@schemaVersion));
                    {
                        // A null list writes nothing. Otherwise each entry becomes a sibling
                        // DeviceCapability element directly under the root, with no wrapper
                        // element. That is why Read22 appends one item per DeviceCapability
                        // element it meets.
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.@DeviceCapability);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                // isNullable false makes a null entry vanish from the output, so a
                                // list holding x, null and y reads back as x and y. needType false
                                // lets Write9 choose the subtype writer from each entry's runtime
                                // type.
                                Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)a[ia]), false, false);
                            }
                        }
                    }
                    // A null DeviceUnits writes nothing, because isNullable is false. Read22 then
                    // leaves DeviceUnits as the constructor set it.
                    Write20_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o.@DeviceUnits), false, false);
                    {
                        // Each integer becomes its own EMFEvents element. A list holding 3 and 7
                        // produces two EMFEvents elements containing 3 and 7, which Read22 appends
                        // back in the same order.
                        global::System.Collections.Generic.List<System.Int32> a = (global::System.Collections.Generic.List<System.Int32>)((global::System.Collections.Generic.List<System.Int32>)o.@EMFEvents);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                // XmlConvert.ToString gives culture-invariant digits, such as -12,
                                // that contain no characters needing escaping, so the raw variant
                                // can emit them unchanged.
                                WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)a[ia])));
                            }
                        }
                    }
                    // Closes the root after the last EMFEvents element.
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes DeviceUnits as a DefaultUnits child followed by one ModuleUnits element
                /// per list entry. A null DefaultUnits, a null ModuleUnits list or null list
                /// entries contribute nothing.
                /// </summary>
                private void Write20_DeviceUnitsType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = o.GetType();
                    if (!needType) {
                        t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceUnitsType", @"");
                    // DefaultUnits goes through the UnitDictionaryType writer. needType false
                    // means a subclass instance here throws instead of being written.
                    Write18_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o.@DefaultUnits), false, false);
                    {
                        // Each ModuleUnits entry becomes its own ModuleUnits element directly
                        // under DeviceUnits, which Read20 reads back one entry per element.
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.@ModuleUnits);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write19_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one ModuleUnits entry: its UnitDefinition elements first, then
                /// ModuleType. It has the same layout as Write18 but handles a different object
                /// type, so each method carries its own exact-type check.
                /// </summary>
                private void Write19_DeviceUnitsTypeModuleUnits(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = o.GetType();
                    if (!needType) {
                        t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    {
                        // UnitDefinition entries are written first, each by Write17, and null
                        // entries are dropped.
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write17_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a[ia]), false, false);
                            }
                        }
                    }
                    // WriteElementString writes nothing for null. A null ModuleType leaves no
                    // element, and the reader keeps the constructor value.
                    WriteElementString(@"ModuleType", @"", ((string)o.@ModuleType));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a unit definition as Type, PropertyName and BaseUnit, then one
                /// ConversionUnits element per conversion entry. BaseUnit and the conversions both
                /// use Write16, so they share one element layout and differ only in element name.
                /// </summary>
                private void Write17_UnitDefinitionType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = o.GetType();
                    if (!needType) {
                        t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDefinitionType", @"");
                    WriteElementString(@"Type", @"", ((string)o.@Type));
                    WriteElementString(@"PropertyName", @"", ((string)o.@PropertyName));
                    // BaseUnit is a single optional child and is left out when null.
                    Write16_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o.@BaseUnit), false, false);
                    {
                        // Each conversion unit becomes a repeated ConversionUnits element, so
                        // three conversions yield three sibling ConversionUnits elements. Null
                        // entries are dropped.
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.@ConversionUnits);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write16_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the unit code and its three format strings. Unit is an enum and always
                /// produces an element, while the three strings are left out when null.
                /// </summary>
                private void Write16_UnitDescriptionType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDescriptionType", @"");
                    // Write3_UnitEnum either returns the member's name or throws. An out-of-range
                    // Unit therefore aborts the whole serialization rather than writing a value
                    // the reader would reject.
                    WriteElementString(@"Unit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@Unit)));
                    WriteElementString(@"FormatString", @"", ((string)o.@FormatString));
                    WriteElementString(@"MaskString", @"", ((string)o.@MaskString));
                    WriteElementString(@"FirmwareFormatString", @"", ((string)o.@FirmwareFormatString));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each UnitEnum member to the identical text used in the XML. Read3_UnitEnum
                /// holds the reverse table, so a member added to UnitEnum needs a case in both
                /// methods; otherwise that value can neither be written nor read back.
                /// </summary>
                private string Write3_UnitEnum(Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined: s = @"Undefined"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit: s = @"NoUnit"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h: s = @"Time_h"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m: s = @"Time_m"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s: s = @"Time_s"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms: s = @"Time_ms"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus: s = @"Time_mus"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar: s = @"Pressure_mbar"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar: s = @"Pressure_bar"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi: s = @"Pressure_psi"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l: s = @"Volume_l"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml: s = @"Volume_ml"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul: s = @"Volume_mul"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min: s = @"Flow_ml_min"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min: s = @"Flow_mul_min"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2: s = @"FlowRamp_ml_min2"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent: s = @"Percent"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar: s = @"Compress_1_bar"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C: s = @"Temperature_C"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm: s = @"Wavelength_nm"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU: s = @"Absorbance_mAU"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU: s = @"Absorbance_AU"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU: s = @"Luminescence_LU"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU: s = @"RefractiveIndex_nRIU"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts: s = @"Counts"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm: s = @"Length_cm"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm: s = @"Length_mm"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum: s = @"Length_mum"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa: s = @"Pressure_kPa"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V: s = @"Voltage_V"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV: s = @"Voltage_mV"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A: s = @"Current_A"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA: s = @"Current_mA"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA: s = @"Current_muA"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV: s = @"Voltage_KV"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W: s = @"Power_W"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW: s = @"Power_mW"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa: s = @"Pressure_MPa"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP: s = @"Viscosity_cP"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM: s = @"Molarity_mM"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl: s = @"Volume_nl"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min: s = @"Flow_nl_min"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom: s = @"Angstrom"; break;
                        // Any value outside the listed members throws. For example, (UnitEnum)999
                        // produced by a cast throws with the text 999, rendered in invariant
                        // culture, together with the enum's type name.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a UnitDictionaryType, the DefaultUnits child: every UnitDefinition
                /// element, then ModuleType. ModuleType is omitted when null.
                /// </summary>
                private void Write18_UnitDictionaryType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = o.GetType();
                    if (!needType) {
                        t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDictionaryType", @"");
                    {
                        // A null UnitDefinition list writes no UnitDefinition elements. Read18
                        // still gives the rebuilt object an empty list.
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write17_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteElementString(@"ModuleType", @"", ((string)o.@ModuleType));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one DeviceCapability entry. Callers pass needType false, so the runtime
                /// type decides the path. The exact base type is written here. The two known
                /// subtypes go to their own writers with needType true, which adds an xsi:type
                /// naming the subtype. Any other type throws.
                /// </summary>
                private void Write9_DeviceCapabilityBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = o.GetType();
                    if (!needType) {
                        t = o.GetType();
                        // Type identity is compared, not assignability.
                        // ColumnCompDeviceCapabilityType therefore needs its own branch even
                        // though it derives from LCDeviceCapabilityBaseType, since Read12 returns
                        // Read15's result as that type.
                        if ((object)t != (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)) {
                        if ((object)t == (object)typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                            // needType true makes Write12 skip its own type check and add an
                            // xsi:type naming LCDeviceCapabilityBaseType. Read9 uses that
                            // attribute to call Read12.
                            Write12_LCDeviceCapabilityBaseType(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                            return;
                        }
                        if ((object)t == (object)typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType)) {
                            // Trace: a ColumnCompDeviceCapabilityType in the list reaches this
                            // branch. It is written as a DeviceCapability element with xsi:type
                            // ColumnCompDeviceCapabilityType, carrying the base, LC and ColumnComp
                            // members. On reading, Read9 sees that xsi:type and returns Read15's
                            // object.
                            Write15_ColumnCompDeviceCapabilityType(n, ns, ((Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType)o), isNullable, true);
                            return;
                        }
                        // A subtype not listed above cannot be written. Supporting another one
                        // takes a branch here and a matching xsi:type case in Read9.
                        throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    // Base members in a fixed order. Write12 and Write15 repeat this sequence
                    // before their own extra members, so a change to the base layout has to be
                    // made in all three.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    WriteElementString(@"ModuleType", @"", ((string)o.@ModuleType));
                    // XMLResources is a single optional child and is omitted when null.
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    {
                        // ChromTraces, AuxTraces and MonitorTraces all hold SignalProperties and
                        // all go through Write6. Only the element name differs, and that name
                        // alone tells the reader which list an entry belongs to.
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        // ExpectedTraces entries use their own writer, Write8, and null entries
                        // are dropped like those of the other lists.
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a[ia]), false, false);
                            }
                        }
                    }
                    // ModuleShortName is omitted when null.
                    WriteElementString(@"ModuleShortName", @"", ((string)o.@ModuleShortName));
                    // MaxTimeTableEntries is an int and is always written, zero included; 0
                    // becomes a MaxTimeTableEntries element containing 0.
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@MaxTimeTableEntries));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one ExpectedTraces entry as seven elements in a fixed order. The four
                /// strings disappear when null. TraceRampType, YAxisUnit and YAxisMultiplier are
                /// value types and always appear.
                /// </summary>
                private void Write8_ExpectedTracesProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
                    // TTEntryType, TTEntryProperty and MethodProperty_Home are plain strings, each
                    // omitted when null.
                    WriteElementString(@"TTEntryType", @"", ((string)o.@TTEntryType));
                    WriteElementString(@"TTEntryProperty", @"", ((string)o.@TTEntryProperty));
                    WriteElementString(@"MethodProperty_Home", @"", ((string)o.@MethodProperty_Home));
                    // Write7_Item throws for any TraceRampType value other than RampUp or StepUp.
                    WriteElementString(@"TraceRampType", @"", Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)o.@TraceRampType)));
                    WriteElementString(@"TraceName", @"", ((string)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Names the two ramp kinds. Read7_Item is the reverse map and has to list the same
                /// texts.
                /// </summary>
                private string Write7_Item(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string s = null;
                    switch (v) {
                        case Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp: s = @"RampUp"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp: s = @"StepUp"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one SignalProperties entry for whichever trace list called it. A
                /// SpectrumProperties instance is forwarded to Write5 with needType true, adding an
                /// xsi:type so Read6 can rebuild the subtype. Any other subclass throws.
                /// </summary>
                private void Write6_SignalProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        // Exact type comparison again, so SpectrumProperties is matched by its own
                        // test rather than by being a SignalProperties.
                        if ((object)t != (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)) {
                        if ((object)t == (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                            Write5_SpectrumProperties(n, ns, ((Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                            return;
                        }
                        throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SignalProperties", @"");
                    // RawdataChannel is an int with no Specified flag, so it is always written,
                    // for example channel 2 as a RawdataChannel element containing 2.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@RawdataChannel));
                    // Each member guarded by a Specified flag is written only when that flag is
                    // true. TraceType 5 with TraceTypeSpecified false produces no TraceType
                    // element and reads back with the flag left as the constructor set it.
                    if (o.@TraceTypeSpecified) {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@TraceType)));
                    }
                    WriteElementString(@"DetectorName", @"", ((string)o.@DetectorName));
                    WriteElementString(@"TraceName", @"", ((string)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    // CollectTrace is a bool, written as true or false, and only when
                    // CollectTraceSpecified is set. SampleInterval and SignalIndex below follow
                    // the same rule with their own flags.
                    if (o.@CollectTraceSpecified) {
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@CollectTrace));
                    }
                    if (o.@SampleIntervalSpecified) {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SampleInterval)));
                    }
                    if (o.@SignalIndexSpecified) {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@SignalIndex)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes SpectrumProperties: the same nine leading elements as Write6 in the same
                /// order, then the X-axis members and the optional X2-axis and SpectrumType
                /// members. Write5 does not call Write6, so any change to Write6's layout has to be
                /// repeated here.
                /// </summary>
                private void Write5_SpectrumProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SpectrumProperties", @"");
                    // These nine elements repeat Write6's body in the same order, and Read5
                    // matches them by the same atomized names that Read6 uses.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@RawdataChannel));
                    if (o.@TraceTypeSpecified) {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@TraceType)));
                    }
                    WriteElementString(@"DetectorName", @"", ((string)o.@DetectorName));
                    WriteElementString(@"TraceName", @"", ((string)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    if (o.@CollectTraceSpecified) {
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@CollectTrace));
                    }
                    if (o.@SampleIntervalSpecified) {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SampleInterval)));
                    }
                    if (o.@SignalIndexSpecified) {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@SignalIndex)));
                    }
                    // XAxisUnit and XAxisMultiplier carry no Specified flag and are always
                    // written. An invalid XAxisUnit throws from Write3_UnitEnum.
                    WriteElementString(@"XAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@XAxisUnit)));
                    WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@XAxisMultiplier)));
                    // X2AxisUnit and X2AxisMultiplier each have their own Specified flag, so
                    // either can be present without the other.
                    if (o.@X2AxisUnitSpecified) {
                        WriteElementString(@"X2AxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@X2AxisUnit)));
                    }
                    if (o.@X2AxisMultiplierSpecified) {
                        WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@X2AxisMultiplier)));
                    }
                    // SpectrumType is written only when SpectrumTypeSpecified is set, through
                    // Write4_SpectrumTypeEnum.
                    if (o.@SpectrumTypeSpecified) {
                        WriteElementString(@"SpectrumType", @"", Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)o.@SpectrumType)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two spectrum kinds to their XML text. The texts begin with a digit,
                /// which a C# identifier cannot, so the members carry an Item prefix that is
                /// dropped here: Item2DSpectrum is written as 2DSpectrum. Read4_SpectrumTypeEnum
                /// adds the prefix back.
                /// </summary>
                private string Write4_SpectrumTypeEnum(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum: s = @"2DSpectrum"; break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum: s = @"3DSpectrum"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes XMLResources as up to ten string elements in a fixed order.
                /// </summary>
                private void Write2_XMLResourcesType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"XMLResourcesType", @"");
                    // Each null string is left out, so an object with only MethodDefault set
                    // produces a single MethodDefault child. Read2 leaves the other nine members
                    // as the constructor set them.
                    WriteElementString(@"MethodDefault", @"", ((string)o.@MethodDefault));
                    WriteElementString(@"MethodLower", @"", ((string)o.@MethodLower));
                    WriteElementString(@"MethodUpper", @"", ((string)o.@MethodUpper));
                    WriteElementString(@"ConfigDefault", @"", ((string)o.@ConfigDefault));
                    WriteElementString(@"StatusDefault", @"", ((string)o.@StatusDefault));
                    WriteElementString(@"ConfigDriverItems", @"", ((string)o.@ConfigDriverItems));
                    WriteElementString(@"DeviceCapabilityDriverItems", @"", ((string)o.@DeviceCapabilityDriverItems));
                    WriteElementString(@"StatusDriverItems", @"", ((string)o.@StatusDriverItems));
                    WriteElementString(@"DiagDriverItems", @"", ((string)o.@DiagDriverItems));
                    WriteElementString(@"MethodDriverItems", @"", ((string)o.@MethodDriverItems));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ColumnCompDeviceCapabilityType: the base capability members, the three
                /// LC members, then SupportedColumnCompCapabilities and ColumnResources. It is
                /// reached from Write9 with needType true, which adds xsi:type
                /// ColumnCompDeviceCapabilityType. When called with needType false it accepts only
                /// the exact type.
                /// </summary>
                private void Write15_ColumnCompDeviceCapabilityType(string n, string ns, Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = o.GetType();
                    if (!needType) {
                        t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ColumnCompDeviceCapabilityType", @"");
                    // Repeats Write9's base sequence member for member, so the two have to be kept
                    // in step.
                    WriteElementString(@"ModuleType", @"", ((string)o.@ModuleType));
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    {
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a[ia]), false, false);
                            }
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((string)o.@ModuleShortName));
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@MaxTimeTableEntries));
                    // FirmwarePlatform and DeviceSeries are enums and are always written. Values
                    // outside their listed members throw from Write10 and Write11.
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.@FirmwarePlatform)));
                    // MinimumRequiredFirmwareRevision is plain text and is omitted when null.
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)o.@MinimumRequiredFirmwareRevision));
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.@DeviceSeries)));
                    // SupportedColumnCompCapabilities is written by Write13_Item. A null object
                    // omits the element, and the reader then leaves the property as the
                    // constructor set it.
                    Write13_Item(@"SupportedColumnCompCapabilities", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType)o.@SupportedColumnCompCapabilities), false, false);
                    // ColumnResources comes last and is omitted when null.
                    Write14_ColumnResourcesType(@"ColumnResources", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType)o.@ColumnResources), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ColumnResources with its single ColumnTagsDriverItems string. When that
                /// string is null the result is an empty ColumnResources element, which Read14
                /// reads as an object with the member unchanged.
                /// </summary>
                private void Write14_ColumnResourcesType(string n, string ns, Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ColumnResourcesType", @"");
                    WriteElementString(@"ColumnTagsDriverItems", @"", ((string)o.@ColumnTagsDriverItems));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the ten capability flags in a fixed order. Each is a bool with no
                /// Specified flag, so all ten always appear, false ones included.
                /// </summary>
                private void Write13_Item(string n, string ns, Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)t != (object)typeof(Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SupportedColumnCompCapabilitiesType", @"");
                    // XmlConvert.ToString(bool) yields lower-case true or false. Read13_Item
                    // parses with XmlConvert.ToBoolean, which also accepts 1 and 0.
                    WriteElementStringRaw(@"IsRightTemperatureControlSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsRightTemperatureControlSupported));
                    WriteElementStringRaw(@"IsColumnSwitchingValveSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsColumnSwitchingValveSupported));
                    WriteElementStringRaw(@"IsNotReadyLimitSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsNotReadyLimitSupported));
                    WriteElementStringRaw(@"IsRemoteTemperatureControlSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsRemoteTemperatureControlSupported));
                    WriteElementStringRaw(@"IsTemperatureCorrectionSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsTemperatureCorrectionSupported));
                    WriteElementStringRaw(@"IsCoolingSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsCoolingSupported));
                    WriteElementStringRaw(@"IsColumnIdTagSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsColumnIdTagSupported));
                    WriteElementStringRaw(@"IsColumnSwitchingValveTagSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsColumnSwitchingValveTagSupported));
                    WriteElementStringRaw(@"IsDoorStatusCheckSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsDoorStatusCheckSupported));
                    WriteElementStringRaw(@"IsPressureClusterPartnerSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@IsPressureClusterPartnerSupported));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two DeviceSeries members to their identical XML names. Any other value
                /// throws with its numeric text.
                /// </summary>
                private string Write11_DeviceSeriesEnum(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200: s = @"LC11001200"; break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120: s = @"LC1120"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the three FirmwarePlatform members to their identical XML names. Read10
                /// holds the reverse map, and any other value throws here.
                /// </summary>
                private string Write10_FirmwarePlatformEnum(Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown: s = @"Unknown"; break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo: s = @"Leonardo"; break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus: s = @"Nucleus"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes an LCDeviceCapabilityBaseType: Write9's base members followed by
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. Write9 calls
                /// it with needType true, so on that path the exact-type check and its ColumnComp
                /// branch are bypassed and the element gets xsi:type LCDeviceCapabilityBaseType.
                /// </summary>
                private void Write12_LCDeviceCapabilityBaseType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t = o.GetType();
                    if (!needType) {
                        t = o.GetType();
                        // When called with needType false, a ColumnCompDeviceCapabilityType is
                        // handed to Write15, so its extra members are written with their own
                        // xsi:type instead of being dropped.
                        if ((object)t != (object)typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                        if ((object)t == (object)typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType)) {
                            Write15_ColumnCompDeviceCapabilityType(n, ns, ((Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType)o), isNullable, true);
                            return;
                        }
                        throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    WriteElementString(@"ModuleType", @"", ((string)o.@ModuleType));
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    {
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                
                                Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a[ia]), false, false);
                            }
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((string)o.@ModuleShortName));
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@MaxTimeTableEntries));
                    // The LC-level members. Write15 writes these same three in the same order
                    // after the base members.
                    WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.@FirmwarePlatform)));
                    WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)o.@MinimumRequiredFirmwareRevision));
                    WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.@DeviceSeries)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered. Every type is written by the direct calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds an LCCapabilitiesBaseType graph from XML. Each ReadNN method starts on the
            /// element's start tag, checks xsi:type and nil, creates the object and reads its
            /// attributes. It then loops over the child elements in any order, dispatches each by
            /// name, and finally consumes the end tag. Repeated elements are appended to lists.
            /// Single-valued members take only their first occurrence; later duplicates and unknown
            /// nodes go to UnknownNode.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader
            {
                /// <summary>
                /// Atomized names from the reader's name table, filled by InitIDs. XmlReader
                /// returns LocalName and NamespaceURI from that same table, so equal names are the
                /// same string instance, and every comparison below can use reference equality
                /// instead of string comparison. Only the string that InitIDs assigns matters for
                /// matching, not the field's number or suffix.
                /// </summary>
                private string id29_MonitorTraces;
                private string id67_DeviceSeries;
                private string id25_ColumnCompDeviceCapabilityType;
                private string id8_DefaultUnits;
                private string id42_SpectrumProperties;
                private string id56_MethodLower;
                private string id10_UnitDefinition;
                private string id71_ColumnTagsDriverItems;
                private string id35_TTEntryProperty;
                private string id21_FirmwareFormatString;
                private string id44_TraceType;
                private string id22_UnitDictionaryType;
                private string id76_Item;
                private string id68_Item;
                private string id37_TraceRampType;
                private string id45_DetectorName;
                private string id13_Type;
                private string id65_FirmwarePlatform;
                private string id47_SampleInterval;
                private string id69_ColumnResources;
                private string id17_UnitDescriptionType;
                private string id11_ModuleType;
                private string id4_DeviceCapability;
                private string id38_TraceName;
                private string id62_StatusDriverItems;
                private string id36_MethodProperty_Home;
                /// <summary>
                /// The namespace string that every element, attribute and xsi:type check in this
                /// reader is compared against.
                /// </summary>
                private string id2_Item;
                private string id23_DeviceCapabilityBaseType;
                private string id51_X2AxisUnit;
                private string id75_IsNotReadyLimitSupported;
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
                private string id39_YAxisUnit;
                private string id18_Unit;
                private string id48_SignalIndex;
                private string id60_ConfigDriverItems;
                private string id31_ModuleShortName;
                private string id77_Item;
                private string id50_XAxisMultiplier;
                private string id59_StatusDefault;
                private string id57_MethodUpper;
                private string id73_Item;
                private string id34_TTEntryType;
                private string id63_DiagDriverItems;
                private string id30_ExpectedTraces;
                private string id46_CollectTrace;
                private string id81_IsDoorStatusCheckSupported;
                private string id54_XMLResourcesType;
                private string id26_XMLResources;
                private string id6_EMFEvents;
                private string id52_X2AxisMultiplier;
                private string id66_Item;
                private string id72_Item;
                private string id9_ModuleUnits;
                private string id74_Item;
                private string id40_YAxisMultiplier;
                private string id33_ExpectedTracesProperties;
                private string id12_UnitDefinitionType;
                private string id16_ConversionUnits;
                private string id79_IsColumnIdTagSupported;
                private string id5_DeviceUnits;
                private string id41_SignalProperties;
                private string id53_SpectrumType;
                private string id82_Item;
                private string id64_MethodDriverItems;
                private string id49_XAxisUnit;
                private string id78_IsCoolingSupported;
                private string id20_MaskString;
                private string id70_ColumnResourcesType;
                private string id14_PropertyName;
                private string id19_FormatString;
                private string id61_DeviceCapabilityDriverItems;
                private string id1_LCCapabilitiesBaseType;
                private string id80_Item;

                /// <summary>
                /// Top-level read used by Deserialize. It expects the first content node to be an
                /// LCCapabilitiesBaseType element in id2_Item's namespace. It returns the object
                /// from Read22, or null when that element is marked nil.
                /// </summary>
                public object Read23_LCCapabilitiesBaseType() {
                    object o = null;
                    // Skips the XML declaration, whitespace and comments, so the check below sees
                    // the root element.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // The reference comparison works only because InitIDs atomized these names
                        // in this reader's own name table. A root element with any other name or
                        // namespace throws CreateUnknownNodeException.
                        if (((object) Reader.LocalName == (object)id1_LCCapabilitiesBaseType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable and checkType are both true: a nil root yields null, and
                            // an xsi:type other than LCCapabilitiesBaseType throws.
                            o = Read22_LCCapabilitiesBaseType(true, true);
                        }
                        else throw CreateUnknownNodeException();
                    }
                    else {
                        // When the reader is not on an element, for example on input that contains
                        // no element, the node goes to UnknownNode and null is returned.
                        UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Reads the root element: the schemaVersion attribute, then DeviceCapability,
                /// DeviceUnits and EMFEvents children in any order. It returns a new
                /// LCCapabilitiesBaseType, or null for a nil element.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read22_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // With checkType true the xsi:type attribute is read first, while the reader
                    // still sits on the start tag, because the attribute loop and ReadStartElement
                    // below move past it.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull consumes a nil element completely, so returning null afterwards
                    // leaves the reader after that element.
                    if (isNullable) isNull = ReadNull();
                    // An element with no xsi:type, or with xsi:type LCCapabilitiesBaseType, is
                    // accepted. Any other type name throws, because the root has no subtypes to
                    // dispatch to.
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id1_LCCapabilitiesBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    // Each list is taken from the new object and created only if the constructor
                    // left it null. After reading the lists are never null, even when no matching
                    // elements appear.
                    Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> deviceCapability_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.@DeviceCapability;
                    if ((object)(deviceCapability_) == null) o.@DeviceCapability = deviceCapability_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    
                    global::System.Collections.Generic.List<System.Int32> eMFEvents_ = (global::System.Collections.Generic.List<System.Int32>)o.@EMFEvents;
                    if ((object)(eMFEvents_) == null) o.@EMFEvents = eMFEvents_ = new global::System.Collections.Generic.List<System.Int32>();
                    
                    // One flag per member. Index 1 guards DeviceUnits and index 2 the
                    // schemaVersion attribute, so only their first occurrence is taken. Slots 0
                    // and 3 belong to the lists, which accept any count, and stay unused.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        // schemaVersion is the only attribute this type knows, and its text is
                        // stored as it is.
                        if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_schemaVersion && (object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // Every other attribute except xmlns declarations is reported to
                            // UnknownNode, which raises the serializer's unknown-node events and
                            // otherwise ignores it.
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    
                    // Returns from the attributes to the element node, so that IsEmptyElement and
                    // ReadStartElement apply to the element itself.
                    Reader.MoveToElement();
                    // An empty root such as <LCCapabilitiesBaseType schemaVersion="1"/> has no
                    // children and no separate end tag. The reader skips it and returns the object
                    // with schemaVersion set and empty lists.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag, then moves to the first child, skipping whitespace
                    // and comments.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    
                    int whileIterations0 = 0;
                    // Records the base reader's progress counter, so that CheckReaderCount can
                    // detect a pass that consumed nothing instead of looping on the same node.
                    int readerCount0 = ReaderCount;
                    // Runs until the root's end tag, or until the reader reports no further node.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Elements may arrive in any order; the writer's fixed order is not
                            // required here.
                            if (((object) Reader.LocalName == (object)id4_DeviceCapability && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    // Each DeviceCapability element becomes one list entry. Read9
                                    // is called with checkType true, so an xsi:type attribute can
                                    // select the LC or ColumnComp reader.
                                    if ((object)(deviceCapability_) == null) Reader.Skip();
                                    else deviceCapability_.Add(Read9_DeviceCapabilityBaseType(false, true));
                                }
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_DeviceUnits && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Only the first DeviceUnits element is read. A second one fails
                                // the paramsRead[1] test, falls through to UnknownNode and is
                                // skipped.
                                o.@DeviceUnits = Read20_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id6_EMFEvents && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    // Each EMFEvents element holds one Int32. Text such as abc
                                    // throws FormatException, and 2147483648 throws
                                    // OverflowException, from XmlConvert.ToInt32.
                                    eMFEvents_.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                                }
                            }
                            else {
                                // An unrecognized child element is passed to UnknownNode with the
                                // list of expected names, which it uses when raising its events,
                                // and is then skipped.
                                UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            // Non-element content, such as stray text between the children, lands
                            // here and is skipped the same way.
                            UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        // Moves past whitespace before the next loop test. CheckReaderCount then
                        // compares the progress counter with its snapshot.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    
                    // Consumes the root's end tag, so the reader is left after the element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads DeviceUnits: the first DefaultUnits child and any number of ModuleUnits
                /// children. It defines no attributes, so every non-xmlns attribute goes to
                /// UnknownNode.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read20_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id7_DeviceUnitsType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> moduleUnits_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.@ModuleUnits;
                    if ((object)(moduleUnits_) == null) o.@ModuleUnits = moduleUnits_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    
                    // Only index 0, for DefaultUnits, is ever set. Index 1 belongs to the
                    // ModuleUnits list, which takes any count.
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
                            // A second DefaultUnits element is ignored through UnknownNode, so the
                            // first one wins.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_DefaultUnits && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DefaultUnits = Read18_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id9_ModuleUnits && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    // Each ModuleUnits element appends one entry read by Read19,
                                    // in document order.
                                    if ((object)(moduleUnits_) == null) Reader.Skip();
                                    else moduleUnits_.Add(Read19_DeviceUnitsTypeModuleUnits(false, true));
                                }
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
                /// Reads one ModuleUnits entry: repeated UnitDefinition children and the first
                /// ModuleType. It has the same shape as Read18 but builds a
                /// DeviceUnitsTypeModuleUnits.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read19_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // The only accepted xsi:type has both its name and its namespace equal to
                    // id2_Item; anything else throws.
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> unitDefinition_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition;
                    if ((object)(unitDefinition_) == null) o.@UnitDefinition = unitDefinition_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    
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
                            if (((object) Reader.LocalName == (object)id10_UnitDefinition && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(unitDefinition_) == null) Reader.Skip();
                                    else unitDefinition_.Add(Read17_UnitDefinitionType(false, true));
                                }
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ModuleType is taken as text from its first occurrence. An
                                // element that contains child elements makes ReadElementString
                                // throw XmlException.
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
                /// Reads a UnitDefinition: the first Type, PropertyName and BaseUnit, plus every
                /// ConversionUnits child, appended in document order.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read17_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id12_UnitDefinitionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> conversionUnits_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.@ConversionUnits;
                    if ((object)(conversionUnits_) == null) o.@ConversionUnits = conversionUnits_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    
                    // Index 3 belongs to the ConversionUnits list and is never set.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id13_Type && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id14_PropertyName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id15_BaseUnit && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // BaseUnit and ConversionUnits share Read16 because both are
                                // UnitDescriptionType. Only the element name decides whether the
                                // result is stored as BaseUnit or appended to the conversions.
                                o.@BaseUnit = Read16_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id16_ConversionUnits && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    // A document with two ConversionUnits elements yields a
                                    // two-entry list in document order, whatever elements sit
                                    // between them.
                                    if ((object)(conversionUnits_) == null) Reader.Skip();
                                    else conversionUnits_.Add(Read16_UnitDescriptionType(false, true));
                                }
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
                /// Reads a UnitDescription: the enum Unit and three format strings, each taken from
                /// its first occurrence.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read16_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id17_UnitDescriptionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o = new Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_Unit && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Read3_UnitEnum turns the text into the enum. Text that matches
                                // no member, including a case variant such as time_s, throws.
                                o.@Unit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_FormatString && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FormatString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id20_MaskString && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MaskString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id21_FirmwareFormatString && (object) Reader.NamespaceURI == (object)id2_Item)) {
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
                /// Exact, case-sensitive map from text to member, the reverse of Write3_UnitEnum.
                /// Both methods have to list the same names for a value to round-trip.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
                    switch (s) {
                        case @"Undefined": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined;
                        case @"NoUnit": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit;
                        case @"Time_h": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h;
                        case @"Time_m": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m;
                        case @"Time_s": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s;
                        case @"Time_ms": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms;
                        case @"Time_mus": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus;
                        case @"Pressure_mbar": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar;
                        case @"Pressure_bar": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar;
                        case @"Pressure_psi": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi;
                        case @"Volume_l": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l;
                        case @"Volume_ml": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml;
                        case @"Volume_mul": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul;
                        case @"Flow_ml_min": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min;
                        case @"Flow_mul_min": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min;
                        case @"FlowRamp_ml_min2": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2;
                        case @"Percent": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent;
                        case @"Compress_1_bar": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar;
                        case @"Temperature_C": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C;
                        case @"Wavelength_nm": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm;
                        case @"Absorbance_mAU": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU;
                        case @"Absorbance_AU": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU;
                        case @"Luminescence_LU": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU;
                        case @"RefractiveIndex_nRIU": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU;
                        case @"Counts": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts;
                        case @"Length_cm": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm;
                        case @"Length_mm": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm;
                        case @"Length_mum": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum;
                        case @"Pressure_kPa": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa;
                        case @"Voltage_V": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V;
                        case @"Voltage_mV": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV;
                        case @"Current_A": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A;
                        case @"Current_mA": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA;
                        case @"Current_muA": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA;
                        case @"Voltage_KV": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV;
                        case @"Power_W": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W;
                        case @"Power_mW": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW;
                        case @"Pressure_MPa": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa;
                        case @"Viscosity_cP": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP;
                        case @"Molarity_mM": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM;
                        case @"Volume_nl": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl;
                        case @"Flow_nl_min": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min;
                        case @"Angstrom": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom;
                        // Unknown text throws CreateUnknownConstantException, carrying the text
                        // and the enum type, which ends deserialization.
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }
                
                /// <summary>
                /// Reads the DefaultUnits dictionary: repeated UnitDefinition children through
                /// Read17, and the first ModuleType.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read18_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id22_UnitDictionaryType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> unitDefinition_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition;
                    if ((object)(unitDefinition_) == null) o.@UnitDefinition = unitDefinition_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    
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
                            if (((object) Reader.LocalName == (object)id10_UnitDefinition && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    // Each UnitDefinition element appends one entry; the list was
                                    // made non-null above.
                                    if ((object)(unitDefinition_) == null) Reader.Skip();
                                    else unitDefinition_.Add(Read17_UnitDefinitionType(false, true));
                                }
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType && (object) Reader.NamespaceURI == (object)id2_Item)) {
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
                /// Reads one DeviceCapability entry, and the xsi:type chooses the result. None, or
                /// DeviceCapabilityBaseType, reads the base members here.
                /// LCDeviceCapabilityBaseType goes to Read12 and ColumnCompDeviceCapabilityType to
                /// Read15, each called with checkType false because the type has just been checked.
                /// Any other xsi:type throws.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // Trace: <DeviceCapability xsi:type="LCDeviceCapabilityBaseType"> fails the
                    // first test and matches the second. Read12's object is returned and stored in
                    // the DeviceCapability list under its base type.
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id23_DeviceCapabilityBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        return Read12_LCDeviceCapabilityBaseType(isNullable, false);
                    else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_ColumnCompDeviceCapabilityType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        return Read15_ColumnCompDeviceCapabilityType(isNullable, false);
                    else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    // Reached only for the base type. The four trace lists are made non-null
                    // before any child is read.
                    Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o = new Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> chromTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                    if ((object)(chromTraces_) == null) o.@ChromTraces = chromTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> auxTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                    if ((object)(auxTraces_) == null) o.@AuxTraces = auxTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> monitorTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                    if ((object)(monitorTraces_) == null) o.@MonitorTraces = monitorTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> expectedTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    if ((object)(expectedTraces_) == null) o.@ExpectedTraces = expectedTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    
                    // Eight member slots. Slots 0, 1, 6 and 7 guard the single-valued members;
                    // slots 2 to 5 belong to the lists and stay unset.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XMLResources is read once by Read2, and a second XMLResources
                                // element is skipped.
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    // Each ChromTraces, AuxTraces or MonitorTraces element is read
                                    // by Read6 and appended to the list its name selects. A
                                    // document that interleaves them still fills each list in its
                                    // own document order.
                                    if ((object)(chromTraces_) == null) Reader.Skip();
                                    else chromTraces_.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(auxTraces_) == null) Reader.Skip();
                                    else auxTraces_.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(monitorTraces_) == null) Reader.Skip();
                                    else monitorTraces_.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(expectedTraces_) == null) Reader.Skip();
                                    else expectedTraces_.Add(Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ModuleShortName comes from its first occurrence.
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // MaxTimeTableEntries is parsed with XmlConvert.ToInt32. A missing
                                // element leaves the constructor's value.
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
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
                /// Reads one ExpectedTraces entry: seven single-valued members, each taken from its
                /// first occurrence. Two of them are enums and one is a double.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id33_ExpectedTracesProperties && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o = new Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    // Seven flags, one per member, because this type has no lists.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id34_TTEntryType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_TTEntryProperty && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id36_MethodProperty_Home && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id37_TraceRampType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Read7_Item accepts only RampUp or StepUp and throws for any
                                // other text.
                                o.@TraceRampType = Read7_Item(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id38_TraceName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id39_YAxisUnit && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier && (object) Reader.NamespaceURI == (object)id2_Item)) {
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
                /// Reverse of Write7_Item: exact, case-sensitive text to member. Other text throws.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp": return Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
                        case @"StepUp": return Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                    }
                }
                
                /// <summary>
                /// Reads one trace entry. An xsi:type of SpectrumProperties hands the whole element
                /// to Read5, whose result is returned as SignalProperties. No xsi:type, or
                /// SignalProperties, reads the nine base members here. Any other xsi:type throws.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // The subtype branch returns before the base object is created, so no
                    // SignalProperties is built for a spectrum entry.
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_SignalProperties && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        return Read5_SpectrumProperties(isNullable, false);
                    else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o = new Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    // Nine flags, one per member; all members here are single-valued.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The element's presence is what sets TraceTypeSpecified. When it
                                // is absent the flag stays as the constructor left it. Write6 uses
                                // the same flag to decide whether to write TraceType, so the pair
                                // round-trips.
                                o.@TraceTypeSpecified = true;
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // TraceName and YAxisUnit use the same atomized names as in Read8,
                                // because InitIDs adds each distinct name only once.
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // CollectTrace text goes through XmlConvert.ToBoolean, which
                                // accepts true, false, 1 and 0, with surrounding whitespace
                                // allowed.
                                o.@CollectTraceSpecified = true;
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SampleIntervalSpecified = true;
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex && (object) Reader.NamespaceURI == (object)id2_Item)) {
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
                /// Reads a SpectrumProperties entry. It is reached from Read6 with checkType false,
                /// so on that path its own xsi:type check is skipped. The first nine members repeat
                /// Read6's handling, and the other five add the X-axis data and the optional X2 and
                /// spectrum-type members.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o = new Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    // Fourteen flags: 0 to 8 match Read6's members, and 9 to 13 the spectrum-only
                    // ones.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceTypeSpecified = true;
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@CollectTraceSpecified = true;
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SampleIntervalSpecified = true;
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SignalIndexSpecified = true;
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id49_XAxisUnit && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XAxisUnit has no Specified flag, so it is set only when its
                                // element appears.
                                o.@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id50_XAxisMultiplier && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id51_X2AxisUnit && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // X2AxisUnit, X2AxisMultiplier and SpectrumType each set their
                                // Specified flag when present, matching the flags that Write5
                                // tests.
                                o.@X2AxisUnitSpecified = true;
                                o.@X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id52_X2AxisMultiplier && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@X2AxisMultiplierSpecified = true;
                                o.@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id53_SpectrumType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // SpectrumType text must be 2DSpectrum or 3DSpectrum, or
                                // Read4_SpectrumTypeEnum throws.
                                o.@SpectrumTypeSpecified = true;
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
                /// Reverse of Write4: 2DSpectrum maps to Item2DSpectrum and 3DSpectrum to
                /// Item3DSpectrum. Other text throws.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum": return Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
                        case @"3DSpectrum": return Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                    }
                }
                
                /// <summary>
                /// Reads XMLResources: ten optional string members, each taken from its first
                /// occurrence. Missing elements leave the constructor's values, so a partly filled
                /// XMLResources element produces an object with only those members changed.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id54_XMLResourcesType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o = new Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id55_MethodDefault && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id56_MethodLower && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id57_MethodUpper && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id58_ConfigDefault && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id59_StatusDefault && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id60_ConfigDriverItems && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id61_DeviceCapabilityDriverItems && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id62_StatusDriverItems && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id63_DiagDriverItems && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id64_MethodDriverItems && (object) Reader.NamespaceURI == (object)id2_Item)) {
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
                /// Reads a ColumnCompDeviceCapabilityType. It is reached from Read9 or Read12 with
                /// checkType false. Its loop accepts the base members, the three LC members and the
                /// two ColumnComp members, thirteen in all, in any order.
                /// </summary>
                private Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType Read15_ColumnCompDeviceCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_ColumnCompDeviceCapabilityType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType o = new Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType();
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> chromTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                    if ((object)(chromTraces_) == null) o.@ChromTraces = chromTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> auxTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                    if ((object)(auxTraces_) == null) o.@AuxTraces = auxTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> monitorTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                    if ((object)(monitorTraces_) == null) o.@MonitorTraces = monitorTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> expectedTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    if ((object)(expectedTraces_) == null) o.@ExpectedTraces = expectedTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    
                    // Thirteen slots. Slots 2 to 5 are the trace lists and stay unused; the rest
                    // guard single-valued members.
                    bool[] paramsRead = new bool[13];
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
                            // ModuleType shares id11_ModuleType with Read9, Read12, Read18 and
                            // Read19, so one atomized string serves every element with that name.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(chromTraces_) == null) Reader.Skip();
                                    else chromTraces_.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(auxTraces_) == null) Reader.Skip();
                                    else auxTraces_.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(monitorTraces_) == null) Reader.Skip();
                                    else monitorTraces_.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(expectedTraces_) == null) Reader.Skip();
                                    else expectedTraces_.Add(Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // FirmwarePlatform text must match one of Read10's three names
                                // exactly.
                                o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // id66_Item holds the name MinimumRequiredFirmwareRevision, as
                                // InitIDs shows.
                                o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // DeviceSeries text must be one of the two names in Read11.
                                o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id68_Item && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // id68_Item holds the SupportedColumnCompCapabilities element
                                // name. Read13_Item reads its ten flags.
                                o.@SupportedColumnCompCapabilities = Read13_Item(false, true);
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id69_ColumnResources && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ColumnResources is read by Read14, and only its first occurrence
                                // is taken.
                                o.@ColumnResources = Read14_ColumnResourcesType(false, true);
                                paramsRead[12] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedColumnCompCapabilities, :ColumnResources");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedColumnCompCapabilities, :ColumnResources");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ColumnResources with its one string member, ColumnTagsDriverItems. An
                /// empty ColumnResources element returns a new object with that member unchanged.
                /// </summary>
                private Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType Read14_ColumnResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id70_ColumnResourcesType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType o = new Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType();
                    bool[] paramsRead = new bool[1];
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
                            // A second ColumnTagsDriverItems element is ignored through
                            // UnknownNode.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id71_ColumnTagsDriverItems && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ColumnTagsDriverItems = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ColumnTagsDriverItems");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ColumnTagsDriverItems");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the ten capability flags with XmlConvert.ToBoolean, each from its first
                /// occurrence. A flag whose element is missing keeps the constructor's value, so a
                /// document listing only IsCoolingSupported changes just that one.
                /// </summary>
                private Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType Read13_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // The accepted xsi:type name is held in id72_Item, which InitIDs fills with
                    // SupportedColumnCompCapabilitiesType.
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id72_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType o = new Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType();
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
                    
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Several element names here are held in idNN_Item fields, and InitIDs
                            // shows which string each holds; id73_Item, for example, is
                            // IsRightTemperatureControlSupported.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id73_Item && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsRightTemperatureControlSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id74_Item && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsColumnSwitchingValveSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id75_IsNotReadyLimitSupported && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsNotReadyLimitSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id76_Item && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsRemoteTemperatureControlSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id77_Item && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsTemperatureCorrectionSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id78_IsCoolingSupported && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsCoolingSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id79_IsColumnIdTagSupported && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsColumnIdTagSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id80_Item && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsColumnSwitchingValveTagSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id81_IsDoorStatusCheckSupported && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsDoorStatusCheckSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id82_Item && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsPressureClusterPartnerSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else {
                                UnknownNode((object)o, @":IsRightTemperatureControlSupported, :IsColumnSwitchingValveSupported, :IsNotReadyLimitSupported, :IsRemoteTemperatureControlSupported, :IsTemperatureCorrectionSupported, :IsCoolingSupported, :IsColumnIdTagSupported, :IsColumnSwitchingValveTagSupported, :IsDoorStatusCheckSupported, :IsPressureClusterPartnerSupported");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":IsRightTemperatureControlSupported, :IsColumnSwitchingValveSupported, :IsNotReadyLimitSupported, :IsRemoteTemperatureControlSupported, :IsTemperatureCorrectionSupported, :IsCoolingSupported, :IsColumnIdTagSupported, :IsColumnSwitchingValveTagSupported, :IsDoorStatusCheckSupported, :IsPressureClusterPartnerSupported");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write11: the two exact DeviceSeries names. Other text throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                    switch (s) {
                        case @"LC11001200": return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                        case @"LC1120": return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                    }
                }
                
                /// <summary>
                /// Reverse of Write10: the three exact FirmwarePlatform names. Other text,
                /// including a different letter case, throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                    switch (s) {
                        case @"Unknown": return Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
                        case @"Leonardo": return Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
                        case @"Nucleus": return Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
                        default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                    }
                }
                
                /// <summary>
                /// Reads an LCDeviceCapabilityBaseType: the base capability members plus
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. An xsi:type
                /// of ColumnCompDeviceCapabilityType forwards to Read15. Read9 calls this method
                /// with checkType false, so on that path the check is skipped.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // Only the LC type itself or the ColumnComp subtype is accepted here. An
                    // xsi:type naming plain DeviceCapabilityBaseType throws.
                    if (checkType) { if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {} else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_ColumnCompDeviceCapabilityType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        return Read15_ColumnCompDeviceCapabilityType(isNullable, false);
                    else throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType); }
                    if (isNull) return null;
                    Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> chromTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                    if ((object)(chromTraces_) == null) o.@ChromTraces = chromTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> auxTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                    if ((object)(auxTraces_) == null) o.@AuxTraces = auxTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> monitorTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                    if ((object)(monitorTraces_) == null) o.@MonitorTraces = monitorTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> expectedTraces_ = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    if ((object)(expectedTraces_) == null) o.@ExpectedTraces = expectedTraces_ = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    
                    // Eleven slots: Read9's eight plus slots 8 to 10 for the LC members.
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
                    
                    int whileIterations14 = 0;
                    int readerCount14 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(chromTraces_) == null) Reader.Skip();
                                    else chromTraces_.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(auxTraces_) == null) Reader.Skip();
                                    else auxTraces_.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(monitorTraces_) == null) Reader.Skip();
                                    else monitorTraces_.Add(Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    if ((object)(expectedTraces_) == null) Reader.Skip();
                                    else expectedTraces_.Add(Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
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
                        CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are registered; every type is read by the direct calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Adds each element, attribute and type name to the reader's name table and keeps
                /// the returned instance. The base reader runs this before reading, and every
                /// reference comparison above depends on it. A new name in the XML layout needs a
                /// field assigned here; a field left null never matches, so its element would go to
                /// UnknownNode.
                /// </summary>
                protected override void InitIDs() {
                    id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                    id25_ColumnCompDeviceCapabilityType = Reader.NameTable.Add(@"ColumnCompDeviceCapabilityType");
                    id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                    id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    id71_ColumnTagsDriverItems = Reader.NameTable.Add(@"ColumnTagsDriverItems");
                    id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    id44_TraceType = Reader.NameTable.Add(@"TraceType");
                    id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    id76_Item = Reader.NameTable.Add(@"IsRemoteTemperatureControlSupported");
                    id68_Item = Reader.NameTable.Add(@"SupportedColumnCompCapabilities");
                    id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    id13_Type = Reader.NameTable.Add(@"Type");
                    id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                    id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id69_ColumnResources = Reader.NameTable.Add(@"ColumnResources");
                    id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    // The namespace string is atomized too, so the namespace comparisons can also
                    // use reference equality.
                    id2_Item = Reader.NameTable.Add(@"");
                    id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    id75_IsNotReadyLimitSupported = Reader.NameTable.Add(@"IsNotReadyLimitSupported");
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
                    id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    id18_Unit = Reader.NameTable.Add(@"Unit");
                    id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    id77_Item = Reader.NameTable.Add(@"IsTemperatureCorrectionSupported");
                    id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    id73_Item = Reader.NameTable.Add(@"IsRightTemperatureControlSupported");
                    id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    id81_IsDoorStatusCheckSupported = Reader.NameTable.Add(@"IsDoorStatusCheckSupported");
                    id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                    id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    id72_Item = Reader.NameTable.Add(@"SupportedColumnCompCapabilitiesType");
                    id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                    id74_Item = Reader.NameTable.Add(@"IsColumnSwitchingValveSupported");
                    id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    id79_IsColumnIdTagSupported = Reader.NameTable.Add(@"IsColumnIdTagSupported");
                    id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    id82_Item = Reader.NameTable.Add(@"IsPressureClusterPartnerSupported");
                    id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    id78_IsCoolingSupported = Reader.NameTable.Add(@"IsCoolingSupported");
                    id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    id70_ColumnResourcesType = Reader.NameTable.Add(@"ColumnResourcesType");
                    id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                    id80_Item = Reader.NameTable.Add(@"IsColumnSwitchingValveTagSupported");
                }
            }
            
            /// <summary>
            /// Abstract base that pairs CreateReader and CreateWriter with the two Content classes.
            /// The framework XmlSerializer calls these on each Serialize or Deserialize, so each
            /// operation gets a fresh reader or writer.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                /// <summary>
                /// Returns a new reader each time. It holds per-call state such as the reader
                /// position and the atomized names.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.ColumnCompDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.ColumnCompDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }
            /// <summary>
            /// Concrete serializer for LCCapabilitiesBaseType, returned by Create and by the
            /// contract. Its overrides cast the base reader and writer to the Content classes, so
            /// they work only with instances from XmlSerializer1's factory methods.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : GeneratedSerializers.ColumnCompDeviceCapabilitiesSerializer.Content.XmlSerializer1 {
                /// <summary>
                /// True only when the next content node is an LCCapabilitiesBaseType start element
                /// in that namespace. IsStartElement first skips whitespace and comments, so it
                /// advances the reader past them.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }
    
                /// <summary>
                /// The framework passes in the writer from CreateWriter, and Write23 does the work.
                /// Any exception it throws reaches the caller of XmlSerializer.Serialize wrapped in
                /// InvalidOperationException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCCapabilitiesBaseType)writer).Write23_LCCapabilitiesBaseType(objectToSerialize);
                }
    
                /// <summary>
                /// Read23 does the reading. A FormatException or an unknown-type exception from
                /// deep inside surfaces from XmlSerializer.Deserialize wrapped in
                /// InvalidOperationException that carries the line and position.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCCapabilitiesBaseType)reader).Read23_LCCapabilitiesBaseType();
                }
            }
            
            /// <summary>
            /// Describes this serializer set to the XmlSerializer infrastructure: the type it
            /// handles, the names of the top-level read and write methods, and a ready serializer
            /// instance, all keyed by the same type key.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each get returns a new reader or writer instance rather than a shared one.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderLCCapabilitiesBaseType(); } }
                public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterLCCapabilitiesBaseType(); } }
                
                /// <summary>
                /// Built on first access and then kept for the contract's lifetime.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            // The table is filled in a local before being stored, so the field is
                            // assigned only once it holds its entry. Two racing callers each build
                            // an equal table, and one of them is kept.
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key is the type's full name joined with ::. The value is a
                            // method name matching Read23_LCCapabilitiesBaseType, so renaming that
                            // method requires changing this string too.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read23_LCCapabilitiesBaseType";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                private System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Same key as ReadMethods. The value names
                            // Write23_LCCapabilitiesBaseType and has to follow that method if it
                            // is renamed.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write23_LCCapabilitiesBaseType";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                /// <summary>
                /// Built on first access like the two method tables, using the same
                /// local-then-assign step.
                /// </summary>
                private System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Maps the same key to a serializer instance that is created once and
                            // returned by later lookups through this table.
                            _tmp["Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = new LCCapabilitiesBaseTypeSerializer();
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type match only. A subclass of LCCapabilitiesBaseType gets false,
                /// consistent with Write22 rejecting subclasses.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return true;
                    return false;
                }
    
                /// <summary>
                /// Returns a new serializer for the one supported type and null for any other,
                /// telling the caller this contract cannot handle it.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return new LCCapabilitiesBaseTypeSerializer();
                    return null;
                }
            }
            
        }
    }
}
