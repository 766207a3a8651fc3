/*
 * Converts an LCCapabilitiesBaseType object tree to XML and back through the XmlSerializer
 * framework, with one method per type instead of reflection. Create returns a serializer whose
 * CreateWriter and CreateReader supply the writer and reader classes nested below. Serialize and
 * Deserialize cast to those classes and call their two entry methods. The writer walks down from
 * the root through device capabilities, unit tables, signal and spectrum descriptions and detector
 * settings. The reader mirrors that tree and matches element names by reference against strings it
 * registers in the reader's name table in InitIDs.
 */
using System.Xml.Serialization;
              
namespace GeneratedSerializers
{
/// <summary>
/// Static entry point with no fields, so it keeps no state between calls and every caller works
/// with its own serializer instance obtained from Create.
/// </summary>
public static class DadDeviceCapabilitiesSerializer
{
    
    /// <summary>
    /// Builds a new LCCapabilitiesBaseTypeSerializer on every call; nothing is cached here. The
    /// result is typed as the base XmlSerializer, so calls to Serialize and Deserialize on it reach
    /// the overrides in LCCapabilitiesBaseTypeSerializer. Those overrides get their writer and
    /// reader from XmlSerializer1, so all conversion work is done by the nested Content classes.
    /// </summary>
    public static XmlSerializer Create() {
        return new Content.LCCapabilitiesBaseTypeSerializer();
    }
    
    #region Serializer
    /// <summary>
    /// Private container for the writer, the reader, the two serializer classes and the contract.
    /// Code outside this file reaches the conversion logic only through Create.
    /// </summary>
    private static class Content
    {
        
        /// <summary>
        /// Emits one XML element per object, always in one fixed child order per type. Every WriteN
        /// method takes the element name n and namespace ns, the object, isNullable and needType.
        /// isNullable chooses whether a null object becomes an xsi:nil element or nothing at all.
        /// needType is true when the runtime class is a subtype of what the caller declared, and
        /// adds an xsi:type attribute naming it so the reader can rebuild the right class.
        /// </summary>
        public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter
        {
            /// <summary>
            /// Entry method called from LCCapabilitiesBaseTypeSerializer.Serialize. A null root
            /// still produces a document: an LCCapabilitiesBaseType element marked nil. This lets a
            /// reader tell a null root from a missing one. Otherwise TopLevelElement tells the base
            /// writer that the next element is the document root. The root is then written as
            /// nullable with needType false.
            /// </summary>
            public void Write28_LCCapabilitiesBaseType(object o)
            {
                WriteStartDocument();
                if (o == null) {
                    WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                    return;
                }
                // Must come after the null check and before Write27, so that only a real root
                // element is treated as top level; a nil root never reaches this call.
                TopLevelElement();
                // The cast throws InvalidCastException for an object that is not an
                // LCCapabilitiesBaseType at all. A subclass passes the cast but is rejected inside
                // Write27, because needType false demands the exact declared type.
                Write27_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
            }

            /// <summary>
            /// Writes the root element. The schemaVersion attribute comes first, because attributes
            /// must be written before any child content. After it come one DeviceCapability element
            /// per list entry, then DeviceUnits, then one EMFEvents element per integer. The writer
            /// always uses this order, while the reader accepts these children in any order.
            /// </summary>
            private void Write27_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                // With needType false the caller declared exactly this type. Any subclass is
                // refused with CreateUnknownTypeException, because the root has no subtype
                // dispatch of the kind found in Write9_DeviceCapabilityBaseType.
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");
                // schemaVersion is declared on the CapabilitiesBaseType ancestor, hence the cast.
                // It becomes an attribute of the root rather than a child element, and Read27
                // looks for it among the attributes.
                WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@schemaVersion);
                // Lists are written flat, with no wrapper element: a list of three capabilities
                // gives three sibling DeviceCapability elements directly under the root. A null
                // list and an empty list both write nothing, so the two cannot be told apart once
                // written. The reader always rebuilds an empty list in that case.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a0 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability;
                if (a0 != null) {
                    for (int ia = 0; ia < a0.Count; ia++) {
                        // needType false hands the decision to Write9. It inspects each entry's
                        // runtime class and, for an LC-level or detector-level capability,
                        // forwards the entry to the matching writer with an xsi:type attribute.
                        Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)a0[ia]), false, false);
                    }
                }
                // isNullable false means a null DeviceUnits is simply left out instead of being
                // written as an xsi:nil element, so the reader leaves the property at whatever the
                // constructor set.
                Write25_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceUnits, false, false);
                // Each integer becomes its own EMFEvents element, formatted by XmlConvert
                // independently of the current culture. For example, the list [3, 12] writes
                // <EMFEvents>3</EMFEvents><EMFEvents>12</EMFEvents> in list order.
                System.Collections.Generic.List<int> a1 = (System.Collections.Generic.List<int>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).@EMFEvents;
                if (a1 != null) {
                    for (int ia = 0; ia < a1.Count; ia++) {
                        WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)a1[ia])));
                    }
                }
                // Closes the element opened by WriteStartElement above. Every path that opens an
                // element must reach its WriteEndElement, or the output is not well formed; the
                // early returns above all happen before the element is opened.
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes a DeviceUnits element: an optional DefaultUnits dictionary followed by zero
            /// or more ModuleUnits entries. With needType false only the exact DeviceUnitsType is
            /// accepted, since this writer knows no subtypes for it.
            /// </summary>
            private void Write25_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"DeviceUnitsType", @"");
                // DefaultUnits goes through Write23 and each ModuleUnits entry through Write24.
                // Both produce the same inner layout, UnitDefinition entries followed by
                // ModuleType, so the two kinds of dictionary differ only by their element name.
                Write23_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).@DefaultUnits, false, false);
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a2 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).@ModuleUnits;
                if (a2 != null) {
                    for (int ia = 0; ia < a2.Count; ia++) {
                        Write24_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)a2[ia]), false, false);
                    }
                }
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes one ModuleUnits entry. Its members are reached through UnitDictionaryType
            /// casts, which shows the entry class derives from the dictionary type and shares its
            /// content: UnitDefinition entries first, then a single ModuleType.
            /// </summary>
            private void Write24_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(null, @"");
                // Each unit definition is written as a sibling UnitDefinition element. Write22 is
                // called with needType false, so every entry must be exactly UnitDefinitionType.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a3 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition;
                if (a3 != null) {
                    for (int ia = 0; ia < a3.Count; ia++) {
                        Write22_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a3[ia]), false, false);
                    }
                }
                // WriteElementString skips the element when the string is null, so a null
                // ModuleType is absent from the output and reads back as null. An empty string, by
                // contrast, is written as an empty element.
                WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@ModuleType);
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes one UnitDefinition: Type and PropertyName as text, a single BaseUnit, then
            /// each conversion unit as a sibling ConversionUnits element. BaseUnit and the
            /// conversion units both go through Write21, so they share one inner layout and differ
            /// only by element name.
            /// </summary>
            private void Write22_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"UnitDefinitionType", @"");
                WriteElementString(@"Type", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@Type);
                WriteElementString(@"PropertyName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@PropertyName);
                // isNullable false, so a null BaseUnit produces no element at all; after a round
                // trip BaseUnit stays at the value the UnitDefinitionType constructor gives it.
                Write21_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@BaseUnit, false, false);
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a4 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@ConversionUnits;
                if (a4 != null) {
                    for (int ia = 0; ia < a4.Count; ia++) {
                        Write21_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)a4[ia]), false, false);
                    }
                }
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes a unit description. The Unit enum is a value type and is always written, as
            /// its text name. The three format strings follow and are each omitted when null.
            /// </summary>
            private void Write21_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"UnitDescriptionType", @"");
                // Write3_UnitEnum supplies the text for Unit. A value with no named member throws
                // there, which aborts the whole Serialize call partway through and leaves the
                // output document incomplete.
                WriteElementString(@"Unit", @"", ((global::System.String)Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@Unit)));
                WriteElementString(@"FormatString", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@FormatString);
                WriteElementString(@"MaskString", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@MaskString);
                WriteElementString(@"FirmwareFormatString", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@FirmwareFormatString);
                WriteEndElement(o);
            }

            /// <summary>
            /// Maps each UnitEnum member to the same spelling in XML, e.g. Pressure_bar writes as
            /// "Pressure_bar". Read3_UnitEnum holds the reverse table, and the two must stay
            /// identical character for character; renaming a case on one side only breaks reading
            /// of files written by the other.
            /// </summary>
            private string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v)
            {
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
                    // Reached by integer values cast to UnitEnum that match no case above. The
                    // exception carries the number formatted with the invariant culture together
                    // with the enum type name, and it stops serialization.
                    default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                }
                return s;
            }

            /// <summary>
            /// Writes the unit dictionary used for DefaultUnits: every UnitDefinition entry, then
            /// ModuleType. The layout matches Write24, so both dictionary kinds are read by the
            /// same element names on the reader side.
            /// </summary>
            private void Write23_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"UnitDictionaryType", @"");
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a5 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition;
                if (a5 != null) {
                    for (int ia = 0; ia < a5.Count; ia++) {
                        Write22_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a5[ia]), false, false);
                    }
                }
                WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@ModuleType);
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes one DeviceCapability entry and handles its class hierarchy. With needType
            /// false it checks the runtime class: the exact base class is written here.
            /// LCDeviceCapabilityBaseType and DadDeviceCapabilityType are forwarded to their own
            /// writers with needType true, so their elements carry xsi:type. Any other subclass
            /// throws CreateUnknownTypeException.
            /// </summary>
            private void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)) {
                        // The tests compare Type objects for equality, not assignability. A
                        // further subclass of DadDeviceCapabilityType therefore matches neither
                        // branch and throws. Supporting a new subtype needs a branch here and a
                        // matching xsi:type case in Read9_DeviceCapabilityBaseType.
                        if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                            // isNullable is passed through unchanged, and the forwarded writer
                            // opens and closes the element itself, so this method must return
                            // right after the call.
                            Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                            return;
                        }
                        if (t == typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)) {
                            Write20_DadDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o), isNullable, true);
                            return;
                        }
                        throw CreateUnknownTypeException(o);
                    }
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
                // Base member order: ModuleType, XMLResources, ChromTraces, AuxTraces,
                // MonitorTraces, ExpectedTraces, ModuleShortName, MaxTimeTableEntries. Write12 and
                // Write20 write this same prefix before their own members, so every capability
                // element starts the same way regardless of its class.
                WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType);
                Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources, false, false);
                // ChromTraces, AuxTraces and MonitorTraces all hold SignalProperties and go
                // through Write6. That method may switch to Write5 for an entry that is really a
                // SpectrumProperties object.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
                if (a6 != null) {
                    for (int ia = 0; ia < a6.Count; ia++) {
                        Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a6[ia]), false, false);
                    }
                }
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a7 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
                if (a7 != null) {
                    for (int ia = 0; ia < a7.Count; ia++) {
                        Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a7[ia]), false, false);
                    }
                }
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a8 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
                if (a8 != null) {
                    for (int ia = 0; ia < a8.Count; ia++) {
                        Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a8[ia]), false, false);
                    }
                }
                // Expected traces use their own layout through Write8, again one sibling
                // ExpectedTraces element per list entry.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a9 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
                if (a9 != null) {
                    for (int ia = 0; ia < a9.Count; ia++) {
                        Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a9[ia]), false, false);
                    }
                }
                WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName);
                // MaxTimeTableEntries is an int with no Specified flag, so it is always written,
                // including 0; XmlConvert gives culture-independent digits such as "128".
                WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries));
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes one ExpectedTraces entry: three strings, the ramp-type enum, the trace name,
            /// the Y-axis unit enum and a double multiplier. Both enums are turned into text by
            /// their mappers and throw on values with no named member.
            /// </summary>
            private void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
                WriteElementString(@"TTEntryType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TTEntryType);
                WriteElementString(@"TTEntryProperty", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TTEntryProperty);
                WriteElementString(@"MethodProperty_Home", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@MethodProperty_Home);
                // TraceRampType is converted by Write7_Item, which knows only RampUp and StepUp.
                WriteElementString(@"TraceRampType", @"", ((global::System.String)Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TraceRampType)));
                WriteElementString(@"TraceName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TraceName);
                WriteElementString(@"YAxisUnit", @"", ((global::System.String)Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@YAxisUnit)));
                WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@YAxisMultiplier));
                WriteEndElement(o);
            }

            /// <summary>
            /// Maps the ramp type to its XML text. Read7_Item must accept the same two strings, or
            /// written files cannot be read back.
            /// </summary>
            private string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v)
            {
                string s = null;
                switch (v) {
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp: s = @"RampUp"; break;
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp: s = @"StepUp"; break;
                    // Any other numeric value throws with its invariant-culture number and the
                    // enum type name.
                    default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                }
                return s;
            }

            /// <summary>
            /// Writes one SignalProperties entry. SpectrumProperties instances are forwarded to
            /// Write5 with needType true, so they carry xsi:type. Members guarded by a Specified
            /// flag are written only when that flag is true. The reader sets the same flags when it
            /// finds the element, so whether a member was present survives a round trip.
            /// </summary>
            private void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)) {
                        // Exact-class comparison again: SpectrumProperties itself is the only
                        // recognised subtype, and any other subclass throws below.
                        if (t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                            Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                            return;
                        }
                        throw CreateUnknownTypeException(o);
                    }
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"SignalProperties", @"");
                // RawdataChannel is an int without a Specified flag, so it is always written, 0
                // included.
                WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@RawdataChannel));
                // TraceType is optional. When TraceTypeSpecified is false, the element is omitted
                // even if TraceType holds a non-zero value, and a reader then sees the property's
                // default.
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceTypeSpecified) {
                    WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceType));
                }
                WriteElementString(@"DetectorName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@DetectorName);
                WriteElementString(@"TraceName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceName);
                // YAxisUnit is always written, through the same UnitEnum mapper used for unit
                // descriptions.
                WriteElementString(@"YAxisUnit", @"", ((global::System.String)Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@YAxisUnit)));
                WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@YAxisMultiplier));
                // CollectTrace, SampleInterval and SignalIndex follow the same rule. With
                // CollectTraceSpecified false, a CollectTrace of true is still left out of the
                // output.
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTraceSpecified) {
                    WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTrace));
                }
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleIntervalSpecified) {
                    WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleInterval));
                }
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SignalIndexSpecified) {
                    WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SignalIndex));
                }
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes a spectrum entry. First come the nine SignalProperties members in the same
            /// order and under the same Specified rules as Write6. Then come the X-axis unit and
            /// multiplier, and finally the optional second axis and the spectrum type.
            /// </summary>
            private void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"SpectrumProperties", @"");
                // This block repeats Write6's member writes instead of calling Write6, because
                // that call would open a second element. Any change to the signal layout must be
                // made in both places to keep plain and spectrum entries consistent.
                WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@RawdataChannel));
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceTypeSpecified) {
                    WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceType));
                }
                WriteElementString(@"DetectorName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@DetectorName);
                WriteElementString(@"TraceName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceName);
                WriteElementString(@"YAxisUnit", @"", ((global::System.String)Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@YAxisUnit)));
                WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@YAxisMultiplier));
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTraceSpecified) {
                    WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTrace));
                }
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleIntervalSpecified) {
                    WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleInterval));
                }
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SignalIndexSpecified) {
                    WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SignalIndex));
                }
                // XAxisUnit and XAxisMultiplier have no Specified flag and are always written.
                // X2AxisUnit, X2AxisMultiplier and SpectrumType each depend on their own flag, so
                // an entry can carry an X axis without any second axis.
                WriteElementString(@"XAxisUnit", @"", ((global::System.String)Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@XAxisUnit)));
                WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@XAxisMultiplier));
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisUnitSpecified) {
                    WriteElementString(@"X2AxisUnit", @"", ((global::System.String)Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisUnit)));
                }
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisMultiplierSpecified) {
                    WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisMultiplier));
                }
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SpectrumTypeSpecified) {
                    // SpectrumType text comes from Write4_SpectrumTypeEnum and is written only
                    // when SpectrumTypeSpecified is true.
                    WriteElementString(@"SpectrumType", @"", ((global::System.String)Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SpectrumType)));
                }
                WriteEndElement(o);
            }

            /// <summary>
            /// C# member names cannot start with a digit, so these members carry an Item prefix
            /// that the XML text drops: Item2DSpectrum writes as "2DSpectrum" and Item3DSpectrum as
            /// "3DSpectrum".
            /// </summary>
            private string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v)
            {
                string s = null;
                switch (v) {
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum: s = @"2DSpectrum"; break;
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum: s = @"3DSpectrum"; break;
                    default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                }
                return s;
            }

            /// <summary>
            /// Writes the XMLResources block as ten optional text elements in a fixed order. Each
            /// null string is left out, so an object whose strings are all null still writes an
            /// empty XMLResources element rather than nothing.
            /// </summary>
            private void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"XMLResourcesType", @"");
                WriteElementString(@"MethodDefault", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodDefault);
                WriteElementString(@"MethodLower", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodLower);
                WriteElementString(@"MethodUpper", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodUpper);
                WriteElementString(@"ConfigDefault", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@ConfigDefault);
                WriteElementString(@"StatusDefault", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@StatusDefault);
                WriteElementString(@"ConfigDriverItems", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@ConfigDriverItems);
                WriteElementString(@"DeviceCapabilityDriverItems", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@DeviceCapabilityDriverItems);
                WriteElementString(@"StatusDriverItems", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@StatusDriverItems);
                WriteElementString(@"DiagDriverItems", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@DiagDriverItems);
                WriteElementString(@"MethodDriverItems", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodDriverItems);
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes the detector-level capability class. Members are written from the base class
            /// down: DeviceCapabilityBaseType members, then LCDeviceCapabilityBaseType members,
            /// then this class's Spectra and SpectraMonitor lists, SupportedDadCapabilities and
            /// Diagnostics. The casts to each ancestor reach the inherited members.
            /// </summary>
            private void Write20_DadDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                // needType is true when this is reached through Write9 or Write12. The element
                // then carries xsi:type naming DadDeviceCapabilityType, and Read9 or Read12 use
                // that name to pick Read20.
                if (needType) WriteXsiType(@"DadDeviceCapabilityType", @"");
                // This repeats Write9's base member sequence line for line; a change to the base
                // layout has to be made here, in Write9 and in Write12.
                WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType);
                Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources, false, false);
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a10 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
                if (a10 != null) {
                    for (int ia = 0; ia < a10.Count; ia++) {
                        Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a10[ia]), false, false);
                    }
                }
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a11 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
                if (a11 != null) {
                    for (int ia = 0; ia < a11.Count; ia++) {
                        Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a11[ia]), false, false);
                    }
                }
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a12 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
                if (a12 != null) {
                    for (int ia = 0; ia < a12.Count; ia++) {
                        Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a12[ia]), false, false);
                    }
                }
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a13 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
                if (a13 != null) {
                    for (int ia = 0; ia < a13.Count; ia++) {
                        Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a13[ia]), false, false);
                    }
                }
                WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName);
                WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries));
                // FirmwarePlatform and DeviceSeries are enums and are always written as text. A
                // value with no named member throws in its mapper and stops the write.
                WriteElementString(@"FirmwarePlatform", @"", ((global::System.String)Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@FirmwarePlatform)));
                // MinimumRequiredFirmwareRevision is plain text and is omitted when null.
                WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@MinimumRequiredFirmwareRevision);
                WriteElementString(@"DeviceSeries", @"", ((global::System.String)Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@DeviceSeries)));
                // Spectra entries go straight to Write5 with needType false, so each must be
                // exactly SpectrumProperties; a subclass throws instead of being redirected.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a14 = ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@Spectra;
                if (a14 != null) {
                    for (int ia = 0; ia < a14.Count; ia++) {
                        Write5_SpectrumProperties(@"Spectra", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)a14[ia]), false, false);
                    }
                }
                // SpectraMonitor uses the same element layout as Spectra, under its own element
                // name.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a15 = ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@SpectraMonitor;
                if (a15 != null) {
                    for (int ia = 0; ia < a15.Count; ia++) {
                        Write5_SpectrumProperties(@"SpectraMonitor", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)a15[ia]), false, false);
                    }
                }
                // SupportedDadCapabilities and Diagnostics are both skipped when null, because
                // isNullable is false for each.
                Write16_SupportedDadCapabilitiesType(@"SupportedDadCapabilities", @"", ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@SupportedDadCapabilities, false, false);
                Write19_DadDiagnosticsType(@"Diagnostics", @"", ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@Diagnostics, false, false);
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes the diagnostics block as two flat lists, all LampIntensityLimits elements
            /// first and then all HolmiumLimits elements, each entry as its own sibling element.
            /// </summary>
            private void Write19_DadDiagnosticsType(string n, string ns, global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"DadDiagnosticsType", @"");
                System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType> a16 = ((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@LampIntensityLimits;
                if (a16 != null) {
                    for (int ia = 0; ia < a16.Count; ia++) {
                        Write17_LCIntensityLimitType(@"LampIntensityLimits", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)a16[ia]), false, false);
                    }
                }
                System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType> a17 = ((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@HolmiumLimits;
                if (a17 != null) {
                    for (int ia = 0; ia < a17.Count; ia++) {
                        Write18_LCHolmiumWavelengthLimitType(@"HolmiumLimits", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)a17[ia]), false, false);
                    }
                }
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes three doubles for one holmium limit. Doubles are value types, so all three
            /// elements are always present, even when a value is 0.
            /// </summary>
            private void Write18_LCHolmiumWavelengthLimitType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"LCHolmiumWavelengthLimitType", @"");
                // No relation between the values is checked. An UpperDeviationLimit below
                // LowerDeviationLimit is written exactly as given.
                WriteElementStringRaw(@"UpperDeviationLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)o).@UpperDeviationLimit));
                WriteElementStringRaw(@"LowerDeviationLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)o).@LowerDeviationLimit));
                WriteElementStringRaw(@"CertifiedWavelength", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)o).@CertifiedWavelength));
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes five doubles for one intensity limit, in the order LowerLimit, AverageLimit,
            /// UpperLimit, RangeFloor, RangeCeiling. Values are written as they stand; for example,
            /// LowerLimit 10 with UpperLimit 5 is not reordered or rejected.
            /// </summary>
            private void Write17_LCIntensityLimitType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"LCIntensityLimitType", @"");
                WriteElementStringRaw(@"LowerLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@LowerLimit));
                WriteElementStringRaw(@"AverageLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@AverageLimit));
                WriteElementStringRaw(@"UpperLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@UpperLimit));
                WriteElementStringRaw(@"RangeFloor", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@RangeFloor));
                WriteElementStringRaw(@"RangeCeiling", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@RangeCeiling));
                WriteEndElement(o);
            }

            /// <summary>
            /// Writes the detector's supported features. Every member is a value type, so all
            /// fifteen elements are written on every call. The booleans become "true" or "false"
            /// through XmlConvert.
            /// </summary>
            private void Write16_SupportedDadCapabilitiesType(string n, string ns, global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)) throw CreateUnknownTypeException(o);
                }
                
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"SupportedDadCapabilitiesType", @"");
                // DeviceType, PeakwidthRange and SlitRange go through their enum-to-text mappers.
                // The rest are twelve booleans and one int.
                WriteElementString(@"DeviceType", @"", ((global::System.String)Write13_DeviceTypeEnum(((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@DeviceType)));
                WriteElementStringRaw(@"IsExternalContactsBoardSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsExternalContactsBoardSupported));
                WriteElementStringRaw(@"IsSpectraAcquisitionSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsSpectraAcquisitionSupported));
                WriteElementString(@"PeakwidthRange", @"", ((global::System.String)Write14_PeakwidthRangeEnum(((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@PeakwidthRange)));
                WriteElementStringRaw(@"IsLampTagSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsLampTagSupported));
                WriteElementStringRaw(@"IsCellTagSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsCellTagSupported));
                WriteElementStringRaw(@"IsSignalNormalizationSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsSignalNormalizationSupported));
                WriteElementStringRaw(@"IsTemperatureControlSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsTemperatureControlSupported));
                WriteElementStringRaw(@"IsVisLampSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsVisLampSupported));
                // NumberOfAnalogOutputChannels is written as a plain integer; no range is enforced
                // here, so a negative value is written as is.
                WriteElementStringRaw(@"NumberOfAnalogOutputChannels", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@NumberOfAnalogOutputChannels));
                WriteElementString(@"SlitRange", @"", ((global::System.String)Write15_SlitRangeEnum(((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@SlitRange)));
                WriteElementStringRaw(@"IsHighBrightnessLampSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsHighBrightnessLampSupported));
                WriteElementStringRaw(@"IsCellTagRequired", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsCellTagRequired));
                WriteElementStringRaw(@"IsExtendedCellInfoSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsExtendedCellInfoSupported));
                WriteElementStringRaw(@"IsHolmiumTestSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsHolmiumTestSupported));
                WriteEndElement(o);
            }

            /// <summary>
            /// Where the XML text starts with a digit, the member carries an Item prefix that the
            /// text drops: Item1mmTo8mm writes as "1mmTo8mm" and Item1mmTo16mm as "1mmTo16mm".
            /// </summary>
            private string Write15_SlitRangeEnum(global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum v)
            {
                string s = null;
                switch (v) {
                    case global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.NoSlit: s = @"NoSlit"; break;
                    case global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.Item1mmTo8mm: s = @"1mmTo8mm"; break;
                    case global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.Item1mmTo16mm: s = @"1mmTo16mm"; break;
                    default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum");
                }
                return s;
            }

            /// <summary>
            /// Here the text, not the member name, defines the XML value. Item1_to_7 writes as
            /// "-1_to_7", with a leading minus that a member name cannot contain, while Item0_to_7
            /// writes as "0_to_7". Read14_PeakwidthRangeEnum maps these exact strings back.
            /// </summary>
            private string Write14_PeakwidthRangeEnum(global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum v)
            {
                string s = null;
                switch (v) {
                    case global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item0_to_7: s = @"0_to_7"; break;
                    case global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item1_to_7: s = @"-1_to_7"; break;
                    case global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item2_to_7: s = @"-2_to_7"; break;
                    case global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item3_to_7: s = @"-3_to_7"; break;
                    default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum");
                }
                return s;
            }

            /// <summary>
            /// Three device kinds, each written under its member name; Read13_DeviceTypeEnum must
            /// list the same three strings.
            /// </summary>
            private string Write13_DeviceTypeEnum(global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum v)
            {
                string s = null;
                switch (v) {
                    case global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.Mwd: s = @"Mwd"; break;
                    case global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.Dad: s = @"Dad"; break;
                    case global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.CEDad: s = @"CEDad"; break;
                    default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum");
                }
                return s;
            }

            /// <summary>
            /// Two series values, each written under its member name; Read11_DeviceSeriesEnum holds
            /// the reverse mapping.
            /// </summary>
            private string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v)
            {
                string s = null;
                switch (v) {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200: s = @"LC11001200"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120: s = @"LC1120"; break;
                    default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                }
                return s;
            }

            /// <summary>
            /// Three firmware platform values, written under their member names. Unknown is an
            /// ordinary named member and writes as "Unknown" rather than throwing.
            /// </summary>
            private string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v)
            {
                string s = null;
                switch (v) {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown: s = @"Unknown"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo: s = @"Leonardo"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus: s = @"Nucleus"; break;
                    default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                }
                return s;
            }

            /// <summary>
            /// Writes the LC-level capability class: the base members, then FirmwarePlatform,
            /// MinimumRequiredFirmwareRevision and DeviceSeries. With needType false it forwards a
            /// DadDeviceCapabilityType to Write20 with the type marked, and refuses any other
            /// subclass, so this entry point and Write9 produce the same output for the same
            /// object.
            /// </summary>
            private void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType)
            {
                if (o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                        if (t == typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)) {
                            Write20_DadDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o), isNullable, true);
                            return;
                        }
                        throw CreateUnknownTypeException(o);
                    }
                }
                
                WriteStartElement(n, ns, o, false, null);
                // Under needType the xsi:type names LCDeviceCapabilityBaseType, which Read9 maps
                // to Read12.
                if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType);
                Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources, false, false);
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a18 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
                if (a18 != null) {
                    for (int ia = 0; ia < a18.Count; ia++) {
                        Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a18[ia]), false, false);
                    }
                }
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a19 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
                if (a19 != null) {
                    for (int ia = 0; ia < a19.Count; ia++) {
                        Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a19[ia]), false, false);
                    }
                }
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a20 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
                if (a20 != null) {
                    for (int ia = 0; ia < a20.Count; ia++) {
                        Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a20[ia]), false, false);
                    }
                }
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a21 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
                if (a21 != null) {
                    for (int ia = 0; ia < a21.Count; ia++) {
                        Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a21[ia]), false, false);
                    }
                }
                WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName);
                WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries));
                // These three LC-level members follow the base prefix in the same order Write20
                // uses, so an LC-level element and a detector-level element agree up to this
                // point.
                WriteElementString(@"FirmwarePlatform", @"", ((global::System.String)Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@FirmwarePlatform)));
                WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@MinimumRequiredFirmwareRevision);
                WriteElementString(@"DeviceSeries", @"", ((global::System.String)Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@DeviceSeries)));
                WriteEndElement(o);
            }

            /// <summary>
            /// No callbacks are registered; every type is written by the direct methods above.
            /// </summary>
            protected override void InitCallbacks()
            {
            }
        }

        /// <summary>
        /// Builds objects from XML with one loop per type. Names are compared by object reference
        /// against the idN fields, which InitIDs fills from the reader's NameTable. This works
        /// because an XmlReader returns the same atomized string instance from that table for equal
        /// names. Single-valued children are guarded by paramsRead flags, lists take every
        /// occurrence, and anything unrecognised goes to UnknownNode.
        /// </summary>
        public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader
        {
            /// <summary>
            /// Atomized names set once by InitIDs and compared by reference in every ReadN method.
            /// Before InitIDs has run, these are null and no element or attribute matches any of
            /// them.
            /// </summary>
            private string id29_MonitorTraces;
            private string id69_SpectraMonitor;
            private string id97_IsHighBrightnessLampSupported;
            private string id67_DeviceSeries;
            private string id84_RangeCeiling;
            private string id8_DefaultUnits;
            private string id42_SpectrumProperties;
            private string id56_MethodLower;
            private string id10_UnitDefinition;
            private string id93_IsTemperatureControlSupported;
            private string id89_PeakwidthRange;
            private string id35_TTEntryProperty;
            private string id21_FirmwareFormatString;
            private string id44_TraceType;
            private string id92_IsSignalNormalizationSupported;
            private string id22_UnitDictionaryType;
            private string id96_SlitRange;
            private string id66_Item;
            private string id53_SpectrumType;
            private string id37_TraceRampType;
            private string id45_DetectorName;
            private string id77_LowerDeviationLimit;
            private string id13_Type;
            private string id65_FirmwarePlatform;
            private string id76_UpperDeviationLimit;
            private string id46_CollectTrace;
            private string id99_IsExtendedCellInfoSupported;
            private string id94_IsVisLampSupported;
            private string id17_UnitDescriptionType;
            private string id11_ModuleType;
            private string id4_DeviceCapability;
            private string id38_TraceName;
            private string id62_StatusDriverItems;
            private string id79_LCIntensityLimitType;
            private string id36_MethodProperty_Home;
            /// <summary>
            /// The namespace string used in every comparison, for element names and for xsi:type
            /// namespaces alike; an element in any other namespace falls through to UnknownNode.
            /// </summary>
            private string id2_Item;
            private string id23_DeviceCapabilityBaseType;
            private string id51_X2AxisUnit;
            private string id95_NumberOfAnalogOutputChannels;
            private string id27_ChromTraces;
            private string id86_DeviceType;
            private string id43_RawdataChannel;
            private string id55_MethodDefault;
            private string id32_MaxTimeTableEntries;
            private string id24_LCDeviceCapabilityBaseType;
            private string id15_BaseUnit;
            private string id7_DeviceUnitsType;
            private string id28_AuxTraces;
            private string id3_schemaVersion;
            private string id58_ConfigDefault;
            private string id80_LowerLimit;
            private string id39_YAxisUnit;
            private string id18_Unit;
            private string id48_SignalIndex;
            private string id82_UpperLimit;
            private string id60_ConfigDriverItems;
            private string id31_ModuleShortName;
            private string id57_MethodUpper;
            private string id50_XAxisMultiplier;
            private string id59_StatusDefault;
            private string id47_SampleInterval;
            private string id70_SupportedDadCapabilities;
            private string id34_TTEntryType;
            private string id63_DiagDriverItems;
            private string id68_Spectra;
            private string id73_LampIntensityLimits;
            private string id100_IsHolmiumTestSupported;
            private string id75_LCHolmiumWavelengthLimitType;
            private string id54_XMLResourcesType;
            private string id26_XMLResources;
            private string id6_EMFEvents;
            private string id52_X2AxisMultiplier;
            private string id30_ExpectedTraces;
            private string id25_DadDeviceCapabilityType;
            private string id74_HolmiumLimits;
            private string id87_Item;
            private string id9_ModuleUnits;
            private string id40_YAxisMultiplier;
            private string id33_ExpectedTracesProperties;
            private string id12_UnitDefinitionType;
            private string id16_ConversionUnits;
            private string id98_IsCellTagRequired;
            private string id88_IsSpectraAcquisitionSupported;
            private string id78_CertifiedWavelength;
            private string id5_DeviceUnits;
            private string id41_SignalProperties;
            private string id83_RangeFloor;
            private string id64_MethodDriverItems;
            private string id90_IsLampTagSupported;
            private string id49_XAxisUnit;
            private string id85_SupportedDadCapabilitiesType;
            private string id20_MaskString;
            private string id14_PropertyName;
            private string id72_DadDiagnosticsType;
            private string id91_IsCellTagSupported;
            private string id81_AverageLimit;
            private string id19_FormatString;
            private string id61_DeviceCapabilityDriverItems;
            private string id71_Diagnostics;
            private string id1_LCCapabilitiesBaseType;

            /// <summary>
            /// Entry method for Deserialize. MoveToContent skips the XML declaration, whitespace
            /// and comments to reach the first element. An LCCapabilitiesBaseType element in the
            /// expected namespace is read by Read27 with nil and type checks on. Any other element
            /// name throws. A non-element node, for example at end of input, is reported and the
            /// method returns null.
            /// </summary>
            public object Read28_LCCapabilitiesBaseType()
            {
                object o = null;
                Reader.MoveToContent();
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // Reference equality is enough because both strings come from the same
                    // NameTable; the same text held in a string from anywhere else would not
                    // compare equal here.
                    if (((object) Reader.LocalName == (object)id1_LCCapabilitiesBaseType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o = Read27_LCCapabilitiesBaseType(true, true);
                    }
                    else {
                        throw CreateUnknownNodeException();
                    }
                }
                else {
                    UnknownNode(null, @":LCCapabilitiesBaseType");
                }
                return (object)o;
            }

            /// <summary>
            /// Reads the root element. It checks xsi:type first, where only the root's own type is
            /// allowed, then xsi:nil. It then creates the object and ensures both list properties
            /// exist so entries can be appended. Attributes are scanned before the child loop;
            /// schemaVersion is the only one it knows.
            /// </summary>
            private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read27_LCCapabilitiesBaseType(bool isNullable, bool checkType)
            {
                // xsi:type is read only when checkType is true; Read28 always passes true, so a
                // document that declares a different type for the root is caught here.
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                // xsi:nil counts only when isNullable is true. For the root that always holds, so
                // a root element with xsi:nil set to true yields null after the type check.
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                // A missing xsi:type counts as a match. Any other type name throws, including a
                // subtype's name, because the root has no subtype readers.
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id1_LCCapabilitiesBaseType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a22_DeviceCapability = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability;
                // Lists are created up front, so a document with no DeviceCapability or EMFEvents
                // elements still returns empty lists rather than nulls. This pairs with the
                // writer, which writes nothing for both null and empty lists.
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                System.Collections.Generic.List<int> a26_EMFEvents = (System.Collections.Generic.List<int>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).@EMFEvents;
                if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).@EMFEvents == null) ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).@EMFEvents = new System.Collections.Generic.List<int>();
                // paramsRead[i] becomes true once the i-th single-valued member has been read.
                // Here slot 2 guards the schemaVersion attribute and slot 1 DeviceUnits, while the
                // two lists need no flag. A second DeviceUnits element fails the flag test and
                // goes to UnknownNode, so the first one wins.
                bool[] paramsRead = new bool[4];
                while (Reader.MoveToNextAttribute()) {
                    if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@schemaVersion = Reader.Value;
                        paramsRead[2] = true;
                    }
                    else if (!IsXmlnsAttribute(Reader.Name)) {
                        UnknownNode((object)o, @":schemaVersion");
                    }
                }
                // Moves the reader back from the last attribute to the element itself, which
                // IsEmptyElement and ReadStartElement both need.
                Reader.MoveToElement();
                // A self-closing root such as <LCCapabilitiesBaseType schemaVersion="2"/> has no
                // end tag to read. Skip moves past it, and the object returns with its attribute
                // set and two empty lists.
                if (Reader.IsEmptyElement) {
                    Reader.Skip();
                    return o;
                }
                // Consumes the start tag; the loop below then runs until the matching end tag, or
                // until NodeType is None, which the reader reports at end of input.
                Reader.ReadStartElement();
                Reader.MoveToContent();
                // whileIterations and readerCount feed CheckReaderCount, which compares the
                // reader's progress between passes so that a branch that fails to advance the
                // reader cannot make the loop spin forever.
                int whileIterations0 = 0;
                int readerCount0 = ReaderCount;
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Children may arrive in any order, because each test is independent of
                        // position. DeviceCapability entries are appended in document order, and
                        // Read9 may return a subclass object chosen by the entry's xsi:type.
                        // EMFEvents text is parsed by XmlConvert.ToInt32: "12" gives 12, while
                        // "12.5" throws FormatException and ends the read.
                        if (((object) Reader.LocalName == (object)id4_DeviceCapability) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability).Add(Read9_DeviceCapabilityBaseType(false, true));
                            }
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_DeviceUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceUnits = Read25_DeviceUnitsType(false, true);
                            // With DeviceUnits marked as read, a later duplicate DeviceUnits
                            // element is reported as unknown instead of replacing this one.
                            paramsRead[1] = true;
                        }
                        else if (((object) Reader.LocalName == (object)id6_EMFEvents) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::System.Collections.Generic.List<int>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).@EMFEvents).Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                        }
                        else {
                            // An element that is not one of the three expected names, or that sits
                            // in another namespace, is reported with the list of names this type
                            // accepts. UnknownNode consumes the node, so the loop moves on.
                            UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                    }
                    else {
                        // Non-element content between children, such as stray text, is reported
                        // and consumed the same way.
                        UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                    }
                    // Skips whitespace and comments so that the loop test sees the next element or
                    // the closing tag.
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations0, ref readerCount0);
                }
                // Consumes the root's closing tag, leaving the reader after the root.
                ReadEndElement();
                return o;
            }

            /// <summary>
            /// Reads DeviceUnits. xsi:type may name only DeviceUnitsType, no attributes are
            /// expected, DefaultUnits is taken at most once, and each ModuleUnits element is
            /// appended to the list created up front.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read25_DeviceUnitsType(bool isNullable, bool checkType)
            {
                // Called with checkType true from Read27, so a DeviceUnits element carrying an
                // unexpected xsi:type throws before any object is created.
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id7_DeviceUnitsType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a24_ModuleUnits = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).@ModuleUnits;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).@ModuleUnits == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).@ModuleUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                // Slot 0 guards DefaultUnits; ModuleUnits is a list and gets no flag.
                bool[] paramsRead = new bool[2];
                while (Reader.MoveToNextAttribute()) {
                    // DeviceUnits defines no attributes, so every attribute except a namespace
                    // declaration is reported.
                    if (!IsXmlnsAttribute(Reader.Name)) {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                // An empty <DeviceUnits/> returns an object with no DefaultUnits and an empty
                // ModuleUnits list.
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
                        // DefaultUnits is read by the dictionary reader Read23. A second
                        // DefaultUnits element fails the flag test and is reported as unknown.
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_DefaultUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).@DefaultUnits = Read23_UnitDictionaryType(false, true);
                            paramsRead[0] = true;
                        }
                        else if (((object) Reader.LocalName == (object)id9_ModuleUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).@ModuleUnits == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).@ModuleUnits).Add(Read24_DeviceUnitsTypeModuleUnits(false, true));
                            }
                        }
                        else {
                            // Reports elements other than DefaultUnits and ModuleUnits, naming the
                            // two that are accepted.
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
            /// Reads one ModuleUnits entry into a DeviceUnitsTypeModuleUnits. Its members are
            /// reached through UnitDictionaryType casts, matching Write24's layout: UnitDefinition
            /// entries and one ModuleType.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read24_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a28_UnitDefinition = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition;
                // UnitDefinition starts as an empty list, so entries always have a list to join
                // and an entry with no definitions comes back with an empty list rather than null.
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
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
                        // Each UnitDefinition element is read by Read22 and appended in document
                        // order; it has no flag, so repeats are expected.
                        if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition).Add(Read22_UnitDefinitionType(false, true));
                            }
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@ModuleType = Reader.ReadElementString();
                            // ModuleType is taken once; slot 1 matches its position after the
                            // UnitDefinition list in the written order.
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
            /// Reads one UnitDefinition: Type and PropertyName as text, BaseUnit once, and any
            /// number of ConversionUnits appended in order. Slots 0 to 2 guard the three single
            /// members, while slot 3 belongs to the list and is not set.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read22_UnitDefinitionType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id12_UnitDefinitionType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a29_ConversionUnits = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@ConversionUnits;
                // ConversionUnits is created empty so that a definition with only a BaseUnit reads
                // back with an empty list rather than null.
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@ConversionUnits == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@ConversionUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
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
                        // ReadElementString returns the element's text and moves past its end tag.
                        // An empty element gives "", and an element containing child elements
                        // makes XmlReader throw.
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id13_Type) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@Type = Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id14_PropertyName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@PropertyName = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id15_BaseUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@BaseUnit = Read21_UnitDescriptionType(false, true);
                            // BaseUnit is now fixed. A repeated BaseUnit element is reported as
                            // unknown, while repeated ConversionUnits elements keep being appended
                            // through the same Read21 reader.
                            paramsRead[2] = true;
                        }
                        else if (((object) Reader.LocalName == (object)id16_ConversionUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@ConversionUnits == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@ConversionUnits).Add(Read21_UnitDescriptionType(false, true));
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
            /// Reads a unit description. The Unit text must be one of the UnitEnum spellings or
            /// Read3_UnitEnum throws. The three format strings are stored exactly as read, so an
            /// empty element gives "" and a missing one leaves null.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read21_UnitDescriptionType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id17_UnitDescriptionType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                // Four slots, one each for Unit, FormatString, MaskString and
                // FirmwareFormatString; all four members are single-valued.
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
                        // Unit is converted as soon as it is read. For example, "Flow_ml_min"
                        // becomes UnitEnum.Flow_ml_min, while "flow_ml_min" throws because the
                        // match is case-sensitive.
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@Unit = Read3_UnitEnum(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_FormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@FormatString = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id20_MaskString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o).@MaskString = Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id21_FirmwareFormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
            /// Exact, case-sensitive string switch, the inverse of Write3_UnitEnum. The text is not
            /// trimmed here, so "Percent" with surrounding spaces does not match.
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
                    // Text matching no case throws through CreateUnknownConstantException, naming
                    // the text and the enum type; this ends deserialization of the whole document.
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                }
            }

            /// <summary>
            /// Reads a unit dictionary for DefaultUnits. It follows the same element rules as
            /// Read24 but creates a plain UnitDictionaryType, and its xsi:type may name only
            /// UnitDictionaryType.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read23_UnitDictionaryType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id22_UnitDictionaryType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a27_UnitDefinition = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition;
                // The definition list exists before the loop, so appends never meet a null list on
                // this path.
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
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
                        // UnitDefinition elements are appended without a flag, in the order they
                        // appear.
                        if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition).Add(Read22_UnitDefinitionType(false, true));
                            }
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
            /// Reads one DeviceCapability entry and picks the concrete class from xsi:type. No
            /// xsi:type, or DeviceCapabilityBaseType, reads the base class here.
            /// LCDeviceCapabilityBaseType goes to Read12 and DadDeviceCapabilityType to Read20,
            /// both with checkType false since the type is already settled. Any other type name
            /// throws.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id23_DeviceCapabilityBaseType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    // isNullable is passed on so the subtype reader still honours xsi:nil, and
                    // checkType false stops it from reading xsi:type a second time.
                    return (global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)Read12_LCDeviceCapabilityBaseType(isNullable, false);
                }
                else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_DadDeviceCapabilityType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    // For example, a DeviceCapability element whose xsi:type is
                    // DadDeviceCapabilityType takes this branch and comes back as a
                    // DadDeviceCapabilityType object stored in the base-typed list.
                    return (global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)Read20_DadDeviceCapabilityType(isNullable, false);
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                // Only reached for the base class; subtype objects are created inside their own
                // readers, which return before this point.
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a30_ChromTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
                // All four base lists are created before reading, so every capability read here
                // has non-null trace lists even if its element lists none.
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a33_AuxTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a34_MonitorTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a35_ExpectedTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                // Eight slots in member order. Slots 0, 1, 6 and 7 guard ModuleType, XMLResources,
                // ModuleShortName and MaxTimeTableEntries; slots 2 to 5 belong to the four lists
                // and are never set.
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
                        // The chain accepts members in any order, unlike the writer, which always
                        // uses one fixed order; a document with MaxTimeTableEntries before
                        // ModuleType reads into the same object.
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType = Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources = Read2_XMLResourcesType(false, true);
                            paramsRead[1] = true;
                        }
                        else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces).Add(Read6_SignalProperties(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces).Add(Read6_SignalProperties(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces).Add(Read6_SignalProperties(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces).Add(Read8_ExpectedTracesProperties(false, true));
                            }
                        }
                        else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName = Reader.ReadElementString();
                            paramsRead[6] = true;
                        }
                        else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            // MaxTimeTableEntries goes through XmlConvert.ToInt32: "64" becomes
                            // 64, while "64.0" throws FormatException and a value outside the
                            // Int32 range throws OverflowException.
                            paramsRead[7] = true;
                        }
                        else {
                            // Reports any element outside the eight base names, so an LC-level
                            // member such as FirmwarePlatform on an element without xsi:type is
                            // skipped here rather than read.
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
            /// Reads one ExpectedTraces entry. All seven members are single-valued with one flag
            /// each, so an element repeated after its first occurrence is reported rather than
            /// applied.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id33_ExpectedTracesProperties) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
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
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TTEntryType = Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_TTEntryProperty) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TTEntryProperty = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id36_MethodProperty_Home) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@MethodProperty_Home = Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id37_TraceRampType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TraceRampType = Read7_Item(Reader.ReadElementString());
                            // TraceRampType has just been parsed by Read7_Item, which accepts only
                            // "RampUp" and "StepUp" and throws on anything else.
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@TraceName = Reader.ReadElementString();
                            paramsRead[4] = true;
                        }
                        else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)o).@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                            // YAxisUnit uses the same UnitEnum text table as unit descriptions, so
                            // both must list the same spellings.
                            paramsRead[5] = true;
                        }
                        else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
            /// Inverse of Write7_Item, with the same two strings and case-sensitive matching.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                switch (s) {
                    case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
                    case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                }
            }

            /// <summary>
            /// Reads one signal entry and switches to Read5 when xsi:type names SpectrumProperties,
            /// so the trace list receives a SpectrumProperties object. For optional members it sets
            /// the matching Specified flag as the element is read. A present element therefore
            /// always marks itself as specified, and an absent one leaves its flag false.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_SignalProperties) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    // checkType false because the type was just settled; isNullable passes through
                    // so nil handling matches the caller's request.
                    return (global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read5_SpectrumProperties(isNullable, false);
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                // Nine slots, one per member from RawdataChannel to SignalIndex in the writer's
                // order.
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
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceTypeSpecified = true;
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            // Setting TraceTypeSpecified together with the value mirrors Write6,
                            // which emits TraceType only under that flag. For example,
                            // <TraceType>2</TraceType> gives TraceType 2 with TraceTypeSpecified
                            // true, and a missing element gives the default with the flag false.
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@DetectorName = Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceName = Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                            paramsRead[4] = true;
                        }
                        else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[5] = true;
                        }
                        else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTraceSpecified = true;
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            // CollectTrace is parsed by XmlConvert.ToBoolean, which accepts
                            // "true", "false", "1" and "0"; "True" with a capital letter throws.
                            paramsRead[6] = true;
                        }
                        else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleIntervalSpecified = true;
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            // SampleInterval and SignalIndex follow the same pattern of setting
                            // the flag and then parsing the value.
                            paramsRead[7] = true;
                        }
                        else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
            /// Reads a spectrum entry. The nine signal members use slots 0 to 8 with the same
            /// Specified handling as Read6, and the five spectrum members use slots 9 to 13. The
            /// only xsi:type allowed is SpectrumProperties. This reader is reached from the Spectra
            /// and SpectraMonitor lists and from Read6 once xsi:type has been resolved.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                // Fourteen slots: nine inherited signal members followed by the five spectrum
                // members.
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
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceTypeSpecified = true;
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@DetectorName = Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceName = Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                            paramsRead[4] = true;
                        }
                        else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[5] = true;
                        }
                        else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTraceSpecified = true;
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[6] = true;
                        }
                        else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleIntervalSpecified = true;
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[7] = true;
                        }
                        else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SignalIndexSpecified = true;
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[8] = true;
                        }
                        else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id49_XAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                            // XAxisUnit and XAxisMultiplier have no Specified flag; when their
                            // elements are missing, the object keeps the values the constructor
                            // set.
                            paramsRead[9] = true;
                        }
                        else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id50_XAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[10] = true;
                        }
                        else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id51_X2AxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisUnitSpecified = true;
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                            // X2AxisUnitSpecified is set as the element is read, matching Write5's
                            // rule that this element is written only under that flag.
                            paramsRead[11] = true;
                        }
                        else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id52_X2AxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisMultiplierSpecified = true;
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            // X2AxisMultiplier follows the same flag-then-value pattern.
                            paramsRead[12] = true;
                        }
                        else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id53_SpectrumType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SpectrumTypeSpecified = true;
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
                            // SpectrumType text goes through Read4_SpectrumTypeEnum, and its flag
                            // is set at the same time.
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
            /// Inverse of Write4_SpectrumTypeEnum. "2DSpectrum" maps to Item2DSpectrum and
            /// "3DSpectrum" to Item3DSpectrum, while "Item2DSpectrum" or "2dspectrum" throws.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                switch (s) {
                    case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
                    case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                }
            }

            /// <summary>
            /// Reads XMLResources: ten optional strings, each taken at most once through its own
            /// slot. Members absent from the document stay null, and empty elements give "".
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id54_XMLResourcesType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                // Ten slots, one per string member, in the order MethodDefault to
                // MethodDriverItems.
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
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodDefault = Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id56_MethodLower) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodLower = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id57_MethodUpper) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@MethodUpper = Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id58_ConfigDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@ConfigDefault = Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id59_StatusDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@StatusDefault = Reader.ReadElementString();
                            paramsRead[4] = true;
                        }
                        else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id60_ConfigDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@ConfigDriverItems = Reader.ReadElementString();
                            paramsRead[5] = true;
                        }
                        else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id61_DeviceCapabilityDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@DeviceCapabilityDriverItems = Reader.ReadElementString();
                            paramsRead[6] = true;
                        }
                        else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id62_StatusDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@StatusDriverItems = Reader.ReadElementString();
                            paramsRead[7] = true;
                        }
                        else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id63_DiagDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o).@DiagDriverItems = Reader.ReadElementString();
                            paramsRead[8] = true;
                        }
                        else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id64_MethodDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
            /// Reads the detector-level capability class. Besides the base members and lists, it
            /// accepts the LC-level members in slots 8 to 10 and its own Spectra, SpectraMonitor,
            /// SupportedDadCapabilities and Diagnostics in slots 11 to 14. Read9 and Read12 call it
            /// with checkType false after xsi:type has named this class.
            /// </summary>
            private global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType Read20_DadDeviceCapabilityType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_DadDeviceCapabilityType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                // The object is created as the most derived class, so the base and LC-level
                // assignments below land on the same instance through casts.
                global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType o = new global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a31_ChromTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a32_AuxTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a36_MonitorTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a37_ExpectedTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a38_Spectra = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@Spectra;
                if (((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@Spectra == null) ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@Spectra = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a39_SpectraMonitor = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@SpectraMonitor;
                if (((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@SpectraMonitor == null) ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@SpectraMonitor = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>();
                // Fifteen slots in member order from ModuleType to Diagnostics; the list slots, 2
                // to 5, 11 and 12, are never set.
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
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType = Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources = Read2_XMLResourcesType(false, true);
                            paramsRead[1] = true;
                        }
                        else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces).Add(Read6_SignalProperties(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces).Add(Read6_SignalProperties(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces).Add(Read6_SignalProperties(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces).Add(Read8_ExpectedTracesProperties(false, true));
                            }
                        }
                        else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName = Reader.ReadElementString();
                            paramsRead[6] = true;
                        }
                        else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[7] = true;
                        }
                        else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                            // FirmwarePlatform is read through Read10_FirmwarePlatformEnum; text
                            // other than its three spellings throws.
                            paramsRead[8] = true;
                        }
                        else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                            // id66_Item holds the MinimumRequiredFirmwareRevision name, as set in
                            // InitIDs. The revision is stored as plain text without parsing.
                            paramsRead[9] = true;
                        }
                        else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                            // DeviceSeries is parsed by Read11_DeviceSeriesEnum and taken at most
                            // once.
                            paramsRead[10] = true;
                        }
                        else if (((object) Reader.LocalName == (object)id68_Spectra) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@Spectra == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@Spectra).Add(Read5_SpectrumProperties(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id69_SpectraMonitor) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@SpectraMonitor == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@SpectraMonitor).Add(Read5_SpectrumProperties(false, true));
                            }
                        }
                        else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id70_SupportedDadCapabilities) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@SupportedDadCapabilities = Read16_SupportedDadCapabilitiesType(false, true);
                            // SupportedDadCapabilities is read once by Read16; a second element of
                            // that name is reported as unknown.
                            paramsRead[13] = true;
                        }
                        else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id71_Diagnostics) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.DadDeviceCapabilityType)o).@Diagnostics = Read19_DadDiagnosticsType(false, true);
                            // Diagnostics is read once by Read19 and guarded by the last slot.
                            paramsRead[14] = true;
                        }
                        else {
                            // Reports anything outside the fifteen accepted names, which the
                            // message lists in the writer's order.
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
            /// Reads diagnostics: two lists, LampIntensityLimits and HolmiumLimits, both appended
            /// in document order. With no single-valued members, this reader keeps no paramsRead
            /// flags.
            /// </summary>
            private global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType Read19_DadDiagnosticsType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id72_DadDiagnosticsType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType o = new global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType();
                System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType> a40_LampIntensityLimits = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType>)((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@LampIntensityLimits;
                // Both lists are created before reading, so a diagnostics element with no children
                // returns two empty lists.
                if (((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@LampIntensityLimits == null) ((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@LampIntensityLimits = new System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType>();
                System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType> a41_HolmiumLimits = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>)((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@HolmiumLimits;
                if (((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@HolmiumLimits == null) ((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@HolmiumLimits = new System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>();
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
                        // Lamp limit entries and holmium entries may be interleaved in the
                        // document; each goes to its own list in the order met.
                        if (((object) Reader.LocalName == (object)id73_LampIntensityLimits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@LampIntensityLimits == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType>)((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@LampIntensityLimits).Add(Read17_LCIntensityLimitType(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id74_HolmiumLimits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@HolmiumLimits == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>)((global::Agilent.LCDrivers.Dad.Serializer.DadDiagnosticsType)o).@HolmiumLimits).Add(Read18_LCHolmiumWavelengthLimitType(false, true));
                            }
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
            /// Reads three doubles for one holmium limit; an element missing from the document
            /// leaves its field at the default value.
            /// </summary>
            private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType Read18_LCHolmiumWavelengthLimitType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id75_LCHolmiumWavelengthLimitType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType();
                // Three slots for UpperDeviationLimit, LowerDeviationLimit and
                // CertifiedWavelength.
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
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id76_UpperDeviationLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)o).@UpperDeviationLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id77_LowerDeviationLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)o).@LowerDeviationLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id78_CertifiedWavelength) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
            /// Reads five doubles for one intensity limit. Each value is stored as read, without
            /// being compared to the others.
            /// </summary>
            private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType Read17_LCIntensityLimitType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id79_LCIntensityLimitType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType();
                // Five slots, one per limit member in writer order.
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
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id80_LowerLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@LowerLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id81_AverageLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@AverageLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id82_UpperLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@UpperLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id83_RangeFloor) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType)o).@RangeFloor = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id84_RangeCeiling) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
            /// Reads the supported-feature block. Each of the fifteen members is single-valued with
            /// one slot. A member missing from the document keeps its constructor value, which for
            /// a bool field left untouched is false.
            /// </summary>
            private global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType Read16_SupportedDadCapabilitiesType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id85_SupportedDadCapabilitiesType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType o = new global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType();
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
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id86_DeviceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@DeviceType = Read13_DeviceTypeEnum(Reader.ReadElementString());
                            // DeviceType is parsed by Read13_DeviceTypeEnum and must be one of its
                            // three exact spellings.
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id87_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsExternalContactsBoardSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            // id87_Item holds the IsExternalContactsBoardSupported name, as set in
                            // InitIDs.
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id88_IsSpectraAcquisitionSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsSpectraAcquisitionSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id89_PeakwidthRange) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@PeakwidthRange = Read14_PeakwidthRangeEnum(Reader.ReadElementString());
                            // PeakwidthRange accepts only the four strings in
                            // Read14_PeakwidthRangeEnum, including the leading minus on three of
                            // them.
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id90_IsLampTagSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsLampTagSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[4] = true;
                        }
                        else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id91_IsCellTagSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsCellTagSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[5] = true;
                        }
                        else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id92_IsSignalNormalizationSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsSignalNormalizationSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[6] = true;
                        }
                        else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id93_IsTemperatureControlSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsTemperatureControlSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[7] = true;
                        }
                        else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id94_IsVisLampSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsVisLampSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[8] = true;
                        }
                        else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id95_NumberOfAnalogOutputChannels) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@NumberOfAnalogOutputChannels = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            // NumberOfAnalogOutputChannels is parsed by XmlConvert.ToInt32;
                            // negative text such as "-1" is accepted as is.
                            paramsRead[9] = true;
                        }
                        else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id96_SlitRange) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@SlitRange = Read15_SlitRangeEnum(Reader.ReadElementString());
                            // SlitRange text goes through Read15_SlitRangeEnum.
                            paramsRead[10] = true;
                        }
                        else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id97_IsHighBrightnessLampSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsHighBrightnessLampSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[11] = true;
                        }
                        else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id98_IsCellTagRequired) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsCellTagRequired = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[12] = true;
                        }
                        else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id99_IsExtendedCellInfoSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.Dad.Serializer.SupportedDadCapabilitiesType)o).@IsExtendedCellInfoSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead[13] = true;
                        }
                        else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id100_IsHolmiumTestSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
            /// Inverse of Write15_SlitRangeEnum: "1mmTo8mm" maps to Item1mmTo8mm, and text without
            /// the exact spelling throws.
            /// </summary>
            private global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum Read15_SlitRangeEnum(string s) {
                switch (s) {
                    case @"NoSlit": return global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.NoSlit;
                    case @"1mmTo8mm": return global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.Item1mmTo8mm;
                    case @"1mmTo16mm": return global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum.Item1mmTo16mm;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Dad.Serializer.SlitRangeEnum));
                }
            }

            /// <summary>
            /// The XML text and the member names differ. "-1_to_7" maps to Item1_to_7, "-2_to_7" to
            /// Item2_to_7 and "-3_to_7" to Item3_to_7. Text without the minus, such as "1_to_7",
            /// throws.
            /// </summary>
            private global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum Read14_PeakwidthRangeEnum(string s) {
                switch (s) {
                    case @"0_to_7": return global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item0_to_7;
                    case @"-1_to_7": return global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item1_to_7;
                    case @"-2_to_7": return global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item2_to_7;
                    case @"-3_to_7": return global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum.Item3_to_7;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Dad.Serializer.PeakwidthRangeEnum));
                }
            }

            /// <summary>
            /// Inverse of Write13_DeviceTypeEnum; matching is case-sensitive, so "dad" throws.
            /// </summary>
            private global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum Read13_DeviceTypeEnum(string s) {
                switch (s) {
                    case @"Mwd": return global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.Mwd;
                    case @"Dad": return global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.Dad;
                    case @"CEDad": return global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum.CEDad;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Dad.Serializer.DeviceTypeEnum));
                }
            }

            /// <summary>
            /// Inverse of Write11_DeviceSeriesEnum over its two strings.
            /// </summary>
            private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                switch (s) {
                    case @"LC11001200": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                    case @"LC1120": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                }
            }

            /// <summary>
            /// Inverse of Write10_FirmwarePlatformEnum; "Unknown" is an accepted value, not an
            /// error case.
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
            /// Reads the LC-level capability class. An xsi:type of LCDeviceCapabilityBaseType, or
            /// none, reads it here. DadDeviceCapabilityType is forwarded to Read20 with checkType
            /// false, and any other name throws. This mirrors Write12, so both levels of the
            /// hierarchy read back as the class that was written.
            /// </summary>
            private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType) 
                {
                if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                }
                else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_DadDeviceCapabilityType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    // Returns the detector-level object typed as its LC-level ancestor; isNullable
                    // is passed on unchanged.
                    return (global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)Read20_DadDeviceCapabilityType(isNullable, false);
                }
                else
                    throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                }
                if (isNull) return null;
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a42_ChromTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a43_AuxTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a44_MonitorTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a45_ExpectedTraces = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
                if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces == null) ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                // Eleven slots: the eight base members followed by FirmwarePlatform,
                // MinimumRequiredFirmwareRevision and DeviceSeries in slots 8 to 10.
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
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType = Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources = Read2_XMLResourcesType(false, true);
                            paramsRead[1] = true;
                        }
                        else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces).Add(Read6_SignalProperties(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces).Add(Read6_SignalProperties(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces).Add(Read6_SignalProperties(false, true));
                            }
                        }
                        else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces == null) {
                                Reader.Skip();
                            }
                            else {
                                ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces).Add(Read8_ExpectedTracesProperties(false, true));
                            }
                        }
                        else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName = Reader.ReadElementString();
                            paramsRead[6] = true;
                        }
                        else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[7] = true;
                        }
                        else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                            paramsRead[8] = true;
                        }
                        else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                            paramsRead[9] = true;
                        }
                        else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o).@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                            paramsRead[10] = true;
                        }
                        else {
                            // Spectra or other detector-level elements reach this report when the
                            // element lacks the DadDeviceCapabilityType xsi:type.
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
            /// No callbacks are registered; every type is read by the direct methods above.
            /// </summary>
            protected override void InitCallbacks()
            {
            }

            /// <summary>
            /// Adds every element, attribute and type name this reader compares to the reader's
            /// NameTable, and keeps the instance it returns. Add returns the existing instance when
            /// the text is already there, which makes the reference comparisons in the ReadN
            /// methods valid. The base reader calls this during setup, before Read28 runs. A new
            /// element name needs a field, a line here and a comparison in the right ReadN method.
            /// </summary>
            protected override void InitIDs()
            {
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
                // The field name does not carry the element name here; the text added is what the
                // readers match for MinimumRequiredFirmwareRevision.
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
                // The namespace text compared in every element and xsi:type check; it goes through
                // the same NameTable so reference comparison works for namespaces too.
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
                // As with id66_Item, the text added here, not the field name, decides which
                // element matches.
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
        /// Binds the serializer to this file's reader and writer. XmlSerializer calls CreateReader
        /// or CreateWriter for each Deserialize or Serialize call on such a subclass, so each call
        /// gets a fresh reader or writer and no parse state carries over.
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
        /// Sealed serializer for the root type; its overrides only cast and forward to the entry
        /// methods of the reader and writer created by XmlSerializer1.
        /// </summary>
        public sealed class LCCapabilitiesBaseTypeSerializer : XmlSerializer1 {
            
            /// <summary>
            /// Answers from the current start element alone: true only for LCCapabilitiesBaseType
            /// in the given namespace. IsStartElement calls MoveToContent first, so a leading
            /// declaration or whitespace does not change the answer.
            /// </summary>
            public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
            }

            /// <summary>
            /// The cast relies on XmlSerializer1.CreateWriter; a writer of any other class would
            /// throw InvalidCastException here.
            /// </summary>
            protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                ((XmlSerializationWriterLCCapabilitiesBaseType)writer).Write28_LCCapabilitiesBaseType(objectToSerialize);
            }

            /// <summary>
            /// Returns null when the document starts with something other than an element, as
            /// Read28 does; a wrong root name throws instead.
            /// </summary>
            protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                return ((XmlSerializationReaderLCCapabilitiesBaseType)reader).Read28_LCCapabilitiesBaseType();
            }
        }

        /// <summary>
        /// Exposes the same reader, writer and serializer to the XmlSerializer infrastructure for
        /// lookup by type or by key. Each access to Reader or Writer builds a new instance.
        /// </summary>
        public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
            public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderLCCapabilitiesBaseType(); } }
            
            public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterLCCapabilitiesBaseType(); } }

            /// <summary>
            /// Filled lazily on first access to ReadMethods and reused afterwards.
            /// </summary>
            private System.Collections.Hashtable readMethods = null;
            
            /// <summary>
            /// Maps a key made of the root type's full name followed by "::" to the name of the
            /// reader's entry method.
            /// </summary>
            public override System.Collections.Hashtable ReadMethods {
                get {
                    if (readMethods == null) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read28_LCCapabilitiesBaseType";
                        // The table is filled in a local and stored only if the field is still
                        // null, so a second call that finds the field already set skips the
                        // assignment and returns the stored table.
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return readMethods;
                }
            }
            
            private System.Collections.Hashtable writeMethods = null;
            
            /// <summary>
            /// Same key as ReadMethods, mapped to the writer's entry method name.
            /// </summary>
            public override System.Collections.Hashtable WriteMethods {
                get {
                    if (writeMethods == null) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write28_LCCapabilitiesBaseType";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return writeMethods;
                }
            }
            
            private System.Collections.Hashtable typedSerializers = null;
            
            /// <summary>
            /// Holds one LCCapabilitiesBaseTypeSerializer under the same key. Hashtable.Add would
            /// throw on a duplicate key, but each fresh table receives only this single entry.
            /// </summary>
            public override System.Collections.Hashtable TypedSerializers {
                get {
                    if (typedSerializers == null) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new LCCapabilitiesBaseTypeSerializer());
                        if (typedSerializers == null) typedSerializers = _tmp;
                    }
                    return typedSerializers;
                }
            }
            
            /// <summary>
            /// Exact type match only: a subclass of LCCapabilitiesBaseType returns false.
            /// </summary>
            public override System.Boolean CanSerialize(System.Type type) {
                if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return true;
                return false;
            }

            /// <summary>
            /// Returns a new serializer for the root type and null for any other type, subclasses
            /// included.
            /// </summary>
            public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return new LCCapabilitiesBaseTypeSerializer();
                return null;
            }
        }
    }
    #endregion Serializer
}
}
